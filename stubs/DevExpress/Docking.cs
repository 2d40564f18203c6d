// Stand-in for the docking panels of the DevExpress WinForms suite (DevExpress.XtraBars.Docking), written on
// System.Windows.Forms: a DockPanel is a Panel docked to a side of the form, with a caption and a splitter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class VisibilityChangedEventArgs : EventArgs { }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class ControlContainer : Panel { }

    public class DockPanel : Panel
    {
        readonly Label caption = new Label
        {
            Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft,
            BackColor = SystemColors.InactiveCaption, ForeColor = SystemColors.InactiveCaptionText
        };
        DockingStyle dock;
        internal Splitter Splitter;
        internal bool Shown = true;

        public DockPanel()
        {
            Controls.Add(caption);
            Padding = new Padding(2);
        }

        public Guid ID { get; set; }
        public OptionFlags Options { get; } = new OptionFlags();
        public event VisibilityChangedEventHandler VisibilityChanged;

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; caption.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // A Float panel stays inside its parent with no docking in this stub, unlike
                // DevExpress, which moves a floating panel into a window of its own.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == caption) return;
            if (e.Control is ControlContainer) e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
            e.Control.BringToFront();
        }

        protected override void SetVisibleCore(bool value)
        {
            Shown = value;
            base.SetVisibleCore(value);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Splitter != null) Splitter.Visible = Shown;
            if (VisibilityChanged != null) VisibilityChanged(this, new VisibilityChangedEventArgs());
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container.Add(this); }

        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        void ISupportInitialize.BeginInit() { }

        /// <summary>Puts a splitter beside each panel, so that it can be resized.</summary>
        void ISupportInitialize.EndInit()
        {
            foreach (var p in RootPanels)
            {
                var parent = p.Parent;
                if (parent == null || p.Splitter != null || p.Dock == DockingStyle.Fill) continue;
                p.Splitter = new Splitter { Dock = ((Control)p).Dock, MinSize = 50 };
                parent.Controls.Add(p.Splitter);
                parent.Controls.SetChildIndex(p.Splitter, parent.Controls.GetChildIndex(p));
            }
        }

        /// <summary>
        /// This stub writes only each root panel's name, visibility, width and height, unlike
        /// DevExpress, which also saves where and how every panel is docked.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            var d = LayoutXml.Create("DockLayout");
            foreach (var p in RootPanels)
                LayoutXml.Add(d, "Panel", "Name", p.Name, "Visible", p.Shown, "Width", p.Width, "Height", p.Height);
            LayoutXml.Save(d, path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            foreach (var e in LayoutXml.Load(path))
            {
                var p = RootPanels.Find(x => x.Name == e.GetAttribute("Name"));
                if (p == null) continue;
                p.Visible = e.GetAttribute("Visible") != "False";
                if (p.Dock == DockingStyle.Left || p.Dock == DockingStyle.Right) p.Width = LayoutXml.Int(e, "Width", p.Width);
                else p.Height = LayoutXml.Int(e, "Height", p.Height);
            }
        }
    }
}
