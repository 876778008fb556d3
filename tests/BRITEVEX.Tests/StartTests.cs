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
        public static MainForm2 Main
        {
            get { return Global.mainform2; }
        }

        public static void AddOperator(string id, int role, string au)
        {
            DB.ExecuteNonQuery("insert or replace into sys_role(roleid,rolename,au) values(?,?,?)", role, "角色" + role, au);
            DB.ExecuteNonQuery("insert into sys_admin(admin_id,admin_password,role,workid,org) values(?,?,?,0,1)", id, id, role);
        }

        /// <summary>
        /// Clicks a top-level menu button and returns the side menu's items.
        /// </summary>
        public static string[] OpenMenu(string menuid)
        {
            Ui.Click(Main, menuid);
            return Ui.Find<ListView>(Main, "sideBarListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static void Activate(string item)
        {
            ListView list = Ui.Find<ListView>(Main, "sideBarListView");
            list.Items.Cast<ListViewItem>().Single(i => i.Text == item).Selected = true;
            Ui.Call(list, "OnItemActivate", EventArgs.Empty);
        }

        public static Control Screen
        {
            get { return Main.pnl_main.Controls.Cast<Control>().Single(); }
        }

        public static void Toolbar(string name)
        {
            Ui.Find<ToolStrip>(Main, "toolStrip1").Items[name].PerformClick();
        }

        [Fact]
        public void AdminLogsInAndTheMainWindowOpens()
        {
            Ui.Run(() =>
            {
                Assert.Empty(Ui.Login("admin", "admin"));
                Assert.False(Global.Form_Login.Visible);
                Assert.True(Main.Visible);
                Assert.EndsWith("--" + Global.type + Global.version, Main.Text);
                StatusStrip status = Ui.Find<StatusStrip>(Main, "statusStrip1");
                Assert.Contains("admin", status.Items["tsl_operator"].Text);
                Assert.Contains("管理员", status.Items["tsl_role"].Text);
                GroupBox menu = Ui.Find<GroupBox>(Main, "groupBox1");
                Assert.Equal(new[] { "会员管理", "基础设置", "系统管理" }, menu.Controls.OfType<Button>().OrderBy(b => b.Name).Select(b => b.Text));
                Assert.Equal(new[] { "新增会员", "会员充值" }, Ui.Find<ListView>(Main, "sideBarListView").Items.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void LoginRefusesAnEmptyOperatorAndAWrongPassword()
        {
            Ui.Run(() =>
            {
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
                Assert.Equal(new[] { "商品设置", "员工管理" }, OpenMenu("3"));
                Assert.Equal(new[] { "操作员设置", "数据备份/还原" }, OpenMenu("4"));
                AddOperator("cashier", 2, "#2#5#");
                Main.Hide();
                Global.Form_Login.Show();
                Ui.Login("cashier", "cashier");
                // The side menu is listed again for the new operator, under the same button.
                Assert.Empty(Ui.Find<ListView>(Main, "sideBarListView").Items);
                Assert.Empty(OpenMenu("3"));
                Assert.Equal(new[] { "新增会员" }, OpenMenu("2"));
            });
        }

        [Fact]
        public void SideMenuItemOpensItsScreenUnderItsHeading()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                OpenMenu("4");
                Activate("数据备份/还原");
                Assert.Equal("系统管理>>数据备份/还原", Main.gb_form.Text);
                Assert.IsType<Sys.BackUp>(Screen);
                OpenMenu("2");
                Activate("会员充值");
                Assert.Equal("会员管理>>会员充值", Main.gb_form.Text);
                Assert.IsType<Member.Charge>(Screen);
            });
        }

        [Fact]
        public void ToolbarOpensAScreenOnlyWhereTheRoleHasItAndTheMenuExists()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                Toolbar("tsb1");
                Assert.Equal("会员管理>>新增会员", Main.gb_form.Text);
                Assert.IsType<Member.AddMember>(Screen);
                Assert.Equal(new[] { "系统不存在该功能" }, Ui.Modal(() => Toolbar("tsb2")));
                AddOperator("charger", 3, "#2#6#");
                Main.Hide();
                Global.Form_Login.Show();
                Ui.Login("charger", "charger");
                Assert.Equal(new[] { "您没有该功能的权限" }, Ui.Modal(() => Toolbar("tsb1")));
            });
        }

        [Fact]
        public void HideMenuCollapsesTheSideMenuAndShowsItAgain()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                SplitContainer split = Ui.Find<SplitContainer>(Main, "splitContainer2");
                Toolbar("tsb_menu");
                Assert.True(split.Panel1Collapsed);
                Assert.Equal("显示菜单", Ui.Find<ToolStrip>(Main, "toolStrip1").Items["tsb_menu"].Text);
                Toolbar("tsb_menu");
                Assert.False(split.Panel1Collapsed);
                Assert.Equal("隐藏菜单", Ui.Find<ToolStrip>(Main, "toolStrip1").Items["tsb_menu"].Text);
            });
        }
    }
}
