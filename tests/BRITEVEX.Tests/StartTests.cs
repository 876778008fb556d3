/*
 * Covers logging in and the older main window. An admin login must hide the login form and show
 * the window with operator, role, top-level menu buttons and side-menu items, while bad
 * credentials keep the login form up. Later tests check that side-menu items and toolbar shortcuts
 * follow the operator's role, using operators added with permission strings such as #2#5#. The
 * side menu must also collapse and come back. Changing operator is done by hiding the main window
 * and showing the stored login form again before the next login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// Start, login and the main window's side menu and toolbar.
    /// </summary>
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void AdminLogsInAndTheMainWindowOpens()
        {
            Ui.Run(() =>
            {
                // A successful login must produce no message at all.
                Assert.Empty(Ui.Login("admin", "admin"));
                Assert.False(Global.Form_Login.Visible);
                Assert.True(Ui.MainWindow.Visible);
                // The title must end with two dashes followed directly by the edition type and
                // version held in Global.
                Assert.EndsWith("--" + Global.type + Global.version, Ui.MainWindow.Text);
                StatusStrip status = Ui.Find<StatusStrip>(Ui.MainWindow, "statusStrip1");
                Assert.Contains("admin", status.Items["tsl_operator"].Text);
                Assert.Contains("管理员", status.Items["tsl_role"].Text);
                GroupBox menu = Ui.Find<GroupBox>(Ui.MainWindow, "groupBox1");
                // The buttons are ordered by name, so the check does not depend on their order in
                // Controls.
                Assert.Equal(new[] { "会员管理", "基础设置", "系统管理" }, menu.Controls.OfType<Button>().OrderBy(b => b.Name).Select(b => b.Text));
                Assert.Equal(new[] { "新增会员", "会员充值" }, Ui.Find<ListView>(Ui.MainWindow, "sideBarListView").Items.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void LoginRefusesAnEmptyOperatorAndAWrongPassword()
        {
            Ui.Run(() =>
            {
                // A blank operator name is refused with its own message. A wrong password and an
                // unknown operator get the same message, and no main window is created.
                Assert.Equal(new[] { "请输入操作员" }, Ui.Login(" ", "admin"));
                Assert.Equal(new[] { "操作员或密码错误" }, Ui.Login("admin", "wrong"));
                Assert.Equal(new[] { "操作员或密码错误" }, Ui.Login("nobody", "admin"));
                Assert.Null(Global.mainform2);
                Assert.True(Global.Form_Login.Visible);
            });
        }

        [Fact]
        public void TopLevelButtonListsOnlyTheItemsTheRoleMayUse()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                Assert.Equal(new[] { "商品设置", "员工管理" }, Ui.OpenMenu("3"));
                Assert.Equal(new[] { "操作员设置", "数据备份/还原" }, Ui.OpenMenu("4"));
                // After logging in as this role-2 operator, menu 3 must list nothing and menu 2
                // only the new-member item, so items the role may not use are left out.
                Ui.AddOperator("cashier", 2, "#2#5#");
                // Hiding the main window and showing the login form switches operator without
                // closing anything.
                Ui.MainWindow.Hide();
                Global.Form_Login.Show();
                Ui.Login("cashier", "cashier");
                // The side menu is listed again for the new operator, under the same button.
                Assert.Empty(Ui.Find<ListView>(Ui.MainWindow, "sideBarListView").Items);
                Assert.Empty(Ui.OpenMenu("3"));
                Assert.Equal(new[] { "新增会员" }, Ui.OpenMenu("2"));
            });
        }

        [Fact]
        public void SideMenuItemOpensItsScreenUnderItsHeading()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                Ui.OpenMenu("4");
                Ui.Activate("数据备份/还原");
                // The heading joins the top-level name and the item with >>, and the content area
                // holds that item's screen.
                Assert.Equal("系统管理>>数据备份/还原", Ui.MainWindow.gb_form.Text);
                Assert.IsType<Sys.BackUp>(Ui.Content);
                Ui.OpenMenu("2");
                Ui.Activate("会员充值");
                Assert.Equal("会员管理>>会员充值", Ui.MainWindow.gb_form.Text);
                Assert.IsType<Member.Charge>(Ui.Content);
            });
        }

        [Fact]
        public void ToolbarOpensAScreenOnlyWhereTheRoleHasItAndTheMenuExists()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                Ui.Toolbar("tsb1");
                Assert.Equal("会员管理>>新增会员", Ui.MainWindow.gb_form.Text);
                Assert.IsType<Member.AddMember>(Ui.Content);
                // tsb2 points at a function the menu does not contain, which must be reported even
                // for admin.
                Assert.Equal(new[] { "系统不存在该功能" }, Ui.Modal(() => Ui.Toolbar("tsb2")));
                Ui.AddOperator("charger", 3, "#2#6#");
                Ui.MainWindow.Hide();
                Global.Form_Login.Show();
                Ui.Login("charger", "charger");
                // For the role-3 operator with #2#6#, the same tsb1 that worked for admin must be
                // refused with a permission message.
                Assert.Equal(new[] { "您没有该功能的权限" }, Ui.Modal(() => Ui.Toolbar("tsb1")));
            });
        }

        [Fact]
        public void HideMenuCollapsesTheSideMenuAndShowsItAgain()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                SplitContainer split = Ui.Find<SplitContainer>(Ui.MainWindow, "splitContainer2");
                // tsb_menu toggles the menu. The first click collapses the side panel and relabels
                // the button to show the menu, and the second click restores both.
                Ui.Toolbar("tsb_menu");
                Assert.True(split.Panel1Collapsed);
                Assert.Equal("显示菜单", Ui.Find<ToolStrip>(Ui.MainWindow, "toolStrip1").Items["tsb_menu"].Text);
                Ui.Toolbar("tsb_menu");
                Assert.False(split.Panel1Collapsed);
                Assert.Equal("隐藏菜单", Ui.Find<ToolStrip>(Ui.MainWindow, "toolStrip1").Items["tsb_menu"].Text);
            });
        }
    }
}
