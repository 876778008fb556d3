// Stand-in for the daReport receipt report library and the receipt printer, which cannot be had
// here. It loads a receipt layout, fills its references with the values given and, in place of
// the printer, writes the filled receipt, once per copy, to a text file in the Print folder
// beside the program.
//
// Layout: <daReport> holds one <line> per printed line; [name] in a line is the parameter of
// that name. A <rows table="T"> element prints its text once per row of the data table T, where
// [name] is the row's column of that name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace daReport
{
    public class DaPrintDocument
    {
        private readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();
        private readonly XmlDocument layout = new XmlDocument();
        private Hashtable parameters = new Hashtable();
        private string layoutName;

        public DaPrintDocument()
        {
            PrinterSettings = new PrinterSettings();
        }

        public PrinterSettings PrinterSettings { get; private set; }

        public void setXML(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                layout.Load(stream);
            }
            layoutName = Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
        }

        public void SetParameters(Hashtable values)
        {
            parameters = values;
        }

        public void AddData(DataTable table)
        {
            tables[table.TableName] = table;
        }

        public void Print()
        {
            StringBuilder receipt = new StringBuilder();
            foreach (XmlNode node in layout.DocumentElement.ChildNodes)
            {
                if (node.Name == "line")
                {
                    receipt.AppendLine(Fill(node.InnerText, name => parameters[name]));
                }
                else if (node.Name == "rows")
                {
                    foreach (DataRow row in tables[((XmlElement)node).GetAttribute("table")].Rows)
                    {
                        receipt.AppendLine(Fill(node.InnerText, name => row.Table.Columns.Contains(name) ? row[name] : null));
                    }
                }
            }
            string folder = Path.Combine(Application.StartupPath, "Print");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, layoutName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            for (int copy = 0; copy < PrinterSettings.Copies; copy++)
            {
                File.AppendAllText(file, receipt.ToString(), Encoding.UTF8);
            }
        }

        private static string Fill(string text, Func<string, object> value)
        {
            return Regex.Replace(text, @"\[(\w+)\]", m => Convert.ToString(value(m.Groups[1].Value)));
        }
    }
}
