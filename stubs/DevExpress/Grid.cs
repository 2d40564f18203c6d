// Stand-in for the grid of the DevExpress WinForms suite (DevExpress.XtraGrid, .Columns, .Views.Base, .Views.Grid,
// .Views.Grid.ViewInfo, and the filter editor of DevExpress.Data.Filtering), written on System.Windows.Forms:
// GridControl is a DataGridView bound to the grid's own DataView over the DataSource's table, so the filter
// editor filters through a RowFilter without touching the DataSource. A row handle is the visible row index.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView mainView;
        object dataSource;
        string dataMember = "";
        bool initializing;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// A bare Control that is never placed on the grid and has no buttons, while the DevExpress
        /// embedded navigator draws record navigation buttons when UseEmbeddedNavigator is on.
        /// </summary>
        public Control EmbeddedNavigator { get; } = new Control();

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public new string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Rebind(); }
        }

        internal void SetList(object list)
        {
            if (base.DataSource != list) base.DataSource = list;
        }

        void Rebind()
        {
            var view = mainView as GridView;
            if (!initializing && view != null) view.Setup(true);
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Rebind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridView View;
        internal DataGridViewColumn Cell;
        internal int visibleIndex = -1, stamp;
        static int stamps;
        string caption, fieldName;
        internal int width = 75;
        RepositoryItem columnEdit;

        public string Name { get; set; }
        public OptionFlags OptionsColumn { get; } = new OptionFlags();
        public OptionFlags OptionsFilter { get; } = new OptionFlags();

        public string Caption
        {
            get { return caption ?? fieldName; }
            set { caption = value; Changed(false); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(true); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(true); }
        }

        public int Width
        {
            get { return Cell != null ? Cell.Width : width; }
            set { width = value; if (Cell != null) Cell.Width = value; }
        }

        /// <summary>Position among the visible columns, -1 when hidden.</summary>
        public int VisibleIndex
        {
            get { return View != null && visibleIndex >= 0 ? View.VisiblePosition(this) : visibleIndex; }
            set { visibleIndex = value; stamp = ++stamps; Changed(false); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View != null ? View.NextVisibleIndex() : 0) : -1;
            }
        }

        void Changed(bool rebuild)
        {
            if (View == null) return;
            if (rebuild) View.Setup();
            else View.SyncColumns();
        }
    }

    public class GridColumnCollection : IEnumerable
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns)
            {
                c.View = view;
                list.Add(c);
            }
            view.Setup();
        }

        public void Clear()
        {
            foreach (var c in list) c.View = null;
            list.Clear();
            view.Setup();
        }

        internal List<GridColumn> Items { get { return list; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal bool initializing;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                if (value != null)
                {
                    if (value.MainView != this) value.MainView = this;
                    Attach(value);
                }
            }
        }

        internal virtual void Attach(GridControl grid) { }
        internal virtual void Setup(bool populate = false) { }
        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Setup(true); }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : BaseView
    {
        DataView view;
        string baseFilter = "", activeFilter = "";
        bool activeFilterEnabled = true;
        int lastRowCount;
        Form customizationForm;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }
        public OptionFlags OptionsBehavior { get; } = new OptionFlags();
        public OptionFlags OptionsCustomization { get; } = new OptionFlags();
        public OptionFlags OptionsDetail { get; } = new OptionFlags();
        public OptionFlags OptionsFilter { get; } = new OptionFlags();
        public OptionFlags OptionsMenu { get; } = new OptionFlags();
        public OptionFlags OptionsSelection { get; } = new OptionFlags();
        public OptionFlags OptionsView { get; } = new OptionFlags();
        public int ColumnPanelRowHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        GridControl Grid { get { return GridControl; } }

        internal override void Attach(GridControl g)
        {
            g.SelectionChanged += delegate
            {
                if (SelectionChanged == null || g.Disposing || g.IsDisposed) return;
                // While Mono's grid removes a row, it moves the selection before its rows match the list again.
                if (view != null && g.Rows.Count != view.Count && g.IsHandleCreated) g.BeginInvoke((MethodInvoker)delegate { SelectionChanged(this, new SelectionChangedEventArgs()); });
                else SelectionChanged(this, new SelectionChangedEventArgs());
            };
            g.RowsAdded += delegate { CheckRowCount(); };
            g.RowsRemoved += delegate { CheckRowCount(); };
            g.DataBindingComplete += delegate { CheckRowCount(); };
            g.Click += delegate { if (Click != null) Click(this, EventArgs.Empty); };
            g.DoubleClick += delegate { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
            g.MouseUp += (s, e) => { if (MouseUp != null) MouseUp(this, e); };
            g.CellFormatting += FormatCell;
            g.RowPostPaint += PaintIndicator;
            g.CellPainting += PaintCheck;
            Setup(true);
        }

        void CheckRowCount()
        {
            int n = RowCount;
            if (n == lastRowCount || Grid.Disposing || Grid.IsDisposed) return;
            lastRowCount = n;
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        /// <summary>Binds the grid to its own view of the data and builds the grid's columns.</summary>
        internal override void Setup(bool populate = false)
        {
            var g = Grid;
            if (g == null || initializing) return;
            object list = g.DataSource == null ? null : ListBindingHelper.GetList(g.DataSource, g.DataMember);
            var bs = list as BindingSource;
            if (bs != null) list = bs.List;
            var source = list as DataView;
            if (source != null)
            {
                if (view == null || view.Table != source.Table)
                {
                    view = new DataView(source.Table, "", source.Sort, DataViewRowState.CurrentRows);
                    // Mono's DataGridView raises no RowsAdded for the rows its bound list adds.
                    view.ListChanged += (s, e) => { if (e.ListChangedType != ListChangedType.ItemChanged && g.IsHandleCreated) g.BeginInvoke((MethodInvoker)CheckRowCount); };
                }
                baseFilter = source.RowFilter ?? "";
                ApplyFilter();
                list = view;
            }
            else view = null;
            if (populate && list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) Populate(list);

            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ReadOnly = !OptionsBehavior.Editable;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0) g.RowHeadersWidth = IndicatorWidth;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            var props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            g.Columns.Clear();
            var ordered = VisibleColumns();
            foreach (GridColumn c in Columns) if (c.visibleIndex < 0) ordered.Add(c);
            foreach (GridColumn c in ordered)
            {
                DataGridViewColumn d;
                var check = c.ColumnEdit as RepositoryItemCheckEdit;
                if (c.ColumnEdit is RepositoryItemImageComboBox)
                    d = new DataGridViewImageColumn();
                else if (check != null)
                    d = new DataGridViewCheckBoxColumn
                    {
                        ThreeState = check.AllowGrayed, TrueValue = check.ValueChecked,
                        FalseValue = check.ValueUnchecked, IndeterminateValue = check.ValueGrayed
                    };
                else
                    d = new DataGridViewTextBoxColumn();
                var p = props == null || c.FieldName == null ? null : props.Find(c.FieldName, true);
                if (p != null && p.PropertyType == typeof(DateTime)) d.DefaultCellStyle.Format = "d";
                d.DefaultCellStyle.NullValue = null;
                d.DataPropertyName = c.FieldName;
                d.Width = c.width;
                d.FillWeight = Math.Max(1, c.width);
                d.Tag = c;
                c.Cell = null;
                g.Columns.Add(d);
                c.Cell = d;
            }
            SyncColumns();
            g.SetList(list);
            CheckRowCount();
        }

        /// <summary>Creates a visible column for every field of the bound data.</summary>
        public void PopulateColumns()
        {
            var g = Grid;
            if (g != null && g.DataSource != null) Populate(ListBindingHelper.GetList(g.DataSource, g.DataMember));
            Setup();
        }

        void Populate(object list)
        {
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
                cols.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = cols.Count });
            foreach (GridColumn c in Columns) c.View = null;
            Columns.Items.Clear();
            foreach (var c in cols) c.View = this;
            Columns.Items.AddRange(cols);
        }

        List<GridColumn> VisibleColumns()
        {
            var vis = Columns.Items.FindAll(c => c.visibleIndex >= 0);
            vis.Sort((a, b) => a.visibleIndex != b.visibleIndex ? a.visibleIndex.CompareTo(b.visibleIndex) : b.stamp.CompareTo(a.stamp));
            return vis;
        }

        internal int VisiblePosition(GridColumn c) { return VisibleColumns().IndexOf(c); }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn c in Columns) max = Math.Max(max, c.visibleIndex);
            return max + 1;
        }

        /// <summary>Carries the columns' captions, widths and visibility to the grid's columns; the grid's
        /// columns are rebuilt when the order of the visible ones changed.</summary>
        internal void SyncColumns()
        {
            if (Grid == null || initializing) return;
            int last = -1;
            foreach (GridColumn c in VisibleColumns())
            {
                if (c.Cell == null || c.Cell.Index < last) { Setup(); return; }
                last = c.Cell.Index;
            }
            foreach (GridColumn c in Columns)
            {
                var d = c.Cell;
                if (d == null) continue;
                d.Visible = c.visibleIndex >= 0;
                d.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                d.ReadOnly = !c.OptionsColumn.AllowEdit;
                d.AutoSizeMode = c.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet;
            }
        }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        /// <summary>
        /// Always equal to RowCount in this stub, which has no group rows; in DevExpress, RowCount
        /// also counts group rows and DataRowCount counts data rows only.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }
        bool Valid(int handle) { return handle >= 0 && handle < RowCount; }

        public int FocusedRowHandle
        {
            get { return Grid != null && Grid.CurrentCell != null ? Grid.CurrentCell.RowIndex : GridControl.InvalidRowHandle; }
            set
            {
                if (!Valid(value)) return;
                var col = FocusedColumn != null && FocusedColumn.Cell != null && FocusedColumn.Cell.Visible ? FocusedColumn.Cell
                    : Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (col != null) Grid.CurrentCell = Grid.Rows[value].Cells[col.Index];
            }
        }

        public GridColumn FocusedColumn
        {
            get { return Grid == null || Grid.CurrentCell == null ? null : Grid.CurrentCell.OwningColumn.Tag as GridColumn; }
            set
            {
                int row = FocusedRowHandle;
                if (Valid(row) && value != null && value.Cell != null && value.Cell.Visible)
                    Grid.CurrentCell = Grid.Rows[row].Cells[value.Cell.Index];
            }
        }

        public void MoveBy(int delta)
        {
            int row = Valid(FocusedRowHandle) ? FocusedRowHandle : 0;
            FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, row + delta));
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }

        public int SelectedRowsCount { get { return Grid == null ? 0 : Grid.SelectedRows.Count; } }

        public int[] GetSelectedRows()
        {
            var rows = new List<int>();
            if (Grid != null) foreach (DataGridViewRow r in Grid.SelectedRows) rows.Add(r.Index);
            rows.Sort();
            return rows.ToArray();
        }

        public void SelectRow(int rowHandle) { if (Valid(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        /// <summary>
        /// The column is ignored here and the whole row is selected, while DevExpress selects just
        /// that cell when multiple cell selection is enabled.
        /// </summary>
        public void SelectCell(int rowHandle, GridColumn column) { SelectRow(rowHandle); }
        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }

        object Item(int rowHandle) { return Valid(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            var v = Item(rowHandle) as DataRowView;
            return v == null ? null : v.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = Item(rowHandle);
            var v = item as DataRowView;
            if (v != null) return v.Row[fieldName];
            var p = item == null ? null : TypeDescriptor.GetProperties(item)[fieldName];
            return p == null ? null : p.GetValue(item);
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object item = Item(rowHandle);
            var v = item as DataRowView;
            if (v != null) v.Row[fieldName] = value ?? DBNull.Value;
            else if (item != null) TypeDescriptor.GetProperties(item)[fieldName].SetValue(item, value);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column.FieldName);
            var images = column.ColumnEdit as RepositoryItemImageComboBox;
            if (images != null)
            {
                var i = images.ItemFor(value);
                return i == null ? "" : i.Description ?? "";
            }
            if (value is DateTime) return ((DateTime)value).ToString("d");
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        /// <summary>The row handle of the row at index dataSourceIndex of the DataSource's list.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            var g = Grid;
            var list = g == null || g.DataSource == null ? null : ListBindingHelper.GetList(g.DataSource, g.DataMember) as IList;
            if (list == null || dataSourceIndex < 0 || dataSourceIndex >= list.Count) return GridControl.InvalidRowHandle;
            object item = list[dataSourceIndex];
            var v = item as DataRowView;
            for (int h = 0; h < RowCount; h++)
            {
                object bound = Item(h);
                if (bound == item || (v != null && bound is DataRowView && ((DataRowView)bound).Row == v.Row)) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        public void DeleteSelectedRows()
        {
            var rows = new List<DataRow>();
            foreach (int h in GetSelectedRows()) { var r = GetDataRow(h); if (r != null) rows.Add(r); }
            foreach (var r in rows) r.Delete();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            if (Grid == null) return info;
            var ht = Grid.HitTest(pt.X, pt.Y);
            info.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            if (ht.RowIndex >= 0) info.RowHandle = ht.RowIndex;
            return info;
        }

        void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            // Raised once per cell from CellFormatting, and only BackColor and ForeColor are
            // carried over, while DevExpress raises RowStyle per row and applies the whole
            // appearance, fonts included.
            if (RowStyle != null)
            {
                var rs = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, rs);
                if (!rs.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = rs.Appearance.BackColor;
                if (!rs.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = rs.Appearance.ForeColor;
            }
            var images = column.ColumnEdit as RepositoryItemImageComboBox;
            if (images != null)
            {
                var i = images.ItemFor(e.Value);
                e.Value = i == null ? null : ImageCollection.Get(images.SmallImages, i.ImageIndex);
                e.FormattingApplied = true;
            }
            else if (CustomDrawCell != null && !(column.ColumnEdit is RepositoryItemCheckEdit))
            {
                // Raised while formatting, not while painting: only a changed DisplayText takes
                // effect, and nothing is drawn by the handler, whereas the DevExpress event
                // supplies graphics, bounds, appearance and Handled for custom painting; image
                // combo and check columns never raise it here.
                string text = GetRowCellDisplayText(e.RowIndex, column);
                var cd = new RowCellCustomDrawEventArgs(e.RowIndex, column, e.Value, text);
                CustomDrawCell(this, cd);
                if (cd.DisplayText != text) { e.Value = cd.DisplayText; e.FormattingApplied = true; }
            }
        }

        /// <summary>Mono's check box cell draws only bool and CheckState values: a check column draws the state
        /// whose value (ValueChecked, ValueGrayed) the cell holds.</summary>
        void PaintCheck(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var column = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var check = column == null ? null : column.ColumnEdit as RepositoryItemCheckEdit;
            if (check == null) return;
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            if (check.AllowGrayed && Equals(e.Value, check.ValueGrayed)) ControlPaint.DrawMixedCheckBox(e.Graphics, box, ButtonState.Checked);
            else ControlPaint.DrawCheckBox(e.Graphics, box, Equals(e.Value, check.ValueChecked) ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }

        void PaintIndicator(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Only Info.DisplayText is drawn here, and Info.ImageIndex is ignored, while
            // DevExpress draws the indicator image that ImageIndex selects.
            if (CustomDrawRowIndicator == null || !Grid.RowHeadersVisible) return;
            var ri = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, ri);
            if (string.IsNullOrEmpty(ri.Info.DisplayText)) return;
            var r = new Rectangle(e.RowBounds.Left + 2, e.RowBounds.Top, Grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, ri.Info.DisplayText, Grid.Font, r, Grid.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        // Filtering: ActiveFilterString is a DataView RowFilter expression over the fields.
        public string ActiveFilterString
        {
            get { return activeFilter; }
            // The string goes straight into a DataView RowFilter, so it must use ADO.NET
            // expression syntax, while DevExpress parses ActiveFilterString in its own criteria
            // language, whose functions and operators differ.
            set { activeFilter = value ?? ""; ApplyFilter(); }
        }

        public bool ActiveFilterEnabled
        {
            get { return activeFilterEnabled; }
            set { activeFilterEnabled = value; ApplyFilter(); }
        }

        void ApplyFilter()
        {
            if (view == null) return;
            string f = baseFilter;
            if (activeFilterEnabled && activeFilter.Length > 0)
                f = f.Length > 0 ? "(" + f + ") AND (" + activeFilter + ")" : activeFilter;
            if (view.RowFilter != f) view.RowFilter = f;
        }

        /// <summary>Opens the filter editor; OK applies and enables the filter built there.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
            if (view == null) return;
            var cols = new List<GridColumn>();
            foreach (GridColumn c in Columns)
                if (c.OptionsFilter.AllowFilter && c.FieldName != null && view.Table.Columns.Contains(c.FieldName)
                    && (c.Visible || c.OptionsColumn.ShowInCustomizationForm) && !cols.Exists(x => x.FieldName == c.FieldName))
                    cols.Add(c);
            // A plain text box to which each added condition is joined with AND, checked only by
            // building a DataView on OK; the DevExpress filter editor edits a tree of conditions
            // with AND/OR groups.
            using (var f = new DevExpress.Data.Filtering.FilterEditorForm(view.Table, cols, defaultColumn, activeFilter))
                if (f.ShowDialog(Grid.FindForm()) == DialogResult.OK)
                {
                    activeFilterEnabled = true;
                    ActiveFilterString = f.FilterString;
                }
        }

        /// <summary>Shows the column chooser: a list of the columns, checked while they are shown.</summary>
        public void ColumnsCustomization()
        {
            // Lists every column with ShowInCustomizationForm as a check box that shows or hides
            // it, while the DevExpress customization form lists only hidden columns, which are
            // dragged to and from the column header.
            if (customizationForm != null) { customizationForm.Activate(); return; }
            var cols = Columns.Items.FindAll(c => c.OptionsColumn.ShowInCustomizationForm);
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (var c in cols) list.Items.Add(c.Caption ?? "", c.Visible);
            list.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
            customizationForm = new Form
            {
                Text = "Customization", ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                Bounds = CustomizationFormBounds.IsEmpty ? new Rectangle(100, 100, 220, 320) : CustomizationFormBounds
            };
            customizationForm.Controls.Add(list);
            customizationForm.FormClosed += delegate { customizationForm = null; };
            customizationForm.Show(Grid == null ? null : Grid.FindForm());
        }

        public Form CustomizationForm { get { return customizationForm; } }

        public void SaveLayoutToXml(string path)
        {
            // Only four attributes per column are written, so sorting, grouping, filters and view
            // options are not saved, unlike the DevExpress layout, which stores them too.
            var d = LayoutXml.Create("GridLayout");
            foreach (GridColumn c in Columns)
                LayoutXml.Add(d, "Column", "Name", c.Name, "FieldName", c.FieldName, "VisibleIndex", c.VisibleIndex, "Width", c.Width);
            LayoutXml.Save(d, path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            foreach (var e in LayoutXml.Load(path))
            {
                GridColumn c = Columns.Items.Find(x => x.Name != null && x.Name == e.GetAttribute("Name"))
                    ?? Columns.Items.Find(x => x.FieldName == e.GetAttribute("FieldName"));
                if (c == null) continue;
                c.visibleIndex = LayoutXml.Int(e, "VisibleIndex", c.visibleIndex);
                int w = LayoutXml.Int(e, "Width", 0);
                if (w > 0) c.Width = w;
            }
            SyncColumns();
        }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>The grid's filter editor: builds a RowFilter expression from column, operator and value.</summary>
    public class FilterEditorForm : Form
    {
        static readonly string[] Ops = { "=", "<>", "<", ">", "<=", ">=", "содержит", "начинается с", "пусто", "не пусто" };
        readonly TextBox filter = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(8, 64, 464, 120) };
        readonly DataTable table;

        internal FilterEditorForm(DataTable table, List<GridColumn> columns, GridColumn defaultColumn, string current)
        {
            this.table = table;
            Text = "Фильтр";
            ClientSize = new Size(480, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            var column = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(8, 8, 160, 21) };
            foreach (var c in columns) column.Items.Add(c.Caption ?? c.FieldName);
            column.SelectedIndex = Math.Max(0, columns.IndexOf(defaultColumn));
            var op = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(176, 8, 110, 21) };
            op.Items.AddRange(Ops);
            op.SelectedIndex = 0;
            var value = new TextBox { Bounds = new Rectangle(294, 8, 178, 21) };
            var add = new Button { Text = "Добавить условие", Bounds = new Rectangle(8, 34, 160, 24) };
            add.Click += delegate
            {
                if (column.SelectedIndex < 0) return;
                string cond = Condition(columns[column.SelectedIndex].FieldName, (string)op.SelectedItem, value.Text);
                filter.Text = filter.Text.Trim().Length > 0 ? filter.Text.Trim() + " AND " + cond : cond;
            };
            var clear = new Button { Text = "Очистить", Bounds = new Rectangle(176, 34, 110, 24) };
            clear.Click += delegate { filter.Text = ""; };
            var ok = new Button { Text = "OK", Bounds = new Rectangle(316, 194, 75, 26) };
            ok.Click += delegate
            {
                try
                {
                    new DataView(table, FilterString, "", DataViewRowState.CurrentRows).Dispose();
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(397, 194, 75, 26) };
            filter.Text = current;
            Controls.AddRange(new Control[] { column, op, value, add, clear, filter, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The RowFilter expression being edited.</summary>
        public string FilterString
        {
            get { return filter.Text.Trim(); }
            set { filter.Text = value; }
        }

        string Condition(string field, string op, string text)
        {
            string f = "[" + field.Replace("]", "\\]") + "]";
            string like = "'" + System.Text.RegularExpressions.Regex.Replace(text, @"[\[\]\*%]", "[$0]").Replace("'", "''");
            Type t = table.Columns[field].DataType;
            switch (op)
            {
                case "содержит": return "CONVERT(" + f + ", 'System.String') LIKE " + like.Insert(1, "%") + "%'";
                case "начинается с": return "CONVERT(" + f + ", 'System.String') LIKE " + like + "%'";
                case "пусто": return f + " IS NULL";
                case "не пусто": return f + " IS NOT NULL";
            }
            string literal;
            if (t == typeof(DateTime))
                literal = "#" + DateTime.Parse(text).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
            else if (t == typeof(string) || t == typeof(Guid))
                literal = "'" + text.Replace("'", "''") + "'";
            else
                literal = text.Trim().Replace(',', '.');
            return f + " " + op + " " + literal;
        }
    }
}
