/*
 * A window that refuses to close until the password of the operator in Global.userno is entered.
 * locked starts true, and FormClosing cancels every close while it stays true. Only a password
 * that matches sys_admin for that operator clears the flag before Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEVEX
{
    /// <summary>
    /// 锁屏：只有当前操作员的密码能解锁，锁定时窗口不能关闭
    /// </summary>
    public class Lock : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Starts true, and only a successful unlock clears it.
        /// </summary>
        private bool locked = true;
        private Label label1;
        private Label lbl_operator;
        private Label label2;
        private TextBox txb_pwd;
        private Button btn_unlock;

        public Lock()
        {
            this.InitializeComponent();
            this.lbl_operator.Text = Global.userno;
        }

        private void btn_unlock_Click(object sender, EventArgs e)
        {
            if (this.txb_pwd.Text == "")
            {
                MessageBox.Show("请输入密码", "提示");
                this.txb_pwd.Focus();
                return;
            }
            // The password is compared exactly as typed, with no trimming, against the row for the
            // current operator only.
            if (DB.GetSql("select admin_id from sys_admin where admin_id=? and admin_password=?", Global.userno, this.txb_pwd.Text).Rows.Count == 0)
            {
                MessageBox.Show("密码错误，请重新输入", "提示");
                this.txb_pwd.Text = "";
                this.txb_pwd.Focus();
                return;
            }
            // Must be cleared before Close, or Lock_FormClosing would cancel the close.
            this.locked = false;
            base.Close();
        }

        private void Lock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close attempt while locked, such as Alt+F4, is cancelled.
            e.Cancel = this.locked;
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
            this.lbl_operator = new Label();
            this.label2 = new Label();
            this.txb_pwd = new TextBox();
            this.btn_unlock = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(48, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前操作员：";
            this.lbl_operator.AutoSize = true;
            this.lbl_operator.Location = new Point(145, 36);
            this.lbl_operator.Name = "lbl_operator";
            this.lbl_operator.Size = new Size(0, 14);
            this.lbl_operator.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(48, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            this.txb_pwd.Location = new Point(145, 74);
            this.txb_pwd.Name = "txb_pwd";
            this.txb_pwd.PasswordChar = '*';
            this.txb_pwd.Size = new Size(150, 23);
            this.txb_pwd.TabIndex = 3;
            this.btn_unlock.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_unlock.Location = new Point(145, 118);
            this.btn_unlock.Name = "btn_unlock";
            this.btn_unlock.Size = new Size(75, 30);
            this.btn_unlock.TabIndex = 4;
            this.btn_unlock.Text = "解锁";
            this.btn_unlock.UseVisualStyleBackColor = false;
            this.btn_unlock.Click += new EventHandler(this.btn_unlock_Click);
            base.AcceptButton = this.btn_unlock;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.ClientSize = new Size(360, 180);
            base.ControlBox = false;
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lbl_operator);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_pwd);
            base.Controls.Add(this.btn_unlock);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "Lock";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统已锁定";
            base.FormClosing += new FormClosingEventHandler(this.Lock_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
