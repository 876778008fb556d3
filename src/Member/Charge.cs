/*
 * Charges a member's card. A query by card number fills the name, grade and balance labels and
 * remembers that member. A charge then adds the amount to the member's balance, writes a record to
 * m_times, prints a receipt and queries again. ShowMember is the only place that sets memberno and
 * membername, so a charge always targets the member from the last successful query, not whatever
 * is now typed in txb_no. An empty memberno means no member has been found.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRITEVEX.Common;

namespace BRITEVEX.Member
{
    /// <summary>
    /// 会员充值：查询会员，充值到余额，记录充值并打印充值小票
    /// </summary>
    public class Charge : UserControl
    {
        private IContainer components = null;
        private string memberno = "";
        private string membername = "";
        private Label label1;
        private TextBox txb_no;
        private Button btn_query;
        private Label lbl_name;
        private Label lbl_grade;
        private Label lbl_balance;
        private Label label2;
        private TextBox txb_money;
        private Label label3;
        private TextBox txb_cash;
        private Button btn_charge;

        public Charge()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the member of the given number; false when there is none.
        /// </summary>
        private bool ShowMember(string no)
        {
            // The left join keeps a member whose grade has no row in m_grade; the grade label then
            // shows nothing, because ToString of DBNull gives an empty string.
            DataTable dt = DB.GetSql("select m.member_no, m.member_name, g.gradename, m.balance from member m left join m_grade g on m.grade=g.gradeid where m.member_no=?", no);
            bool found = dt.Rows.Count > 0;
            // A failed query clears the remembered member, so a later charge is refused until a
            // member is found again.
            this.memberno = found ? dt.Rows[0]["member_no"].ToString() : "";
            this.membername = found ? dt.Rows[0]["member_name"].ToString() : "";
            this.lbl_name.Text = "会员姓名：" + this.membername;
            this.lbl_grade.Text = "会员等级：" + (found ? dt.Rows[0]["gradename"].ToString() : "");
            this.lbl_balance.Text = "卡内余额：" + (found ? Convert.ToDecimal(dt.Rows[0]["balance"]).ToString("0.00") : "");
            return found;
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            if (!this.ShowMember(this.txb_no.Text.Trim()))
            {
                MessageBox.Show("该会员不存在", "提示");
                this.txb_no.Focus();
            }
        }

        private void btn_charge_Click(object sender, EventArgs e)
        {
            decimal money;
            decimal cash;
            if (this.memberno == "")
            {
                MessageBox.Show("请先查询会员", "提示");
                this.txb_no.Focus();
                return;
            }
            // The checks run member, then amount, then cash; each refusal focuses the offending
            // box and returns before anything is written. Text that TryParse rejects is refused,
            // and so are zero and negative amounts.
            if (!decimal.TryParse(this.txb_money.Text.Trim(), out money) || money <= 0)
            {
                MessageBox.Show("充值金额必须是大于0的数字", "提示");
                this.txb_money.Focus();
                return;
            }
            if (!decimal.TryParse(this.txb_cash.Text.Trim(), out cash) || cash <= 0)
            {
                MessageBox.Show("实收现金必须是大于0的数字", "提示");
                this.txb_cash.Focus();
                return;
            }
            DB.ExecuteNonQuery("update member set balance=balance+? where member_no=?", money, this.memberno);
            DB.ExecuteNonQuery("insert into m_times(member_no,charge_money,cash,admin_id,charge_time) values(?,?,?,?,?)",
                this.memberno, money, cash, Global.userno, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            Report.PrintMemberChargeReport(this.memberno, this.membername, money.ToString("0.00"), cash.ToString("0.00"), Global.userno);
            // Re-reads the member so the balance label shows the new total; for example, 12.50
            // plus a charge of 100 shows as 112.50.
            this.ShowMember(this.memberno);
            this.txb_money.Text = "";
            this.txb_cash.Text = "";
            MessageBox.Show("充值成功", "提示");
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
            this.label1 = new Label();
            this.txb_no = new TextBox();
            this.btn_query = new Button();
            this.lbl_name = new Label();
            this.lbl_grade = new Label();
            this.lbl_balance = new Label();
            this.label2 = new Label();
            this.txb_money = new TextBox();
            this.label3 = new Label();
            this.txb_cash = new TextBox();
            this.btn_charge = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 14);
            this.label1.Text = "会员卡号：";
            this.txb_no.Location = new Point(130, 32);
            this.txb_no.Name = "txb_no";
            this.txb_no.Size = new Size(180, 23);
            this.txb_no.TabIndex = 0;
            this.btn_query.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_query.Location = new Point(330, 28);
            this.btn_query.Name = "btn_query";
            this.btn_query.Size = new Size(75, 30);
            this.btn_query.TabIndex = 1;
            this.btn_query.Text = "查询";
            this.btn_query.UseVisualStyleBackColor = false;
            this.btn_query.Click += new EventHandler(this.btn_query_Click);
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(40, 80);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(77, 14);
            this.lbl_name.Text = "会员姓名：";
            this.lbl_grade.AutoSize = true;
            this.lbl_grade.Location = new Point(260, 80);
            this.lbl_grade.Name = "lbl_grade";
            this.lbl_grade.Size = new Size(77, 14);
            this.lbl_grade.Text = "会员等级：";
            this.lbl_balance.AutoSize = true;
            this.lbl_balance.Location = new Point(480, 80);
            this.lbl_balance.Name = "lbl_balance";
            this.lbl_balance.Size = new Size(77, 14);
            this.lbl_balance.Text = "卡内余额：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(40, 126);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 14);
            this.label2.Text = "充值金额：";
            this.txb_money.Location = new Point(130, 122);
            this.txb_money.Name = "txb_money";
            this.txb_money.Size = new Size(180, 23);
            this.txb_money.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(40, 170);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 14);
            this.label3.Text = "实收现金：";
            this.txb_cash.Location = new Point(130, 166);
            this.txb_cash.Name = "txb_cash";
            this.txb_cash.Size = new Size(180, 23);
            this.txb_cash.TabIndex = 3;
            this.btn_charge.BackColor = Color.FromArgb(192, 192, 255);
            this.btn_charge.Location = new Point(130, 214);
            this.btn_charge.Name = "btn_charge";
            this.btn_charge.Size = new Size(87, 30);
            this.btn_charge.TabIndex = 4;
            this.btn_charge.Text = "充值";
            this.btn_charge.UseVisualStyleBackColor = false;
            this.btn_charge.Click += new EventHandler(this.btn_charge_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txb_no);
            base.Controls.Add(this.btn_query);
            base.Controls.Add(this.lbl_name);
            base.Controls.Add(this.lbl_grade);
            base.Controls.Add(this.lbl_balance);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txb_money);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txb_cash);
            base.Controls.Add(this.btn_charge);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "Charge";
            base.Size = new Size(700, 280);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
