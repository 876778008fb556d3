/*
 * Manages operator accounts in a read-only grid that selects one whole row at a time and lists
 * each account with its role and worker names. Add and Modify open OperatorAdd, and Modify also
 * passes the selected account id. Delete removes the account only after a Yes answer and then
 * reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEVEX.Sys
{
    /// <summary>
    /// 操作员设置
    /// </summary>
    public class Operator : UserControl
    {
        private IContainer components = null;
        private DataGridView dgv_operator;
        private Button btn_add;
        private Button btn_mod;
        private Button btn_del;

        public Operator()
        {
            this.InitializeComponent();
            this.LoadDgv();
        }

        public void LoadDgv()
        {
            // The left joins keep accounts whose role or worker is missing, showing empty cells.
            // The account id must stay the first column, because Modify and Delete read Cells[0].
            this.dgv_operator.DataSource = DB.GetSql("select a.admin_id as 账户, r.rolename as 角色, w.workname as 员工 from sys_admin a left join sys_role r on a.role=r.roleid left join b_worker w on a.workid=w.workid order by a.admin_id");
        }

        private bool OperatorSelected()
        {
            // CurrentRow is null when the grid has no rows, so this check stops Modify and Delete
            // from reading a missing row.
            if (this.dgv_operator.CurrentRow == null)
            {
                MessageBox.Show("请选择操作员", "提示");
                return false;
            }
            return true;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            using (OperatorAdd form = new OperatorAdd(this)) form.ShowDialog();
        }

        private void btn_mod_Click(object sender, EventArgs e)
        {
            if (this.OperatorSelected())
            {
                using (OperatorAdd form = new OperatorAdd(this, this.dgv_operator.CurrentRow.Cells[0].Value.ToString())) form.ShowDialog();
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.OperatorSelected() && MessageBox.Show("确认要删除该操作员？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DB.ExecuteNonQuery("delete from sys_admin where admin_id=?", this.dgv_operator.CurrentRow.Cells[0].Value);
                this.LoadDgv();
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
            this.dgv_operator = new DataGridView();
            this.btn_add = new Button();
            this.btn_mod = new Button();
            this.btn_del = new Button();
            ((ISupportInitialize)(this.dgv_operator)).BeginInit();
            base.SuspendLayout();
            this.dgv_operator.AllowUserToAddRows = false;
            this.dgv_operator.AllowUserToDeleteRows = false;
            this.dgv_operator.BackgroundColor = Color.White;
            this.dgv_operator.Location = new Point(20, 20);
            this.dgv_operator.MultiSelect = false;
            this.dgv_operator.Name = "dgv_operator";
            this.dgv_operator.ReadOnly = true;
            this.dgv_operator.RowHeadersVisible = false;
            this.dgv_operator.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_operator.Size = new Size(500, 300);
            this.dgv_operator.TabIndex = 0;
            this.btn_add.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_add.Location = new Point(20, 340);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(75, 30);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "新增";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.btn_mod.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_mod.Location = new Point(110, 340);
            this.btn_mod.Name = "btn_mod";
            this.btn_mod.Size = new Size(75, 30);
            this.btn_mod.TabIndex = 2;
            this.btn_mod.Text = "修改";
            this.btn_mod.UseVisualStyleBackColor = false;
            this.btn_mod.Click += new EventHandler(this.btn_mod_Click);
            this.btn_del.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_del.Location = new Point(200, 340);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new Size(75, 30);
            this.btn_del.TabIndex = 3;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = false;
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.dgv_operator);
            base.Controls.Add(this.btn_add);
            base.Controls.Add(this.btn_mod);
            base.Controls.Add(this.btn_del);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "Operator";
            base.Size = new Size(560, 400);
            ((ISupportInitialize)(this.dgv_operator)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
