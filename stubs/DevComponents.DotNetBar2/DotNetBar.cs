// Stand-in for the commercial DotNetBar controls (DevComponents.DotNetBar2), which cannot be had
// here. It holds only the types and members that Main.cs, MainForm2.Designer.cs and Sys/BackUp.cs
// use, built on plain Windows Forms controls: each item is shown by a real child control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBarType { StatusBar }
    public enum eBorderType { SingleLine }
    public enum eButtonColor { Magenta }
    public enum eDotNetBarStyle { Office2007 }
    public enum eGrabHandleStyle { ResizeHandle }
    public enum eImagePosition { Top }

    /// <summary>
    /// An item of a bar or ribbon, shown by the control it holds.
    /// </summary>
    public class BaseItem
    {
        internal readonly Control View;

        protected BaseItem(Control view)
        {
            View = view;
        }

        public object Tag { get; set; }

        public string Name
        {
            get { return View.Name; }
            set { View.Name = value; }
        }

        public string Text
        {
            get { return View.Text; }
            set { View.Text = value; }
        }

        public Cursor Cursor
        {
            get { return View.Cursor; }
            set { View.Cursor = value; }
        }
    }

    /// <summary>
    /// The items of a container; adding one puts its control into the container.
    /// </summary>
    public class SubItemsCollection
    {
        private readonly Action<BaseItem> add;

        internal SubItemsCollection(Action<BaseItem> add)
        {
            this.add = add;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) add(item);
        }
    }

    /// <summary>
    /// A clickable button; a click on it raises the item's Click.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        public event EventHandler Click;

        public ButtonItem() : base(new Button())
        {
            View.Click += delegate(object sender, EventArgs e) { if (Click != null) Click(this, e); };
        }

        public Size FixedSize
        {
            get { return View.Size; }
            set { View.Size = value; }
        }

        public bool FontBold
        {
            get { return View.Font.Bold; }
            set { View.Font = new Font(View.Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        public Color ForeColor
        {
            get { return View.ForeColor; }
            set { View.ForeColor = value; }
        }

        public Image Image
        {
            get { return ((Button)View).Image; }
            set { ((Button)View).Image = value; }
        }

        public eImagePosition ImagePosition
        {
            get { return eImagePosition.Top; }
            set { ((Button)View).TextImageRelation = TextImageRelation.ImageAboveText; }
        }

        public int ImagePaddingHorizontal { get; set; }
        public int SubItemsExpandWidth { get; set; }
    }

    /// <summary>
    /// A ribbon tab: its button shows the tab's panel.
    /// </summary>
    public class RibbonTabItem : ButtonItem
    {
        private bool isChecked;

        public RibbonPanel Panel { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (Panel != null) Panel.Visible = value;
            }
        }
    }

    /// <summary>
    /// A label that follows the item's Text.
    /// </summary>
    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new Label { TextAlign = ContentAlignment.MiddleLeft })
        {
        }

        public eBorderType BorderType
        {
            get { return eBorderType.SingleLine; }
            set { ((Label)View).BorderStyle = BorderStyle.FixedSingle; }
        }

        public int Width
        {
            get { return View.Width; }
            set { View.Width = value; }
        }

        public int PaddingLeft
        {
            get { return View.Padding.Left; }
            set { View.Padding = new Padding(value, 0, View.Padding.Right, 0); }
        }

        public int PaddingRight
        {
            get { return View.Padding.Right; }
            set { View.Padding = new Padding(View.Padding.Left, 0, value, 0); }
        }

        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
    }

    /// <summary>
    /// A group of buttons inside a ribbon panel.
    /// </summary>
    public class RibbonBar : FlowLayoutPanel
    {
        public RibbonBar()
        {
            WrapContents = false;
            Items = new SubItemsCollection(item => Controls.Add(item.View));
        }

        public SubItemsCollection Items { get; private set; }
        public bool AutoOverflowEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// The page of one ribbon tab.
    /// </summary>
    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>
    /// The ribbon: a strip of tab buttons over the panels; a tab's button shows its panel alone.
    /// </summary>
    public class RibbonControl : Panel
    {
        private readonly FlowLayoutPanel tabStrip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        private readonly List<RibbonTabItem> tabs = new List<RibbonTabItem>();

        public RibbonControl()
        {
            Controls.Add(tabStrip);
            Items = new SubItemsCollection(AddTab);
        }

        private void AddTab(BaseItem item)
        {
            RibbonTabItem tab = (RibbonTabItem)item;
            tabs.Add(tab);
            tab.View.AutoSize = true;
            tabStrip.Controls.Add(tab.View);
            // Docked last, so the strip keeps the top and the panels fill the rest.
            tabStrip.SendToBack();
            tab.Click += delegate
            {
                foreach (RibbonTabItem t in tabs) t.Checked = t == tab;
            };
        }

        public SubItemsCollection Items { get; private set; }
        public bool CanCustomize { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
    }

    /// <summary>
    /// A bar of items, such as the status bar.
    /// </summary>
    public class Bar : FlowLayoutPanel, ISupportInitialize
    {
        public Bar()
        {
            Items = new SubItemsCollection(item => Controls.Add(item.View));
        }

        public SubItemsCollection Items { get; private set; }
        public eBarType BarType { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public int ItemSpacing { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingTop { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A plain button with a colour scheme.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }
}
