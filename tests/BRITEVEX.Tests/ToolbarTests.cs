/*
 * Exercises the main window's toolbar: lock, online update, contact, re-login and exit. The update
 * tests start a local HTTP listener on the configured UpdateUrl that serves update.xml naming a
 * version, plus a package body. They then read the update screen's result label; the unreachable
 * case runs with no listener at all. Re-login and exit both ask for confirmation and, only when
 * confirmed, write one sys_log row for admin, which Logged counts. Re-login must reuse the same
 * window for the next operator and rebuild its menus, content and title.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// The main window's toolbar: lock, online update, contact, re-login and exit.
    /// </summary>
    [Collection("App")]
    public class ToolbarTests
    {
        /// <summary>
        /// Counts admin's sys_log rows, so tests can compare before and after confirming re-login
        /// or exit.
        /// </summary>
        private static int Logged()
        {
            return DB.GetSql("select * from sys_log where admin_id='admin'").Rows.Count;
        }

        [Fact]
        public void LockStaysUntilTheOperatorsOwnPasswordIsGiven()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                // Starts true, so the assertion below fails unless the check inside the form ran
                // and found the form still visible after Close.
                bool closedWhileLocked = true;
                Lock shown = null;
                var said = Ui.Modal(() => Ui.Toolbar("tsb_lock"), form =>
                {
                    shown = (Lock)form;
                    form.Close();
                    closedWhileLocked = !form.Visible;
                    Assert.Contains("admin", Ui.All(form).Select(c => c.Text));
                    // An empty password and then a wrong one are refused. Only admin's own
                    // password unlocks the form and disposes it.
                    Ui.Click(form, "btn_unlock");
                    Ui.Find<TextBox>(form, "txb_pwd").Text = "wrong";
                    Ui.Click(form, "btn_unlock");
                    Ui.Find<TextBox>(form, "txb_pwd").Text = "admin";
                    Ui.Click(form, "btn_unlock");
                });
                Assert.False(closedWhileLocked);
                Assert.Equal(new[] { "系统已锁定", "请输入密码", "密码错误，请重新输入" }, said);
                Assert.False(shown.Visible);
                Assert.True(shown.IsDisposed);
            });
        }

        /// <summary>
        /// Opens the update screen and processes pending messages once so the check can finish
        /// before the labels are read. Returns the result text.
        /// </summary>
        private static string CheckUpdate()
        {
            Ui.Toolbar("tsb_update");
            Application.DoEvents();
            Assert.Equal("在线升级", Ui.MainWindow.gb_form.Text);
            Update screen = (Update)Ui.Content;
            Assert.Equal("当前版本：" + Global.version, Ui.Find<Label>(screen, "lbl_version").Text);
            return Ui.Find<Label>(screen, "lbl_result").Text;
        }

        /// <summary>
        /// Serves an update site that offers the given version, as update.zip.
        /// </summary>
        private static HttpListener Site(string version)
        {
            // The prefix is the same UpdateUrl setting whose value appears in the unreachable
            // message, so the update requests land on this listener.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["UpdateUrl"]);
            listener.Start();
            // The background thread answers requests until the listener is closed. GetContext then
            // throws, the empty catch ends the loop, and IsBackground keeps the thread from
            // holding the process open.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // The path /update.xml gets an element naming the version and update.zip.
                        // Any other path gets "package " plus the version, which the test reads
                        // back from the downloaded file.
                        byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/update.xml"
                            ? "<update version=\"" + version + "\" package=\"update.zip\" />" : "package " + version);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void UpdateFetchesANewerPackageOnly()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                string package = Path.Combine(Ui.Folder, "update.zip");
                File.Delete(package);
                // Disposing the listener at the end of each using block closes it, which stops the
                // serving thread before the next site starts.
                using (Site("1.0.0.0"))
                {
                    Assert.Equal("已是最新版本", CheckUpdate());
                }
                Assert.False(File.Exists(package));
                using (Site("1.0.1.0"))
                {
                    Assert.Equal("发现新版本：1.0.1.0，升级包已下载到：" + package, CheckUpdate());
                }
                Assert.Equal("package 1.0.1.0", File.ReadAllText(package));
            });
        }

        [Fact]
        public void UpdateSaysSoWhenTheSiteCannotBeReached()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                // No listener is running here, so the message must name the configured URL that
                // could not be reached.
                Assert.Equal("无法连接升级服务器：" + ConfigurationManager.AppSettings["UpdateUrl"], CheckUpdate());
            });
        }

        [Fact]
        public void ContactShowsTheCompanyAndTheTelephoneFromSysInfo()
        {
            Ui.Run(() =>
            {
                // ReportTel is set before login, and the contact screen must show it in its
                // telephone line.
                DB.ExecuteNonQuery("update sys_info set ReportTel='0571-1234567'");
                Ui.Login("admin", "admin");
                Ui.Toolbar("tsb_contact");
                Assert.Equal("联系我们", Ui.MainWindow.gb_form.Text);
                string[] lines = Ui.All(Ui.Content).Select(c => c.Text).ToArray();
                Assert.Contains("联系电话：0571-1234567", lines);
                Assert.Contains("公司网站：http://www.hengda.example/", lines);
            });
        }

        [Fact]
        public void ReLoginLogsTheExitAndReusesTheMainWindowForTheNextOperator()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                MainForm2 first = Ui.MainWindow;
                Ui.OpenMenu("4");
                Ui.Activate("操作员设置");
                Control screen = Ui.Content;
                // Answering No keeps the window up and writes no log. Answering Yes logs once,
                // hides the window and shows the login form.
                Ui.Modal(() => Ui.Toolbar("tsb_ReLogin"), Ui.Answer(DialogResult.No));
                Assert.True(first.Visible);
                Assert.Equal(0, Logged());
                Ui.Modal(() => Ui.Toolbar("tsb_ReLogin"), Ui.Answer(DialogResult.Yes));
                Assert.Equal(1, Logged());
                Assert.True(Global.Form_Login.Visible);
                Assert.False(first.Visible);
                // This role-2 operator's permissions leave out operator settings, which the
                // rebuilt side menu must no longer list.
                Ui.AddOperator("cashier", 2, "#2#5#6#");
                Ui.Login("cashier", "cashier");
                // The same window object must come back, with the old screen disposed, the content
                // panel empty and the heading reset. The three menu buttons must not be
                // duplicated, and the title must carry its dashes suffix only once.
                Assert.Same(first, Ui.MainWindow);
                Assert.True(Ui.MainWindow.Visible);
                StatusStrip status = Ui.Find<StatusStrip>(Ui.MainWindow, "statusStrip1");
                Assert.Contains("cashier", status.Items["tsl_operator"].Text);
                Assert.Contains("角色2", status.Items["tsl_role"].Text);
                Assert.True(screen.IsDisposed);
                Assert.Empty(Ui.MainWindow.pnl_main.Controls);
                Assert.Equal("功能窗体", Ui.MainWindow.gb_form.Text);
                Assert.DoesNotContain("操作员设置", Ui.Find<ListView>(Ui.MainWindow, "sideBarListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(3, Ui.Find<GroupBox>(Ui.MainWindow, "groupBox1").Controls.OfType<Button>().Count());
                Assert.Equal(1, Ui.MainWindow.Text.Split(new[] { "--" }, StringSplitOptions.None).Length - 1);
            });
        }

        [Fact]
        public void ExitLogsTheExitAndClosesTheProgramAfterYes()
        {
            Ui.Run(() =>
            {
                Ui.Login("admin", "admin");
                // As with re-login, No changes nothing. Yes logs once and disposes both the main
                // window and the login form.
                Ui.Modal(() => Ui.Toolbar("tsb_exit"), Ui.Answer(DialogResult.No));
                Assert.True(Ui.MainWindow.Visible);
                Assert.Equal(0, Logged());
                Ui.Modal(() => Ui.Toolbar("tsb_exit"), Ui.Answer(DialogResult.Yes));
                Assert.Equal(1, Logged());
                Assert.True(Ui.MainWindow.IsDisposed);
                Assert.True(Global.Form_Login.IsDisposed);
            });
        }
    }
}
