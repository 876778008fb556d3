/*
 * Implements a dialog that adds a new operator account to the sys_admin table or edits an existing
 * one, chosen by whether an admin id was passed in. On load it fills the organisation and role
 * lists and, in edit mode, copies the stored row into the controls. Changing the organisation
 * reloads the worker list for it. Saving validates the input, builds an insert or update
 * statement, runs it through DB, closes the dialog and asks the parent Operator form to reload its
 * grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace BRITEVEX.Sys
{
    public class OperatorAdd : Form
    {
        private Operator parent;
        private TextBox txb_UserNo;
        private Label label4;
        private ComboBox cmb_worker;
        private Label label1;
        private ComboBox cmb_role;
        private Label label3;
        private Button btn_Exit;
        private Button btn_Save;
        private TextBox txb_pwd;
        private Label label2;
        private Label label5;
        private ComboBox cmb_org;
        /// <summary>
        /// An empty string means add mode; any other value is the admin_id of the row being edited,
        /// and the update's where clause uses it.
        /// </summary>
        private string adminid = "";
        private IContainer components = null;
        public OperatorAdd(Operator parent)
        {
            this.parent = parent;
            this.InitializeComponent();
        }
        /// <summary>
        /// Sets adminid before InitializeComponent, so the Load handler later sees edit mode.
        /// </summary>
        public OperatorAdd(Operator parent,string adminid)
        {
            this.parent = parent;
            this.adminid=adminid;
            this.InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, and turns null
        /// into an empty string.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void OperatorAdd_Load(object sender, EventArgs e)
        {
            DataBind.CmbOrg(this.cmb_org);
            DataBind.CmbRole(this.cmb_role);
            // This default is overwritten below in edit mode.
            this.cmb_org.Text = "总部";
            if (this.adminid != "")
            {
                base.Text = "修改操作员";
                this.cmb_org.Enabled = false;
                DataTable dataTable = DB.GetSql("select * from sys_admin where admin_id='" + Esc(this.adminid) + "'");
                string org = dataTable.Rows[0]["org"].ToString();
                // A missing org or workid becomes "0", the same value Save writes when no worker
                // is chosen.
                if (org == "")
                {
                    org = "0";
                }
                string workid = dataTable.Rows[0]["workid"].ToString();
                if (workid == "")
                {
                    workid = "0";
                }
                this.txb_UserNo.Text = dataTable.Rows[0]["admin_id"].ToString();
                this.txb_pwd.Text = dataTable.Rows[0]["admin_password"].ToString();
                this.cmb_role.SelectedValue = dataTable.Rows[0]["role"].ToString();
                // Org must be set before worker: changing it fires the SelectedValueChanged
                // handler, which refills cmb_worker. Setting the worker first would lose it when
                // the list is rebuilt.
                this.cmb_org.SelectedValue = org;
                this.cmb_worker.SelectedValue = workid;
            }
        }
        private void cmb_org_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Skips a null value or one whose text contains "System", so only a real org id
			// reloads the worker list.
			if (this.cmb_org.SelectedValue!=null && !this.cmb_org.SelectedValue.ToString().Contains("System"))
            {
				DataBind.CmbWorker2(this.cmb_worker, this.cmb_org.SelectedValue.ToString());
            }
        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (this.txb_UserNo.Text.Trim() == "")
            {
                MessageBox.Show("账户名不能为空", "提示");
                this.txb_UserNo.Focus();
                return;
            }
            // Checks for duplicates only for a new account or a renamed one. Editing "abc" and
            // keeping "abc" skips the check, because the row being edited would match itself.
            if (this.adminid == "" || this.txb_UserNo.Text.Trim() != this.adminid)
            {
                DataTable dt = DB.GetSql("select * from sys_admin where admin_id='" + Esc(this.txb_UserNo.Text.Trim()) + "'");
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("该账户已经存在", "提示");
                    this.txb_UserNo.Focus();
                    return;
                }
            }
			
			if (this.txb_pwd.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空", "提示");
                this.txb_pwd.Focus();
                return;
            }
            if (this.cmb_role.SelectedValue == null)
            {
                MessageBox.Show("请选择角色", "提示");
                this.cmb_role.Focus();
                return;
            }
            if (this.cmb_org.SelectedValue == null)
            {
                MessageBox.Show("请选择组织", "提示");
                this.cmb_org.Focus();
                return;
            }
            // Rejects text in the worker box that matches no list entry.
            if (this.cmb_worker.SelectedValue == null && this.cmb_worker.Text != "")
            {
                MessageBox.Show("不存在此员工", "提示");
                this.cmb_worker.Focus();
                return;
            }
            // With no worker chosen, "0" is stored as the workid.
            string workid = "0";
            if (this.cmb_worker.Text != "")
            {
                workid = this.cmb_worker.SelectedValue.ToString();
            }
            string sql = "";
            if (this.adminid == "")
            {
                sql = "insert into sys_admin(admin_id,admin_password,role,workid,AddTime,org) values(";
                sql = sql + "'" + Esc(this.txb_UserNo.Text.Trim()) + "',";
                sql = sql + "'" + Esc(this.txb_pwd.Text.Trim()) + "',";
                // Role, workid and org are written without quotes, as bare values.
                sql = sql + this.cmb_role.SelectedValue.ToString() + ",";
                sql = sql + workid + ",";
                sql = sql + "'" + System.DateTime.Now.ToString() + "',";
                sql = sql + this.cmb_org.SelectedValue.ToString() + ")";
            }
            else
            {
                sql = "update sys_admin set ";
                sql = sql + "admin_id='" + Esc(this.txb_UserNo.Text.Trim()) + "',";
                sql = sql + "admin_password='" + Esc(this.txb_pwd.Text.Trim()) + "',";
                sql = sql + "role=" + this.cmb_role.SelectedValue.ToString() + ",";
                sql = sql + "workid=" + workid + ",";
                // Matches on the original adminid, so a changed account name renames the existing
                // row and adds no new one.
                sql = sql + "org=" + this.cmb_org.SelectedValue.ToString() + " where admin_id='" + Esc(this.adminid) + "'";
            }
            DB.ExecuteNonQuery(sql);
            // The form title is the add or edit caption, so the message names the action just
            // done.
            MessageBox.Show(base.Text + "成功", "提示");
            base.Close();
            // Runs after Close so the parent grid shows the saved row.
            this.parent.LoadDgv();
        }
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The organisation label and combo are hidden, yet the combo still sets the org saved and
        /// the workers listed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperatorAdd));
            this.txb_UserNo = new TextBox();
            this.label4 = new Label();
            this.cmb_worker = new ComboBox();
            this.label1 = new Label();
            this.cmb_role = new ComboBox();
            this.label3 = new Label();
            this.btn_Exit = new Button();
            this.btn_Save = new Button();
            this.txb_pwd = new TextBox();
            this.label2 = new Label();
            this.label5 = new Label();
            this.cmb_org = new ComboBox();
            base.SuspendLayout();
            this.txb_UserNo.Location = new Point(145, 27);
            this.txb_UserNo.Name = "txb_UserNo";
            this.txb_UserNo.Size = new Size(194, 23);
            this.txb_UserNo.TabIndex = 150;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(52, 189);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 14);
            this.label4.TabIndex = 149;
            this.label4.Text = "员工：";
            this.cmb_worker.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_worker.FormattingEnabled = true;
            this.cmb_worker.Location = new Point(145, 184);
            this.cmb_worker.Name = "cmb_worker";
            this.cmb_worker.Size = new Size(192, 22);
            this.cmb_worker.TabIndex = 148;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(54, 136);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 14);
            this.label1.TabIndex = 143;
            this.label1.Text = "角色：";
            this.cmb_role.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_role.FormattingEnabled = true;
            this.cmb_role.Location = new Point(145, 131);
            this.cmb_role.Name = "cmb_role";
            this.cmb_role.Size = new Size(194, 22);
            this.cmb_role.TabIndex = 140;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(54, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 14);
            this.label3.TabIndex = 141;
            this.label3.Text = "账户名：";
            this.btn_Exit.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_Exit.Image = (Image)resources.GetObject("btn_Exit.Image");
            this.btn_Exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new Point(371, 288);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(67, 36);
            this.btn_Exit.TabIndex = 139;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            this.btn_Save.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_Save.Image = (Image)resources.GetObject("btn_Save.Image");
            this.btn_Save.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new Point(174, 288);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(67, 36);
            this.btn_Save.TabIndex = 138;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.txb_pwd.Location = new Point(145, 79);
            this.txb_pwd.Name = "txb_pwd";
            this.txb_pwd.PasswordChar = '*';
            this.txb_pwd.Size = new Size(194, 23);
            this.txb_pwd.TabIndex = 152;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(55, 85);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 151;
            this.label2.Text = "密码：";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(54, 253);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 14);
            this.label5.TabIndex = 154;
            this.label5.Text = "组织：";
            this.label5.Visible = false;
            this.cmb_org.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_org.FormattingEnabled = true;
            this.cmb_org.Location = new Point(145, 248);
            this.cmb_org.Name = "cmb_org";
            this.cmb_org.Size = new Size(192, 22);
            this.cmb_org.TabIndex = 153;
            this.cmb_org.Visible = false;
            this.cmb_org.SelectedValueChanged += new EventHandler(this.cmb_org_SelectedIndexChanged);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.ClientSize = new Size(453, 352);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.cmb_org);
            base.Controls.Add(this.txb_pwd);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_UserNo);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.cmb_worker);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.cmb_role);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btn_Exit);
            base.Controls.Add(this.btn_Save);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "OperatorAdd";
            this.Text = "新增操作员";
            base.Load += new EventHandler(this.OperatorAdd_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
