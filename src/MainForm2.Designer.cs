namespace BRITEVEX
{
    partial class MainForm2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sideBarListView = new System.Windows.Forms.ListView();
            this.gb_form = new System.Windows.Forms.GroupBox();
            this.pnl_main = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsl_operator = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsl_role = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsl_org = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOfficialSite = new DevComponents.DotNetBar.ButtonItem();
            this.btnSysIndexPage = new DevComponents.DotNetBar.ButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_menu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_calendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_calc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_contact = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_update = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_ReLogin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_lock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_exit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.gb_form.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sideBarListView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 689);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功能菜单";
            // 
            // sideBarListView
            // 
            this.sideBarListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.sideBarListView.BackColor = System.Drawing.Color.White;
            this.sideBarListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sideBarListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideBarListView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sideBarListView.Location = new System.Drawing.Point(3, 19);
            this.sideBarListView.MultiSelect = false;
            this.sideBarListView.Name = "sideBarListView";
            this.sideBarListView.ShowItemToolTips = true;
            this.sideBarListView.Size = new System.Drawing.Size(138, 667);
            this.sideBarListView.TabIndex = 11;
            this.sideBarListView.UseCompatibleStateImageBehavior = false;
            this.sideBarListView.View = System.Windows.Forms.View.Tile;
            this.sideBarListView.ItemActivate += new System.EventHandler(this.sideBarListView_ItemActivate);
            // 
            // gb_form
            // 
            this.gb_form.BackColor = System.Drawing.Color.Transparent;
            this.gb_form.Controls.Add(this.pnl_main);
            this.gb_form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_form.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_form.Location = new System.Drawing.Point(0, 0);
            this.gb_form.Name = "gb_form";
            this.gb_form.Size = new System.Drawing.Size(898, 689);
            this.gb_form.TabIndex = 4;
            this.gb_form.TabStop = false;
            this.gb_form.Text = "功能窗体";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnl_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(3, 19);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(892, 667);
            this.pnl_main.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsl_operator,
            this.tsl_role,
            this.tsl_org});
            this.statusStrip1.Location = new System.Drawing.Point(0, 719);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1046, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsl_operator
            // 
            this.tsl_operator.Name = "tsl_operator";
            this.tsl_operator.Size = new System.Drawing.Size(110, 17);
            this.tsl_operator.Text = "   当前操作员：";
            // 
            // tsl_role
            // 
            this.tsl_role.Name = "tsl_role";
            this.tsl_role.Size = new System.Drawing.Size(65, 17);
            this.tsl_role.Text = "   角色：";
            // 
            // tsl_org
            // 
            this.tsl_org.Name = "tsl_org";
            this.tsl_org.Size = new System.Drawing.Size(95, 17);
            this.tsl_org.Text = "   组织机构：";
            this.tsl_org.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 30);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gb_form);
            this.splitContainer2.Size = new System.Drawing.Size(1046, 689);
            this.splitContainer2.SplitterDistance = 144;
            this.splitContainer2.TabIndex = 3;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "(00,02).png");
            this.imageList1.Images.SetKeyName(1, "(00,27).png");
            this.imageList1.Images.SetKeyName(2, "(11,18).png");
            this.imageList1.Images.SetKeyName(3, "(10,35).png");
            this.imageList1.Images.SetKeyName(4, "(11,04).png");
            this.imageList1.Images.SetKeyName(5, "(08,10).png");
            this.imageList1.Images.SetKeyName(6, "(01,38).png");
            this.imageList1.Images.SetKeyName(7, "(01,46).png");
            this.imageList1.Images.SetKeyName(8, "(01,49).png");
            this.imageList1.Images.SetKeyName(9, "(02,14).png");
            this.imageList1.Images.SetKeyName(10, "(02,22).png");
            this.imageList1.Images.SetKeyName(11, "(00,48).png");
            this.imageList1.Images.SetKeyName(12, "(02,35).png");
            this.imageList1.Images.SetKeyName(13, "(03,00).png");
            this.imageList1.Images.SetKeyName(14, "(03,01).png");
            this.imageList1.Images.SetKeyName(15, "(03,09).png");
            this.imageList1.Images.SetKeyName(16, "(03,31).png");
            this.imageList1.Images.SetKeyName(17, "(03,46).png");
            this.imageList1.Images.SetKeyName(18, "(04,16).png");
            this.imageList1.Images.SetKeyName(19, "(04,35).png");
            this.imageList1.Images.SetKeyName(20, "(04,37).png");
            this.imageList1.Images.SetKeyName(21, "(04,48).png");
            this.imageList1.Images.SetKeyName(22, "(05,10).png");
            this.imageList1.Images.SetKeyName(23, "(05,15).png");
            this.imageList1.Images.SetKeyName(24, "(05,46).png");
            this.imageList1.Images.SetKeyName(25, "(06,31).png");
            this.imageList1.Images.SetKeyName(26, "(07,04).png");
            this.imageList1.Images.SetKeyName(27, "(07,35).png");
            this.imageList1.Images.SetKeyName(28, "(07,41).png");
            this.imageList1.Images.SetKeyName(29, "(07,42).png");
            this.imageList1.Images.SetKeyName(30, "(08,04).png");
            this.imageList1.Images.SetKeyName(31, "(08,49).png");
            this.imageList1.Images.SetKeyName(32, "(09,09).png");
            this.imageList1.Images.SetKeyName(33, "(09,13).png");
            this.imageList1.Images.SetKeyName(34, "(10,20).png");
            this.imageList1.Images.SetKeyName(35, "(10,26).png");
            this.imageList1.Images.SetKeyName(36, "(10,46).png");
            this.imageList1.Images.SetKeyName(37, "(11,20).png");
            this.imageList1.Images.SetKeyName(38, "(11,35).png");
            this.imageList1.Images.SetKeyName(39, "(11,48).png");
            this.imageList1.Images.SetKeyName(40, "(12,35).png");
            this.imageList1.Images.SetKeyName(41, "(13,11).png");
            this.imageList1.Images.SetKeyName(42, "(13,28).png");
            this.imageList1.Images.SetKeyName(43, "(13,35).png");
            this.imageList1.Images.SetKeyName(44, "(13,48).png");
            this.imageList1.Images.SetKeyName(45, "(14,20).png");
            this.imageList1.Images.SetKeyName(46, "(14,24).png");
            this.imageList1.Images.SetKeyName(47, "(14,37).png");
            this.imageList1.Images.SetKeyName(48, "(14,38).png");
            this.imageList1.Images.SetKeyName(49, "(15,20).png");
            this.imageList1.Images.SetKeyName(50, "(16,03).png");
            this.imageList1.Images.SetKeyName(51, "(19,09).png");
            this.imageList1.Images.SetKeyName(52, "(19,24).png");
            this.imageList1.Images.SetKeyName(53, "(20,09).png");
            this.imageList1.Images.SetKeyName(54, "(20,42).png");
            this.imageList1.Images.SetKeyName(55, "(21,47).png");
            this.imageList1.Images.SetKeyName(56, "(22,00).png");
            this.imageList1.Images.SetKeyName(57, "(23,18).png");
            this.imageList1.Images.SetKeyName(58, "(23,39).png");
            this.imageList1.Images.SetKeyName(59, "(25,04).png");
            this.imageList1.Images.SetKeyName(60, "(26,13).png");
            this.imageList1.Images.SetKeyName(61, "(26,33).png");
            this.imageList1.Images.SetKeyName(62, "(27,26).png");
            this.imageList1.Images.SetKeyName(63, "(27,33).png");
            this.imageList1.Images.SetKeyName(64, "(28,13).png");
            this.imageList1.Images.SetKeyName(65, "(28,44).png");
            this.imageList1.Images.SetKeyName(66, "(29,26).png");
            this.imageList1.Images.SetKeyName(67, "(31,04).png");
            this.imageList1.Images.SetKeyName(68, "(31,13).png");
            this.imageList1.Images.SetKeyName(69, "(32,02).png");
            this.imageList1.Images.SetKeyName(70, "(32,04).png");
            this.imageList1.Images.SetKeyName(71, "(33,31).png");
            this.imageList1.Images.SetKeyName(72, "(33,34).png");
            this.imageList1.Images.SetKeyName(73, "(33,43).png");
            this.imageList1.Images.SetKeyName(74, "(34,43).png");
            this.imageList1.Images.SetKeyName(75, "(38,41).png");
            this.imageList1.Images.SetKeyName(76, "(40,41).png");
            this.imageList1.Images.SetKeyName(77, "(42,29).png");
            this.imageList1.Images.SetKeyName(78, "(42,30).png");
            this.imageList1.Images.SetKeyName(79, "(42,46).png");
            this.imageList1.Images.SetKeyName(80, "(43,09).png");
            this.imageList1.Images.SetKeyName(81, "(48,01).png");
            this.imageList1.Images.SetKeyName(82, "(49,15).png");
            this.imageList1.Images.SetKeyName(83, "(49,37).png");
            this.imageList1.Images.SetKeyName(84, "(49,39).png");
            this.imageList1.Images.SetKeyName(85, "(49,40).png");
            this.imageList1.Images.SetKeyName(86, "(49,42).png");
            // 
            // btnOfficialSite
            // 
            this.btnOfficialSite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOfficialSite.FixedSize = new System.Drawing.Size(80, 60);
            this.btnOfficialSite.FontBold = true;
            this.btnOfficialSite.ForeColor = System.Drawing.Color.Transparent;
            this.btnOfficialSite.Image = ((System.Drawing.Image)(resources.GetObject("btnOfficialSite.Image")));
            this.btnOfficialSite.ImagePaddingHorizontal = 8;
            this.btnOfficialSite.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOfficialSite.Name = "btnOfficialSite";
            this.btnOfficialSite.SubItemsExpandWidth = 14;
            this.btnOfficialSite.Text = "官方网站";
            // 
            // btnSysIndexPage
            // 
            this.btnSysIndexPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSysIndexPage.FixedSize = new System.Drawing.Size(80, 60);
            this.btnSysIndexPage.FontBold = true;
            this.btnSysIndexPage.Image = ((System.Drawing.Image)(resources.GetObject("btnSysIndexPage.Image")));
            this.btnSysIndexPage.ImagePaddingHorizontal = 8;
            this.btnSysIndexPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSysIndexPage.Name = "btnSysIndexPage";
            this.btnSysIndexPage.SubItemsExpandWidth = 14;
            this.btnSysIndexPage.Text = "系统首页";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1046, 30);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_menu,
            this.toolStripSeparator10,
            this.tsb1,
            this.toolStripSeparator1,
            this.tsb2,
            this.toolStripSeparator3,
            this.tsb3,
            this.toolStripSeparator2,
            this.tsb_calendar,
            this.toolStripSeparator4,
            this.tsb_calc,
            this.toolStripSeparator5,
            this.tsb_contact,
            this.toolStripSeparator6,
            this.tsb_update,
            this.toolStripSeparator7,
            this.tsb_ReLogin,
            this.toolStripSeparator8,
            this.tsb_lock,
            this.toolStripSeparator9,
            this.tsb_exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1046, 30);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_menu
            // 
            this.tsb_menu.Image = ((System.Drawing.Image)(resources.GetObject("tsb_menu.Image")));
            this.tsb_menu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_menu.Name = "tsb_menu";
            this.tsb_menu.Size = new System.Drawing.Size(84, 21);
            this.tsb_menu.Tag = "Member.AddMember";
            this.tsb_menu.Text = "隐藏菜单";
            this.tsb_menu.Click += new System.EventHandler(this.tsb_menu_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb1
            // 
            this.tsb1.Image = ((System.Drawing.Image)(resources.GetObject("tsb1.Image")));
            this.tsb1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb1.Name = "tsb1";
            this.tsb1.Size = new System.Drawing.Size(84, 21);
            this.tsb1.Tag = "Member.AddMember";
            this.tsb1.Text = "新增会员";
            this.tsb1.Click += new System.EventHandler(this.tsb1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb2
            // 
            this.tsb2.Image = ((System.Drawing.Image)(resources.GetObject("tsb2.Image")));
            this.tsb2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb2.Name = "tsb2";
            this.tsb2.Size = new System.Drawing.Size(84, 21);
            this.tsb2.Tag = "Member.MemberQuery";
            this.tsb2.Text = "会员维护";
            this.tsb2.Click += new System.EventHandler(this.tsb1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb3
            // 
            this.tsb3.Image = ((System.Drawing.Image)(resources.GetObject("tsb3.Image")));
            this.tsb3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb3.Name = "tsb3";
            this.tsb3.Size = new System.Drawing.Size(84, 21);
            this.tsb3.Tag = "Sale.Cash";
            this.tsb3.Text = "前台收银";
            this.tsb3.Click += new System.EventHandler(this.tsb1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_calendar
            // 
            this.tsb_calendar.Image = ((System.Drawing.Image)(resources.GetObject("tsb_calendar.Image")));
            this.tsb_calendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_calendar.Name = "tsb_calendar";
            this.tsb_calendar.Size = new System.Drawing.Size(112, 21);
            this.tsb_calendar.Tag = "Sale.Cash";
            this.tsb_calendar.Text = "员工提成统计";
            this.tsb_calendar.Click += new System.EventHandler(this.tsb1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_calc
            // 
            this.tsb_calc.Image = ((System.Drawing.Image)(resources.GetObject("tsb_calc.Image")));
            this.tsb_calc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_calc.Name = "tsb_calc";
            this.tsb_calc.Size = new System.Drawing.Size(84, 21);
            this.tsb_calc.Tag = "Sale.Cash";
            this.tsb_calc.Text = "群发短信";
            this.tsb_calc.Click += new System.EventHandler(this.tsb1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_contact
            // 
            this.tsb_contact.Image = ((System.Drawing.Image)(resources.GetObject("tsb_contact.Image")));
            this.tsb_contact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_contact.Name = "tsb_contact";
            this.tsb_contact.Size = new System.Drawing.Size(84, 21);
            this.tsb_contact.Tag = "Sale.Cash";
            this.tsb_contact.Text = "联系我们";
            this.tsb_contact.Click += new System.EventHandler(this.tsb_contact_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_update
            // 
            this.tsb_update.Image = ((System.Drawing.Image)(resources.GetObject("tsb_update.Image")));
            this.tsb_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_update.Name = "tsb_update";
            this.tsb_update.Size = new System.Drawing.Size(84, 21);
            this.tsb_update.Tag = "Sale.Cash";
            this.tsb_update.Text = "在线升级";
            this.tsb_update.Click += new System.EventHandler(this.tsb_update_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_ReLogin
            // 
            this.tsb_ReLogin.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ReLogin.Image")));
            this.tsb_ReLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ReLogin.Name = "tsb_ReLogin";
            this.tsb_ReLogin.Size = new System.Drawing.Size(84, 21);
            this.tsb_ReLogin.Tag = "Sale.Cash";
            this.tsb_ReLogin.Text = "重新登录";
            this.tsb_ReLogin.Click += new System.EventHandler(this.tsb_ReLogin_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_lock
            // 
            this.tsb_lock.Image = ((System.Drawing.Image)(resources.GetObject("tsb_lock.Image")));
            this.tsb_lock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_lock.Name = "tsb_lock";
            this.tsb_lock.Size = new System.Drawing.Size(56, 21);
            this.tsb_lock.Tag = "Sale.Cash";
            this.tsb_lock.Text = "锁屏";
            this.tsb_lock.Click += new System.EventHandler(this.tsb_lock_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 24);
            // 
            // tsb_exit
            // 
            this.tsb_exit.Image = ((System.Drawing.Image)(resources.GetObject("tsb_exit.Image")));
            this.tsb_exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_exit.Name = "tsb_exit";
            this.tsb_exit.Size = new System.Drawing.Size(84, 21);
            this.tsb_exit.Tag = "Sale.Cash";
            this.tsb_exit.Text = "退出系统";
            this.tsb_exit.Click += new System.EventHandler(this.tsb_exit_Click);
            // 
            // MainForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1046, 741);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm2";
            this.Text = "云帆会员管理系统单机版";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm2_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.gb_form.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsl_operator;
        private System.Windows.Forms.ToolStripStatusLabel tsl_role;
        private System.Windows.Forms.ToolStripStatusLabel tsl_org;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnOfficialSite;
        public System.Windows.Forms.Panel pnl_main;
        private DevComponents.DotNetBar.ButtonItem btnSysIndexPage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView sideBarListView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsb3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsb_calendar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsb_calc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsb_contact;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsb_update;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsb_ReLogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsb_lock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsb_exit;
        private System.Windows.Forms.ToolStripButton tsb_menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        public System.Windows.Forms.GroupBox gb_form;
    }
}
