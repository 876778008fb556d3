/*
 * Registers one member. On Load, the grade list is filled from m_grade and sex defaults to the
 * first item. Save checks the fields, rejects a card number already in member, inserts the row,
 * prints a registration receipt through Report, and enables the photo button. memberno keeps the
 * last saved card number, and that is what the Photo dialog receives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITEVEX.Common;

namespace BRITEVEX.Member
{
    /// <summary>
    /// 新增会员：保存后打印注册小票，并可为该会员上传照片
    /// </summary>
    public class AddMember : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Stays empty until a save succeeds, and btn_photo starts disabled, so Photo is only
        /// opened after a save.
        /// </summary>
        private string memberno = "";
        private Label label1;
        private TextBox txb_no;
        private Label label2;
        private TextBox txb_name;
        private Label label3;
        private ComboBox cmb_grade;
        private Label label4;
        private ComboBox cmb_sex;
        private Label label5;
        private TextBox txb_mobile;
        private Label label6;
        private TextBox txb_pwd;
        private Label label7;
        private TextBox txb_balance;
        private Label label8;
        private TextBox txb_times;
        private Label label9;
        private TextBox txb_comment;
        private Button btn_save;
        private Button btn_photo;

        public AddMember()
        {
            this.InitializeComponent();
        }

        private void AddMember_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses those
            // columns as soon as the data arrives.
            this.cmb_grade.DisplayMember = "gradename";
            this.cmb_grade.ValueMember = "gradeid";
            this.cmb_grade.DataSource = DB.GetSql("select gradeid, gradename from m_grade order by gradeid");
            // Index 0 is 男, from the items added in InitializeComponent.
            this.cmb_sex.SelectedIndex = 0;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (this.txb_no.Text.Trim() == "")
            {
                MessageBox.Show("会员卡号不能为空", "提示");
                this.txb_no.Focus();
                return;
            }
            if (this.txb_name.Text.Trim() == "")
            {
                MessageBox.Show("会员姓名不能为空", "提示");
                this.txb_name.Focus();
                return;
            }
            decimal balance;
            int times;
            // Both boxes start at "0". For example, "100.50" is accepted as a balance, but "2.5"
            // is rejected for times because it must parse as an integer. Negative values pass both
            // checks.
            if (!decimal.TryParse(this.txb_balance.Text.Trim(), out balance))
            {
                MessageBox.Show("初始余额必须是数字", "提示");
                this.txb_balance.Focus();
                return;
            }
            if (!int.TryParse(this.txb_times.Text.Trim(), out times))
            {
                MessageBox.Show("剩余次数必须是整数", "提示");
                this.txb_times.Focus();
                return;
            }
            // The duplicate check runs only after the field checks, so it is reached only with
            // otherwise valid input.
            if (DB.GetSql("select member_no from member where member_no=?", this.txb_no.Text.Trim()).Rows.Count > 0)
            {
                MessageBox.Show("该会员卡号已经存在", "提示");
                this.txb_no.Focus();
                return;
            }
            Common.Member member = new Common.Member();
            member.MemberId = this.txb_no.Text.Trim();
            member.MemberName = this.txb_name.Text.Trim();
            // SelectedValue is the gradeid column. With an empty grade list it is null, and
            // Convert.ToInt32 then gives 0.
            member.UserGrade = Convert.ToInt32(this.cmb_grade.SelectedValue);
            member.UserGradeName = this.cmb_grade.Text;
            member.Sex = this.cmb_sex.Text;
            member.Mobile = this.txb_mobile.Text.Trim();
            // The password is stored as typed, without the trimming applied to the other text
            // fields.
            member.Password = this.txb_pwd.Text;
            member.Balance = balance;
            member.LeaveDealTimes = times;
            member.Comment = this.txb_comment.Text;
            // photo starts as an empty text, addtime is written as text on a 24-hour clock, and
            // admin_id records the logged-in operator.
            DB.ExecuteNonQuery("insert into member(member_no,member_name,grade,sex,mobile,password,balance,leave_times,comment,photo,addtime,admin_id) values(?,?,?,?,?,?,?,?,?,'',?,?)",
                member.MemberId, member.MemberName, member.UserGrade, member.Sex, member.Mobile, member.Password, member.Balance, member.LeaveDealTimes, member.Comment,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Global.userno);
            // The fields are left filled, so pressing Save again with the same card number hits
            // the duplicate check.
            this.memberno = member.MemberId;
            this.btn_photo.Enabled = true;
            // Printed only after the insert, and built from the Member object rather than by
            // reading the row back.
            Report.PrintCreateMemberReport(Global.userno, member);
            MessageBox.Show("会员注册成功", "提示");
        }

        private void btn_photo_Click(object sender, EventArgs e)
        {
            // The dialog is disposed once it closes, and it receives the card number of the last
            // member saved.
            using (Photo form = new Photo(this.memberno)) form.ShowDialog();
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
            this.txb_no = new TextBox();
            this.label2 = new Label();
            this.txb_name = new TextBox();
            this.label3 = new Label();
            this.cmb_grade = new ComboBox();
            this.label4 = new Label();
            this.cmb_sex = new ComboBox();
            this.label5 = new Label();
            this.txb_mobile = new TextBox();
            this.label6 = new Label();
            this.txb_pwd = new TextBox();
            this.label7 = new Label();
            this.txb_balance = new TextBox();
            this.label8 = new Label();
            this.txb_times = new TextBox();
            this.label9 = new Label();
            this.txb_comment = new TextBox();
            this.btn_save = new Button();
            this.btn_photo = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 14);
            this.label1.Text = "会员卡号：";
            this.txb_no.Location = new Point(130, 29);
            this.txb_no.Name = "txb_no";
            this.txb_no.Size = new Size(180, 23);
            this.txb_no.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(360, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 14);
            this.label2.Text = "会员姓名：";
            this.txb_name.Location = new Point(450, 29);
            this.txb_name.Name = "txb_name";
            this.txb_name.Size = new Size(180, 23);
            this.txb_name.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(40, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 14);
            this.label3.Text = "会员等级：";
            this.cmb_grade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_grade.Location = new Point(130, 74);
            this.cmb_grade.Name = "cmb_grade";
            this.cmb_grade.Size = new Size(180, 22);
            this.cmb_grade.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(360, 78);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 14);
            this.label4.Text = "性别：";
            this.cmb_sex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_sex.Items.AddRange(new object[] { "男", "女" });
            this.cmb_sex.Location = new Point(450, 74);
            this.cmb_sex.Name = "cmb_sex";
            this.cmb_sex.Size = new Size(180, 22);
            this.cmb_sex.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(40, 123);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 14);
            this.label5.Text = "手机号码：";
            this.txb_mobile.Location = new Point(130, 119);
            this.txb_mobile.Name = "txb_mobile";
            this.txb_mobile.Size = new Size(180, 23);
            this.txb_mobile.TabIndex = 4;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(360, 123);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 14);
            this.label6.Text = "会员密码：";
            this.txb_pwd.Location = new Point(450, 119);
            this.txb_pwd.Name = "txb_pwd";
            this.txb_pwd.PasswordChar = '*';
            this.txb_pwd.Size = new Size(180, 23);
            this.txb_pwd.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(40, 168);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 14);
            this.label7.Text = "初始余额：";
            this.txb_balance.Location = new Point(130, 164);
            this.txb_balance.Name = "txb_balance";
            this.txb_balance.Size = new Size(180, 23);
            this.txb_balance.TabIndex = 6;
            this.txb_balance.Text = "0";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(360, 168);
            this.label8.Name = "label8";
            this.label8.Size = new Size(77, 14);
            this.label8.Text = "剩余次数：";
            this.txb_times.Location = new Point(450, 164);
            this.txb_times.Name = "txb_times";
            this.txb_times.Size = new Size(180, 23);
            this.txb_times.TabIndex = 7;
            this.txb_times.Text = "0";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(40, 213);
            this.label9.Name = "label9";
            this.label9.Size = new Size(49, 14);
            this.label9.Text = "备注：";
            this.txb_comment.Location = new Point(130, 209);
            this.txb_comment.Name = "txb_comment";
            this.txb_comment.Size = new Size(500, 23);
            this.txb_comment.TabIndex = 8;
            this.btn_save.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_save.Location = new Point(130, 260);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(87, 30);
            this.btn_save.TabIndex = 9;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_photo.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_photo.Enabled = false;
            this.btn_photo.Location = new Point(240, 260);
            this.btn_photo.Name = "btn_photo";
            this.btn_photo.Size = new Size(87, 30);
            this.btn_photo.TabIndex = 10;
            this.btn_photo.Text = "照片";
            this.btn_photo.UseVisualStyleBackColor = false;
            this.btn_photo.Click += new EventHandler(this.btn_photo_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txb_no);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_name);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.cmb_grade);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.cmb_sex);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txb_mobile);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.txb_pwd);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.txb_balance);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.txb_times);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.txb_comment);
            base.Controls.Add(this.btn_save);
            base.Controls.Add(this.btn_photo);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "AddMember";
            base.Size = new Size(700, 320);
            base.Load += new EventHandler(this.AddMember_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
