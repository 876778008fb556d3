/*
 * Builds the main window from the b_menu table: rows with parentno '1' become stacked buttons in
 * the side menu, and clicking one lists its child rows in the list view. Activating a list item or
 * a toolbar shortcut maps the row's url to a UserControl type and shows it in pnl_main, disposing
 * the previous screen first. LoadMainForm2 must run after each login, because it fills authority
 * and the role label that btn_Click and tsb1_Click read. Closing the form logs the exit and ends
 * the application.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace BRITEVEX
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Every menu row, read once in the constructor; LoadForm and tsb1_Click look rows up here
        /// by menuname, so later edits to b_menu are not seen until a new form is built.
        /// </summary>
        DataTable dt_menu = new DataTable();
        /// <summary>
        /// Menu ids wrapped in '#', matched with Contains. For example, "#12#15#" matches "#15#",
        /// while id 1 looks for "#1#" and so does not match inside "#12#".
        /// </summary>
        string authority = "";
        int imageindex = 0;
        public MainForm2()
        {
            dt_menu = DB.GetSql("select * from b_menu");

            InitializeComponent();
        }

        public void LoadMainForm2()
        {
            // Only the name before "--" is kept, so logging in again does not repeat the suffix.
            this.Text =this.Text.Split(new string[] { "--" }, StringSplitOptions.None)[0]+"--"+Global.type+ Global.version;
            string sql = "select * from v_user where admin_id='" + (Global.userno + "").Replace("'", "''") + "'";
            DataTable dt = DB.GetSql(sql);
            // Rows[0] requires v_user to return a row for the current user; with none, this line
            // throws.
            authority = dt.Rows[0]["au"].ToString();
            tsl_operator.Text = "  当前操作员： " + dt.Rows[0]["admin_id"].ToString();
            tsl_role.Text = "  角色： " + dt.Rows[0]["rolename"].ToString();
            tsl_org.Text = "  组织机构： " + dt.Rows[0]["orgname"].ToString();
            // A count of 1 means only sideBarListView is inside, so the top-level buttons are
            // created on the first login only and reused on later ones.
            if (groupBox1.Controls.Count == 1)
            {
                DataTable dt1 = DB.GetSql("select * from b_menu where parentno='1'  and (visible is null or visible='') order by num asc");
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    System.Windows.Forms.Button btn = new Button();
                    btn.Text = dt1.Rows[i]["menuname"].ToString();
                    btn.Dock = DockStyle.Bottom;
                    btn.Height = 30;
                    btn.Tag = dt1.Rows[i]["url"].ToString();
                    btn.Name = dt1.Rows[i]["menuid"].ToString();
                    btn.Click += new EventHandler(btn_Click);
                    groupBox1.Controls.Add(btn);
                }
            }
            // The screen the operator before left open is closed, so it is not used under the new
            // operator's name.
            while (pnl_main.Controls.Count > 0) pnl_main.Controls[0].Dispose();
            gb_form.Text = "功能窗体";
            // Lists the side menu again for the operator now logged in. Controls[1] is the first
            // button added until the buttons are clicked, and then one of the top-level buttons;
            // with no top-level menu rows this index is out of range.
            btn_Click(groupBox1.Controls[1], EventArgs.Empty);
        }

        private void Main2_Load(object sender, EventArgs e)
        {
            DataTable dt1 = DB.GetSql("select * from b_menu where parentno='1' order by num asc");
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                System.Windows.Forms.Button btn = new Button();
                btn.Text = dt1.Rows[i]["menuname"].ToString();
                btn.Dock = DockStyle.Bottom;
                btn.Tag = dt1.Rows[i]["url"].ToString();
                btn.Name = dt1.Rows[i]["menuid"].ToString();
                btn.Click += new EventHandler(btn_Click);
                groupBox1.Controls.Add(btn);
            }
            // Needs at least six buttons besides the list view, because index 6 counts the list
            // view at index 0.
            btn_Click(groupBox1.Controls[6], e);
        }



        /// <summary>
        /// 点击一级菜单按钮，二级菜单显示在最上面
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Controls added without a TabIndex get one higher than any sibling, so this value
            // follows the order the buttons were added.
            int Tabindex = btn.TabIndex;
            foreach (System.Windows.Forms.Control c in groupBox1.Controls)
            {
                if (c is Button)
                {
                    Button b = (Button)c;
                    // Buttons added after the clicked one stack at the bottom; the clicked one and
                    // all earlier ones stack at the top, which leaves the clicked button directly
                    // above the list.
                    if (b.TabIndex > Tabindex)
                    {
                        if (b.Dock != DockStyle.Bottom)
                        {
                            b.Dock = DockStyle.Bottom;
                            // WinForms docks from the back of the z-order forward, so BringToFront
                            // makes this button dock after, and therefore inside, the ones already
                            // docked on the same side.
                            b.BringToFront();
                        }
                    }
                    else
                    {
                        if (b.Dock != DockStyle.Top)
                        {
                            b.Dock = DockStyle.Top;
                            b.BringToFront();
                        }
                    }
                }
            }
            // The list is rebuilt from the database on every click, so its visibility filter and
            // the authority checks apply to the current data.
            sideBarListView.Items.Clear();
            sideBarListView.LargeImageList = imageList1;
            DataTable dt = DB.GetSql("select * from b_menu where parentno='" + btn.Name + "' and (visible is null or visible='') order by num asc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The role is read back from the status label set in LoadMainForm2. Each item's
                // key is the url, its text the menu name, and its image index the menuid, so
                // menuid 12 shows image 12 of imageList1; a non-numeric menuid makes Int32.Parse
                // throw.
                if (tsl_role.Text.Replace("  角色： ","")=="管理员")sideBarListView.Items.Add(dt.Rows[i]["url"].ToString(), dt.Rows[i]["menuname"].ToString(), Int32.Parse(dt.Rows[i]["menuid"].ToString()));
                else { if (authority.Contains("#" + dt.Rows[i]["menuID"].ToString() + "#")) sideBarListView.Items.Add(dt.Rows[i]["url"].ToString(), dt.Rows[i]["menuname"].ToString(), Int32.Parse(dt.Rows[i]["menuid"].ToString())); }
            }
            // Bringing the docked-fill list to the front makes it dock last, so it takes only the
            // space left between the two button stacks.
            sideBarListView.BringToFront();
        }
        /// <summary>
        /// Rearranges the buttons the same way btn_Click does, but leaves the list's items as they
        /// are.
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int Tabindex = btn.TabIndex;
            foreach (System.Windows.Forms.Control c in groupBox1.Controls)
            {
                if (c is Button)
                {
                    Button b = (Button)c;
                    if (b.TabIndex > Tabindex)
                    {
                        if (b.Dock != DockStyle.Bottom)
                        {
                            b.Dock = DockStyle.Bottom;
                            b.BringToFront();
                        }
                    }
                    else
                    {
                        if (b.Dock != DockStyle.Top)
                        {
                            b.Dock = DockStyle.Top;
                            b.BringToFront();
                        }
                    }
                }
            }
            sideBarListView.BringToFront();
        }

        /// <summary>
        /// 左边菜单栏加载窗口
        /// </summary>
        private void LoadForm(string formname, string url)
        {
            // The row is found by display name, so dr[0] throws when no menu row has that name;
            // the parent row then supplies the first half of the heading, for example
            // "parent>>child".
            DataRow[] dr = dt_menu.Select("menuname='" + formname + "'");
            DataRow[] dr1 = dt_menu.Select("menuid=" + dr[0]["parentno"].ToString());
            gb_form.Text = dr1[0]["menuname"].ToString() + ">>"+ formname;
            while (pnl_main.Controls.Count > 0) pnl_main.Controls[0].Dispose();
            // Clears any default button a screen set on the main form, since that screen was just
            // disposed.
            Global.mainform2.AcceptButton = null;
            // The url is a type name under BRITEVEX, such as "Member.AddMember", and the type must
            // derive from UserControl. If it is not found, the panel stays empty under the new
            // heading.
            if (Type.GetType("BRITEVEX." + url) == null)
            {
            }
            else
            {
                // Type.GetType with a plain name searches this assembly and the core library, and
                // the cast throws if the type is not a UserControl.
                UserControl form = (UserControl)Activator.CreateInstance(Type.GetType("BRITEVEX." + url));
                pnl_main.Controls.Add(form);
                form.Dock = DockStyle.Fill;
            }
        }

        private void sideBarListView_ItemActivate(object sender, EventArgs e)
        {
            if (sideBarListView.SelectedIndices.Count > 0)
            {
                // Text is the menu name and Name is the item key, which btn_Click set to the row's
                // url.
                LoadForm(sideBarListView.SelectedItems[0].Text, sideBarListView.SelectedItems[0].Name);
            }
        }


        #region MenuClick
        private void tsb_update_Click(object sender, EventArgs e)
        {
            gb_form.Text = "在线升级";
            while (pnl_main.Controls.Count > 0) pnl_main.Controls[0].Dispose();
            // Added without docking, so this screen keeps its own size instead of filling the
            // panel as LoadForm's screens do.
            Update f = new Update();
            pnl_main.Controls.Add(f);
        }
        private void tsb_ReLogin_Click(object sender, EventArgs e)
        {
                if (MessageBox.Show("确认要退出重新登录系统？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
            {
                DataBind.UserExitLog();
                Global.Form_Login.Show();
                // Hiding instead of closing keeps MainForm2_FormClosed, which ends the
                // application, from running.
                this.Hide();
            }
        }
        private void tsb_lock_Click(object sender, EventArgs e)
        {
            // The lock dialog is modal, and using disposes it once it is dismissed.
            using (Lock Lock = new Lock())
                Lock.ShowDialog();
        }
        private void tsb_exit_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("确认要退出系统？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Close leads to MainForm2_FormClosed, which records the exit and ends the
                // application; closing from the title bar goes the same way without this
                // confirmation.
                Close();
            }
        }
        private void MainForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataBind.UserExitLog();
            Application.Exit();
        }
        private void tsb_contact_Click(object sender, EventArgs e)
        {
            gb_form.Text = "联系我们";
            while (pnl_main.Controls.Count > 0) pnl_main.Controls[0].Dispose();
            Contact cc = new Contact();
            pnl_main.Controls.Add(cc);
        }
        #endregion
        /// <summary>
        /// 快捷菜单按钮处理
        /// </summary>
        private void tsb1_Click(object sender, EventArgs e)
        {
            // Shared by the shortcut buttons wired to it: the button text must equal a menuname in
            // b_menu exactly.
            string formname = ((ToolStripButton)sender).Text;
            string auth = "";
            DataRow[] dr = dt_menu.Select("menuname='" + formname + "'");
            if (dr.Length > 0)
            {
                auth = "#" + dr[0]["menuid"].ToString() + "#";
                string url = dr[0]["url"].ToString();

                // Unlike the side list, the administrator role gets no exception here; the menu id
                // itself must appear in authority.
                if (authority.Contains(auth)) LoadForm(formname, url);
                else MessageBox.Show("您没有该功能的权限", "提示");

            }
            else
            {
                MessageBox.Show("系统不存在该功能", "提示");
            }
        }
        private void tsb_menu_Click(object sender, EventArgs e)
        {
            // Collapsing Panel1 hides the side menu and gives its width to the screen panel; the
            // button text always names the next action.
            if (splitContainer2.Panel1Collapsed)
            {
                splitContainer2.Panel1Collapsed = false;
                
                tsb_menu.Text = "隐藏菜单";
            }
            else
            {
                splitContainer2.Panel1Collapsed = true;
                tsb_menu.Text = "显示菜单";
            }
            
        }
    }
}
