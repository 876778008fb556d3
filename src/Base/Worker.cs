/*
 * Maintains the workers of the organisation named 总部. The constructor looks up that organisation's
 * orgid once, and every query and insert is then scoped to it. Selecting a grid row copies its
 * name and phone into the boxes. Add, modify and delete act on those boxes and on the current row,
 * and each one reloads the grid afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEVEX.Base
{
    /// <summary>
    /// 员工管理：总部的员工
    /// </summary>
    public class Worker : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Set once in the constructor and never changed, so every worker added here belongs to
        /// that organisation.
        /// </summary>
        private string orgid;
        private DataGridView dgv_worker;
        private Label label1;
        private TextBox txb_name;
        private Label label2;
        private TextBox txb_tel;
        private Button btn_add;
        private Button btn_mod;
        private Button btn_del;

        public Worker()
        {
            this.InitializeComponent();
            // The first matching row is read as Rows[0] with no check, so the constructor needs at
            // least one row for that name.
            this.orgid = DB.GetSql("select orgid from b_org where orgname=?", "总部").Rows[0][0].ToString();
            this.LoadWorkers();
        }

        private void LoadWorkers()
        {
            // Handlers below rely on the column order: cell 0 is workid, cell 1 is the name and
            // cell 2 is the phone.
            this.dgv_worker.DataSource = DB.GetSql("select workid as 编号, workname as 姓名, tel as 电话 from b_worker where org=? order by workid", this.orgid);
        }

        private void dgv_worker_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_worker.CurrentRow != null)
            {
                // The boxes double as edit fields, so 修改 saves whatever was loaded here plus the
                // user's changes.
                this.txb_name.Text = this.dgv_worker.CurrentRow.Cells[1].Value.ToString();
                this.txb_tel.Text = this.dgv_worker.CurrentRow.Cells[2].Value.ToString();
            }
        }

        /// <summary>
        /// Only the name is required, and the phone may be left empty.
        /// </summary>
        private bool NameGiven()
        {
            if (this.txb_name.Text.Trim() == "")
            {
                MessageBox.Show("员工姓名不能为空", "提示");
                this.txb_name.Focus();
                return false;
            }
            return true;
        }

        private bool WorkerSelected()
        {
            if (this.dgv_worker.CurrentRow == null)
            {
                MessageBox.Show("请选择员工", "提示");
                return false;
            }
            return true;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (this.NameGiven())
            {
                DB.ExecuteNonQuery("insert into b_worker(workname,tel,org) values(?,?,?)", this.txb_name.Text.Trim(), this.txb_tel.Text.Trim(), this.orgid);
                this.LoadWorkers();
            }
        }

        private void btn_mod_Click(object sender, EventArgs e)
        {
            if (this.WorkerSelected() && this.NameGiven())
            {
                // The id comes from cell 0 of the current row, so the row that is current when the
                // button is clicked is the one updated.
                DB.ExecuteNonQuery("update b_worker set workname=?, tel=? where workid=?", this.txb_name.Text.Trim(), this.txb_tel.Text.Trim(), this.dgv_worker.CurrentRow.Cells[0].Value);
                this.LoadWorkers();
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.WorkerSelected())
            {
                // The current row is deleted straight away, with no confirmation.
                DB.ExecuteNonQuery("delete from b_worker where workid=?", this.dgv_worker.CurrentRow.Cells[0].Value);
                this.LoadWorkers();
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
            this.dgv_worker = new DataGridView();
            this.label1 = new Label();
            this.txb_name = new TextBox();
            this.label2 = new Label();
            this.txb_tel = new TextBox();
            this.btn_add = new Button();
            this.btn_mod = new Button();
            this.btn_del = new Button();
            ((ISupportInitialize)(this.dgv_worker)).BeginInit();
            base.SuspendLayout();
            this.dgv_worker.AllowUserToAddRows = false;
            this.dgv_worker.AllowUserToDeleteRows = false;
            this.dgv_worker.BackgroundColor = Color.White;
            this.dgv_worker.Location = new Point(20, 20);
            this.dgv_worker.MultiSelect = false;
            this.dgv_worker.Name = "dgv_worker";
            this.dgv_worker.ReadOnly = true;
            this.dgv_worker.RowHeadersVisible = false;
            this.dgv_worker.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_worker.Size = new Size(500, 300);
            this.dgv_worker.TabIndex = 0;
            this.dgv_worker.SelectionChanged += new EventHandler(this.dgv_worker_SelectionChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 344);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 14);
            this.label1.Text = "姓名：";
            this.txb_name.Location = new Point(75, 340);
            this.txb_name.Name = "txb_name";
            this.txb_name.Size = new Size(150, 23);
            this.txb_name.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(250, 344);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.Text = "电话：";
            this.txb_tel.Location = new Point(305, 340);
            this.txb_tel.Name = "txb_tel";
            this.txb_tel.Size = new Size(150, 23);
            this.txb_tel.TabIndex = 2;
            this.btn_add.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_add.Location = new Point(75, 380);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(75, 30);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "添加";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.btn_mod.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_mod.Location = new Point(165, 380);
            this.btn_mod.Name = "btn_mod";
            this.btn_mod.Size = new Size(75, 30);
            this.btn_mod.TabIndex = 4;
            this.btn_mod.Text = "修改";
            this.btn_mod.UseVisualStyleBackColor = false;
            this.btn_mod.Click += new EventHandler(this.btn_mod_Click);
            this.btn_del.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_del.Location = new Point(255, 380);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new Size(75, 30);
            this.btn_del.TabIndex = 5;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = false;
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.dgv_worker);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txb_name);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_tel);
            base.Controls.Add(this.btn_add);
            base.Controls.Add(this.btn_mod);
            base.Controls.Add(this.btn_del);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "Worker";
            base.Size = new Size(560, 430);
            ((ISupportInitialize)(this.dgv_worker)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
