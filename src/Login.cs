/*
 * Checks the operator id and password against sys_admin and reads that operator's row from v_user.
 * It then stores the id and organisation name in Global, loads SysInfo, writes two report
 * templates to the startup folder, and shows the single MainForm2 kept in Global. On success the
 * login form is hidden, not closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRITEVEX.Common;

namespace BRITEVEX
{
    /// <summary>
    /// 操作员登录
    /// </summary>
    public class Login : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox txb_user;
        private TextBox txb_pwd;
        private Button btn_login;
        private Button btn_exit;

        public Login()
        {
            this.InitializeComponent();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            if (this.txb_user.Text.Trim() == "")
            {
                MessageBox.Show("请输入操作员", "提示");
                this.txb_user.Focus();
                return;
            }
            // The operator id is trimmed but the password is passed as typed. v_user is filtered
            // to the admin id that matched.
            DataTable dt = DB.GetSql("select * from v_user where admin_id in (select admin_id from sys_admin where admin_id=? and admin_password=?)", this.txb_user.Text.Trim(), this.txb_pwd.Text);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("操作员或密码错误", "提示");
                this.txb_pwd.Focus();
                return;
            }
            // Only the first row is read if the view returns several.
            Global.userno = dt.Rows[0]["admin_id"].ToString();
            Global.orgname = dt.Rows[0]["orgname"].ToString();
            // Must run before the template calls, which take SysInfo.ReportTitle.
            SysInfo.Load();
            Report.MakeCreateMemberPrintReportXMLTemplate(SysInfo.ReportTitle, Application.StartupPath);
            Report.MakeMemberChargePrintReportXMLTemplate(SysInfo.ReportTitle, Application.StartupPath);
            // MainForm2 is created on the first login and reused after that, and LoadMainForm2
            // runs on every login.
            if (Global.mainform2 == null)
            {
                Global.mainform2 = new MainForm2();
            }
            Global.mainform2.LoadMainForm2();
            Global.mainform2.Show();
            // The password box is cleared before hiding, so a later showing of this form starts
            // empty.
            this.txb_pwd.Text = "";
            this.Hide();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.txb_user = new TextBox();
            this.txb_pwd = new TextBox();
            this.btn_login = new Button();
            this.btn_exit = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(48, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作员：";
            this.txb_user.Location = new Point(124, 36);
            this.txb_user.Name = "txb_user";
            this.txb_user.Size = new Size(160, 23);
            this.txb_user.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(48, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            this.txb_pwd.Location = new Point(124, 78);
            this.txb_pwd.Name = "txb_pwd";
            this.txb_pwd.PasswordChar = '*';
            this.txb_pwd.Size = new Size(160, 23);
            this.txb_pwd.TabIndex = 3;
            this.btn_login.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_login.Location = new Point(92, 128);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new Size(75, 30);
            this.btn_login.TabIndex = 4;
            this.btn_login.Text = "登录";
            this.btn_login.UseVisualStyleBackColor = false;
            this.btn_login.Click += new EventHandler(this.btn_login_Click);
            this.btn_exit.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_exit.Location = new Point(196, 128);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(75, 30);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.Text = "退出";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            base.AcceptButton = this.btn_login;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.ClientSize = new Size(340, 190);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txb_user);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_pwd);
            base.Controls.Add(this.btn_login);
            base.Controls.Add(this.btn_exit);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "Login";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "操作员登录";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
