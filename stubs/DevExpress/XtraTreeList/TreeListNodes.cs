// Stand-in for DevExpress XtraTreeList: tree list nodes and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One node: its values (by column, or read from its data-source row), its children and its state.</summary>
    public class TreeListNode
    {
        internal readonly Dictionary<TreeListColumn, object> wartosci = new Dictionary<TreeListColumn, object>();
        internal object[] wartosciNieprzypisane;
        bool expanded, check;

        internal TreeListNode(TreeList treeList, int id, TreeListNodes owner)
        {
            TreeList = treeList;
            Id = id;
            Owner = owner;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNodes Owner { get; internal set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get { return Owner?.ParentNode; } }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Visible { get; set; } = true;
        public bool Selected { get { return TreeList != null && TreeList.Selection.Contains(this); } }
        public bool Focused { get { return TreeList?.FocusedNode == this; } }
        public int StateImageIndex { get; set; } = -1;
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;

        /// <summary>The data-source row behind the node (bound mode), else null.</summary>
        internal object Wiersz { get; set; }
        /// <summary>Index of <see cref="Wiersz"/> in the data-source list.</summary>
        internal int IndeksWiersza { get; set; } = -1;
        /// <summary>The object behind the node in a virtual tree.</summary>
        internal object WirtualnyObiekt { get; set; }

        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; TreeList?.Odswiez(); }
        }

        public bool Checked
        {
            get { return check; }
            set { check = value; }
        }

        public System.Windows.Forms.CheckState CheckState
        {
            get { return check ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
            // Only Checked is kept here, so setting Indeterminate stores false and later reads
            // back as Unchecked, whereas DevExpress keeps the three-state value.
            set { check = value == System.Windows.Forms.CheckState.Checked; }
        }

        public object this[object column]
        {
            get { return GetValue(column); }
            set { SetValue(column, value); }
        }

        /// <summary>The value of a column, given as a TreeListColumn, its field name or its index.</summary>
        public object GetValue(object column)
        {
            var c = TreeList?.Kolumna(column);
            if (c == null)
                return column is string s && Wiersz != null ? TreeList.WartoscPola(Wiersz, s) : null;
            if (wartosci.TryGetValue(c, out var v)) return v;
            if (TreeList.Wirtualne(this, c, out v)) return v;
            if (Wiersz != null && !string.IsNullOrEmpty(c.FieldName)) return TreeList.WartoscPola(Wiersz, c.FieldName);
            if (wartosciNieprzypisane != null && c.AbsoluteIndex >= 0 && c.AbsoluteIndex < wartosciNieprzypisane.Length)
                return wartosciNieprzypisane[c.AbsoluteIndex];
            return null;
        }

        public void SetValue(object column, object value)
        {
            var c = TreeList?.Kolumna(column);
            if (c == null) return;
            if (Wiersz != null && !string.IsNullOrEmpty(c.FieldName) && TreeList.UstawPole(Wiersz, c.FieldName, value)) { }
            else wartosci[c] = value;
            TreeList.ZmienionoWartosc(this, c, value);
        }

        public string GetDisplayText(object column)
        {
            var c = TreeList?.Kolumna(column);
            var v = GetValue(column);
            return TreeList == null ? Convert.ToString(v) : TreeList.TekstKomorki(this, c, v);
        }

        public TreeListNode NextNode { get { return Owner == null ? null : Owner.Nastepny(this, 1); } }
        public TreeListNode PrevNode { get { return Owner == null ? null : Owner.Nastepny(this, -1); } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }

        public void ExpandAll()
        {
            expanded = true;
            foreach (TreeListNode n in Nodes) n.ExpandAll();
            TreeList?.Odswiez();
        }

        public void Remove() { TreeList?.DeleteNode(this); }

        public override string ToString() { return GetDisplayText(0); }
    }

    /// <summary>The child nodes of a node (or the root nodes of a tree list).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        internal readonly List<TreeListNode> lista = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            TreeList = treeList;
            ParentNode = parent;
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count { get { return lista.Count; } }
        public TreeListNode this[int index] { get { return lista[index]; } }
        public TreeListNode FirstNode { get { return lista.Count == 0 ? null : lista[0]; } }
        public TreeListNode LastNode { get { return lista.Count == 0 ? null : lista[lista.Count - 1]; } }
        public int IndexOf(TreeListNode node) { return lista.IndexOf(node); }

        public TreeListNode Add(object nodeData) { return TreeList.AppendNode(nodeData, ParentNode); }

        public void Remove(TreeListNode node) { TreeList.DeleteNode(node); }

        public void Clear()
        {
            if (ParentNode == null) TreeList.ClearNodes();
            else { lista.Clear(); TreeList.Odswiez(); }
        }

        internal TreeListNode Nastepny(TreeListNode node, int krok)
        {
            int i = lista.IndexOf(node) + krok;
            return i >= 0 && i < lista.Count ? lista[i] : null;
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return new List<TreeListNode>(lista).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
