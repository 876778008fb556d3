/*
 * UI tests for the product-category screen with its rename dialog, and for the staff screen. Each
 * test drives the real controls by name and then checks the grid, the tree and the database. The
 * tests sit in the App collection, so xUnit does not run them in parallel with other tests in that
 * collection. Each test opens its screen fresh and expects to start with no categories, products
 * or workers, as its first assertions show.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// 商品设置 with 修改商品类别, and 员工管理.
    /// </summary>
    [Collection("App")]
    public class BaseTests
    {
        private static string[] Categories(Control screen)
        {
            // Only top-level nodes are read; nested nodes would not appear in the result.
            return Ui.Find<TreeView>(screen, "tv_class").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        private static void SelectCategory(Control screen, string name)
        {
            TreeView tree = Ui.Find<TreeView>(screen, "tv_class");
            // Single throws when no node, or more than one node, carries the name, and that fails
            // the test.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
        }

        private static void AddCategory(Control screen, string name)
        {
            Ui.Find<TextBox>(screen, "txb_class").Text = name;
            Ui.Click(screen, "btn_addclass");
        }

        [Fact]
        public void ProductKeepsCategoriesAndTheirProducts()
        {
            Ui.Run(() =>
            {
                Control screen = Ui.OpenScreen("3", "商品设置");
                // Expects the main window's group box to name the menu and the screen that was
                // opened.
                Assert.Equal("基础设置>>商品设置", Ui.MainWindow.gb_form.Text);
                AddCategory(screen, "饮料");
                AddCategory(screen, "零食");
                // Categories are expected in the order they were added.
                Assert.Equal(new[] { "饮料", "零食" }, Categories(screen));
                SelectCategory(screen, "饮料");
                Ui.Find<TextBox>(screen, "txb_pname").Text = "可乐";
                Ui.Find<TextBox>(screen, "txb_price").Text = "3.5";
                Ui.Click(screen, "btn_addproduct");
                DataGridView grid = Ui.Find<DataGridView>(screen, "dgv_product");
                Assert.Equal(new[] { "可乐" }, Ui.Column(grid, 1));
                // Column 1 holds the product name and column 2 its price, read back here as 3.5.
                Assert.Equal(3.5m, Convert.ToDecimal(grid.Rows[0].Cells[2].Value));
                SelectCategory(screen, "零食");
                // Selecting another category filters the product grid, so the empty category shows
                // no rows.
                Assert.Empty(grid.Rows);
                SelectCategory(screen, "饮料");
                Form dialog = null;
                var said = Ui.Modal(() => Ui.Click(screen, "btn_modclass"), form =>
                {
                    dialog = form;
                    Assert.Equal("饮料", Ui.Find<TextBox>(form, "txb_Name").Text);
                    Ui.Find<TextBox>(form, "txb_Name").Text = "饮品";
                    Ui.Click(form, "btn_Save");
                });
                // Expects the rename dialog and then a success message, and expects the dialog to
                // be disposed once saved.
                Assert.Equal(new[] { "修改商品类别", "修改成功！" }, said);
                Assert.True(dialog.IsDisposed);
                Assert.Equal(new[] { "饮品", "零食" }, Categories(screen));
                // The renamed category still owns its product, so deleting the category is refused
                // until the product is removed.
                Assert.Equal(new[] { "该类别下还有商品，不能删除" }, Ui.Modal(() => Ui.Click(screen, "btn_delclass")));
                Ui.SelectRow(grid, 1, "可乐");
                Ui.Click(screen, "btn_delproduct");
                Assert.Empty(grid.Rows);
                Ui.Click(screen, "btn_delclass");
                Assert.Equal(new[] { "零食" }, Categories(screen));
                // Deleting the product removes it from b_product, not only from the grid.
                Assert.Empty(DB.GetSql("select * from b_product").Rows);
            });
        }

        [Fact]
        public void ProductRefusesEmptyOrTakenNamesAndAPriceThatIsNoNumber()
        {
            Ui.Run(() =>
            {
                Control screen = Ui.OpenScreen("3", "商品设置");
                // A name made of a single space counts as empty.
                Assert.Equal(new[] { "类别名称不能为空！" }, Ui.Modal(() => AddCategory(screen, " ")));
                AddCategory(screen, "饮料");
                Assert.Equal(new[] { "该类别名称已经存在！" }, Ui.Modal(() => AddCategory(screen, "饮料")));
                // With no category selected, both adding a product and renaming a category are
                // refused.
                Assert.Equal(new[] { "请选择商品类别" }, Ui.Modal(() => Ui.Click(screen, "btn_addproduct")));
                Assert.Equal(new[] { "请选择商品类别" }, Ui.Modal(() => Ui.Click(screen, "btn_modclass")));
                SelectCategory(screen, "饮料");
                Ui.Find<TextBox>(screen, "txb_price").Text = "3";
                // A valid price does not hide the missing name; once both are set, price text that
                // is not a number is refused.
                Assert.Equal(new[] { "商品名称不能为空" }, Ui.Modal(() => Ui.Click(screen, "btn_addproduct")));
                Ui.Find<TextBox>(screen, "txb_pname").Text = "可乐";
                Ui.Find<TextBox>(screen, "txb_price").Text = "三元";
                Assert.Equal(new[] { "商品价格必须是数字" }, Ui.Modal(() => Ui.Click(screen, "btn_addproduct")));
                // None of the refusals may leave an extra category or any product behind.
                Assert.Equal(new[] { "饮料" }, Categories(screen));
                Assert.Empty(DB.GetSql("select * from b_product").Rows);
            });
        }

        [Fact]
        public void ModifyClassRefusesAnEmptyOrTakenName()
        {
            Ui.Run(() =>
            {
                Control screen = Ui.OpenScreen("3", "商品设置");
                AddCategory(screen, "饮料");
                AddCategory(screen, "零食");
                SelectCategory(screen, "饮料");
                // One dialog session tries an empty name and then a name another category already
                // has. The dialog stays open after each refusal and is finally closed with
                // btn_Exit.
                var said = Ui.Modal(() => Ui.Click(screen, "btn_modclass"), form =>
                {
                    Ui.Find<TextBox>(form, "txb_Name").Text = "";
                    Ui.Click(form, "btn_Save");
                    Ui.Find<TextBox>(form, "txb_Name").Text = "零食";
                    Ui.Click(form, "btn_Save");
                    Ui.Click(form, "btn_Exit");
                });
                Assert.Equal(new[] { "修改商品类别", "类别名称不能为空！", "该类别名称已经存在！" }, said);
                // Both refusals leave the category names unchanged.
                Assert.Equal(new[] { "饮料", "零食" }, Categories(screen));
            });
        }

        [Fact]
        public void WorkerKeepsTheStaffWhoThenAppearInTheOperatorsWorkerList()
        {
            Ui.Run(() =>
            {
                Control screen = Ui.OpenScreen("3", "员工管理");
                DataGridView grid = Ui.Find<DataGridView>(screen, "dgv_worker");
                Ui.Find<TextBox>(screen, "txb_name").Text = "小王";
                Ui.Find<TextBox>(screen, "txb_tel").Text = "13900000000";
                Ui.Click(screen, "btn_add");
                Ui.Find<TextBox>(screen, "txb_name").Text = "小张";
                Ui.Click(screen, "btn_add");
                Assert.Equal(new[] { "小王", "小张" }, Ui.Column(grid, 1));
                Ui.SelectRow(grid, 1, "小王");
                // Expects txb_tel to show the selected worker's phone.
                Assert.Equal("13900000000", Ui.Find<TextBox>(screen, "txb_tel").Text);
                Ui.Find<TextBox>(screen, "txb_name").Text = "小李";
                Ui.Click(screen, "btn_mod");
                // Modify renames the selected row in place and keeps its position.
                Assert.Equal(new[] { "小李", "小张" }, Ui.Column(grid, 1));
                Ui.SelectRow(grid, 1, "小张");
                Ui.Click(screen, "btn_del");
                Assert.Equal(new[] { "小李" }, Ui.Column(grid, 1));
                Assert.Equal(new[] { "13900000000" }, Ui.Column(grid, 2));
                Ui.OpenMenu("4");
                Ui.Activate("操作员设置");
                string[] workers = null;
                Ui.Modal(() => Ui.Click(Ui.Content, "btn_add"), form =>
                {
                    workers = Ui.Find<ComboBox>(form, "cmb_worker").Items.Cast<object>().Select(i => Ui.Find<ComboBox>(form, "cmb_worker").GetItemText(i)).ToArray();
                    form.Close();
                });
                // The operator dialog's worker list holds the current staff, so the renamed worker
                // appears and the deleted one does not.
                Assert.Equal(new[] { "小李" }, workers);
            });
        }

        [Fact]
        public void WorkerRefusesAnEmptyNameAndWantsARowToChange()
        {
            Ui.Run(() =>
            {
                Control screen = Ui.OpenScreen("3", "员工管理");
                Assert.Equal(new[] { "请选择员工" }, Ui.Modal(() => Ui.Click(screen, "btn_mod")));
                Assert.Equal(new[] { "请选择员工" }, Ui.Modal(() => Ui.Click(screen, "btn_del")));
                Assert.Equal(new[] { "员工姓名不能为空" }, Ui.Modal(() => Ui.Click(screen, "btn_add")));
                Ui.Find<TextBox>(screen, "txb_name").Text = "小王";
                Ui.Click(screen, "btn_add");
                Ui.Find<TextBox>(screen, "txb_name").Text = " ";
                // A space-only name is refused on Modify just as on Add, and the stored name
                // stays.
                Assert.Equal(new[] { "员工姓名不能为空" }, Ui.Modal(() => Ui.Click(screen, "btn_mod")));
                Assert.Equal(new[] { "小王" }, Ui.Column(Ui.Find<DataGridView>(screen, "dgv_worker"), 1));
            });
        }
    }
}
