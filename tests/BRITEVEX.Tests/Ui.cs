using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITEVEX;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// All tests run one after another in this collection; at its end the files that the run made
    /// in the program's folder are removed.
    /// </summary>
    [CollectionDefinition("App")]
    public class App : ICollectionFixture<App>, IDisposable
    {
        public void Dispose()
        {
            foreach (string name in new[] { "DB.mdb", "DB.sql", "PrintConfig", "Print", "Photo", "update.zip" })
            {
                string path = Path.Combine(Ui.Folder, name);
                if (Directory.Exists(path)) Directory.Delete(path, true);
                else if (File.Exists(path)) File.Delete(path);
            }
        }
    }

    /// <summary>
    /// Drives the program as a user would: from the login, through its windows' own controls.
    /// The program's folder is Application.StartupPath, the test host's folder under dotnet test;
    /// each test starts there with a new database made from DB.sql.
    /// </summary>
    public static class Ui
    {
        public static string Folder
        {
            get { return Application.StartupPath; }
        }

        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static Thread thread;

        /// <summary>
        /// Runs a test on the one thread that runs all tests, as a program has one UI thread (on
        /// Mono a picture box loads its picture only on the first one), with a fresh database and
        /// no window left from an earlier test.
        /// </summary>
        public static void Run(Action test)
        {
            if (thread == null)
            {
                thread = new Thread(() =>
                {
                    foreach (Action next in work.GetConsumingEnumerable()) next();
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    try
                    {
                        Fresh();
                        test();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Hide();
                        // Takes up the quit that Application.Exit leaves for the next message loop.
                        Application.DoEvents();
                        done.Set();
                    }
                });
                done.WaitOne();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        private static void Fresh()
        {
            string source = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(Path.Combine(Folder, "DB.mdb"));
            File.Copy(Path.Combine(source, "DB.sql"), Path.Combine(Folder, "DB.sql"), true);
            Directory.CreateDirectory(Path.Combine(Folder, "PrintConfig"));
            foreach (string file in Directory.GetFiles(Path.Combine(source, "PrintConfig")))
            {
                File.Copy(file, Path.Combine(Folder, "PrintConfig", Path.GetFileName(file)), true);
            }
            if (Directory.Exists(Path.Combine(Folder, "Print"))) Directory.Delete(Path.Combine(Folder, "Print"), true);
            Global.mainform2 = null;
            Global.Form_Login = null;
        }

        /// <summary>
        /// Starts the program's login, as Program.Main does, and logs in; returns the messages shown.
        /// </summary>
        public static List<string> Login(string user, string password)
        {
            if (Global.Form_Login == null)
            {
                Global.Form_Login = new Login();
                Global.Form_Login.Show();
            }
            Find<TextBox>(Global.Form_Login, "txb_user").Text = user;
            Find<TextBox>(Global.Form_Login, "txb_pwd").Text = password;
            return Modal(() => Click(Global.Form_Login, "btn_login"));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// The control of the given type and text, inside parent.
        /// </summary>
        public static T WithText<T>(Control parent, string text) where T : Control
        {
            return All(parent).OfType<T>().Single(c => c.Text == text);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs the action; each modal window it opens is handed, in turn, to the next handler,
        /// which must close it (a message box with no handler left is answered OK). Returns what
        /// each window said: a message box's message, or another window's title.
        /// </summary>
        public static List<string> Modal(Action action, params Action<Form>[] handlers)
        {
            List<string> said = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    bool box = form.GetType().Name == "MessageBoxForm";
                    said.Add(box ? (string)Field(form, "msgbox_text") : form.Text);
                    Action<Form> handler = said.Count <= handlers.Length ? handlers[said.Count - 1] : Answer(DialogResult.OK);
                    // Handled after this tick, so that a window the handler opens is seen too. A
                    // handler that fails closes its window, and the failure is thrown at the end.
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            handler(form);
                        }
                        catch (Exception e)
                        {
                            failure = failure ?? e;
                            form.Dispose();
                        }
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null) throw new Exception(failure.Message, failure);
            return said;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>
        /// Answers a file dialog with the given file.
        /// </summary>
        public static Action<Form> Choose(string file)
        {
            return form =>
            {
                All(form).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// The text of the receipt last written to the Print folder whose layout starts with name.
        /// </summary>
        public static string Receipt(string name)
        {
            return File.ReadAllText(Directory.GetFiles(Path.Combine(Folder, "Print"), name + "_*.txt").OrderBy(f => f).Last());
        }

        public static MainForm2 MainWindow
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
            Click(MainWindow, menuid);
            return Find<ListView>(MainWindow, "sideBarListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static void Activate(string item)
        {
            ListView list = Find<ListView>(MainWindow, "sideBarListView");
            list.Items.Cast<ListViewItem>().Single(i => i.Text == item).Selected = true;
            Ui.Call(list, "OnItemActivate", EventArgs.Empty);
        }

        public static Control Content
        {
            get { return MainWindow.pnl_main.Controls.Cast<Control>().Single(); }
        }

        public static void Toolbar(string name)
        {
            Find<ToolStrip>(MainWindow, "toolStrip1").Items[name].PerformClick();
        }

        public static Control OpenScreen(string menuid, string item)
        {
            Login("admin", "admin");
            OpenMenu(menuid);
            Activate(item);
            return Content;
        }

        public static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        public static void SelectRow(DataGridView grid, int column, string value)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.ToString() == value).Cells[0];
        }
    }
}
