/*
 * Runs the member registration, member photo and member recharge screens end to end. Each test
 * opens a screen from side-menu button 2, fills its controls by name and clicks. It then checks
 * the messages shown, the rows written to member and m_times, and the text of the printed receipt.
 * The validation tests make one field bad at a time and correct it before the next, so each
 * message is reached only after every earlier check passes. Failure paths end by asserting the
 * tables are unchanged, which proves a refused save or charge wrote nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVEX.Tests
{
    /// <summary>
    /// 新增会员, 会员照片 and 会员充值, with their receipts.
    /// </summary>
    [Collection("App")]
    public class MemberTests
    {
        /// <summary>
        /// Sets Text through the base Control type, so the same helper fills text boxes and combo
        /// boxes.
        /// </summary>
        private static void Fill(Control screen, string name, string text)
        {
            Ui.Find<Control>(screen, name).Text = text;
        }

        /// <summary>
        /// Opens the registration screen with only the card number and name filled. Every other
        /// field keeps whatever the screen starts with.
        /// </summary>
        private static Control NewMember(string no, string name)
        {
            Control screen = Ui.OpenScreen("2", "新增会员");
            Fill(screen, "txb_no", no);
            Fill(screen, "txb_name", name);
            return screen;
        }

        [Fact]
        public void AddMemberSavesTheMemberAndPrintsTheRegistrationReceipt()
        {
            Ui.Run(() =>
            {
                Control screen = NewMember("M001", "张三");
                // The grade is chosen by its text, and the row check below expects it to be stored
                // as 3.
                Ui.Find<ComboBox>(screen, "cmb_grade").Text = "金卡会员";
                Fill(screen, "txb_mobile", "13800000000");
                Fill(screen, "txb_balance", "100.5");
                Fill(screen, "txb_times", "3");
                // The photo button must be disabled before a save and enabled after one, which is
                // checked again once the row is written.
                Assert.False(Ui.Find<Button>(screen, "btn_photo").Enabled);
                Assert.Equal(new[] { "会员注册成功" }, Ui.Modal(() => Ui.Click(screen, "btn_save")));
                // Single also proves the save inserted exactly one member row.
                var row = DB.GetSql("select * from member").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal("M001", row["member_no"]);
                Assert.Equal("张三", row["member_name"]);
                // The grade comes back as a long, so the expected value is written 3L. A plain int
                // 3 would not compare equal as an object.
                Assert.Equal(3L, row["grade"]);
                Assert.Equal("13800000000", row["mobile"]);
                // Convert.ToDecimal makes the check hold whatever numeric type the column returns.
                Assert.Equal(100.5m, Convert.ToDecimal(row["balance"]));
                Assert.Equal("admin", row["admin_id"]);
                Assert.True(Ui.Find<Button>(screen, "btn_photo").Enabled);
                string receipt = Ui.Receipt("PrintTemplate_CreateMember");
                Assert.Contains("云帆会员管理系统", receipt);
                Assert.Contains("会员卡号：M001", receipt);
                Assert.Contains("会员姓名：张三", receipt);
                Assert.Contains("会员等级：金卡会员", receipt);
                Assert.Contains("卡内余额：100.5", receipt);
                Assert.Contains("剩余次数：3", receipt);
                Assert.Contains("操作员：admin", receipt);
            });
        }

        [Fact]
        public void AddMemberRefusesMissingOrWrongFieldsAndATakenNumber()
        {
            Ui.Run(() =>
            {
                // Each step makes exactly one field invalid: an empty card number, a name of one
                // space (which must count as empty), a balance that is not a number, and a count
                // that is not an integer.
                Control screen = NewMember("", "张三");
                Assert.Equal(new[] { "会员卡号不能为空" }, Ui.Modal(() => Ui.Click(screen, "btn_save")));
                Fill(screen, "txb_no", "M001");
                Fill(screen, "txb_name", " ");
                Assert.Equal(new[] { "会员姓名不能为空" }, Ui.Modal(() => Ui.Click(screen, "btn_save")));
                Fill(screen, "txb_name", "张三");
                Fill(screen, "txb_balance", "ten");
                Assert.Equal(new[] { "初始余额必须是数字" }, Ui.Modal(() => Ui.Click(screen, "btn_save")));
                Fill(screen, "txb_balance", "10");
                Fill(screen, "txb_times", "1.5");
                Assert.Equal(new[] { "剩余次数必须是整数" }, Ui.Modal(() => Ui.Click(screen, "btn_save")));
                Fill(screen, "txb_times", "1");
                // The first valid save succeeds. Repeating it with the same card number must be
                // refused and leave exactly one row.
                Ui.Modal(() => Ui.Click(screen, "btn_save"));
                Assert.Equal(new[] { "该会员卡号已经存在" }, Ui.Modal(() => Ui.Click(screen, "btn_save")));
                Assert.Equal(1, DB.GetSql("select * from member").Rows.Count);
            });
        }

        [Fact]
        public void PhotoStoresTheChosenPictureAndShowsItWhenOpenedAgain()
        {
            Ui.Run(() =>
            {
                string picture = Path.Combine(Path.GetTempPath(), "member photo.jpg");
                // Writes a 40 by 30 JPEG, so the stored copy can be compared byte for byte and the
                // reloaded image checked by its size.
                using (Bitmap bitmap = new Bitmap(40, 30)) bitmap.Save(picture, ImageFormat.Jpeg);
                Control screen = NewMember("M002", "李四");
                Ui.Modal(() => Ui.Click(screen, "btn_save"));
                Form photo = null;
                // Inside the photo dialog, the first btn_ModPhoto click comes before any picture
                // is chosen and must be refused. btn_photo then picks the file and the second
                // btn_ModPhoto stores it. Ui.Answer(DialogResult.OK) and Ui.Choose(picture) are
                // handed over for the dialogs opened along the way.
                var said = Ui.Modal(() => Ui.Click(screen, "btn_photo"), form =>
                {
                    photo = form;
                    Assert.Equal("M002", Ui.Find<TextBox>(form, "txb_no").Text);
                    Assert.Equal("李四", Ui.Find<TextBox>(form, "txb_name").Text);
                    Ui.Click(form, "btn_ModPhoto");
                    Ui.Click(form, "btn_photo");
                    Ui.Click(form, "btn_ModPhoto");
                    form.Close();
                }, Ui.Answer(DialogResult.OK), Ui.Choose(picture));
                // Only the text before the first colon is compared. The first entry carries the
                // stored photo name after a colon, as the reopen check shows, and that name is not
                // known yet.
                Assert.Equal(new[] { "会员照片", "没有照片可更新", "请选择图片文件", "照片更新成功" }, said.Select(s => s.Split(':')[0]));
                Assert.True(photo.IsDisposed);
                // The stored value is a bare file name that starts with the operator id and ends
                // with .jpg. The file itself lives in the Photo subfolder of Ui.Folder.
                string stored = DB.GetSql("select photo from member where member_no='M002'").Rows[0][0].ToString();
                Assert.StartsWith("admin", stored);
                Assert.EndsWith(".jpg", stored);
                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(Path.Combine(Ui.Folder, "Photo", stored)));
                said = Ui.Modal(() => Ui.Click(screen, "btn_photo"), form =>
                {
                    PictureBox box = Ui.Find<PictureBox>(form, "pb1");
                    // The picture box loads its picture in the background.
                    for (int i = 0; i < 100 && box.Image.Size != new Size(40, 30); i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    // After at most 100 waits of 20 ms, about two seconds, the image must have the
                    // saved size.
                    Assert.Equal(new Size(40, 30), box.Image.Size);
                    form.Close();
                });
                // On reopening, the first entry ends with the stored name, showing that the dialog
                // reads the photo back from the member row.
                Assert.Equal(new[] { "会员照片:" + stored }, said);
            });
        }

        /// <summary>
        /// Opens the recharge screen and queries the given card number, discarding the messages the
        /// query returns.
        /// </summary>
        private static Control Query(string no)
        {
            Control screen = Ui.OpenScreen("2", "会员充值");
            Fill(screen, "txb_no", no);
            Ui.Modal(() => Ui.Click(screen, "btn_query"));
            return screen;
        }

        [Fact]
        public void ChargeAddsToTheBalanceRecordsItAndPrintsTheReceipt()
        {
            Ui.Run(() =>
            {
                // M003 starts at grade 2 with balance 10. Charging 50 with 60 cash must give 10 +
                // 50 = 60, so the cash is recorded but not added to the balance.
                DB.ExecuteNonQuery("insert into member(member_no,member_name,grade,balance) values('M003','王五',2,10)");
                Control screen = Query("M003");
                Assert.Equal("会员姓名：王五", Ui.Find<Label>(screen, "lbl_name").Text);
                Assert.Equal("会员等级：银卡会员", Ui.Find<Label>(screen, "lbl_grade").Text);
                // Balance labels show two decimal places, so a balance of 10 reads 10.00.
                Assert.Equal("卡内余额：10.00", Ui.Find<Label>(screen, "lbl_balance").Text);
                Fill(screen, "txb_money", "50");
                Fill(screen, "txb_cash", "60");
                Assert.Equal(new[] { "充值成功" }, Ui.Modal(() => Ui.Click(screen, "btn_charge")));
                Assert.Equal("卡内余额：60.00", Ui.Find<Label>(screen, "lbl_balance").Text);
                Assert.Equal(60m, Convert.ToDecimal(DB.GetSql("select balance from member where member_no='M003'").Rows[0][0]));
                // Exactly one m_times row records the charge, holding both the amount charged and
                // the cash taken.
                var row = DB.GetSql("select * from m_times").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal("M003", row["member_no"]);
                Assert.Equal(50m, Convert.ToDecimal(row["charge_money"]));
                Assert.Equal(60m, Convert.ToDecimal(row["cash"]));
                Assert.Equal("admin", row["admin_id"]);
                string receipt = Ui.Receipt("PrintTemplate_MemberCharge");
                Assert.Contains("云帆会员管理系统", receipt);
                Assert.Contains("会员卡号：M003", receipt);
                Assert.Contains("会员姓名：王五", receipt);
                Assert.Contains("充值金额：50.00", receipt);
                Assert.Contains("实收现金：60.00", receipt);
            });
        }

        [Fact]
        public void ChargeRefusesAnUnknownMemberAndAmountsThatAreNotAboveZero()
        {
            Ui.Run(() =>
            {
                DB.ExecuteNonQuery("insert into member(member_no,member_name,grade,balance) values('M004','赵六',1,5)");
                Control screen = Ui.OpenScreen("2", "会员充值");
                Fill(screen, "txb_money", "50");
                Fill(screen, "txb_cash", "50");
                // Before any query, and again after a query for an unknown number, a charge must
                // be refused until a member has been found.
                Assert.Equal(new[] { "请先查询会员" }, Ui.Modal(() => Ui.Click(screen, "btn_charge")));
                Fill(screen, "txb_no", "NOPE");
                Assert.Equal(new[] { "该会员不存在" }, Ui.Modal(() => Ui.Click(screen, "btn_query")));
                Assert.Equal(new[] { "请先查询会员" }, Ui.Modal(() => Ui.Click(screen, "btn_charge")));
                Fill(screen, "txb_no", "M004");
                // A successful query shows no message at all.
                Assert.Empty(Ui.Modal(() => Ui.Click(screen, "btn_query")));
                // Non-numeric, zero and negative amounts all give the same refusal, so an amount
                // must parse and be strictly above zero.
                foreach (string bad in new[] { "abc", "0", "-5" })
                {
                    Fill(screen, "txb_money", bad);
                    Assert.Equal(new[] { "充值金额必须是大于0的数字" }, Ui.Modal(() => Ui.Click(screen, "btn_charge")));
                }
                Fill(screen, "txb_money", "50");
                // With a valid amount, the cash field is checked next. After all these refusals
                // the balance is still 5 and no charge row exists.
                Fill(screen, "txb_cash", "x");
                Assert.Equal(new[] { "实收现金必须是大于0的数字" }, Ui.Modal(() => Ui.Click(screen, "btn_charge")));
                Assert.Equal(5m, Convert.ToDecimal(DB.GetSql("select balance from member where member_no='M004'").Rows[0][0]));
                Assert.Empty(DB.GetSql("select * from m_times").Rows);
            });
        }
    }
}
