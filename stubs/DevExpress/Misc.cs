// Stand-in for the utility parts of the DevExpress WinForms suite (DevExpress.Utils, .Data, .LookAndFeel,
// .Skins, .XtraTab), written on System.Windows.Forms. Designer-only settings just hold their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>The option flags of the designers (OptionsView, OptionsBehavior, Options...): they hold their
    /// value; the few that the stand-in acts on start with the suite's defaults.</summary>
    public class OptionFlags
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloating { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ImmediateEditor { get; set; }
        public bool ResizeNodes { get; set; }
        public bool SmartMouseHover { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
        public bool AutoWidth { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreviewLines { get; set; }
        public bool ShowVertLines { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public OptionFlags Options { get; } = new OptionFlags();
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : BaseToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        internal string PlainText
        {
            get
            {
                var parts = new List<string>();
                foreach (var i in Items) if (!string.IsNullOrEmpty(i.Text)) parts.Add(i.Text);
                return string.Join("\n", parts.ToArray());
            }
        }
    }

    public class ToolTipController : Component
    {
        public ToolTipController(IContainer container) { container.Add(this); }
        public int AutoPopDelay { get; set; }
        public ToolTipType ToolTipType { get; set; }
        /// <summary>
        /// The body is empty, so no control ever shows a super tip here; in the suite this call
        /// attaches the tip to the control, to be shown when the mouse rests on it.
        /// </summary>
        public void SetSuperTip(Control control, SuperToolTip tip) { }
    }

    /// <summary>The images of an ImageCollection as the resources keep them.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(params Image[] images) { Images = new List<Image>(images); }
        public List<Image> Images;
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container.Add(this); }
        public List<Image> Images { get; } = new List<Image>();
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(Images.ToArray()); }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The image at index from an ImageCollection or an ImageList, or null.</summary>
        internal static Image Get(object images, int index)
        {
            var ic = images as ImageCollection;
            if (ic != null) return index >= 0 && index < ic.Images.Count ? ic.Images[index] : null;
            var il = images as ImageList;
            return il != null && index >= 0 && index < il.Images.Count ? il.Images[index] : null;
        }
    }

    /// <summary>The stand-in's own small layout files: a root element with one element per column, bar or
    /// panel, its settings as attributes.</summary>
    internal static class LayoutXml
    {
        internal static XmlDocument Create(string root)
        {
            var d = new XmlDocument();
            d.AppendChild(d.CreateElement(root));
            return d;
        }

        internal static void Add(XmlDocument d, string tag, params object[] nameValues)
        {
            var e = d.CreateElement(tag);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                e.SetAttribute((string)nameValues[i], Convert.ToString(nameValues[i + 1], CultureInfo.InvariantCulture));
            d.DocumentElement.AppendChild(e);
        }

        internal static void Save(XmlDocument d, string path)
        {
            using (var s = File.Create(path)) d.Save(s);
        }

        internal static List<XmlElement> Load(string path)
        {
            var d = new XmlDocument();
            using (var s = File.OpenRead(path)) d.Load(s);
            var list = new List<XmlElement>();
            foreach (XmlNode n in d.DocumentElement.ChildNodes)
                if (n is XmlElement) list.Add((XmlElement)n);
            return list;
        }

        internal static int Int(XmlElement e, string name, int def)
        {
            int v;
            return int.TryParse(e.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing here; in the suite it lets forms draw their title bar and borders with the
        /// current skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
