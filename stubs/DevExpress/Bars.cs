// Stand-in for the menus and toolbars of the DevExpress WinForms suite (DevExpress.XtraBars), written on
// System.Windows.Forms: the BarManager builds a MenuStrip from its MainMenu bar, ToolStrips from the other bars
// and a StatusStrip from its StatusBar bar, all from the bars' links; sub menus are rebuilt from their links
// each time they open (after GetItemData), and a PopupMenu shows as a ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; private set; }
        public Guid Guid { get; private set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item's place in a bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; item.Links.Add(this); }
        public BarItem Item { get; private set; }
        public object Data { get; set; }
        public bool BeginGroup { get; set; }
        internal int Width;
    }

    /// <summary>The designer's description of a link.</summary>
    public class LinkPersistInfo
    {
        internal readonly BarItem Item;
        internal readonly bool BeginGroup;
        internal readonly int Width;
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// userDefines and paintStyle are ignored in this stub, unlike DevExpress, where a link
        /// whose userDefines include PaintStyle uses that paint style.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        /// <summary>
        /// keyTip, visible and mostRecentlyUsed are ignored in this stub, so a link described as
        /// invisible is still shown; DevExpress hides it.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width) : this(item, beginGroup) { Width = width; }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        internal readonly List<BarItemLink> List = new List<BarItemLink>();
        public int Count { get { return List.Count; } }
        public BarItemLink this[int index] { get { return List[index]; } }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }

        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            List.Add(link);
            return link;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var i in infos) { var l = Add(i.Item); l.BeginGroup = i.BeginGroup; l.Width = i.Width; }
        }

        internal void Clear()
        {
            foreach (var l in List) l.Item.Links.Remove(l);
            List.Clear();
        }
    }

    public class BarItem : Component
    {
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarShortcut ItemShortcut { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        internal bool Shown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        /// <summary>Raises ItemClick as a click on the item's first link does.</summary>
        public void PerformClick() { OnClick(Links.Count > 0 ? Links[0] : null); }

        internal void OnClick(BarItemLink link)
        {
            if (enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }

        void Update() { foreach (var v in views) Apply(v); }

        internal virtual void Apply(ToolStripItem v)
        {
            v.Text = caption;
            v.Enabled = enabled;
            v.Available = Shown;
        }

        /// <summary>The tool strip items that show a link in the strip owner.</summary>
        internal virtual IEnumerable<ToolStripItem> CreateViews(BarItemLink link, ToolStrip owner, bool live)
        {
            bool menu = owner is ToolStripDropDown || owner is MenuStrip;
            var v = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            var m = v as ToolStripMenuItem;
            if (m != null && ItemShortcut != null && owner is ToolStripDropDown)
                m.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
            v.Image = ImageCollection.Get(Manager == null ? null : Manager.Images, ImageIndex);
            if (!menu && v.Image != null) v.DisplayStyle = ToolStripItemDisplayStyle.Image;
            v.ToolTipText = SuperTip != null ? SuperTip.PlainText : caption;
            v.Click += delegate { OnClick(link); };
            return Register(v, live);
        }

        internal IEnumerable<ToolStripItem> Register(ToolStripItem v, bool live)
        {
            Apply(v);
            if (live) views.Add(v);
            return new[] { v };
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }
        public int GroupIndex { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment and Width are stored but never applied to the label in this stub, unlike
        /// DevExpress, which uses them to align and size the item.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        /// <summary>In the suite it applies only when AutoSize is None; the default sizes the item to its content.</summary>
        public int Width { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, ToolStrip owner, bool live)
        {
            var v = owner is StatusStrip
                ? new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.Right, BorderStyle = Border3DStyle.Etched }
                : new ToolStripLabel();
            return Register(v, live);
        }
    }

    /// <summary>An editor in a bar; the stand-in shows the marquee progress editor as a progress bar.</summary>
    public class BarEditItem : BarItem
    {
        /// <summary>
        /// Edit is never read in this stub; every BarEditItem shows as a marquee progress bar,
        /// whereas DevExpress shows the editor described by Edit.
        /// </summary>
        public RepositoryItem Edit { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, ToolStrip owner, bool live)
        {
            var v = new ToolStripProgressBar { Style = ProgressBarStyle.Marquee, AutoSize = false, Width = link.Width > 0 ? link.Width : 100 };
            return Register(v, live);
        }

        internal override void Apply(ToolStripItem v)
        {
            v.Enabled = Enabled;
            v.Available = Shown;
            // Mono keeps the hosted control shown when its item is not available.
            ((ToolStripControlHost)v).Control.Visible = Shown;
        }
    }

    public class BarLinkContainerItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection LinksPersistInfo { get { return ItemLinks; } }
        public void ClearLinks() { ItemLinks.Clear(); }
        internal virtual void OnGetItemData() { }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, ToolStrip owner, bool live)
        {
            bool menu = owner is ToolStripDropDown || owner is MenuStrip;
            var v = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDownItems.Add("");
            v.DropDownOpening += delegate
            {
                OnGetItemData();
                v.DropDownItems.Clear();
                BarManager.AddLinks(v.DropDownItems, ItemLinks, v.DropDown, false);
                if (v.DropDownItems.Count == 0) v.DropDownItems.Add("").Enabled = false;
            };
            v.Image = ImageCollection.Get(Manager == null ? null : Manager.Images, ImageIndex);
            v.ToolTipText = SuperTip != null ? SuperTip.PlainText : Caption;
            return Register(v, live);
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        /// <summary>Raised before the sub menu opens, so that its links can be rebuilt.</summary>
        public event EventHandler GetItemData;
        internal override void OnGetItemData() { if (GetItemData != null) GetItemData(this, EventArgs.Empty); }
    }

    /// <summary>In a menu: one checked entry per toolbar and per docked panel, to show or hide it.</summary>
    public class BarToolbarsListItem : BarItem
    {
        /// <summary>
        /// Never read in this stub. In DevExpress, true adds a customization command to the list of
        /// toolbars.
        /// </summary>
        public bool ShowCustomizationItem { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, ToolStrip owner, bool live)
        {
            var views = new List<ToolStripItem>();
            if (Manager == null) return views;
            foreach (var b in Manager.Bars)
            {
                if (b == Manager.MainMenu) continue;
                var bar = b;
                var v = new ToolStripMenuItem(bar.Text) { Checked = bar.Visible };
                v.Click += delegate { bar.Visible = !bar.Visible; };
                views.Add(v);
            }
            if (Manager.DockManager != null)
                foreach (var p in Manager.DockManager.RootPanels)
                {
                    var panel = p;
                    var v = new ToolStripMenuItem(string.IsNullOrEmpty(panel.Text) ? panel.Name : panel.Text) { Checked = panel.Shown };
                    v.Click += delegate { panel.Visible = !panel.Shown; };
                    views.Add(v);
                }
            return views;
        }
    }

    public class Bar
    {
        bool visible = true;
        internal ToolStrip Strip;
        internal BarManager Manager;

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public OptionFlags OptionsBar { get; } = new OptionFlags();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection LinksPersistInfo { get { return ItemLinks; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null) Strip.Visible = value;
                if (Manager != null) Manager.LayoutDocks();
            }
        }
    }

    public class BarDockControl : Panel { }

    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public PopupMenu(IContainer container) { container.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection LinksPersistInfo { get { return ItemLinks; } }

        /// <summary>Shows the menu at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (menu == null) menu = new ContextMenuStrip();
            menu.Items.Clear();
            BarManager.AddLinks(menu.Items, ItemLinks, menu, false);
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null) menu.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BarManager : Component, ISupportInitialize
    {
        readonly List<Control> topRows = new List<Control>();

        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarManagerCategory> Categories { get; } = new List<BarManagerCategory>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public DockManager DockManager { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenus { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>Adds the tool strip items of the visible links, with separators where a group begins.</summary>
        internal static void AddLinks(ToolStripItemCollection target, BarItemLinkCollection links, ToolStrip owner, bool live)
        {
            bool dropDown = owner is ToolStripDropDown;
            foreach (BarItemLink link in links)
            {
                if (!live && !link.Item.Shown) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                foreach (var v in link.Item.CreateViews(link, owner, live))
                {
                    if (!dropDown && link.Item.Alignment == BarItemLinkAlignment.Right)
                    {
                        if (owner is StatusStrip) target.Add(new ToolStripStatusLabel { Spring = true });
                        else v.Alignment = ToolStripItemAlignment.Right;
                    }
                    target.Add(v);
                }
            }
        }

        void Build()
        {
            var form = Form as Form;
            if (form == null) return;
            DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++)
            {
                DockControls[i].Dock = sides[i];
                DockControls[i].Size = Size.Empty;
            }
            foreach (var item in Items) item.Manager = this;
            var bars = new List<Bar>(Bars);
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            FlowLayoutPanel row = null;
            int rowNumber = -1;
            foreach (var bar in bars)
            {
                bar.Manager = this;
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                bar.Strip = strip;
                strip.Tag = bar;
                strip.Margin = Padding.Empty;
                strip.Text = bar.Text;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Visible = bar.Visible;
                AddLinks(strip.Items, bar.ItemLinks, strip, true);
                if (bar == MainMenu)
                {
                    form.MainMenuStrip = (MenuStrip)strip;
                    strip.AutoSize = false;
                    topRows.Add(strip);
                }
                else if (bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom)
                {
                    strip.Dock = DockStyle.Fill;
                    if (DockControls.Count > 1) DockControls[1].Controls.Add(strip);
                    continue;
                }
                else
                {
                    // Bars docked Left, Right, Standalone or None also go into a top row here,
                    // unlike DevExpress, which places them at their own dock side or lets them
                    // float.
                    if (row == null || bar.DockRow != rowNumber)
                    {
                        row = new FlowLayoutPanel { WrapContents = false, Margin = Padding.Empty };
                        topRows.Add(row);
                        rowNumber = bar.DockRow;
                    }
                    strip.Dock = DockStyle.None;
                    row.Controls.Add(strip);
                }
            }
            if (DockControls.Count > 0)
                foreach (var c in topRows) { c.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right; DockControls[0].Controls.Add(c); }
            form.KeyPreview = true;
            form.KeyDown += ShortcutKeyDown;
            LayoutDocks();
        }

        /// <summary>The height of a strip's tallest item, or 0 while its bar is hidden.</summary>
        static int StripHeight(Control c)
        {
            var s = c as ToolStrip;
            if (s == null || !((Bar)s.Tag).Visible) return 0;
            int h = 16;
            foreach (ToolStripItem i in s.Items) h = Math.Max(h, i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical);
            return h + s.Padding.Vertical;
        }

        /// <summary>Sizes the dock controls to the visible strips.</summary>
        internal void LayoutDocks()
        {
            if (DockControls.Count == 0) return;
            var top = DockControls[0];
            int y = 0;
            foreach (var c in topRows)
            {
                int h = StripHeight(c);
                if (c is FlowLayoutPanel)
                    foreach (Control s in c.Controls) h = Math.Max(h, StripHeight(s));
                c.SetBounds(0, y, top.ClientSize.Width, h);
                y += h;
            }
            top.Height = y;
            if (DockControls.Count > 1)
            {
                int h = 0;
                foreach (Control s in DockControls[1].Controls) h = Math.Max(h, StripHeight(s));
                DockControls[1].Height = h;
            }
        }

        void ShortcutKeyDown(object sender, KeyEventArgs e)
        {
            foreach (var item in Items)
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Enabled
                    && item.Visibility != BarItemVisibility.Never)
                {
                    item.PerformClick();
                    e.Handled = e.SuppressKeyPress = true;
                    return;
                }
        }

        /// <summary>
        /// Only each bar's name and visibility are written in this stub, unlike DevExpress, which
        /// saves the whole bar layout, including positions and links.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            var d = LayoutXml.Create("BarLayout");
            foreach (var b in Bars)
                LayoutXml.Add(d, "Bar", "Name", b.BarName, "Visible", b.Visible);
            LayoutXml.Save(d, path);
        }

        /// <summary>
        /// Only bar visibility is restored in this stub, and bars are matched by BarName;
        /// DevExpress restores the full saved layout.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            foreach (var e in LayoutXml.Load(path))
            {
                var b = Bars.Find(x => x.BarName == e.GetAttribute("Name"));
                if (b != null) b.Visible = e.GetAttribute("Visible") != "False";
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Build(); }
    }
}
