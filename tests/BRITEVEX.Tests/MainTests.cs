/*
 * Drives the ribbon-style Main window through its status bar, tab strip, content panel and exit
 * button. Each test logs in as admin and opens a fresh window through Open. Tabs are the buttons
 * in the single FlowLayoutPanel of ribbonControl1, and clicking one must leave only its own
 * panel's buttons visible. Ribbon buttons must replace whatever screen sits in pnlContent, dispose
 * the old one and dock the new one to fill. The class shares the App collection with the other
 * test classes, so xUnit never runs them in parallel.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// Main, the ribbon window of another edition, on the DotNetBar stand-in.
    /// </summary>
    [Collection("App")]
    public class MainTests
    {
        /// <summary>
        /// Logs in before constructing the window, so the operator is already set when Main is
        /// built. Show is needed because a WinForms control reports Visible as false while its form
        /// is not shown, and the tab tests depend on Visible.
        /// </summary>
        private static Main Open()
        {
            Ui.Login("admin", "admin");
            Main main = new Main();
            main.Show();
            return main;
        }

        [Fact]
        public void StatusBarShowsTheOrganisationAndTheOperator()
        {
            Ui.Run(() =>
            {
                Main main = Open();
                Assert.Equal("当前机构：总部", Ui.Find<Label>(main, "labelItem1").Text);
                Assert.Equal("当前操作员：admin", Ui.Find<Label>(main, "labelItem2").Text);
            });
        }

        [Fact]
        public void RibbonTabShowsItsPanelAndButtons()
        {
            Ui.Run(() =>
            {
                Main main = Open();
                Control ribbon = Ui.Find<Control>(main, "ribbonControl1");
                // The tab order is fixed by the text check that follows, so tabs[2] is the
                // settings tab and tabs[0] the member tab.
                Button[] tabs = ribbon.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Button>().ToArray();
                Assert.Equal(new[] { "会员管理", "统计查询", "系统设置", "实用工具" }, tabs.Select(t => t.Text));
                Assert.True(Ui.Find<Button>(main, "btnAddMember").Visible);
                // Switching to the third tab must hide the first panel and its buttons and show
                // the third panel's. Switching back must reverse both.
                tabs[2].PerformClick();
                Assert.True(Ui.Find<Control>(main, "ribbonPanel3").Visible);
                Assert.False(Ui.Find<Control>(main, "ribbonPanel1").Visible);
                Assert.True(Ui.Find<Button>(main, "btnProductSetting").Visible);
                Assert.False(Ui.Find<Button>(main, "btnAddMember").Visible);
                tabs[0].PerformClick();
                Assert.True(Ui.Find<Button>(main, "btnAddMember").Visible);
                Assert.False(Ui.Find<Control>(main, "ribbonPanel3").Visible);
            });
        }

        [Fact]
        public void RibbonButtonsPutTheirScreenAloneIntoTheContentPanel()
        {
            Ui.Run(() =>
            {
                Main main = Open();
                Panel content = Ui.Find<Panel>(main, "pnlContent");
                Ui.Find<Button>(main, "btnAddMember").PerformClick();
                // Keeps the first screen so the second click can be shown to dispose it, rather
                // than stacking a second copy.
                Control first = content.Controls[0];
                Ui.Find<Button>(main, "btnAddMember").PerformClick();
                Assert.True(first.IsDisposed);
                Assert.IsType<Member.AddMember>(content.Controls.Cast<Control>().Single());
                Assert.Equal(DockStyle.Fill, content.Controls[0].Dock);
                Ui.Find<Button>(main, "btnMemberCharge").PerformClick();
                Assert.IsType<Member.Charge>(content.Controls.Cast<Control>().Single());
                // The product and worker buttons sit on the settings panel, which has to be
                // showing first. Button.PerformClick does nothing for a button that cannot be
                // selected, and a hidden button cannot be.
                Ui.WithText<Button>(main, "系统设置").PerformClick();
                Ui.Find<Button>(main, "btnProductSetting").PerformClick();
                Assert.IsType<Base.Product>(content.Controls.Cast<Control>().Single());
                Ui.Find<Button>(main, "btnShoppingGuideSetting").PerformClick();
                Assert.IsType<Base.Worker>(content.Controls.Cast<Control>().Single());
                Assert.Equal(DockStyle.Fill, content.Controls[0].Dock);
            });
        }

        [Fact]
        public void ExitClosesTheWindowAndTheApplication()
        {
            Ui.Run(() =>
            {
                Main main = Open();
                // Exit must tear down the whole program: the window itself, the window reached
                // through Ui.MainWindow, and the login form kept in Global.
                Ui.Find<Button>(main, "btnExit").PerformClick();
                Assert.True(main.IsDisposed);
                Assert.True(Ui.MainWindow.IsDisposed);
                Assert.True(Global.Form_Login.IsDisposed);
            });
        }
    }
}
