/*
 * Tests the operator settings screen and the backup/restore screen, both reached from side-menu
 * button 4. Operators are added and modified in a modal form that Fill completes and saves. The
 * dgv_operator grid is then read column by column (account, role, worker), and a changed password
 * is proven by logging in with it. Backup must copy DB.mdb byte for byte to the chosen file.
 * Restore must refuse files that are not this program's database and ask before replacing data.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// 操作员设置 with 新增/修改操作员, and 数据备份/还原.
    /// </summary>
    [Collection("App")]
    public class SysTests
    {
        private static DataGridView Operators(Control screen)
        {
            return Ui.Find<DataGridView>(screen, "dgv_operator");
        }

        /// <summary>
        /// Returns an action over a form, the shape the tests hand to Ui.Modal. It always ends by
        /// clicking save, so one open form can be filled and saved several times in a row.
        /// </summary>
        private static Action<Form> Fill(string account, string password, string role)
        {
            return form =>
            {
                Ui.Find<TextBox>(form, "txb_UserNo").Text = account;
                Ui.Find<TextBox>(form, "txb_pwd").Text = password;
                Ui.Find<ComboBox>(form, "cmb_role").Text = role;
                Ui.Click(form, "btn_Save");
            };
        }

        [Fact]
        public void OperatorAddsModifiesAndDeletesOperatorsWhoLogInWithTheirRole()
        {
            Ui.Run(() =>
            {
                // The add form never sets cmb_worker, yet the new cashier ends up linked to 小李,
                // the only worker inserted here. Admin shows an empty worker.
                DB.ExecuteNonQuery("insert into b_worker(workname,tel,org) values('小李','',1)");
                Control screen = Ui.OpenScreen("4", "操作员设置");
                Assert.Equal(new[] { "admin" }, Ui.Column(Operators(screen), 0));
                Form added = null;
                // The opened form is captured in added by the assignment inside the call, so it
                // can be checked for disposal after a successful save.
                Assert.Equal(new[] { "新增操作员", "新增操作员成功" }, Ui.Modal(() => Ui.Click(screen, "btn_add"), form => Fill("cashier", "123", "收银员")(added = form)));
                Assert.True(added.IsDisposed);
                Assert.Equal(new[] { "admin", "cashier" }, Ui.Column(Operators(screen), 0));
                Assert.Equal(new[] { "管理员", "收银员" }, Ui.Column(Operators(screen), 1));
                Assert.Equal(new[] { "", "小李" }, Ui.Column(Operators(screen), 2));
                // The modify form must open pre-filled from the selected row, with the password
                // masked by '*'.
                Ui.SelectRow(Operators(screen), 0, "cashier");
                Form modified = null;
                var said = Ui.Modal(() => Ui.Click(screen, "btn_mod"), form =>
                {
                    modified = form;
                    Assert.Equal("cashier", Ui.Find<TextBox>(form, "txb_UserNo").Text);
                    Assert.Equal("123", Ui.Find<TextBox>(form, "txb_pwd").Text);
                    Assert.Equal('*', Ui.Find<TextBox>(form, "txb_pwd").PasswordChar);
                    Assert.Equal("收银员", Ui.Find<ComboBox>(form, "cmb_role").Text);
                    Assert.Equal("小李", Ui.Find<ComboBox>(form, "cmb_worker").Text);
                    Fill("cashier", "456", "收银员")(form);
                });
                Assert.Equal(new[] { "修改操作员", "修改操作员成功" }, said);
                Assert.True(modified.IsDisposed);
                Ui.MainWindow.Hide();
                Global.Form_Login.Show();
                // After the change only the new password works, showing that it reached the stored
                // operator.
                Assert.Equal(new[] { "操作员或密码错误" }, Ui.Login("cashier", "123"));
                Assert.Empty(Ui.Login("cashier", "456"));
                Assert.Contains("收银员", Ui.Find<StatusStrip>(Ui.MainWindow, "statusStrip1").Items["tsl_role"].Text);
                Ui.MainWindow.Hide();
                Global.Form_Login.Show();
                screen = Ui.OpenScreen("4", "操作员设置");
                Ui.SelectRow(Operators(screen), 0, "cashier");
                // Answering No to the delete confirmation must keep both rows. Answering Yes
                // removes cashier and leaves admin alone.
                Ui.Modal(() => Ui.Click(screen, "btn_del"), Ui.Answer(DialogResult.No));
                Assert.Equal(2, Operators(screen).Rows.Count);
                Assert.Equal(new[] { "确认要删除该操作员？" }, Ui.Modal(() => Ui.Click(screen, "btn_del"), Ui.Answer(DialogResult.Yes)));
                Assert.Equal(new[] { "admin" }, Ui.Column(Operators(screen), 0));
            });
        }

        [Fact]
        public void OperatorAddRefusesAnEmptyOrTakenAccountAndAnEmptyPassword()
        {
            Ui.Run(() =>
            {
                Control screen = Ui.OpenScreen("4", "操作员设置");
                // The same form is saved three times, each time with one bad field. None is
                // accepted, so the form stays open until closed here and the grid still holds only
                // admin.
                var said = Ui.Modal(() => Ui.Click(screen, "btn_add"), form =>
                {
                    Fill(" ", "1", "收银员")(form);
                    Fill("admin", "1", "收银员")(form);
                    Fill("cashier", " ", "收银员")(form);
                    form.Close();
                });
                Assert.Equal(new[] { "新增操作员", "账户名不能为空", "该账户已经存在", "密码不能为空" }, said);
                Assert.Equal(new[] { "admin" }, Ui.Column(Operators(screen), 0));
            });
        }

        private static Control BackUpScreen()
        {
            return Ui.OpenScreen("4", "数据备份/还原");
        }

        [Fact]
        public void BackUpCopiesTheDatabaseToTheChosenFile()
        {
            Ui.Run(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), "backup test.mdb");
                // Any earlier file is deleted, so the byte comparison proves that this backup
                // wrote it.
                File.Delete(file);
                Control screen = BackUpScreen();
                Assert.Equal(new[] { "数据库保存路径及名称为空，请设定数据库备份名称！" }, Ui.Modal(() => Ui.Click(screen, "btnBackup")));
                // Browsing must put the chosen file into txtBackupFullPath, which the backup then
                // uses.
                Ui.Modal(() => Ui.Click(screen, "btnBrowserBackupPath"), Ui.Choose(file));
                Assert.Equal(file, Ui.Find<TextBox>(screen, "txtBackupFullPath").Text);
                Assert.Equal(new[] { "数据库备份成功！\r\n\r\n备份路径：" + file }, Ui.Modal(() => Ui.Click(screen, "btnBackup")));
                // The backup must match the live DB.mdb exactly.
                Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.Folder, "DB.mdb")), File.ReadAllBytes(file));
            });
        }

        [Fact]
        public void RestoreRefusesAFileThatIsNoDatabaseOfThisProgramAndAsksBeforeReplacing()
        {
            Ui.Run(() =>
            {
                // A plain text file and, below, an empty file must both be refused as not being
                // this program's database.
                string text = Path.Combine(Path.GetTempPath(), "not a database.mdb");
                File.WriteAllText(text, "not a database");
                string other = Path.Combine(Path.GetTempPath(), "other.mdb");
                // An empty file is an SQLite database with no tables.
                File.WriteAllBytes(other, new byte[0]);
                Control screen = BackUpScreen();
                string backup = Path.Combine(Path.GetTempPath(), "backup.mdb");
                // The backup is taken by copying the file directly. A row is then added, so a
                // completed restore would show up as that row disappearing.
                File.Copy(Path.Combine(Ui.Folder, "DB.mdb"), backup, true);
                DB.ExecuteNonQuery("insert into m_times(member_no) values('after backup')");
                // Restoring with no file chosen is refused first.
                Assert.Equal(new[] { "数据库文件为空，请选择需要还原的数据库！" }, Ui.Modal(() => Ui.Click(screen, "btnRestore")));
                foreach (string refused in new[] { text, other })
                {
                    Ui.Modal(() => Ui.Click(screen, "btnBrowserRestoreDB"), Ui.Choose(refused));
                    Assert.Equal(new[] { "所选数据库不是本软件系列的数据库！无法还原！" }, Ui.Modal(() => Ui.Click(screen, "btnRestore")));
                }
                Ui.Modal(() => Ui.Click(screen, "btnBrowserRestoreDB"), Ui.Choose(backup));
                // Answering No to the replace warning must leave the live data as it was, so the
                // row added after the backup is still there.
                Assert.Equal(new[] { "还原数据库，现有所有数据会被替换、丢失！确定要还原数据库吗？" }, Ui.Modal(() => Ui.Click(screen, "btnRestore"), Ui.Answer(DialogResult.No)));
                Assert.Equal(1, DB.GetSql("select * from m_times").Rows.Count);
            });
        }
    }
}
