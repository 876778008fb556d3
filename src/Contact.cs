/*
 * Shows fixed contact lines, with the phone line filled in at construction from SysInfo.ReportTel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEVEX
{
    /// <summary>
    /// 联系我们
    /// </summary>
    public class Contact : UserControl
    {
        private IContainer components = null;
        private Label lbl_company;
        private Label lbl_tel;
        private Label lbl_site;

        public Contact()
        {
            this.InitializeComponent();
            // The text is set once here, so a later change to SysInfo.ReportTel shows only in a
            // newly created control.
            this.lbl_tel.Text = "联系电话：" + SysInfo.ReportTel;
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
            this.lbl_company = new Label();
            this.lbl_tel = new Label();
            this.lbl_site = new Label();
            base.SuspendLayout();
            this.lbl_company.AutoSize = true;
            this.lbl_company.Location = new Point(40, 40);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.Size = new Size(133, 14);
            this.lbl_company.TabIndex = 0;
            this.lbl_company.Text = "公司名称：恒达无限";
            this.lbl_tel.AutoSize = true;
            this.lbl_tel.Location = new Point(40, 80);
            this.lbl_tel.Name = "lbl_tel";
            this.lbl_tel.Size = new Size(77, 14);
            this.lbl_tel.TabIndex = 1;
            this.lbl_site.AutoSize = true;
            this.lbl_site.Location = new Point(40, 120);
            this.lbl_site.Name = "lbl_site";
            this.lbl_site.Size = new Size(266, 14);
            this.lbl_site.TabIndex = 2;
            this.lbl_site.Text = "公司网站：http://www.hengda.example/";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.lbl_company);
            base.Controls.Add(this.lbl_tel);
            base.Controls.Add(this.lbl_site);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "Contact";
            base.Size = new Size(500, 200);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
