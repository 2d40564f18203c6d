// Stand-in for the editors of the DevExpress WinForms suite (DevExpress.XtraEditors, .Controls, .Repository),
// written on System.Windows.Forms: TextBox, CheckBox, NumericUpDown, DateTimePicker, CheckedListBox and friends.
// Each editor holds its value (EditValue); designer-only settings just hold their value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        /// <summary>
        /// This stub keeps only the field name, caption, width and visibility; the format type,
        /// format string, alignment and sort order are dropped, unlike DevExpress, which keeps them
        /// on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption = null, int width = 20, FormatType formatType = FormatType.None,
            string formatString = "", bool visible = true, HorzAlignment alignment = HorzAlignment.Default,
            DevExpress.Data.ColumnSortOrder sortOrder = DevExpress.Data.ColumnSortOrder.None)
        {
            FieldName = fieldName;
            Caption = caption ?? fieldName;
            Width = width;
            Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
    }

    public class AddingMRUItemEventArgs : CancelEventArgs
    {
        public AddingMRUItemEventArgs(object item) { Item = item; }
        public object Item { get; private set; }
    }
    public delegate void AddingMRUItemEventHandler(object sender, AddingMRUItemEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings (its Properties), or a cell editor of a grid column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Action Changed;
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        protected void OnChanged() { if (Changed != null) Changed(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool readOnly;
        char passwordChar;
        int maxLength;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public event AddingMRUItemEventHandler AddingMRUItem;
        internal bool RaiseAdding(object sender, object item)
        {
            var e = new AddingMRUItemEventArgs(item);
            if (AddingMRUItem != null) AddingMRUItem(sender, e);
            return !e.Cancel;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        /// <summary>
        /// In this stub AllowGrayed, ValueChecked, ValueUnchecked and ValueGrayed only hold their
        /// value and the check box stays a plain two-state CheckBox, unlike DevExpress, where
        /// AllowGrayed allows a third state and the three values become the editor's EditValue.
        /// </summary>
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
    }

    /// <summary>Shows a value as the picture of the item that has that value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
        public HorzAlignment GlyphAlignment { get; set; }
        public object SmallImages { get; set; }

        internal ImageComboBoxItem ItemFor(object value)
        {
            foreach (var i in Items)
                if (Equals(i.Value, value) || (value != null && i.Value != null && i.Value.ToString() == value.ToString()))
                    return i;
            return null;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool Stopped { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }
    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // Under Mono a modal dialog of the UI thread (the progress window) disables the windows of every thread, so
            // a box shown by a background worker could not be answered: it is shown on the UI thread instead.
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.InvokeRequired)
                return (DialogResult)main.Invoke((Func<DialogResult>)(() => MessageBox.Show(text, caption, buttons, icon, defaultButton)));
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// The look and feel is ignored in this stub, which shows the standard Windows Forms
        /// message box, unlike DevExpress, which paints the box with that skin.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return Show(text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>A text box that holds an edit value; the base of the text-like editors.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;
        object editValue;
        bool setting;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.Changed = ApplyProperties;
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                editValue = value;
                setting = true;
                try { Text = DisplayText(value); }
                finally { setting = false; }
                if (!Equals(old, value) && EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal virtual string DisplayText(object value) { return value == null ? "" : Convert.ToString(value); }
        internal virtual bool TextIsValue { get { return true; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting || !TextIsValue || Equals(editValue, Text)) return;
            editValue = Text;
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        internal virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly || !TextIsValue;
            BackColor = properties.ReadOnly ? SystemColors.Control : SystemColors.Window;
            PasswordChar = properties.PasswordChar;
            // A MaxLength of 0 falls back to 32767, the TextBox default, so this stub still limits
            // the text, unlike DevExpress, where 0 means no limit.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A text box with a button at its right edge (the button sits beside it in the parent).</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Button button = new Button { Text = "...", TabStop = false };
        ContextMenuStrip list;

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            button.Click += delegate { OnButtonClick(); };
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        internal virtual void OnButtonClick()
        {
            if (ButtonClick != null)
                ButtonClick(this, new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton()));
        }

        void PlaceButton()
        {
            button.Parent = Parent;
            button.Bounds = new Rectangle(Right - Height, Top, Height, Height);
            button.Visible = Visible;
            button.Enabled = Enabled;
            button.BringToFront();
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceButton(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceButton(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceButton(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PlaceButton(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); PlaceButton(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing) { button.Dispose(); if (list != null) list.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>Opens a drop-down list of texts under the editor; picked gets the chosen index.</summary>
        internal void ShowList(IList texts, Action<int> picked)
        {
            if (Properties.ReadOnly || texts.Count == 0) return;
            if (list == null) list = new ContextMenuStrip();
            list.Items.Clear();
            for (int i = 0; i < texts.Count; i++)
            {
                int index = i;
                list.Items.Add(Convert.ToString(texts[i])).Click += delegate { picked(index); };
            }
            list.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A text box with a drop-down list of its Properties.Items.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties) { }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Convert.ToString(Properties.Items[i]) == Text) return i;
                return -1;
            }
            set { EditValue = value >= 0 ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }

        internal override void OnButtonClick()
        {
            ShowList(Properties.Items, i => SelectedIndex = i);
            base.OnButtonClick();
        }
    }

    /// <summary>A combo box that remembers the texts entered (most recent first).</summary>
    public class MRUEdit : ComboBoxEdit
    {
        public MRUEdit() : base(new RepositoryItemMRUEdit()) { }

        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }

        public event AddingMRUItemEventHandler AddingMRUItem
        {
            add { Properties.AddingMRUItem += value; }
            remove { Properties.AddingMRUItem -= value; }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (Text.Length > 0 && !Properties.Items.Contains(Text) && Properties.RaiseAdding(this, Text))
                Properties.Items.Insert(0, Text);
        }
    }

    /// <summary>Picks a value (ValueMember) from the rows of Properties.DataSource, showing DisplayMember.</summary>
    public class LookUpEdit : ButtonEdit
    {
        IBindingList watched;

        public LookUpEdit() : base(new RepositoryItemLookUpEdit()) { }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        internal override bool TextIsValue { get { return false; } }

        IList Rows()
        {
            return Properties.DataSource == null ? new object[0] : ListBindingHelper.GetList(Properties.DataSource) as IList;
        }

        static object Field(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row)[member];
            return p == null ? null : p.GetValue(row);
        }

        internal override string DisplayText(object value)
        {
            if (value == null || value is DBNull) return Properties.NullText ?? "";
            foreach (object row in Rows())
                if (Equals(Convert.ToString(Field(row, Properties.ValueMember)), Convert.ToString(value)))
                    return Convert.ToString(Field(row, Properties.DisplayMember));
            return "";
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (watched != null) watched.ListChanged -= ListChanged;
            watched = Rows() as IBindingList;
            if (watched != null) watched.ListChanged += ListChanged;
            Text = DisplayText(EditValue);
        }

        void ListChanged(object sender, ListChangedEventArgs e) { Text = DisplayText(EditValue); }

        void Pick(int index)
        {
            var rows = Rows();
            if (index >= 0 && index < rows.Count) EditValue = Field(rows[index], Properties.ValueMember);
        }

        int Index()
        {
            var rows = Rows();
            for (int i = 0; i < rows.Count; i++)
                if (EditValue != null && Convert.ToString(Field(rows[i], Properties.ValueMember)) == Convert.ToString(EditValue)) return i;
            return -1;
        }

        /// <summary>
        /// This stub lists only the DisplayMember text of each row in a plain menu and ignores
        /// Properties.Columns, unlike DevExpress, which shows the rows in a drop-down grid with
        /// those columns.
        /// </summary>
        internal override void OnButtonClick()
        {
            var texts = new List<string>();
            foreach (object row in Rows()) texts.Add(Convert.ToString(Field(row, Properties.DisplayMember)));
            ShowList(texts, Pick);
            base.OnButtonClick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (Properties.ReadOnly) return;
            if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4) OnButtonClick();
            else if (e.KeyCode == Keys.Down) Pick(Index() + 1);
            else if (e.KeyCode == Keys.Up) Pick(Math.Max(0, Index() - 1));
            else if (e.KeyCode == Keys.Delete) EditValue = null;
        }
    }

    /// <summary>A date picker whose EditValue is null while it is empty.</summary>
    public class DateEdit : DateTimePicker
    {
        object editValue;
        bool setting;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                editValue = value is DBNull ? null : value;
                setting = true;
                try
                {
                    if (editValue != null)
                        Value = new DateTime(Math.Max(MinDate.Ticks, Math.Min(MaxDate.Ticks, Convert.ToDateTime(editValue).Ticks)));
                    Format = editValue != null ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
                }
                finally { setting = false; }
                if (!Equals(old, editValue) && EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get { return editValue == null ? DateTime.MinValue : Convert.ToDateTime(editValue); }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!setting) EditValue = Value.Date;
        }

        protected override void OnCloseUp(EventArgs e)
        {
            base.OnCloseUp(e);
            if (editValue == null) EditValue = Value.Date;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete) EditValue = null;
        }
    }

    /// <summary>A number box (NumericUpDown); MinValue = MaxValue = 0 means no limits.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties.Changed = ApplyProperties;
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0 : Convert.ToDecimal(value); }
        }

        void ApplyProperties()
        {
            bool limits = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Minimum = limits ? Properties.MinValue : -1000000000m;
            Maximum = limits ? Properties.MaxValue : 1000000000m;
            DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            ReadOnly = Properties.ReadOnly;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        public override void UpButton() { if (!ReadOnly) base.UpButton(); }
        public override void DownButton() { if (!ReadOnly) base.DownButton(); }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed = delegate { Text = Properties.Caption; };
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PanelControl : Panel { }
    public class SimpleButton : Button { }
    public class ListBoxControl : ListBox { }

    /// <summary>A checked list of Items. DataSource, DisplayMember and ValueMember only hold their value:
    /// the code fills Items itself.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public new object DataSource { get; set; }
        public new string DisplayMember { get; set; }
        public new string ValueMember { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties.Changed = delegate { Minimum = Properties.Minimum; Maximum = Properties.Maximum; };
        }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
    }
}
