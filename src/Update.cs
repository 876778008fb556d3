/*
 * Checks for a newer release when the control loads. It downloads update.xml from the UpdateUrl
 * setting and compares its version attribute with Global.version. Only if the remote version is
 * greater does it download the named package into the program folder and show the file's path. All
 * of this runs on the UI thread during Load, so the screen waits for both downloads.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace BRITEVEX
{
    /// <summary>
    /// 在线升级：向升级站点（App.config 的 UpdateUrl）询问最新版本，较新时下载其升级包到程序目录。
    /// The site holds update.xml: &lt;update version="..." package="..." /&gt;.
    /// </summary>
    public class Update : UserControl
    {
        private IContainer components = null;
        private Label lbl_version;
        private Label lbl_result;

        public Update()
        {
            this.InitializeComponent();
            this.lbl_version.Text = "当前版本：" + Global.version;
        }

        private void Update_Load(object sender, EventArgs e)
        {
            string site = ConfigurationManager.AppSettings["UpdateUrl"];
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    XmlDocument doc = new XmlDocument();
                    // The setting and the file name are joined by plain concatenation, so
                    // UpdateUrl must end with a slash.
                    doc.LoadXml(client.DownloadString(site + "update.xml"));
                    Version newest = new Version(doc.DocumentElement.GetAttribute("version"));
                    // Version compares part by part as numbers, so 1.2.10 is newer than 1.2.9; an
                    // equal version counts as up to date.
                    if (newest <= new Version(Global.version))
                    {
                        this.lbl_result.Text = "已是最新版本";
                        return;
                    }
                    string package = doc.DocumentElement.GetAttribute("package");
                    string file = Path.Combine(Application.StartupPath, package);
                    client.DownloadFile(site + package, file);
                    this.lbl_result.Text = "发现新版本：" + newest + "，升级包已下载到：" + file;
                }
            }
            catch (WebException)
            {
                this.lbl_result.Text = "无法连接升级服务器：" + site;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_version = new Label();
            this.lbl_result = new Label();
            base.SuspendLayout();
            this.lbl_version.AutoSize = true;
            this.lbl_version.Location = new Point(40, 40);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new Size(77, 14);
            this.lbl_version.TabIndex = 0;
            this.lbl_result.AutoSize = true;
            this.lbl_result.Location = new Point(40, 80);
            this.lbl_result.Name = "lbl_result";
            this.lbl_result.Size = new Size(0, 14);
            this.lbl_result.TabIndex = 1;
            this.lbl_result.Text = "正在检查更新……";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.lbl_version);
            base.Controls.Add(this.lbl_result);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "Update";
            base.Size = new Size(700, 200);
            base.Load += new EventHandler(this.Update_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
