/*
 * A dialog that renames one product category. On load it shows the current name. On save it
 * rejects a blank name or one already found in B_Class. Otherwise it updates the row keyed by the
 * class number, closes, and has the owning Product form reload its tree. Saving relies on the
 * three-argument constructor, since only it sets the key and owner.
 */
namespace BRITEVEX.Base
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ModifyClass : Form
    {
        private Button btn_Exit;
        private Button btn_Save;
        private IContainer components = null;
        private string ClassName;
        private string ClassNo;
        private Label label4;
        private Product product;
        private TextBox txb_Name;

        public ModifyClass()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// classNo keys the update's WHERE clause; className fills the text box on load.
        /// </summary>
        public ModifyClass(string classNo, string className, Product product)
        {
            this.ClassNo = classNo;
            this.ClassName = className;
            this.product = product;
            this.InitializeComponent();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (this.txb_Name.Text.Trim() == "")
            {
                MessageBox.Show("类别名称不能为空！", "提示");
                this.txb_Name.Focus();
            }
            else
            {
                // Quotes are doubled so the name stays inside the SQL literal. Saving the
                // unchanged current name also finds a row and is reported as existing.
                string strSql = "select * from B_Class where ClassName='" + this.txb_Name.Text.Trim().Replace("'", "''") + "'";
                if (DB.GetSql(strSql).Rows.Count > 0)
                {
                    MessageBox.Show("该类别名称已经存在！", "提示");
                    this.txb_Name.Focus();
                }
                else
                {
                    string sql = "update B_Class set ClassName='";
                    // A null ClassNo becomes an empty key, ClassNo=''.
                    sql = (sql + this.txb_Name.Text.Trim().Replace("'", "''") + "' where ClassNo='") + (this.ClassNo ?? "").Replace("'", "''") + "'";
                    DB.ExecuteNonQuery(sql);
                    MessageBox.Show("修改成功！", "提示");
                    base.Close();
                    // The product field is set only by the three-argument constructor.
                    this.product.LoadTree();
                }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModifyClass));
            this.txb_Name = new TextBox();
            this.label4 = new Label();
            this.btn_Exit = new Button();
            this.btn_Save = new Button();
            base.SuspendLayout();
            this.txb_Name.Location = new Point(111, 43);
            this.txb_Name.Name = "txb_Name";
            this.txb_Name.Size = new Size(152, 21);
            this.txb_Name.TabIndex = 92;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(40, 48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 91;
            this.label4.Text = "类别名称：";
            this.btn_Exit.Image = (Image)resources.GetObject("btn_Exit.Image");
            this.btn_Exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new Point(320, 109);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(62, 31);
            this.btn_Exit.TabIndex = 94;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            this.btn_Save.Image = (Image)resources.GetObject("btn_Save.Image");
            this.btn_Save.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new Point(149, 109);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(61, 30);
            this.btn_Save.TabIndex = 93;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.ClientSize = new Size(418, 181);
            base.Controls.Add(this.btn_Exit);
            base.Controls.Add(this.btn_Save);
            base.Controls.Add(this.txb_Name);
            base.Controls.Add(this.label4);
            base.Name = "ModifyClass";
            this.Text = "修改商品类别";
            base.Load += new EventHandler(this.ModifyClass_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ModifyClass_Load(object sender, EventArgs e)
        {
            // Load fires after construction, so ClassName is already stored here.
            this.txb_Name.Text = this.ClassName;
        }
    }
}
