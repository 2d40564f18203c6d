// Stand-in for the tree list of the DevExpress WinForms suite (DevExpress.XtraTreeList, .Columns, .Nodes),
// written on System.Windows.Forms: a TreeView built from the rows of DataSource by KeyFieldName and
// ParentFieldName; a node's values are read and written through its DataRow.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? 0 : -1; }
        }
        public OptionFlags OptionsColumn { get; } = new OptionFlags();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeList Owner;
        internal readonly object Row;
        internal readonly TreeNode Node;

        internal TreeListNode(TreeList owner, object row)
        {
            Owner = owner;
            Row = row;
            Node = new TreeNode { Tag = this };
            Nodes = new TreeListNodes();
        }

        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode LastNode { get { return HasChildren ? Nodes[Nodes.Count - 1] : null; } }

        public object GetValue(string fieldName)
        {
            var r = Row as DataRow;
            if (r != null) return r[fieldName];
            var p = TypeDescriptor.GetProperties(Row)[fieldName];
            return p == null ? null : p.GetValue(Row);
        }

        /// <summary>The node's value of a field, read from and written to its row.</summary>
        public object this[string fieldName]
        {
            get { return GetValue(fieldName); }
            set
            {
                var r = Row as DataRow;
                if (r != null) r[fieldName] = value ?? DBNull.Value;
                else TypeDescriptor.GetProperties(Row)[fieldName].SetValue(Row, value);
                Owner.ShowNode(this);
            }
        }

        public bool HasAsParent(TreeListNode node)
        {
            for (var p = ParentNode; p != null; p = p.ParentNode)
                if (p == node) return true;
            return false;
        }
    }

    public class TreeListNodes : IEnumerable
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        public int Count { get { return List.Count; } }
        public TreeListNode this[int index] { get { return List[index]; } }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }

    public class TreeListAppearance
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        readonly TreeListNodes roots = new TreeListNodes();
        TreeListNode focused;
        object focusedKey;
        object dataSource;
        bool initializing, selecting;

        public TreeList()
        {
            HideSelection = false;
            FullRowSelect = true;
        }

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object RootValue { get; set; }
        public object MenuManager { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TreeListAppearance Appearance { get; } = new TreeListAppearance();
        public OptionFlags OptionsBehavior { get; } = new OptionFlags();
        public OptionFlags OptionsMenu { get; } = new OptionFlags();
        public OptionFlags OptionsView { get; } = new OptionFlags();

        public object SelectImageList
        {
            get { return ImageList; }
            // An ImageCollection assigned here is dropped, because only an ImageList survives the
            // cast; the suite's tree list takes either kind of image source.
            set { ImageList = value as ImageList; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (!initializing) RefreshDataSource(); }
        }

        public new TreeListNodes Nodes { get { return roots; } }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set
            {
                if (value == focused) return;
                var old = focused;
                focused = value;
                focusedKey = value == null ? null : value.GetValue(KeyFieldName);
                selecting = true;
                try { SelectedNode = value == null ? null : value.Node; }
                finally { selecting = false; }
                if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!selecting && e.Node != null) FocusedNode = e.Node.Tag as TreeListNode;
        }

        /// <summary>
        /// Each node shows a single text, taken from the visible column with the lowest
        /// VisibleIndex, else from the first column, else from the key field. The suite's tree list
        /// instead draws a cell for every visible column.
        /// </summary>
        string DisplayField()
        {
            TreeListColumn best = null;
            foreach (var c in Columns)
                if (c.Visible && (best == null || c.VisibleIndex < best.VisibleIndex)) best = c;
            return best != null ? best.FieldName : Columns.Count > 0 ? Columns[0].FieldName : KeyFieldName;
        }

        internal void ShowNode(TreeListNode n)
        {
            n.Node.Text = Convert.ToString(n.GetValue(DisplayField()));
            if (!string.IsNullOrEmpty(ImageIndexFieldName))
            {
                object i = n.GetValue(ImageIndexFieldName);
                n.Node.ImageIndex = n.Node.SelectedImageIndex = i == null || i is DBNull ? 0 : Convert.ToInt32(i);
            }
        }

        static bool Same(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null && !(a is DBNull) && a.ToString() == b.ToString());
        }

        /// <summary>Rebuilds the nodes from the data, keeping the focus on the node with the same key.</summary>
        public void RefreshDataSource()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            var nodes = new List<TreeListNode>();
            var byKey = new Dictionary<string, TreeListNode>();
            if (list != null)
                foreach (object item in list)
                {
                    var n = new TreeListNode(this, item is DataRowView ? ((DataRowView)item).Row : item);
                    nodes.Add(n);
                    string key = Convert.ToString(n.GetValue(KeyFieldName));
                    if (!byKey.ContainsKey(key)) byKey[key] = n;
                }
            BeginUpdate();
            selecting = true;
            base.Nodes.Clear();
            roots.List.Clear();
            foreach (var n in nodes)
            {
                ShowNode(n);
                object parent = string.IsNullOrEmpty(ParentFieldName) ? null : n.GetValue(ParentFieldName);
                TreeListNode p;
                if (parent != null && !(parent is DBNull) && !Same(parent, RootValue)
                    && byKey.TryGetValue(Convert.ToString(parent), out p) && p != n)
                {
                    n.ParentNode = p;
                    p.Nodes.List.Add(n);
                    p.Node.Nodes.Add(n.Node);
                }
                else
                {
                    roots.List.Add(n);
                    base.Nodes.Add(n.Node);
                }
            }
            // Expanded while updating: expanding a shown tree later scrolls it, and Mono's scroll waits
            // on X events that a dialog on another thread (the start-up splash) may take first.
            ExpandAll();
            selecting = false;
            EndUpdate();
            object key0 = focusedKey;
            FocusedNode = (key0 == null ? null : FindNodeByFieldValue(KeyFieldName, key0)) ?? (roots.Count > 0 ? roots[0] : null);
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return Find(roots, fieldName, value);
        }

        static TreeListNode Find(TreeListNodes nodes, string fieldName, object value)
        {
            foreach (TreeListNode n in nodes)
            {
                if (Same(n.GetValue(fieldName), value)) return n;
                var c = Find(n.Nodes, fieldName, value);
                if (c != null) return c;
            }
            return null;
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var n = GetNodeAt(pt);
            return new TreeListHitInfo { Node = n == null ? null : n.Tag as TreeListNode };
        }

        /// <summary>Deletes the focused node and its row; the focus moves to a neighbour.</summary>
        public void DeleteSelectedNodes()
        {
            // Only the focused node is removed, even when MultiSelect is set; the suite's method
            // deletes every selected node.
            var n = focused;
            if (n == null) return;
            var siblings = n.ParentNode != null ? n.ParentNode.Nodes.List : roots.List;
            int i = siblings.IndexOf(n);
            var next = i + 1 < siblings.Count ? siblings[i + 1] : i > 0 ? siblings[i - 1] : n.ParentNode;
            siblings.Remove(n);
            selecting = true;
            n.Node.Remove();
            selecting = false;
            var r = n.Row as DataRow;
            if (r != null) r.Delete();
            FocusedNode = next;
        }

        public void SaveLayoutToXml(string path)
        {
            var d = LayoutXml.Create("TreeLayout");
            foreach (var c in Columns)
                LayoutXml.Add(d, "Column", "Name", c.Name, "FieldName", c.FieldName, "VisibleIndex", c.VisibleIndex, "Width", c.Width);
            LayoutXml.Save(d, path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            foreach (var e in LayoutXml.Load(path))
            {
                // Only VisibleIndex and Width are restored. Names in the file that match no column
                // are skipped, and a missing or unparsable attribute keeps the column's current
                // value.
                var c = Columns.Find(x => x.Name == e.GetAttribute("Name"));
                if (c == null) continue;
                c.VisibleIndex = LayoutXml.Int(e, "VisibleIndex", c.VisibleIndex);
                c.Width = LayoutXml.Int(e, "Width", c.Width);
            }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; RefreshDataSource(); }
    }
}
