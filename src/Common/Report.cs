/*
 * Fills print templates with a receipt title and prints receipts through the daReport library.
 * Each Make method reads a .config file from the PrintConfig folder under the given directory,
 * replaces the {Report_Title} placeholder and writes a matching .xml file. Each Print method loads
 * one of those .xml files from the PrintConfig folder under Application.StartupPath, hands it a
 * Hashtable of named values and prints SysInfo.PrintReportNum copies. A receipt therefore prints
 * from the last generated .xml, so the matching Make method must have run with the startup
 * directory before its Print method. The class keeps no state between calls.
 */
using System;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace BRITEVEX.Common
{
    /// <summary>
    /// All members are static; Make and Print methods pair up by template name, for example
    /// PrintTemplate_Deal_Product.config becomes PrintTemplate_Deal_Product.xml, which
    /// PrintDealReport_Product loads.
    /// </summary>
    class Report
    {
        /// <summary>
        /// 建立会员注册打印xml 模板
        /// </summary>
        /// <param name="strReportTitle">小票标题</param>
        /// <param name="strAppPath">程序所在目录</param>
        public static void MakeCreateMemberPrintReportXMLTemplate(string strReportTitle, string strAppPath) 
        {
            // The path is built by plain concatenation, joining strAppPath to the PrintConfig
            // folder with a backslash; the output .xml is written to the same folder as this
            // source.
            string strSourcePath = strAppPath + "\\PrintConfig\\PrintTemplate_CreateMember.config";

            // When the .config is absent the method returns without error and any .xml already on
            // disk is left as it was, so an outdated title can persist.
            if (System.IO.File.Exists(strSourcePath))
            {
                string strConfigContent = string.Empty;
                // The whole source is read as UTF-8 into memory before anything is written.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(strSourcePath, Encoding.UTF8))
                {
                    strConfigContent = sr.ReadToEnd();
                }

                // string.Replace swaps every occurrence, matched case-sensitively; with title
                // "Shop", "<t>{Report_Title}</t>" becomes "<t>Shop</t>", and a null title removes
                // the placeholder.
                strConfigContent = strConfigContent.Replace("{Report_Title}", strReportTitle);

                // The false argument overwrites rather than appends, so running this again yields
                // one copy of the content; Encoding.UTF8 writes a byte-order mark at the start.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strAppPath + "\\PrintConfig\\PrintTemplate_CreateMember.xml", false, Encoding.UTF8))
                {
                    sw.Write(strConfigContent);
                }
            }
        }

        /// <summary>
        /// 建立消费打印xml 模板
        /// </summary>
        /// <param name="strReportTitle">小票标题</param>
        /// <param name="strAppPath">程序所在目录</param>
        public static void MakeDealPrintReportXMLTemplate_DealTimes(string strReportTitle, string strAppPath)
        {
            // Same steps as the registration template, for the layout that
            // PrintDealReport_DealTimes loads.
            string strSourcePath = strAppPath + "\\PrintConfig\\PrintTemplate_Deal_DealTimes.config";

            if (System.IO.File.Exists(strSourcePath))
            {
                string strConfigContent = string.Empty;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(strSourcePath, Encoding.UTF8))
                {
                    strConfigContent = sr.ReadToEnd();
                }

                strConfigContent = strConfigContent.Replace("{Report_Title}", strReportTitle);

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strAppPath + "\\PrintConfig\\PrintTemplate_Deal_DealTimes.xml", false, Encoding.UTF8))
                {
                    sw.Write(strConfigContent);
                }
            }
        }

        /// <summary>
        /// 建立消费打印xml 模板
        /// </summary>
        /// <param name="strReportTitle">小票标题</param>
        /// <param name="strAppPath">程序所在目录</param>
        public static void MakeDealPrintReportXMLTemplate_InputMoney(string strReportTitle, string strAppPath)
        {
            // Produces the layout that PrintDealReport_InputMoney loads; if this .config is
            // missing, that print call uses whatever .xml was made earlier.
            string strSourcePath = strAppPath + "\\PrintConfig\\PrintTemplate_Deal_InputMoney.config";

            if (System.IO.File.Exists(strSourcePath))
            {
                string strConfigContent = string.Empty;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(strSourcePath, Encoding.UTF8))
                {
                    strConfigContent = sr.ReadToEnd();
                }

                strConfigContent = strConfigContent.Replace("{Report_Title}", strReportTitle);

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strAppPath + "\\PrintConfig\\PrintTemplate_Deal_InputMoney.xml", false, Encoding.UTF8))
                {
                    sw.Write(strConfigContent);
                }
            }
        }

        /// <summary>
        /// 建立商品消费打印xml 模板
        /// </summary>
        /// <param name="strReportTitle">小票标题</param>
        /// <param name="strAppPath">程序所在目录</param>
        public static void MakeDealPrintReportXMLTemplate_Product(string strReportTitle, string strAppPath)
        {
            // Produces the layout that PrintDealReport_Product loads, the one that also receives
            // the PRODUCT_INFO table.
            string strSourcePath = strAppPath + "\\PrintConfig\\PrintTemplate_Deal_Product.config";

            if (System.IO.File.Exists(strSourcePath))
            {
                string strConfigContent = string.Empty;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(strSourcePath, Encoding.UTF8))
                {
                    strConfigContent = sr.ReadToEnd();
                }

                strConfigContent = strConfigContent.Replace("{Report_Title}", strReportTitle);

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strAppPath + "\\PrintConfig\\PrintTemplate_Deal_Product.xml", false, Encoding.UTF8))
                {
                    sw.Write(strConfigContent);
                }
            }
        }

        /// <summary>
        /// 建立商品消费2打印xml 模板
        /// </summary>
        /// <param name="strReportTitle">小票标题</param>
        /// <param name="strAppPath">程序所在目录</param>
        public static void MakeDealPrintReportXMLTemplate_Product2(string strReportTitle, string strAppPath)
        {
            // Produces the layout for PrintDealReport_Product2, read from its own Product2 source
            // rather than the Product one.
            string strSourcePath = strAppPath + "\\PrintConfig\\PrintTemplate_Deal_Product2.config";

            if (System.IO.File.Exists(strSourcePath))
            {
                string strConfigContent = string.Empty;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(strSourcePath, Encoding.UTF8))
                {
                    strConfigContent = sr.ReadToEnd();
                }

                strConfigContent = strConfigContent.Replace("{Report_Title}", strReportTitle);

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strAppPath + "\\PrintConfig\\PrintTemplate_Deal_Product2.xml", false, Encoding.UTF8))
                {
                    sw.Write(strConfigContent);
                }
            }
        }


        /// <summary>
        /// 建立会员充值打印xml 模板
        /// </summary>
        /// <param name="strReportTitle">小票标题</param>
        /// <param name="strAppPath">程序所在目录</param>
        public static void MakeMemberChargePrintReportXMLTemplate(string strReportTitle, string strAppPath)
        {
            // Produces the layout that PrintMemberChargeReport loads.
            string strSourcePath = strAppPath + "\\PrintConfig\\PrintTemplate_MemberCharge.config";

            if (System.IO.File.Exists(strSourcePath))
            {
                string strConfigContent = string.Empty;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(strSourcePath, Encoding.UTF8))
                {
                    strConfigContent = sr.ReadToEnd();
                }

                strConfigContent = strConfigContent.Replace("{Report_Title}", strReportTitle);

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strAppPath + "\\PrintConfig\\PrintTemplate_MemberCharge.xml", false, Encoding.UTF8))
                {
                    sw.Write(strConfigContent);
                }
            }
        }



        /// <summary>
        /// 打印会员注册小票
        /// </summary>
        public static void PrintCreateMemberReport(string strOperator, Member objNewMember)
        {
            // A fresh document is created for each receipt, so no parameters carry over from a
            // previous print.
            daReport.DaPrintDocument daPrnDoc = new daReport.DaPrintDocument();
            // The .xml is looked up under Application.StartupPath, not a passed directory, so it
            // is found only if MakeCreateMemberPrintReportXMLTemplate was given that same
            // directory.
            daPrnDoc.setXML(Application.StartupPath + "\\PrintConfig\\PrintTemplate_CreateMember.xml");

            // Hashtable.Add throws ArgumentException on a repeated key, so each parameter name may
            // be added only once per receipt; values may be null.
            System.Collections.Hashtable myHash = new System.Collections.Hashtable();
            // Reading objNewMember.MemberId throws NullReferenceException if objNewMember is null,
            // before anything is printed.
            myHash.Add("para_member_no", objNewMember.MemberId);
            // Null and empty names both become a single space, so this parameter always holds a
            // non-empty string, unlike para_member_type below.
            if (string.IsNullOrEmpty(objNewMember.MemberName))
            {
                myHash.Add("para_member_name", " ");
            }
            else
            {
                myHash.Add("para_member_name", objNewMember.MemberName);
            }
            myHash.Add("para_member_type", objNewMember.UserGradeName);
            // Balance and LeaveDealTimes go in as boxed decimal and int rather than text, so their
            // formatting on paper depends on the template and the library.
            myHash.Add("para_member_balance", objNewMember.Balance);
            myHash.Add("para_member_LeavingDealTimes", objNewMember.LeaveDealTimes);		//剩余次数
            myHash.Add("para_operator", strOperator);
            // The timestamp is taken at print time from the local clock; HH is the 24-hour hour,
            // so 2:05:09 PM prints as 14:05:09.
            myHash.Add("para_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            daPrnDoc.SetParameters(myHash);

            // PrinterSettings.Copies is a short, hence the cast; every Print method here sets the
            // copy count the same way from SysInfo.PrintReportNum.
            daPrnDoc.PrinterSettings.Copies = (Int16)SysInfo.PrintReportNum;
            daPrnDoc.Print();
        }

        /// <summary>
        /// 打印消费小票
        /// </summary>
        public static void PrintDealReport_DealTimes(string strOperator, string para_KOUCHU_CISHU, string para_SEHNGYU_CISHU, string para_GET_BONUS, string para_COMMENT, string strMemberId)
        {
            daReport.DaPrintDocument daPrnDoc = new daReport.DaPrintDocument();
            daPrnDoc.setXML(Application.StartupPath + "\\PrintConfig\\PrintTemplate_Deal_DealTimes.xml");

            System.Collections.Hashtable myHash = new System.Collections.Hashtable();
            // Only strings reach this receipt; the deducted and remaining counts arrive
            // preformatted, so nothing here computes or checks them.
            myHash.Add("para_member_no", strMemberId);
            myHash.Add("para_KOUCHU_CISHU", para_KOUCHU_CISHU);
            // Key names such as para_SEHNGYU_CISHU are the names handed to the template; keep them
            // unchanged unless the template changes too.
            myHash.Add("para_SEHNGYU_CISHU", para_SEHNGYU_CISHU);
            myHash.Add("para_GET_BONUS", para_GET_BONUS);
            // Unlike the registration and charge receipts, the deal receipts also receive
            // SysInfo.ReportTel as para_company_tel.
            myHash.Add("para_company_tel", SysInfo.ReportTel);
            myHash.Add("para_COMMENT", para_COMMENT);
            myHash.Add("para_operator", strOperator);
            myHash.Add("para_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            daPrnDoc.SetParameters(myHash);

            daPrnDoc.PrinterSettings.Copies = (Int16)SysInfo.PrintReportNum;
            daPrnDoc.Print();
        }

        /// <summary>
        /// 打印消费小票
        /// </summary>
        public static void PrintDealReport_InputMoney(string strOperator, string para_YINGSHOU_MONEY, string para_SHISHOU_MONEY, string para_YOUHUI_MONEY, 
            string para_KOUCHU_CARD_BALANCE, 
            string para_SHISHOU_CASH, string para_RETRUN_MONEY,
            string para_GET_BONUS, string para_MEMBER_BLANCE,string para_COMMENT, string strMemberId)
        {
            daReport.DaPrintDocument daPrnDoc = new daReport.DaPrintDocument();
            daPrnDoc.setXML(Application.StartupPath + "\\PrintConfig\\PrintTemplate_Deal_InputMoney.xml");

            System.Collections.Hashtable myHash = new System.Collections.Hashtable();
            // All eleven arguments are text supplied by the caller; no amount is added, subtracted
            // or compared here, so the printed figures are only as consistent as the caller makes
            // them.
            myHash.Add("para_member_no", strMemberId);
            myHash.Add("para_YINGSHOU_MONEY", para_YINGSHOU_MONEY);
            myHash.Add("para_SHISHOU_MONEY", para_SHISHOU_MONEY);
            myHash.Add("para_YOUHUI_MONEY", para_YOUHUI_MONEY);
            myHash.Add("para_KOUCHU_CARD_BALANCE", para_KOUCHU_CARD_BALANCE);
            myHash.Add("para_SHISHOU_CASH", para_SHISHOU_CASH);
            // para_RETRUN_MONEY and para_MEMBER_BLANCE keep these exact spellings as parameter
            // names.
            myHash.Add("para_RETRUN_MONEY", para_RETRUN_MONEY);
            myHash.Add("para_GET_BONUS", para_GET_BONUS);
            myHash.Add("para_MEMBER_BLANCE", para_MEMBER_BLANCE);
            myHash.Add("para_COMMENT", para_COMMENT);
            myHash.Add("para_company_tel", SysInfo.ReportTel);
            myHash.Add("para_operator", strOperator);
            myHash.Add("para_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            daPrnDoc.SetParameters(myHash);

            daPrnDoc.PrinterSettings.Copies = (Int16)SysInfo.PrintReportNum;
            daPrnDoc.Print();
        }

        /// <summary>
        /// 打印商品消费小票
        /// </summary>
        public static void PrintDealReport_Product(System.Data.DataTable dtProductInfo,
                                                    string strMemberNo,
                                                    string strOperator,
                                                    string strTotalPrice,
                                                    string strPaiclupMoney,
                                                    string strCharge,
                                                    string para_COMMENT,
                                                    string para_KOUCHU_CARD_BALANCE
            )
        {
            // This receipt always sends this fixed literal as para_member_balance; no balance
            // argument is taken, even when strMemberNo names a member.
            string strMemberBlance = "无卡消费";

            daReport.DaPrintDocument daPrnDoc = new daReport.DaPrintDocument();

            // The caller's DataTable is renamed in place, so after the call its TableName is
            // PRODUCT_INFO; the rename happens before AddData so the table carries that name when
            // handed over.
            dtProductInfo.TableName = "PRODUCT_INFO";

            daPrnDoc.AddData(dtProductInfo);
            daPrnDoc.setXML(Application.StartupPath + "\\PrintConfig\\PrintTemplate_Deal_Product.xml");

            System.Collections.Hashtable myHash = new System.Collections.Hashtable();
            // Rows.Count counts lines, not units: three rows give 3 whatever quantities those rows
            // hold.
            myHash.Add("para_total_product_num", dtProductInfo.Rows.Count);
            myHash.Add("para_total_price", strTotalPrice);
            myHash.Add("para_paicl_up_money", strPaiclupMoney);
            myHash.Add("para_change_money", strCharge);
            myHash.Add("para_operator", strOperator);
            myHash.Add("para_member_no", strMemberNo);
            myHash.Add("para_member_balance", strMemberBlance);
            myHash.Add("para_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            myHash.Add("para_COMMENT", para_COMMENT);
            // The deducted card amount is passed through as the caller's text, next to the fixed
            // balance literal above.
            myHash.Add("para_KOUCHU_CARD_BALANCE", para_KOUCHU_CARD_BALANCE);
            myHash.Add("para_company_tel", SysInfo.ReportTel);

            daPrnDoc.SetParameters(myHash);

            daPrnDoc.PrinterSettings.Copies = (Int16)SysInfo.PrintReportNum;
            daPrnDoc.Print();
        }

        /// <summary>
        /// 打印商品消费小票2
        /// </summary>
        public static void PrintDealReport_Product2(System.Data.DataTable dtProductInfo, string strMemberNo, string strOperator, string MemberName, string totalscore)
        {
            daReport.DaPrintDocument daPrnDoc = new daReport.DaPrintDocument();

            // Renames the caller's table in place too, using the same PRODUCT_INFO name as the
            // first product receipt.
            dtProductInfo.TableName = "PRODUCT_INFO";

            daPrnDoc.AddData(dtProductInfo);
            daPrnDoc.setXML(Application.StartupPath + "\\PrintConfig\\PrintTemplate_Deal_Product2.xml");

            System.Collections.Hashtable myHash = new System.Collections.Hashtable();

            myHash.Add("para_total_product_num", dtProductInfo.Rows.Count);
            // para_total_price receives the totalscore argument; this receipt has no paid-up,
            // change, comment or balance keys.
            myHash.Add("para_total_price", totalscore);
            myHash.Add("para_operator", strOperator);
            myHash.Add("para_member_no", strMemberNo);
            myHash.Add("para_member_name", MemberName);
            myHash.Add("para_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            myHash.Add("para_company_tel", SysInfo.ReportTel);

            daPrnDoc.SetParameters(myHash);

            daPrnDoc.PrinterSettings.Copies = (Int16)SysInfo.PrintReportNum;

            daPrnDoc.Print();
        }



        /// <summary>
        /// 打印会员充值小票
        /// </summary>
        public static void PrintMemberChargeReport(string strMemberId, string MemberName, string strAddMoney, string RecCash, string strOperator)
        {
            daReport.DaPrintDocument daPrnDoc = new daReport.DaPrintDocument();
            daPrnDoc.setXML(Application.StartupPath + "\\PrintConfig\\PrintTemplate_MemberCharge.xml");

            System.Collections.Hashtable myHash = new System.Collections.Hashtable();
            // No company telephone is added here, and both amounts arrive as text from the caller,
            // so the charge receipt shows exactly what it is given.
            myHash.Add("para_member_no", strMemberId);
            myHash.Add("para_member_name", MemberName);
            myHash.Add("para_charge_money", strAddMoney);
            myHash.Add("para_charge_cash", RecCash);
            myHash.Add("para_operator", strOperator);
            myHash.Add("para_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            daPrnDoc.SetParameters(myHash);

            daPrnDoc.PrinterSettings.Copies = (Int16)SysInfo.PrintReportNum;
            daPrnDoc.Print();
        }
    }
}
