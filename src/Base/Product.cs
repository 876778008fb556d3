/*
 * Keeps product categories and their products in the database, with a tree of categories on the
 * left and a read-only grid of the selected category's products on the right. LoadTree rebuilds
 * the tree from B_Class and then calls LoadProducts, and selecting a node also calls LoadProducts
 * through AfterSelect. Each add or delete writes through DB.ExecuteNonQuery and then reloads, so
 * the screen shows the tables as they are rather than local edits. ModifyClass receives the node's
 * key and text along with this control, and LoadTree is public so the tree can be refreshed from
 * outside.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEVEX.Base
{
    /// <summary>
    /// 商品设置：左边是商品类别树，右边是所选类别的商品
    /// </summary>
    public class Product : UserControl
    {
        private IContainer components = null;
        private TreeView tv_class;
        private Label label1;
        private TextBox txb_class;
        private Button btn_addclass;
        private Button btn_modclass;
        private Button btn_delclass;
        private DataGridView dgv_product;
        private Label label2;
        private TextBox txb_pname;
        private Label label3;
        private TextBox txb_price;
        private Button btn_addproduct;
        private Button btn_delproduct;

        public Product()
        {
            this.InitializeComponent();
            this.LoadTree();
        }

        /// <summary>
        /// Lists the categories again, keeping the selected one selected.
        /// </summary>
        public void LoadTree()
        {
            // A node's Name holds its ClassNo, because the loop below adds it as the node key. The
            // selection is therefore remembered by key across the reload.
            string selected = this.tv_class.SelectedNode == null ? "" : this.tv_class.SelectedNode.Name;
            this.tv_class.Nodes.Clear();
            foreach (DataRow row in DB.GetSql("select ClassNo, ClassName from B_Class order by ClassNo").Rows)
            {
                this.tv_class.Nodes.Add(row["ClassNo"].ToString(), row["ClassName"].ToString());
            }
            // Nodes[key] gives null when no node has that key, for example after the selected
            // category was deleted, so the tree then ends with nothing selected.
            this.tv_class.SelectedNode = this.tv_class.Nodes[selected];
            // Runs on every reload, so the grid is refreshed whether or not setting SelectedNode
            // raised AfterSelect.
            this.LoadProducts();
        }

        private void LoadProducts()
        {
            string classno = this.tv_class.SelectedNode == null ? "" : this.tv_class.SelectedNode.Name;
            // The grid is rebound to a fresh table each time, and the column aliases become the
            // header texts. Cell 0 is relied on as ProductNo when deleting.
            this.dgv_product.DataSource = DB.GetSql("select ProductNo as 编号, ProductName as 商品名称, Price as 价格 from b_product where ClassNo=? order by ProductNo", classno);
        }

        private void tv_class_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.LoadProducts();
        }

        /// <summary>
        /// Shared guard for the category and product buttons. It shows a prompt and returns false
        /// when no node is selected, so callers can read SelectedNode once it returns true.
        /// </summary>
        private bool ClassSelected()
        {
            if (this.tv_class.SelectedNode == null)
            {
                MessageBox.Show("请选择商品类别", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The insert gives only ClassName and leaves ClassNo to the table.
        /// </summary>
        private void btn_addclass_Click(object sender, EventArgs e)
        {
            string name = this.txb_class.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("类别名称不能为空！", "提示");
                this.txb_class.Focus();
                return;
            }
            // Category names must be unique, so any existing row with the same trimmed name blocks
            // the insert.
            if (DB.GetSql("select ClassNo from B_Class where ClassName=?", name).Rows.Count > 0)
            {
                MessageBox.Show("该类别名称已经存在！", "提示");
                this.txb_class.Focus();
                return;
            }
            DB.ExecuteNonQuery("insert into B_Class(ClassName) values(?)", name);
            this.txb_class.Text = "";
            this.LoadTree();
        }

        private void btn_modclass_Click(object sender, EventArgs e)
        {
            if (this.ClassSelected())
            {
                // The using block disposes the dialog once ShowDialog returns.
                using (ModifyClass form = new ModifyClass(this.tv_class.SelectedNode.Name, this.tv_class.SelectedNode.Text, this)) form.ShowDialog();
            }
        }

        private void btn_delclass_Click(object sender, EventArgs e)
        {
            if (!this.ClassSelected())
            {
                return;
            }
            // A category that still has products cannot be deleted, so this screen never leaves
            // products under a removed category.
            if (DB.GetSql("select ProductNo from b_product where ClassNo=?", this.tv_class.SelectedNode.Name).Rows.Count > 0)
            {
                MessageBox.Show("该类别下还有商品，不能删除", "提示");
                return;
            }
            DB.ExecuteNonQuery("delete from B_Class where ClassNo=?", this.tv_class.SelectedNode.Name);
            // The deleted key is no longer found, so the tree reloads with nothing selected.
            this.LoadTree();
        }

        private void btn_addproduct_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!this.ClassSelected())
            {
                return;
            }
            if (this.txb_pname.Text.Trim() == "")
            {
                MessageBox.Show("商品名称不能为空", "提示");
                this.txb_pname.Focus();
                return;
            }
            // The price must parse as a decimal in the current culture: "12.5" passes and "abc" is
            // rejected. Zero and negative prices are accepted.
            if (!decimal.TryParse(this.txb_price.Text.Trim(), out price))
            {
                MessageBox.Show("商品价格必须是数字", "提示");
                this.txb_price.Focus();
                return;
            }
            // ProductNo is left to the table, and the new product is filed under the selected
            // node's key.
            DB.ExecuteNonQuery("insert into b_product(ProductName,ClassNo,Price) values(?,?,?)", this.txb_pname.Text.Trim(), this.tv_class.SelectedNode.Name, price);
            this.txb_pname.Text = "";
            this.txb_price.Text = "";
            // Only the grid is reloaded, because the category tree has not changed.
            this.LoadProducts();
        }

        private void btn_delproduct_Click(object sender, EventArgs e)
        {
            if (this.dgv_product.CurrentRow == null)
            {
                MessageBox.Show("请选择商品", "提示");
                return;
            }
            // Cell 0 is the 编号 column from LoadProducts, so reordering that query's columns would
            // change which row gets deleted. No confirmation is asked.
            DB.ExecuteNonQuery("delete from b_product where ProductNo=?", this.dgv_product.CurrentRow.Cells[0].Value);
            this.LoadProducts();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// HideSelection is set to false, so the selected category stays highlighted while focus is
        /// in the grid or in the boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.tv_class = new TreeView();
            this.label1 = new Label();
            this.txb_class = new TextBox();
            this.btn_addclass = new Button();
            this.btn_modclass = new Button();
            this.btn_delclass = new Button();
            this.dgv_product = new DataGridView();
            this.label2 = new Label();
            this.txb_pname = new TextBox();
            this.label3 = new Label();
            this.txb_price = new TextBox();
            this.btn_addproduct = new Button();
            this.btn_delproduct = new Button();
            ((ISupportInitialize)(this.dgv_product)).BeginInit();
            base.SuspendLayout();
            this.tv_class.HideSelection = false;
            this.tv_class.Location = new Point(20, 20);
            this.tv_class.Name = "tv_class";
            this.tv_class.Size = new Size(220, 330);
            this.tv_class.TabIndex = 0;
            this.tv_class.AfterSelect += new TreeViewEventHandler(this.tv_class_AfterSelect);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 368);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 14);
            this.label1.Text = "类别名称：";
            this.txb_class.Location = new Point(100, 364);
            this.txb_class.Name = "txb_class";
            this.txb_class.Size = new Size(140, 23);
            this.txb_class.TabIndex = 1;
            this.btn_addclass.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_addclass.Location = new Point(20, 400);
            this.btn_addclass.Name = "btn_addclass";
            this.btn_addclass.Size = new Size(70, 30);
            this.btn_addclass.TabIndex = 2;
            this.btn_addclass.Text = "添加类别";
            this.btn_addclass.UseVisualStyleBackColor = false;
            this.btn_addclass.Click += new EventHandler(this.btn_addclass_Click);
            this.btn_modclass.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_modclass.Location = new Point(95, 400);
            this.btn_modclass.Name = "btn_modclass";
            this.btn_modclass.Size = new Size(70, 30);
            this.btn_modclass.TabIndex = 3;
            this.btn_modclass.Text = "修改类别";
            this.btn_modclass.UseVisualStyleBackColor = false;
            this.btn_modclass.Click += new EventHandler(this.btn_modclass_Click);
            this.btn_delclass.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_delclass.Location = new Point(170, 400);
            this.btn_delclass.Name = "btn_delclass";
            this.btn_delclass.Size = new Size(70, 30);
            this.btn_delclass.TabIndex = 4;
            this.btn_delclass.Text = "删除类别";
            this.btn_delclass.UseVisualStyleBackColor = false;
            this.btn_delclass.Click += new EventHandler(this.btn_delclass_Click);
            this.dgv_product.AllowUserToAddRows = false;
            this.dgv_product.AllowUserToDeleteRows = false;
            this.dgv_product.BackgroundColor = Color.White;
            this.dgv_product.Location = new Point(260, 20);
            this.dgv_product.MultiSelect = false;
            this.dgv_product.Name = "dgv_product";
            this.dgv_product.ReadOnly = true;
            this.dgv_product.RowHeadersVisible = false;
            this.dgv_product.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_product.Size = new Size(420, 330);
            this.dgv_product.TabIndex = 5;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(260, 368);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 14);
            this.label2.Text = "商品名称：";
            this.txb_pname.Location = new Point(340, 364);
            this.txb_pname.Name = "txb_pname";
            this.txb_pname.Size = new Size(120, 23);
            this.txb_pname.TabIndex = 6;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(480, 368);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 14);
            this.label3.Text = "价格：";
            this.txb_price.Location = new Point(530, 364);
            this.txb_price.Name = "txb_price";
            this.txb_price.Size = new Size(80, 23);
            this.txb_price.TabIndex = 7;
            this.btn_addproduct.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_addproduct.Location = new Point(340, 400);
            this.btn_addproduct.Name = "btn_addproduct";
            this.btn_addproduct.Size = new Size(70, 30);
            this.btn_addproduct.TabIndex = 8;
            this.btn_addproduct.Text = "添加商品";
            this.btn_addproduct.UseVisualStyleBackColor = false;
            this.btn_addproduct.Click += new EventHandler(this.btn_addproduct_Click);
            this.btn_delproduct.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_delproduct.Location = new Point(420, 400);
            this.btn_delproduct.Name = "btn_delproduct";
            this.btn_delproduct.Size = new Size(70, 30);
            this.btn_delproduct.TabIndex = 9;
            this.btn_delproduct.Text = "删除商品";
            this.btn_delproduct.UseVisualStyleBackColor = false;
            this.btn_delproduct.Click += new EventHandler(this.btn_delproduct_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.tv_class);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txb_class);
            base.Controls.Add(this.btn_addclass);
            base.Controls.Add(this.btn_modclass);
            base.Controls.Add(this.btn_delclass);
            base.Controls.Add(this.dgv_product);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_pname);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txb_price);
            base.Controls.Add(this.btn_addproduct);
            base.Controls.Add(this.btn_delproduct);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "Product";
            base.Size = new Size(700, 450);
            ((ISupportInitialize)(this.dgv_product)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
