/*
 * Builds the main window and swaps working screens in and out of its centre area.
 * InitializeComponent lays out a four-tab ribbon docked at the top, a status bar docked at the
 * bottom, and a white content panel that fills the space left between them. A few ribbon buttons
 * have click handlers, and each one clears the content panel and docks a newly created screen
 * control into it, so the panel holds one screen at a time. On load, two status-bar labels are
 * filled from Global. Closing the window, including through the exit button, ends the whole
 * application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BRITEVEX
{
    /// <summary>
    /// 《系统主界面》
    /// 系统主界面显示
    /// </summary>
    public class Main : Form
    {
        /// <summary>
        /// Container for components registered with the form. Dispose releases it only when
        /// disposing is true, that is, when called through Dispose() rather than from a finalizer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItemMemberManage;
        private DevComponents.DotNetBar.RibbonBar ribbonBarExit;
        private DevComponents.DotNetBar.ButtonItem btnSysIndexPage;
        private DevComponents.DotNetBar.ButtonItem btnOffWork;
        private DevComponents.DotNetBar.ButtonItem btn_lock;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.RibbonBar ribbonBarHelp;
        private DevComponents.DotNetBar.ButtonItem btnHelp;
        private DevComponents.DotNetBar.ButtonItem btnOfficialSite;
        private DevComponents.DotNetBar.ButtonItem btn_contact;
        private DevComponents.DotNetBar.RibbonBar ribbonBarMemberManage;
        private DevComponents.DotNetBar.ButtonItem btnAddMember;
        private DevComponents.DotNetBar.ButtonItem btnMemberCharge;
        private DevComponents.DotNetBar.ButtonItem btnDeal;
        private DevComponents.DotNetBar.ButtonItem btnMemberManage;
        private DevComponents.DotNetBar.ButtonItem btnBonusChange;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItemReport;
        private DevComponents.DotNetBar.RibbonBar ribbonBarReport;
        private DevComponents.DotNetBar.ButtonItem btnMemberDealReport;
        private DevComponents.DotNetBar.ButtonItem btnReportMemberInfo;
        private DevComponents.DotNetBar.ButtonItem btnSellReport;
        private DevComponents.DotNetBar.ButtonItem btnMemberChargeReport;
        private DevComponents.DotNetBar.ButtonItem btnShoppingGuideSellReport;
        private DevComponents.DotNetBar.ButtonItem btnProductSellReport;
        private DevComponents.DotNetBar.ButtonItem btnSmsReport;
        private DevComponents.DotNetBar.RibbonBar ribbonBarCommonSearch;
        private DevComponents.DotNetBar.ButtonItem btnDealHistory;
        private DevComponents.DotNetBar.ButtonItem btnChargeHistory;
        private DevComponents.DotNetBar.ButtonItem btnBonusExChangeHistory;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.RibbonTabItem ribbonBarSysSetting;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnBaseInfoSetting;
        private DevComponents.DotNetBar.ButtonItem btnOperatorSetting;
        private DevComponents.DotNetBar.ButtonItem btnProductSetting;
        private DevComponents.DotNetBar.ButtonItem btnMemberGradeSetting;
        private DevComponents.DotNetBar.ButtonItem btnShoppingGuideSetting;
        private DevComponents.DotNetBar.ButtonItem btn_ac;
        private DevComponents.DotNetBar.ButtonItem btnBackupAndRestore;
        private DevComponents.DotNetBar.ButtonItem btnDataClear;
        private DevComponents.DotNetBar.ButtonItem btnSmsAccountSetting;
        private DevComponents.DotNetBar.ButtonItem btnUpdateSoft;
        private DevComponents.DotNetBar.LabelItem lblCompanyInfo;
        private DevComponents.DotNetBar.LabelItem lblCurrentOperator;
        private DevComponents.DotNetBar.LabelItem lblShortKey;
        private DevComponents.DotNetBar.Bar barStatus;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        /// <summary>
        /// The single host for the screens the click handlers create. Its 3-pixel padding keeps
        /// each docked screen slightly inset from the ribbon and status bar.
        /// </summary>
        private System.Windows.Forms.Panel pnlContent;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private DevComponents.DotNetBar.RibbonTabItem ribbonBarTools;
        private DevComponents.DotNetBar.RibbonBar ribbonBarTool;
        private DevComponents.DotNetBar.ButtonItem btnToolBirthdayAlert;
        private DevComponents.DotNetBar.ButtonItem btnToolEventAlert;
        private DevComponents.DotNetBar.ButtonItem btn_import;
        private DevComponents.DotNetBar.ButtonItem btnToolSendSms;
        private DevComponents.DotNetBar.ButtonItem btnToolTranslate;
        private DevComponents.DotNetBar.ButtonItem btnToolCalendar;
        private DevComponents.DotNetBar.ButtonItem btnToolCalc;
        private DevComponents.DotNetBar.ButtonItem btnToolNotepad;
        /// <summary>
        /// Releases the component container first, then lets the base Form dispose its child
        /// controls, which include whichever screen is currently in pnlContent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBarTool = new DevComponents.DotNetBar.RibbonBar();
            this.btnToolBirthdayAlert = new DevComponents.DotNetBar.ButtonItem();
            this.btnToolEventAlert = new DevComponents.DotNetBar.ButtonItem();
            this.btn_import = new DevComponents.DotNetBar.ButtonItem();
            this.btnToolSendSms = new DevComponents.DotNetBar.ButtonItem();
            this.btnToolTranslate = new DevComponents.DotNetBar.ButtonItem();
            this.btnToolCalendar = new DevComponents.DotNetBar.ButtonItem();
            this.btnToolCalc = new DevComponents.DotNetBar.ButtonItem();
            this.btnToolNotepad = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnBaseInfoSetting = new DevComponents.DotNetBar.ButtonItem();
            this.btnOperatorSetting = new DevComponents.DotNetBar.ButtonItem();
            this.btnProductSetting = new DevComponents.DotNetBar.ButtonItem();
            this.btnMemberGradeSetting = new DevComponents.DotNetBar.ButtonItem();
            this.btnShoppingGuideSetting = new DevComponents.DotNetBar.ButtonItem();
            this.btn_ac = new DevComponents.DotNetBar.ButtonItem();
            this.btnBackupAndRestore = new DevComponents.DotNetBar.ButtonItem();
            this.btnDataClear = new DevComponents.DotNetBar.ButtonItem();
            this.btnSmsAccountSetting = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdateSoft = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBarReport = new DevComponents.DotNetBar.RibbonBar();
            this.btnMemberDealReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportMemberInfo = new DevComponents.DotNetBar.ButtonItem();
            this.btnSellReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnMemberChargeReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnShoppingGuideSellReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnProductSellReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnSmsReport = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarCommonSearch = new DevComponents.DotNetBar.RibbonBar();
            this.btnDealHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btnChargeHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btnBonusExChangeHistory = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBarExit = new DevComponents.DotNetBar.RibbonBar();
            this.btnSysIndexPage = new DevComponents.DotNetBar.ButtonItem();
            this.btnOffWork = new DevComponents.DotNetBar.ButtonItem();
            this.btn_lock = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarHelp = new DevComponents.DotNetBar.RibbonBar();
            this.btnHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnOfficialSite = new DevComponents.DotNetBar.ButtonItem();
            this.btn_contact = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarMemberManage = new DevComponents.DotNetBar.RibbonBar();
            this.btnAddMember = new DevComponents.DotNetBar.ButtonItem();
            this.btnMemberCharge = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeal = new DevComponents.DotNetBar.ButtonItem();
            this.btnMemberManage = new DevComponents.DotNetBar.ButtonItem();
            this.btnBonusChange = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItemMemberManage = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemReport = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonBarSysSetting = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonBarTools = new DevComponents.DotNetBar.RibbonTabItem();
            this.lblCompanyInfo = new DevComponents.DotNetBar.LabelItem();
            this.lblCurrentOperator = new DevComponents.DotNetBar.LabelItem();
            this.lblShortKey = new DevComponents.DotNetBar.LabelItem();
            this.barStatus = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CanCustomize = false;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItemMemberManage,
            this.ribbonTabItemReport,
            this.ribbonBarSysSetting,
            this.ribbonBarTools});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl1.Size = new System.Drawing.Size(1131, 130);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 1;
            this.ribbonControl1.Text = "ribbonControlHeader";
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel4.Controls.Add(this.ribbonBarTool);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 25);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(1131, 103);
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // ribbonBarTool
            // 
            this.ribbonBarTool.AutoOverflowEnabled = true;
            this.ribbonBarTool.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnToolBirthdayAlert,
            this.btnToolEventAlert,
            this.btn_import,
            this.btnToolSendSms,
            this.btnToolTranslate,
            this.btnToolCalendar,
            this.btnToolCalc,
            this.btnToolNotepad});
            this.ribbonBarTool.Location = new System.Drawing.Point(3, 0);
            this.ribbonBarTool.Name = "ribbonBarTool";
            this.ribbonBarTool.Size = new System.Drawing.Size(840, 100);
            this.ribbonBarTool.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarTool.TabIndex = 3;
            this.ribbonBarTool.Text = "常用工具";
            // 
            // btnToolBirthdayAlert
            // 
            this.btnToolBirthdayAlert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolBirthdayAlert.FixedSize = new System.Drawing.Size(100, 60);
            this.btnToolBirthdayAlert.FontBold = true;
            this.btnToolBirthdayAlert.Image = ((System.Drawing.Image)(resources.GetObject("btnToolBirthdayAlert.Image")));
            this.btnToolBirthdayAlert.ImagePaddingHorizontal = 8;
            this.btnToolBirthdayAlert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolBirthdayAlert.Name = "btnToolBirthdayAlert";
            this.btnToolBirthdayAlert.SubItemsExpandWidth = 14;
            this.btnToolBirthdayAlert.Text = "会员生日提醒";
            // 
            // btnToolEventAlert
            // 
            this.btnToolEventAlert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolEventAlert.FixedSize = new System.Drawing.Size(80, 60);
            this.btnToolEventAlert.FontBold = true;
            this.btnToolEventAlert.Image = ((System.Drawing.Image)(resources.GetObject("btnToolEventAlert.Image")));
            this.btnToolEventAlert.ImagePaddingHorizontal = 8;
            this.btnToolEventAlert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolEventAlert.Name = "btnToolEventAlert";
            this.btnToolEventAlert.SubItemsExpandWidth = 14;
            this.btnToolEventAlert.Text = "事件提醒";
            // 
            // btn_import
            // 
            this.btn_import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_import.FixedSize = new System.Drawing.Size(100, 60);
            this.btn_import.FontBold = true;
            this.btn_import.Image = ((System.Drawing.Image)(resources.GetObject("btn_import.Image")));
            this.btn_import.ImagePaddingHorizontal = 8;
            this.btn_import.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_import.Name = "btn_import";
            this.btn_import.SubItemsExpandWidth = 14;
            this.btn_import.Text = "会员批量导入";
            // 
            // btnToolSendSms
            // 
            this.btnToolSendSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolSendSms.FixedSize = new System.Drawing.Size(100, 60);
            this.btnToolSendSms.FontBold = true;
            this.btnToolSendSms.Image = ((System.Drawing.Image)(resources.GetObject("btnToolSendSms.Image")));
            this.btnToolSendSms.ImagePaddingHorizontal = 8;
            this.btnToolSendSms.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolSendSms.Name = "btnToolSendSms";
            this.btnToolSendSms.SubItemsExpandWidth = 14;
            this.btnToolSendSms.Text = "群发手机短信";
            // 
            // btnToolTranslate
            // 
            this.btnToolTranslate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolTranslate.FixedSize = new System.Drawing.Size(80, 60);
            this.btnToolTranslate.FontBold = true;
            this.btnToolTranslate.Image = ((System.Drawing.Image)(resources.GetObject("btnToolTranslate.Image")));
            this.btnToolTranslate.ImagePaddingHorizontal = 8;
            this.btnToolTranslate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolTranslate.Name = "btnToolTranslate";
            this.btnToolTranslate.SubItemsExpandWidth = 14;
            this.btnToolTranslate.Text = "翻译";
            // 
            // btnToolCalendar
            // 
            this.btnToolCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolCalendar.FixedSize = new System.Drawing.Size(80, 60);
            this.btnToolCalendar.FontBold = true;
            this.btnToolCalendar.Image = ((System.Drawing.Image)(resources.GetObject("btnToolCalendar.Image")));
            this.btnToolCalendar.ImagePaddingHorizontal = 8;
            this.btnToolCalendar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolCalendar.Name = "btnToolCalendar";
            this.btnToolCalendar.SubItemsExpandWidth = 14;
            this.btnToolCalendar.Text = "万年历";
            // 
            // btnToolCalc
            // 
            this.btnToolCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolCalc.FixedSize = new System.Drawing.Size(80, 60);
            this.btnToolCalc.FontBold = true;
            this.btnToolCalc.Image = ((System.Drawing.Image)(resources.GetObject("btnToolCalc.Image")));
            this.btnToolCalc.ImagePaddingHorizontal = 8;
            this.btnToolCalc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolCalc.Name = "btnToolCalc";
            this.btnToolCalc.SubItemsExpandWidth = 14;
            this.btnToolCalc.Text = "计算器";
            // 
            // btnToolNotepad
            // 
            this.btnToolNotepad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolNotepad.FixedSize = new System.Drawing.Size(80, 60);
            this.btnToolNotepad.FontBold = true;
            this.btnToolNotepad.Image = ((System.Drawing.Image)(resources.GetObject("btnToolNotepad.Image")));
            this.btnToolNotepad.ImagePaddingHorizontal = 8;
            this.btnToolNotepad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnToolNotepad.Name = "btnToolNotepad";
            this.btnToolNotepad.SubItemsExpandWidth = 14;
            this.btnToolNotepad.Text = "记事本";
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel3.Controls.Add(this.ribbonBar1);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 25);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(1131, 103);
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBaseInfoSetting,
            this.btnOperatorSetting,
            this.btnProductSetting,
            this.btnMemberGradeSetting,
            this.btnShoppingGuideSetting,
            this.btn_ac,
            this.btnBackupAndRestore,
            this.btnDataClear,
            this.btnSmsAccountSetting,
            this.btnUpdateSoft});
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(910, 100);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 1;
            this.ribbonBar1.Text = "系统设置";
            // 
            // btnBaseInfoSetting
            // 
            this.btnBaseInfoSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBaseInfoSetting.FixedSize = new System.Drawing.Size(80, 60);
            this.btnBaseInfoSetting.FontBold = true;
            this.btnBaseInfoSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseInfoSetting.Image")));
            this.btnBaseInfoSetting.ImagePaddingHorizontal = 8;
            this.btnBaseInfoSetting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBaseInfoSetting.Name = "btnBaseInfoSetting";
            this.btnBaseInfoSetting.SubItemsExpandWidth = 14;
            this.btnBaseInfoSetting.Text = "基本信息";
            // 
            // btnOperatorSetting
            // 
            this.btnOperatorSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOperatorSetting.FixedSize = new System.Drawing.Size(80, 60);
            this.btnOperatorSetting.FontBold = true;
            this.btnOperatorSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnOperatorSetting.Image")));
            this.btnOperatorSetting.ImagePaddingHorizontal = 8;
            this.btnOperatorSetting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOperatorSetting.Name = "btnOperatorSetting";
            this.btnOperatorSetting.SubItemsExpandWidth = 14;
            this.btnOperatorSetting.Text = "操作员设置";
            // 
            // btnProductSetting
            // 
            this.btnProductSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProductSetting.FixedSize = new System.Drawing.Size(80, 60);
            this.btnProductSetting.FontBold = true;
            this.btnProductSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnProductSetting.Image")));
            this.btnProductSetting.ImagePaddingHorizontal = 8;
            this.btnProductSetting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnProductSetting.Name = "btnProductSetting";
            this.btnProductSetting.SubItemsExpandWidth = 14;
            this.btnProductSetting.Text = "商品设置";
            this.btnProductSetting.Click += new System.EventHandler(this.btnProductSetting_Click);
            // 
            // btnMemberGradeSetting
            // 
            this.btnMemberGradeSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberGradeSetting.FixedSize = new System.Drawing.Size(100, 60);
            this.btnMemberGradeSetting.FontBold = true;
            this.btnMemberGradeSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnMemberGradeSetting.Image")));
            this.btnMemberGradeSetting.ImagePaddingHorizontal = 8;
            this.btnMemberGradeSetting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMemberGradeSetting.Name = "btnMemberGradeSetting";
            this.btnMemberGradeSetting.SubItemsExpandWidth = 14;
            this.btnMemberGradeSetting.Text = "会员分类设置";
            // 
            // btnShoppingGuideSetting
            // 
            this.btnShoppingGuideSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShoppingGuideSetting.FixedSize = new System.Drawing.Size(80, 60);
            this.btnShoppingGuideSetting.FontBold = true;
            this.btnShoppingGuideSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnShoppingGuideSetting.Image")));
            this.btnShoppingGuideSetting.ImagePaddingHorizontal = 8;
            this.btnShoppingGuideSetting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnShoppingGuideSetting.Name = "btnShoppingGuideSetting";
            this.btnShoppingGuideSetting.SubItemsExpandWidth = 14;
            this.btnShoppingGuideSetting.Text = "员工管理";
            this.btnShoppingGuideSetting.Click += new System.EventHandler(this.btnShoppingGuideSetting_Click);
            // 
            // btn_ac
            // 
            this.btn_ac.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ac.FixedSize = new System.Drawing.Size(100, 60);
            this.btn_ac.FontBold = true;
            this.btn_ac.Image = global::BRITEVEX.Properties.Resources.ac;
            this.btn_ac.ImagePaddingHorizontal = 8;
            this.btn_ac.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_ac.Name = "btn_ac";
            this.btn_ac.SubItemsExpandWidth = 14;
            this.btn_ac.Text = "自定义属性设置";
            // 
            // btnBackupAndRestore
            // 
            this.btnBackupAndRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackupAndRestore.FixedSize = new System.Drawing.Size(100, 60);
            this.btnBackupAndRestore.FontBold = true;
            this.btnBackupAndRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnBackupAndRestore.Image")));
            this.btnBackupAndRestore.ImagePaddingHorizontal = 8;
            this.btnBackupAndRestore.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBackupAndRestore.Name = "btnBackupAndRestore";
            this.btnBackupAndRestore.SubItemsExpandWidth = 14;
            this.btnBackupAndRestore.Text = "数据备份/还原";
            // 
            // btnDataClear
            // 
            this.btnDataClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataClear.FixedSize = new System.Drawing.Size(80, 60);
            this.btnDataClear.FontBold = true;
            this.btnDataClear.Image = ((System.Drawing.Image)(resources.GetObject("btnDataClear.Image")));
            this.btnDataClear.ImagePaddingHorizontal = 8;
            this.btnDataClear.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDataClear.Name = "btnDataClear";
            this.btnDataClear.SubItemsExpandWidth = 14;
            this.btnDataClear.Text = "数据清理";
            // 
            // btnSmsAccountSetting
            // 
            this.btnSmsAccountSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSmsAccountSetting.FixedSize = new System.Drawing.Size(80, 60);
            this.btnSmsAccountSetting.FontBold = true;
            this.btnSmsAccountSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSmsAccountSetting.Image")));
            this.btnSmsAccountSetting.ImagePaddingHorizontal = 8;
            this.btnSmsAccountSetting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSmsAccountSetting.Name = "btnSmsAccountSetting";
            this.btnSmsAccountSetting.SubItemsExpandWidth = 14;
            this.btnSmsAccountSetting.Text = "短信设置";
            // 
            // btnUpdateSoft
            // 
            this.btnUpdateSoft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateSoft.FixedSize = new System.Drawing.Size(100, 60);
            this.btnUpdateSoft.FontBold = true;
            this.btnUpdateSoft.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateSoft.Image")));
            this.btnUpdateSoft.ImagePaddingHorizontal = 8;
            this.btnUpdateSoft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUpdateSoft.Name = "btnUpdateSoft";
            this.btnUpdateSoft.SubItemsExpandWidth = 14;
            this.btnUpdateSoft.Text = "系统在线升级";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel2.Controls.Add(this.ribbonBarReport);
            this.ribbonPanel2.Controls.Add(this.ribbonBarCommonSearch);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 25);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(1131, 103);
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // ribbonBarReport
            // 
            this.ribbonBarReport.AutoOverflowEnabled = true;
            this.ribbonBarReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarReport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMemberDealReport,
            this.btnReportMemberInfo,
            this.btnSellReport,
            this.btnMemberChargeReport,
            this.btnShoppingGuideSellReport,
            this.btnProductSellReport,
            this.btnSmsReport});
            this.ribbonBarReport.Location = new System.Drawing.Point(325, 0);
            this.ribbonBarReport.Name = "ribbonBarReport";
            this.ribbonBarReport.Size = new System.Drawing.Size(676, 100);
            this.ribbonBarReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarReport.TabIndex = 2;
            this.ribbonBarReport.Text = "统计报表";
            // 
            // btnMemberDealReport
            // 
            this.btnMemberDealReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberDealReport.FixedSize = new System.Drawing.Size(100, 60);
            this.btnMemberDealReport.FontBold = true;
            this.btnMemberDealReport.Image = ((System.Drawing.Image)(resources.GetObject("btnMemberDealReport.Image")));
            this.btnMemberDealReport.ImagePaddingHorizontal = 8;
            this.btnMemberDealReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMemberDealReport.Name = "btnMemberDealReport";
            this.btnMemberDealReport.SubItemsExpandWidth = 14;
            this.btnMemberDealReport.Text = "会员消费统计";
            // 
            // btnReportMemberInfo
            // 
            this.btnReportMemberInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportMemberInfo.FixedSize = new System.Drawing.Size(100, 60);
            this.btnReportMemberInfo.FontBold = true;
            this.btnReportMemberInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnReportMemberInfo.Image")));
            this.btnReportMemberInfo.ImagePaddingHorizontal = 8;
            this.btnReportMemberInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnReportMemberInfo.Name = "btnReportMemberInfo";
            this.btnReportMemberInfo.SubItemsExpandWidth = 14;
            this.btnReportMemberInfo.Text = "会员情况统计";
            // 
            // btnSellReport
            // 
            this.btnSellReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSellReport.FixedSize = new System.Drawing.Size(80, 60);
            this.btnSellReport.FontBold = true;
            this.btnSellReport.Image = ((System.Drawing.Image)(resources.GetObject("btnSellReport.Image")));
            this.btnSellReport.ImagePaddingHorizontal = 8;
            this.btnSellReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSellReport.Name = "btnSellReport";
            this.btnSellReport.SubItemsExpandWidth = 14;
            this.btnSellReport.Text = "销售汇总";
            // 
            // btnMemberChargeReport
            // 
            this.btnMemberChargeReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberChargeReport.FixedSize = new System.Drawing.Size(100, 60);
            this.btnMemberChargeReport.FontBold = true;
            this.btnMemberChargeReport.Image = ((System.Drawing.Image)(resources.GetObject("btnMemberChargeReport.Image")));
            this.btnMemberChargeReport.ImagePaddingHorizontal = 8;
            this.btnMemberChargeReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMemberChargeReport.Name = "btnMemberChargeReport";
            this.btnMemberChargeReport.SubItemsExpandWidth = 14;
            this.btnMemberChargeReport.Text = "会员充值统计";
            // 
            // btnShoppingGuideSellReport
            // 
            this.btnShoppingGuideSellReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShoppingGuideSellReport.FixedSize = new System.Drawing.Size(100, 60);
            this.btnShoppingGuideSellReport.FontBold = true;
            this.btnShoppingGuideSellReport.Image = ((System.Drawing.Image)(resources.GetObject("btnShoppingGuideSellReport.Image")));
            this.btnShoppingGuideSellReport.ImagePaddingHorizontal = 8;
            this.btnShoppingGuideSellReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnShoppingGuideSellReport.Name = "btnShoppingGuideSellReport";
            this.btnShoppingGuideSellReport.SubItemsExpandWidth = 14;
            this.btnShoppingGuideSellReport.Text = "导购销售统计";
            // 
            // btnProductSellReport
            // 
            this.btnProductSellReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProductSellReport.FixedSize = new System.Drawing.Size(80, 60);
            this.btnProductSellReport.FontBold = true;
            this.btnProductSellReport.Image = ((System.Drawing.Image)(resources.GetObject("btnProductSellReport.Image")));
            this.btnProductSellReport.ImagePaddingHorizontal = 8;
            this.btnProductSellReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnProductSellReport.Name = "btnProductSellReport";
            this.btnProductSellReport.SubItemsExpandWidth = 14;
            this.btnProductSellReport.Text = "商品统计";
            // 
            // btnSmsReport
            // 
            this.btnSmsReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSmsReport.FixedSize = new System.Drawing.Size(80, 60);
            this.btnSmsReport.FontBold = true;
            this.btnSmsReport.Image = ((System.Drawing.Image)(resources.GetObject("btnSmsReport.Image")));
            this.btnSmsReport.ImagePaddingHorizontal = 8;
            this.btnSmsReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSmsReport.Name = "btnSmsReport";
            this.btnSmsReport.SubItemsExpandWidth = 14;
            this.btnSmsReport.Text = "短信统计";
            // 
            // ribbonBarCommonSearch
            // 
            this.ribbonBarCommonSearch.AutoOverflowEnabled = true;
            this.ribbonBarCommonSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarCommonSearch.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDealHistory,
            this.btnChargeHistory,
            this.btnBonusExChangeHistory});
            this.ribbonBarCommonSearch.Location = new System.Drawing.Point(3, 0);
            this.ribbonBarCommonSearch.Name = "ribbonBarCommonSearch";
            this.ribbonBarCommonSearch.Size = new System.Drawing.Size(322, 100);
            this.ribbonBarCommonSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarCommonSearch.TabIndex = 3;
            this.ribbonBarCommonSearch.Text = "日常查询";
            // 
            // btnDealHistory
            // 
            this.btnDealHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDealHistory.FixedSize = new System.Drawing.Size(100, 60);
            this.btnDealHistory.FontBold = true;
            this.btnDealHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnDealHistory.Image")));
            this.btnDealHistory.ImagePaddingHorizontal = 8;
            this.btnDealHistory.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDealHistory.Name = "btnDealHistory";
            this.btnDealHistory.SubItemsExpandWidth = 14;
            this.btnDealHistory.Text = "消费记录查询";
            // 
            // btnChargeHistory
            // 
            this.btnChargeHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChargeHistory.FixedSize = new System.Drawing.Size(100, 60);
            this.btnChargeHistory.FontBold = true;
            this.btnChargeHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnChargeHistory.Image")));
            this.btnChargeHistory.ImagePaddingHorizontal = 8;
            this.btnChargeHistory.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnChargeHistory.Name = "btnChargeHistory";
            this.btnChargeHistory.SubItemsExpandWidth = 14;
            this.btnChargeHistory.Text = "充值记录查询";
            // 
            // btnBonusExChangeHistory
            // 
            this.btnBonusExChangeHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBonusExChangeHistory.FixedSize = new System.Drawing.Size(100, 60);
            this.btnBonusExChangeHistory.FontBold = true;
            this.btnBonusExChangeHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnBonusExChangeHistory.Image")));
            this.btnBonusExChangeHistory.ImagePaddingHorizontal = 8;
            this.btnBonusExChangeHistory.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBonusExChangeHistory.Name = "btnBonusExChangeHistory";
            this.btnBonusExChangeHistory.SubItemsExpandWidth = 14;
            this.btnBonusExChangeHistory.Text = "积分兑换查询";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel1.Controls.Add(this.ribbonBarExit);
            this.ribbonPanel1.Controls.Add(this.ribbonBarHelp);
            this.ribbonPanel1.Controls.Add(this.ribbonBarMemberManage);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 25);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1131, 103);
            this.ribbonPanel1.TabIndex = 1;
            // 
            // ribbonBarExit
            // 
            this.ribbonBarExit.AutoOverflowEnabled = true;
            this.ribbonBarExit.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarExit.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSysIndexPage,
            this.btnOffWork,
            this.btn_lock,
            this.btnExit});
            this.ribbonBarExit.Location = new System.Drawing.Point(671, 0);
            this.ribbonBarExit.Name = "ribbonBarExit";
            this.ribbonBarExit.Size = new System.Drawing.Size(348, 100);
            this.ribbonBarExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarExit.TabIndex = 2;
            this.ribbonBarExit.Text = "退出系统";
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
            // btnOffWork
            // 
            this.btnOffWork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffWork.FixedSize = new System.Drawing.Size(80, 60);
            this.btnOffWork.FontBold = true;
            this.btnOffWork.Image = ((System.Drawing.Image)(resources.GetObject("btnOffWork.Image")));
            this.btnOffWork.ImagePaddingHorizontal = 8;
            this.btnOffWork.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOffWork.Name = "btnOffWork";
            this.btnOffWork.SubItemsExpandWidth = 14;
            this.btnOffWork.Text = "换班";
            // 
            // btn_lock
            // 
            this.btn_lock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lock.FixedSize = new System.Drawing.Size(80, 60);
            this.btn_lock.FontBold = true;
            this.btn_lock.Image = ((System.Drawing.Image)(resources.GetObject("btn_lock.Image")));
            this.btn_lock.ImagePaddingHorizontal = 8;
            this.btn_lock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_lock.Name = "btn_lock";
            this.btn_lock.SubItemsExpandWidth = 14;
            this.btn_lock.Text = "锁屏";
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FixedSize = new System.Drawing.Size(80, 60);
            this.btnExit.FontBold = true;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.SubItemsExpandWidth = 14;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ribbonBarHelp
            // 
            this.ribbonBarHelp.AutoOverflowEnabled = true;
            this.ribbonBarHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarHelp.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHelp,
            this.btnOfficialSite,
            this.btn_contact});
            this.ribbonBarHelp.Location = new System.Drawing.Point(418, 0);
            this.ribbonBarHelp.Name = "ribbonBarHelp";
            this.ribbonBarHelp.Size = new System.Drawing.Size(253, 100);
            this.ribbonBarHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarHelp.TabIndex = 1;
            this.ribbonBarHelp.Text = "使用帮助";
            // 
            // btnHelp
            // 
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.FixedSize = new System.Drawing.Size(80, 60);
            this.btnHelp.FontBold = true;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImagePaddingHorizontal = 8;
            this.btnHelp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.SubItemsExpandWidth = 14;
            this.btnHelp.Text = "使用帮助";
            // 
            // btnOfficialSite
            // 
            this.btnOfficialSite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOfficialSite.FixedSize = new System.Drawing.Size(80, 60);
            this.btnOfficialSite.FontBold = true;
            this.btnOfficialSite.Image = ((System.Drawing.Image)(resources.GetObject("btnOfficialSite.Image")));
            this.btnOfficialSite.ImagePaddingHorizontal = 8;
            this.btnOfficialSite.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOfficialSite.Name = "btnOfficialSite";
            this.btnOfficialSite.SubItemsExpandWidth = 14;
            this.btnOfficialSite.Text = "官方网站";
            // 
            // btn_contact
            // 
            this.btn_contact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_contact.FixedSize = new System.Drawing.Size(80, 60);
            this.btn_contact.FontBold = true;
            this.btn_contact.Image = ((System.Drawing.Image)(resources.GetObject("btn_contact.Image")));
            this.btn_contact.ImagePaddingHorizontal = 8;
            this.btn_contact.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_contact.Name = "btn_contact";
            this.btn_contact.SubItemsExpandWidth = 14;
            this.btn_contact.Text = "联系我们";
            // 
            // ribbonBarMemberManage
            // 
            this.ribbonBarMemberManage.AutoOverflowEnabled = true;
            this.ribbonBarMemberManage.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarMemberManage.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAddMember,
            this.btnMemberCharge,
            this.btnDeal,
            this.btnMemberManage,
            this.btnBonusChange});
            this.ribbonBarMemberManage.Location = new System.Drawing.Point(3, 0);
            this.ribbonBarMemberManage.Name = "ribbonBarMemberManage";
            this.ribbonBarMemberManage.Size = new System.Drawing.Size(415, 100);
            this.ribbonBarMemberManage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarMemberManage.TabIndex = 0;
            this.ribbonBarMemberManage.Text = "会员管理";
            // 
            // btnAddMember
            // 
            this.btnAddMember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddMember.FixedSize = new System.Drawing.Size(80, 60);
            this.btnAddMember.FontBold = true;
            this.btnAddMember.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMember.Image")));
            this.btnAddMember.ImagePaddingHorizontal = 8;
            this.btnAddMember.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAddMember.Name = "btnAddMember";
            this.btnAddMember.SubItemsExpandWidth = 14;
            this.btnAddMember.Tag = "Member.AddMember";
            this.btnAddMember.Text = "新建会员";
            this.btnAddMember.Click += new System.EventHandler(this.btnAddMember_Click);
            // 
            // btnMemberCharge
            // 
            this.btnMemberCharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberCharge.FixedSize = new System.Drawing.Size(80, 60);
            this.btnMemberCharge.FontBold = true;
            this.btnMemberCharge.Image = ((System.Drawing.Image)(resources.GetObject("btnMemberCharge.Image")));
            this.btnMemberCharge.ImagePaddingHorizontal = 8;
            this.btnMemberCharge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMemberCharge.Name = "btnMemberCharge";
            this.btnMemberCharge.SubItemsExpandWidth = 14;
            this.btnMemberCharge.Text = "会员充值";
            this.btnMemberCharge.Click += new System.EventHandler(this.btnMemberCharge_Click);
            // 
            // btnDeal
            // 
            this.btnDeal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeal.FixedSize = new System.Drawing.Size(80, 60);
            this.btnDeal.FontBold = true;
            this.btnDeal.Image = ((System.Drawing.Image)(resources.GetObject("btnDeal.Image")));
            this.btnDeal.ImagePaddingHorizontal = 8;
            this.btnDeal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.SubItemsExpandWidth = 14;
            this.btnDeal.Text = "会员消费";
            // 
            // btnMemberManage
            // 
            this.btnMemberManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberManage.FixedSize = new System.Drawing.Size(80, 60);
            this.btnMemberManage.FontBold = true;
            this.btnMemberManage.Image = ((System.Drawing.Image)(resources.GetObject("btnMemberManage.Image")));
            this.btnMemberManage.ImagePaddingHorizontal = 8;
            this.btnMemberManage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMemberManage.Name = "btnMemberManage";
            this.btnMemberManage.SubItemsExpandWidth = 14;
            this.btnMemberManage.Text = "会员管理";
            // 
            // btnBonusChange
            // 
            this.btnBonusChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBonusChange.FixedSize = new System.Drawing.Size(80, 60);
            this.btnBonusChange.FontBold = true;
            this.btnBonusChange.Image = ((System.Drawing.Image)(resources.GetObject("btnBonusChange.Image")));
            this.btnBonusChange.ImagePaddingHorizontal = 8;
            this.btnBonusChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBonusChange.Name = "btnBonusChange";
            this.btnBonusChange.SubItemsExpandWidth = 14;
            this.btnBonusChange.Text = "积分兑换";
            // 
            // ribbonTabItemMemberManage
            // 
            this.ribbonTabItemMemberManage.Checked = true;
            this.ribbonTabItemMemberManage.ImagePaddingHorizontal = 8;
            this.ribbonTabItemMemberManage.Name = "ribbonTabItemMemberManage";
            this.ribbonTabItemMemberManage.Panel = this.ribbonPanel1;
            this.ribbonTabItemMemberManage.Text = "会员管理";
            // 
            // ribbonTabItemReport
            // 
            this.ribbonTabItemReport.ImagePaddingHorizontal = 8;
            this.ribbonTabItemReport.Name = "ribbonTabItemReport";
            this.ribbonTabItemReport.Panel = this.ribbonPanel2;
            this.ribbonTabItemReport.Text = "统计查询";
            // 
            // ribbonBarSysSetting
            // 
            this.ribbonBarSysSetting.ImagePaddingHorizontal = 8;
            this.ribbonBarSysSetting.Name = "ribbonBarSysSetting";
            this.ribbonBarSysSetting.Panel = this.ribbonPanel3;
            this.ribbonBarSysSetting.Text = "系统设置";
            // 
            // ribbonBarTools
            // 
            this.ribbonBarTools.ImagePaddingHorizontal = 8;
            this.ribbonBarTools.Name = "ribbonBarTools";
            this.ribbonBarTools.Panel = this.ribbonPanel4;
            this.ribbonBarTools.Text = "实用工具";
            // 
            // lblCompanyInfo
            // 
            this.lblCompanyInfo.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblCompanyInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCompanyInfo.Name = "lblCompanyInfo";
            this.lblCompanyInfo.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblCompanyInfo.Text = "恒达无限 - http://www.hengda.example/";
            this.lblCompanyInfo.Width = 250;
            // 
            // lblCurrentOperator
            // 
            this.lblCurrentOperator.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblCurrentOperator.Name = "lblCurrentOperator";
            this.lblCurrentOperator.PaddingLeft = 2;
            this.lblCurrentOperator.PaddingRight = 2;
            this.lblCurrentOperator.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblCurrentOperator.Text = "当前操作员：";
            this.lblCurrentOperator.Width = 200;
            // 
            // lblShortKey
            // 
            this.lblShortKey.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblShortKey.Name = "lblShortKey";
            this.lblShortKey.PaddingLeft = 2;
            this.lblShortKey.PaddingRight = 2;
            this.lblShortKey.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblShortKey.Stretch = true;
            this.lblShortKey.Text = "新建会员：F1   会员充值：F2   会员消费：F3   会员管理：F4";
            // 
            // barStatus
            // 
            this.barStatus.AccessibleDescription = "DotNetBar Bar (barStatus)";
            this.barStatus.AccessibleName = "DotNetBar Bar";
            this.barStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barStatus.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.labelItem2,
            this.labelItem3});
            this.barStatus.ItemSpacing = 2;
            this.barStatus.Location = new System.Drawing.Point(0, 688);
            this.barStatus.Name = "barStatus";
            this.barStatus.PaddingBottom = 0;
            this.barStatus.PaddingTop = 2;
            this.barStatus.Size = new System.Drawing.Size(1131, 21);
            this.barStatus.Stretch = true;
            this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.TabIndex = 2;
            this.barStatus.TabStop = false;
            this.barStatus.Text = "状态栏";
            // 
            // labelItem1
            // 
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.labelItem1.Text = "恒达无限 - http://www.hengda.example/";
            this.labelItem1.Width = 250;
            // 
            // labelItem2
            // 
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingLeft = 2;
            this.labelItem2.PaddingRight = 2;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.labelItem2.Text = "当前操作员：";
            this.labelItem2.Width = 200;
            // 
            // labelItem3
            // 
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.PaddingLeft = 2;
            this.labelItem3.PaddingRight = 2;
            this.labelItem3.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.labelItem3.Stretch = true;
            this.labelItem3.Text = "新建会员：F1   会员充值：F2   会员消费：F3   会员管理：F4";
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 130);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Padding = new System.Windows.Forms.Padding(3);
            this.pnlContent.Size = new System.Drawing.Size(1131, 558);
            this.pnlContent.TabIndex = 3;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1131, 709);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "Main";
            this.Text = "恒达网络会员系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Main()
        {
            // InitializeComponent must run first, because it creates every field used below and
            // wires the Load, FormClosed and Click handlers.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Replaces the designer text of the first status label entirely with the organisation
            // prefix plus Global.orgname.
            labelItem1.Text = "当前机构：" + Global.orgname;
            // Appends to the "当前操作员：" text set in InitializeComponent, so the user number follows
            // the colon. For example, a userno of "001" gives "当前操作员：001".
            labelItem2.Text += Global.userno;
        }        

        private void btnAddMember_Click(object sender, EventArgs e)
        {
            // Only one screen occupies the content area at a time. Each handler disposes the screen
            // in the panel, which also removes it, before adding its own, so repeated clicks
            // neither stack screens nor keep the old ones' handles.
            while (this.pnlContent.Controls.Count > 0) this.pnlContent.Controls[0].Dispose();
            BRITEVEX.Member.AddMember c = new BRITEVEX.Member.AddMember();
            this.pnlContent.Controls.Add(c);
            // Docking after the control is added still works, because the panel re-lays out its
            // children. The screen then fills pnlContent inside its padding.
            c.Dock = DockStyle.Fill;
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the message loop and closes all of the application's open windows. Without it,
            // closing this window could leave the process running behind another form.
            Application.Exit();
        }

        /// <summary>
        /// Follows the same clear-then-add steps as btnAddMember_Click, hosting a Member.Charge
        /// screen.
        /// </summary>
        private void btnMemberCharge_Click(object sender, EventArgs e)
        {
            while (this.pnlContent.Controls.Count > 0) this.pnlContent.Controls[0].Dispose();
            BRITEVEX.Member.Charge m = new BRITEVEX.Member.Charge();
            this.pnlContent.Controls.Add(m);
            m.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Follows the same clear-then-add steps, hosting a Base.Product screen. The loop disposes
        /// whatever is currently in the panel, even when it is already a Product screen, so each
        /// click creates a fresh instance.
        /// </summary>
        private void btnProductSetting_Click(object sender, EventArgs e)
        {
            while (this.pnlContent.Controls.Count > 0) this.pnlContent.Controls[0].Dispose();
            BRITEVEX.Base.Product Product = new BRITEVEX.Base.Product();
            this.pnlContent.Controls.Add(Product);
            Product.Dock = DockStyle.Fill;  
        }

        /// <summary>
        /// Follows the same clear-then-add steps, hosting a Base.Worker screen for the button
        /// labelled 员工管理.
        /// </summary>
        private void btnShoppingGuideSetting_Click(object sender, EventArgs e)
        {
            while (this.pnlContent.Controls.Count > 0) this.pnlContent.Controls[0].Dispose();
            BRITEVEX.Base.Worker shoppingGuide = new BRITEVEX.Base.Worker();
            this.pnlContent.Controls.Add(shoppingGuide);
            shoppingGuide.Dock = DockStyle.Fill;  
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so this button ends the application through
            // Main_FormClosed.
            this.Close();
        }
    }
}
