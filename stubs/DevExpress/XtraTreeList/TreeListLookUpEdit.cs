// Stand-in for DevExpress XtraTreeList (TreeListLookUpEdit): a lookup whose drop-down shows its DataSource as a tree and hands back the ValueMember of the chosen row.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a TreeListLookUpEdit: TreeList is the tree its drop-down shows, built by its KeyFieldName/ParentFieldName.</summary>
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        private TreeList _treeList;
        public TreeList TreeList { get { return _treeList ?? (_treeList = new TreeList()); } set { _treeList = value; } }
        protected internal override BaseEdit CreateEditorCore() { return new TreeListLookUpEdit(this); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A lookup whose drop-down is Properties.TreeList showing Properties.DataSource.</summary>
    public class TreeListLookUpEdit : GridLookUpEditBase
    {
        private TreeList _hooked;

        public TreeListLookUpEdit() : this(new RepositoryItemTreeListLookUpEdit()) { }
        protected internal TreeListLookUpEdit(RepositoryItemTreeListLookUpEdit properties) : base(properties) { }

        public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)PropertiesCore; } }

        protected override Control PopupContent()
        {
            var tree = Properties.TreeList;
            if (!ReferenceEquals(_hooked, tree))
            {
                _hooked = tree;
                tree.NodeClicked += (s, e) => { if (e.Button == MouseButtons.Left) ChooseRow(tree.GetDataRecordByNode((TreeListNode)s)); };
            }
            tree.Size = PopupSize(Properties.PopupFormSize);
            if (!ReferenceEquals(tree.DataSource, Properties.DataSource)) tree.DataSource = Properties.DataSource;
            else tree.RefreshDataSource();
            var row = Properties.GetDataSourceRowByKeyValue(EditValue);
            if (row != null)
                foreach (var node in tree.Wszystkie())
                    if (Equals(tree.GetDataRecordByNode(node), row)) { tree.FocusedNode = node; break; }
            return tree;
        }

        protected override object FocusedRow() { return Properties.TreeList.GetDataRecordByNode(Properties.TreeList.FocusedNode); }
        protected override void MoveFocus(bool down) { if (down) Properties.TreeList.MoveNext(); else Properties.TreeList.MovePrev(); }

        /// <summary>Right (or +) expands the focused group, Left (or -) collapses it; the other keys as in any grid look-up.</summary>
        protected override bool PopupKey(Keys key)
        {
            var node = Properties.TreeList.FocusedNode;
            var k = key & Keys.KeyCode;
            bool expand = k == Keys.Right || k == Keys.Add || k == Keys.Oemplus;
            if (node == null || !(expand || k == Keys.Left || k == Keys.Subtract || k == Keys.OemMinus)) return base.PopupKey(key);
            node.Expanded = expand;
            return true;
        }
    }
}
