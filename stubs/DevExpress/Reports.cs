// Stand-in for the reports of the DevExpress WinForms suite (DevExpress.XtraReports.UI, DevExpress.XtraPrinting
// .Preview), written on System.Windows.Forms. It renders nothing to paper: the preview is a plain dialog that
// lists the report's labels, band by band, and one line per data row of the detail band, taken from the data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    public class XRBindingCollection
    {
        internal string Member;
        /// <summary>Binds the control's text to a field (dataMember, e.g. "Table.Field") of the report's data.</summary>
        public void Add(string propertyName, object dataSource, string dataMember) { Member = dataMember; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public PointFloat LocationFloat { get; set; } = new PointFloat(0, 0);
        public SizeF SizeF { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public Point Location
        {
            get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }

        public Size Size
        {
            get { return Size.Round(SizeF); }
            set { SizeF = value; }
        }
    }

    public class XRLabel : XRControl { }

    public class Band : XRControl
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();
        public float HeightF { get; set; }

        /// <summary>The band's lines: its controls grouped by top edge, left to right, with text from item.</summary>
        internal IEnumerable<string> Lines(object item, string dataMember)
        {
            var controls = new List<XRControl>(Controls);
            controls.Sort((a, b) => a.LocationFloat.Y != b.LocationFloat.Y ? a.LocationFloat.Y.CompareTo(b.LocationFloat.Y)
                : a.LocationFloat.X.CompareTo(b.LocationFloat.X));
            var line = new List<string>();
            for (int i = 0; i < controls.Count; i++)
            {
                line.Add(Value(controls[i], item, dataMember));
                if (i + 1 == controls.Count || controls[i + 1].LocationFloat.Y != controls[i].LocationFloat.Y)
                {
                    yield return string.Join("\t", line.ToArray());
                    line.Clear();
                }
            }
        }

        static string Value(XRControl c, object item, string dataMember)
        {
            string member = c.DataBindings.Member;
            if (string.IsNullOrEmpty(member) || item == null) return c.Text ?? "";
            if (!string.IsNullOrEmpty(dataMember) && member.StartsWith(dataMember + ".")) member = member.Substring(dataMember.Length + 1);
            var p = TypeDescriptor.GetProperties(item).Find(member, true);
            return p == null ? "" : Convert.ToString(p.GetValue(item));
        }
    }

    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }

    public class XtraReport : Component, ISupportInitialize
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public List<Band> Bands { get; } = new List<Band>();

        /// <summary>Shows the report's lines in a modal preview dialog.</summary>
        public void ShowPreviewDialog()
        {
            var lines = new List<string>();
            foreach (var b in Bands) if (b is ReportHeaderBand) lines.AddRange(b.Lines(null, DataMember));
            foreach (var b in Bands) if (b is PageHeaderBand) lines.AddRange(b.Lines(null, DataMember));
            var rows = DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as IList;
            if (rows != null)
                foreach (object item in rows)
                    foreach (var b in Bands) if (b is DetailBand) lines.AddRange(b.Lines(item, DataMember));
            using (var f = new PrintPreviewFormEx(lines.ToArray())) f.ShowDialog();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>The report preview: the report's lines in a read-only text box.</summary>
    public class PrintPreviewFormEx : Form
    {
        internal PrintPreviewFormEx(string[] lines)
        {
            Text = "Предварительный просмотр";
            Size = new Size(700, 500);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            var text = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, BackColor = SystemColors.Window, Lines = lines
            };
            var close = new Button { Text = "Закрыть", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(text);
            Controls.Add(close);
            CancelButton = close;
        }

        /// <summary>The lines the preview shows.</summary>
        public string[] Lines { get { return ((TextBox)Controls[0]).Lines; } }
    }
}
