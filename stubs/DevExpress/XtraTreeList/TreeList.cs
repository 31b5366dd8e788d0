// Stand-in for DevExpress XtraTreeList: the tree list. It builds its nodes from DataSource by
// KeyFieldName/ParentFieldName (or asks the virtual-tree events, or takes AppendNode), shows them in
// a TreeView, and hands back the focused node and its values. A visible column edited by a
// RepositoryItemCheckEdit is shown as the nodes' check boxes; the keyboard goes to the TreeView. While a column
// has another editor that may edit, or a RepositoryItemProgressBar (its cells drawn as bars), the cells stand side
// by side by the columns' widths and a cell is edited with its column's editor over it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        /// <summary>A data source that builds a virtual tree: it gives each object's children and cell values.</summary>
        public interface IVirtualTreeListData
        {
            void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);
            void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
            void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
        }

        readonly Widok widok = new Widok { Dock = DockStyle.Fill, HideSelection = false };
        readonly Dictionary<TreeListNode, TreeNode> wezlyWidoku = new Dictionary<TreeListNode, TreeNode>();
        object dataSource;
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        int nastepneId;
        int blokada;
        bool wOdswiezaniu;
        TreeListColumn kolumnaZaznaczenia;
        List<TreeListColumn> kolumnyKomorek;
        readonly Dictionary<RepositoryItem, DevExpress.XtraEditors.BaseEdit> edytory = new Dictionary<RepositoryItem, DevExpress.XtraEditors.BaseEdit>();
        DevExpress.XtraEditors.BaseEdit edytor;
        TreeListNode wezelEdycji, wezelKlikniecia;
        TreeListColumn kolumnaEdycji, kolumnaKlikniecia;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(widok);
            widok.Drzewo = this;
            widok.AfterSelect += (s, e) => { if (!wOdswiezaniu) FocusedNode = e.Node?.Tag as TreeListNode; if (kolumnyKomorek != null) widok.Invalidate(); };
            widok.AfterExpand += (s, e) => { if (!wOdswiezaniu && e.Node.Tag is TreeListNode n) n.Expanded = true; };
            widok.AfterCollapse += (s, e) => { if (!wOdswiezaniu && e.Node.Tag is TreeListNode n) n.Expanded = false; };
            widok.NodeMouseDoubleClick += (s, e) => OnDoubleClick(e);
            widok.NodeMouseClick += (s, e) => { if (e.Node?.Tag is TreeListNode n) NodeClicked?.Invoke(n, e); };
            widok.KeyDown += (s, e) => { if (kolumnyKomorek != null) KlawiszKomorki(e); if (!e.Handled) OnKeyDown(e); };
            widok.DrawNode += (s, e) => RysujKomorki(e);
            widok.MouseDown += (s, e) => widok.Focus();
            widok.AfterCheck += (s, e) => { if (!wOdswiezaniu && e.Node.Tag is TreeListNode n) Zaznacz(n, e.Node); };
            // The right button goes to the node under it (as in DevExpress) and then to the tree's menu (OnMouseUp).
            widok.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && widok.GetNodeAt(e.Location) is TreeNode tn) widok.SelectedNode = tn;
                if (e.Button == MouseButtons.Left && kolumnyKomorek != null) KliknietoKomorke(e.Location);
                OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + widok.Left, e.Y + widok.Top, e.Delta));
            };
        }

        /// <summary>A node clicked with the mouse (a TreeListLookUpEdit takes the row of a left click).</summary>
        internal event EventHandler<MouseEventArgs> NodeClicked;

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListSelection Selection { get; } = new TreeListSelection();
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        string keyFieldName = "ID", parentFieldName = "ParentID";
        /// <summary>The field naming a row; set after DataSource it builds the nodes again.</summary>
        public string KeyFieldName { get { return keyFieldName; } set { if (value == keyFieldName) return; keyFieldName = value; if (dataSource != null) PopulateFromSource(); } }
        /// <summary>The field naming a row's parent row; set after DataSource it builds the nodes again.</summary>
        public string ParentFieldName { get { return parentFieldName; } set { if (value == parentFieldName) return; parentFieldName = value; if (dataSource != null) PopulateFromSource(); } }
        public object RootValue { get; set; } = 0;
        /// <summary>
        /// PreviewFieldName and ImageIndexFieldName are only stored here, so no preview text or
        /// node image is shown, unlike DevExpress, which shows them when they are set.
        /// </summary>
        public string PreviewFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList stara) stara.ListChanged -= ZmienionaLista;
                dataSource = value;
                if (value is IBindingList nowa) nowa.ListChanged += ZmienionaLista;
                PopulateFromSource();
            }
        }

        public string DataMember { get; set; }

        #region Events

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CalcNodeHeightEventHandler CalcNodeHeight;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomColumnSortEventHandler CustomColumnSort;
        /// <summary>
        /// GetCustomSummaryValue is never raised in this stub and no summaries are shown, unlike
        /// DevExpress, which raises it for custom summary items.
        /// </summary>
        public event GetCustomSummaryValueEventHandler GetCustomSummaryValue;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// CellValueChanging is never raised in this stub; only CellValueChanged follows a change,
        /// whereas DevExpress raises CellValueChanging while an in-place editor's value changes.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>
        /// AfterExpand, AfterCollapse and AfterCheckNode are never raised by this stub, though a
        /// node expanded, collapsed or checked in the TreeView still changes its state; DevExpress
        /// raises each after that change.
        /// </summary>
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event NodeEventHandler AfterCheckNode;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler SelectionChanged;
        /// <summary>
        /// SubstituteFilter is never raised, since this stub applies no filter at all.
        /// </summary>
        public event EventHandler<DevExpress.Data.SubstituteFilterEventArgs> SubstituteFilter;

        #endregion

        public void BeginInit() { blokada++; }
        public void EndInit() { EndUpdate(); }
        public void BeginUpdate() { blokada++; }
        public void EndUpdate() { if (blokada > 0) blokada--; Odswiez(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        #region Nodes

        TreeListNode NowyWezel(TreeListNodes owner) { return new TreeListNode(this, nastepneId++, owner); }

        /// <summary>Adds a node under the given parent (null: a root node); nodeData is an array of column values or one value.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var owner = parentNode == null ? Nodes : parentNode.Nodes;
            var n = NowyWezel(owner);
            n.wartosciNieprzypisane = nodeData is object[] tab ? tab : new[] { nodeData };
            if (nodeData is DataRow || nodeData is DataRowView) { n.Wiersz = nodeData; n.wartosciNieprzypisane = null; }
            owner.lista.Add(n);
            Odswiez();
            return n;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var n = AppendNode(nodeData, parentNode);
            n.Tag = tag;
            return n;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node?.Owner == null) return;
            node.Owner.lista.Remove(node);
            Selection.Remove(node);
            if (focusedNode != null && (focusedNode == node || CzyPotomek(focusedNode, node)))
                FocusedNode = Nodes.FirstNode;
            Odswiez();
        }

        static bool CzyPotomek(TreeListNode n, TreeListNode przodek)
        {
            for (var p = n.ParentNode; p != null; p = p.ParentNode) if (p == przodek) return true;
            return false;
        }

        public void ClearNodes()
        {
            Nodes.lista.Clear();
            Selection.Clear();
            FocusedNode = null;
            Odswiez();
        }

        public int GetNodeIndex(TreeListNode node) { return node?.Owner == null ? -1 : node.Owner.IndexOf(node); }

        /// <summary>Moves a node to another place among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node?.Owner == null) return;
            var l = node.Owner.lista;
            l.Remove(node);
            l.Insert(Math.Max(0, Math.Min(index, l.Count)), node);
            Odswiez();
        }

        /// <summary>Moves a node under another parent (null: to the root).</summary>
        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            if (sourceNode == null || sourceNode == destinationNode || (destinationNode != null && CzyPotomek(destinationNode, sourceNode))) return false;
            sourceNode.Owner.lista.Remove(sourceNode);
            var cel = destinationNode == null ? Nodes : destinationNode.Nodes;
            cel.lista.Add(sourceNode);
            sourceNode.Owner = cel;
            if (sourceNode.Wiersz != null && !string.IsNullOrEmpty(ParentFieldName))
                UstawPole(sourceNode.Wiersz, ParentFieldName, destinationNode == null ? RootValue : WartoscPola(destinationNode.Wiersz, KeyFieldName));
            Odswiez();
            return true;
        }

        /// <summary>
        /// modifySource is ignored here: the two-argument overload always rewrites a bound row's
        /// ParentFieldName, whereas DevExpress takes the flag into account.
        /// </summary>
        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode, bool modifySource) { return MoveNode(sourceNode, destinationNode); }

        /// <summary>Every node, depth first.</summary>
        internal IEnumerable<TreeListNode> Wszystkie(TreeListNodes nodes = null)
        {
            foreach (var n in (nodes ?? Nodes).lista.ToArray())
            {
                yield return n;
                foreach (var d in Wszystkie(n.Nodes)) yield return d;
            }
        }

        /// <summary>The nodes a user sees (parents expanded), top to bottom.</summary>
        internal List<TreeListNode> Widoczne()
        {
            var wynik = new List<TreeListNode>();
            void Dodaj(TreeListNodes nodes)
            {
                foreach (var n in WKolejnosci(nodes))
                {
                    if (!n.Visible) continue;
                    wynik.Add(n);
                    if (n.Expanded) Dodaj(n.Nodes);
                }
            }
            Dodaj(Nodes);
            return wynik;
        }

        public TreeListNode FindNodeByID(int nodeID) { return Wszystkie().FirstOrDefault(n => n.Id == nodeID); }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return Wszystkie().FirstOrDefault(n => n.Wiersz != null && RowneKlucze(WartoscPola(n.Wiersz, KeyFieldName), keyID));
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            return Wszystkie().FirstOrDefault(n => RowneKlucze(n.GetValue(fieldName), cellValue));
        }

        static bool RowneKlucze(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return Convert.ToString(a) == Convert.ToString(b);
        }

        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            var w = Widoczne();
            return visibleIndex >= 0 && visibleIndex < w.Count ? w[visibleIndex] : null;
        }

        public int GetVisibleIndexByNode(TreeListNode node) { return Widoczne().IndexOf(node); }
        public int VisibleNodesCount { get { return Widoczne().Count; } }
        public int AllNodesCount { get { return Wszystkie().Count(); } }
        /// <summary>
        /// TopVisibleNodeIndex is only stored and scrolls nothing, unlike DevExpress, where setting
        /// it scrolls that node to the top.
        /// </summary>
        public int TopVisibleNodeIndex { get; set; }

        /// <summary>The data-source row behind a node (bound mode), else the node's Tag.</summary>
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Wiersz ?? node.WirtualnyObiekt; }

        public object GetRowCellValue(TreeListNode node, TreeListColumn column) { return node?.GetValue(column); }
        public object GetRowCellValue(TreeListNode node, string fieldName) { return node?.GetValue(fieldName); }
        public string GetRowCellDisplayText(TreeListNode node, TreeListColumn column) { return node?.GetDisplayText(column); }
        public void SetRowCellValue(TreeListNode node, TreeListColumn column, object value) { node?.SetValue(column, value); }

        public void ExpandAll() { foreach (var n in Wszystkie()) n.Expanded = true; }
        public void CollapseAll() { foreach (var n in Wszystkie()) n.Expanded = false; }
        public void ExpandToLevel(int level) { foreach (var n in Wszystkie()) n.Expanded = n.Level < level; }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) return;
                var b = new BeforeFocusNodeEventArgs(focusedNode, value);
                BeforeFocusNode?.Invoke(this, b);
                if (!b.CanFocus) return;
                var stary = focusedNode;
                focusedNode = value;
                if (value != null)
                {
                    for (var p = value.ParentNode; p != null; p = p.ParentNode) p.Expanded = true;
                    if (!OptionsSelection.MultiSelect) { Selection.Clear(); Selection.Add(value); }
                }
                if (value != null && wezlyWidoku.TryGetValue(value, out var tn))
                {
                    wOdswiezaniu = true;
                    widok.SelectedNode = tn;
                    wOdswiezaniu = false;
                }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(stary, value));
            }
        }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                var stara = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(stara, value));
                if (kolumnyKomorek != null) widok.Invalidate();
            }
        }

        public void ClearFocusedColumn() { FocusedColumn = null; }

        public void SelectNode(TreeListNode node)
        {
            if (node == null || Selection.Contains(node)) return;
            Selection.Add(node);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void UnselectNode(TreeListNode node)
        {
            if (Selection.Remove(node)) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SelectAll()
        {
            Selection.Clear();
            foreach (var n in Wszystkie()) Selection.Add(n);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Focuses the first visible node; returns it (null when there is none).</summary>
        public TreeListNode MoveFirst() { var n = GetNodeByVisibleIndex(0); if (n != null) FocusedNode = n; return n; }
        /// <summary>Focuses the next visible node; returns it (null at the end).</summary>
        public TreeListNode MoveNext() { int i = GetVisibleIndexByNode(focusedNode); var n = GetNodeByVisibleIndex(i + 1); if (n != null) FocusedNode = n; return n; }
        public void MovePrev() { int i = GetVisibleIndexByNode(focusedNode); var n = GetNodeByVisibleIndex(i - 1); if (n != null) FocusedNode = n; }

        #endregion

        #region Editing

        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return edytor; } }

        /// <summary>Writes the open editor's value into its cell (when changed); the editor stays open.</summary>
        public void PostEditor()
        {
            if (edytor == null) return;
            edytor.ParseText();
            if (!Equals(edytor.EditValue, wezelEdycji.GetValue(kolumnaEdycji))) wezelEdycji.SetValue(kolumnaEdycji, edytor.EditValue);
        }

        public void CloseEditor() { ZamknijEdytor(true); }
        public void HideEditor() { ZamknijEdytor(false); }

        /// <summary>Opens the focused cell's editor (its column's ColumnEdit) over the cell, unless the tree, the column or
        /// ShowingEditor forbids it.</summary>
        public void ShowEditor()
        {
            ZamknijEdytor(true);
            var n = focusedNode;
            var c = focusedColumn;
            if (n == null || !Edytowalna(c) || kolumnyKomorek == null || !kolumnyKomorek.Contains(c) || !wezlyWidoku.TryGetValue(n, out var tn)) return;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            if (!edytory.TryGetValue(c.ColumnEdit, out var ed) || ed.IsDisposed)
            {
                edytory[c.ColumnEdit] = ed = c.ColumnEdit.CreateEditorCore();
                // Focus gone elsewhere (not into the editor's own drop-down): the value is posted and the editor closed.
                ed.Leave += (s, a) => { if (s == edytor && !(edytor is DevExpress.XtraEditors.PopupBaseEdit p && p.IsPopupOpen)) ZamknijEdytor(true); };
            }
            wezelEdycji = n;
            kolumnaEdycji = c;
            ed.LoadEditValue(n.GetValue(c));
            ed.Bounds = Komorka(tn, c);
            if (ed.Parent != widok) widok.Controls.Add(ed);
            ed.Visible = true;
            ed.BringToFront();
            edytor = ed;
            ed.Focus();
        }

        /// <summary>Closes the open editor, first posting its value when <paramref name="zapisz"/>.</summary>
        void ZamknijEdytor(bool zapisz)
        {
            var ed = edytor;
            if (ed == null) return;
            if (zapisz) PostEditor();
            edytor = null;
            bool fokus = ed.ContainsFocus;
            ed.Visible = false;
            if (fokus) widok.Focus();
        }

        /// <summary>Whether a person may edit the column's cells with its editor (check boxes are the nodes' own).</summary>
        bool Edytowalna(TreeListColumn c)
        {
            return c != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly
                && c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit) && !c.ColumnEdit.ReadOnly;
        }

        /// <summary>
        /// The body is empty, so column widths stay as set, unlike DevExpress, which resizes each
        /// column to fit its contents.
        /// </summary>
        public void BestFitColumns() { }
        public void RefreshDataSource() { PopulateFromSource(); }
        public void RefreshNode(TreeListNode node) { Odswiez(); }
        public void ForceInitialize() { }
        public void LayoutChanged() { Odswiez(); }
        public void InvalidateNodes() { Odswiez(); }

        #endregion

        #region Data

        IList Lista()
        {
            object z = dataSource;
            if (z is DataSet ds) z = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
            if (z is IListSource ls) z = ls.GetList();
            if (z is IList l) return l;
            if (z is IEnumerable e) return e.Cast<object>().ToList();
            return null;
        }

        /// <summary>A bound list reset (refilled) builds the nodes again.</summary>
        void ZmienionaLista(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.Reset) PopulateFromSource(); }

        /// <summary>Builds the nodes from DataSource: a row whose ParentFieldName value is another row's KeyFieldName value goes under that row.</summary>
        void PopulateFromSource()
        {
            var stareKlucze = focusedNode?.Wiersz != null ? WartoscPola(focusedNode.Wiersz, KeyFieldName) : null;
            var rozwiniete = new HashSet<string>(Wszystkie().Where(n => n.Expanded && n.Wiersz != null).Select(n => Convert.ToString(WartoscPola(n.Wiersz, KeyFieldName))));
            Nodes.lista.Clear();
            Selection.Clear();
            focusedNode = null;
            if (dataSource is IVirtualTreeListData wirtualne)
            {
                ZbudujWirtualne(wirtualne, dataSource, Nodes, true);
                Odswiez();
                FocusedNode = Nodes.FirstNode;
                return;
            }
            var lista = Lista();
            if (lista == null) { Odswiez(); return; }
            if (Columns.Count == 0 && lista.Count > 0) UtworzKolumny(lista[0]);
            var wezly = new List<TreeListNode>();
            var poKluczu = new Dictionary<string, TreeListNode>();
            for (int i = 0; i < lista.Count; i++)
            {
                var n = NowyWezel(Nodes);
                n.Wiersz = lista[i];
                n.IndeksWiersza = i;
                wezly.Add(n);
                var k = WartoscPola(lista[i], KeyFieldName);
                if (k != null && k != DBNull.Value) poKluczu[Convert.ToString(k)] = n;
            }
            foreach (var n in wezly)
            {
                var p = WartoscPola(n.Wiersz, ParentFieldName);
                TreeListNode rodzic = null;
                if (p != null && p != DBNull.Value && !RowneKlucze(p, RootValue)) poKluczu.TryGetValue(Convert.ToString(p), out rodzic);
                if (rodzic == n || (rodzic != null && PetlaPrzodkow(rodzic, n, poKluczu))) rodzic = null;
                var owner = rodzic == null ? Nodes : rodzic.Nodes;
                n.Owner = owner;
                owner.lista.Add(n);
                n.Expanded = rozwiniete.Contains(Convert.ToString(WartoscPola(n.Wiersz, KeyFieldName)));
            }
            Odswiez();
            FocusedNode = (stareKlucze != null ? FindNodeByKeyID(stareKlucze) : null) ?? Nodes.FirstNode;
        }

        bool PetlaPrzodkow(TreeListNode rodzic, TreeListNode n, Dictionary<string, TreeListNode> poKluczu)
        {
            var widziane = new HashSet<TreeListNode> { n };
            for (var r = rodzic; r != null;)
            {
                if (!widziane.Add(r)) return true;
                var p = WartoscPola(r.Wiersz, ParentFieldName);
                if (p == null || p == DBNull.Value || RowneKlucze(p, RootValue) || !poKluczu.TryGetValue(Convert.ToString(p), out r)) break;
            }
            return false;
        }

        /// <summary>
        /// Virtual tree: the data source (IVirtualTreeListData) gives the children of each object; the
        /// root nodes are the source's own items when it is a list.
        /// </summary>
        void ZbudujWirtualne(IVirtualTreeListData zrodlo, object obiekt, TreeListNodes owner, bool korzen)
        {
            IEnumerable dzieci;
            if (korzen && obiekt is IList l) dzieci = l;
            else
            {
                var e = new VirtualTreeGetChildNodesInfo(obiekt);
                zrodlo.VirtualTreeGetChildNodes(e);
                dzieci = e.Children;
            }
            if (dzieci == null) return;
            foreach (var dziecko in dzieci)
            {
                var n = NowyWezel(owner);
                n.WirtualnyObiekt = dziecko;
                owner.lista.Add(n);
                ZbudujWirtualne(zrodlo, dziecko, n.Nodes, false);
            }
        }

        internal bool Wirtualne(TreeListNode n, TreeListColumn c, out object wartosc)
        {
            wartosc = null;
            if (n.WirtualnyObiekt == null || !(dataSource is IVirtualTreeListData zrodlo)) return false;
            var e = new VirtualTreeGetCellValueInfo(n.WirtualnyObiekt, c);
            zrodlo.VirtualTreeGetCellValue(e);
            wartosc = e.CellData;
            return true;
        }

        void UtworzKolumny(object wiersz)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(wiersz))
                if (p.Name != KeyFieldName && p.Name != ParentFieldName)
                    Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true });
        }

        internal static object WartoscPola(object wiersz, string nazwa)
        {
            if (wiersz == null || string.IsNullOrEmpty(nazwa)) return null;
            if (wiersz is DataRowView drv) return drv.Row.Table.Columns.Contains(nazwa) ? drv[nazwa] : null;
            if (wiersz is DataRow dr) return dr.Table.Columns.Contains(nazwa) ? dr[nazwa] : null;
            return TypeDescriptor.GetProperties(wiersz).Find(nazwa, false)?.GetValue(wiersz);
        }

        internal bool UstawPole(object wiersz, string nazwa, object wartosc)
        {
            if (wiersz is DataRowView drv && drv.Row.Table.Columns.Contains(nazwa)) { drv[nazwa] = wartosc ?? DBNull.Value; return true; }
            if (wiersz is DataRow dr && dr.Table.Columns.Contains(nazwa)) { dr[nazwa] = wartosc ?? DBNull.Value; return true; }
            var p = wiersz == null ? null : TypeDescriptor.GetProperties(wiersz).Find(nazwa, false);
            if (p == null || p.IsReadOnly) return false;
            p.SetValue(wiersz, wartosc);
            return true;
        }

        internal TreeListColumn Kolumna(object column)
        {
            if (column is TreeListColumn c) return c;
            if (column is string s) return Columns.ColumnByFieldName(s) ?? Columns.ColumnByName(s);
            if (column is int i) return i >= 0 && i < Columns.Count ? Columns[i] : null;
            return null;
        }

        internal void ZmienionoWartosc(TreeListNode n, TreeListColumn c, object wartosc)
        {
            if (n.WirtualnyObiekt != null && dataSource is IVirtualTreeListData zrodlo)
                zrodlo.VirtualTreeSetCellValue(new VirtualTreeSetCellValueInfo(n.WirtualnyObiekt, c, wartosc));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(c, n, wartosc));
            Odswiez();
        }

        internal string TekstKomorki(TreeListNode n, TreeListColumn c, object v)
        {
            string tekst = v == null || v == DBNull.Value || v is Image ? string.Empty
                : c?.ColumnEdit is RepositoryItemImageComboBox || c?.ColumnEdit is RepositoryItemProgressBar ? c.ColumnEdit.GetDisplayText(v)
                : c != null && !string.IsNullOrEmpty(c.Format.FormatString) && v is IFormattable f ? f.ToString(c.Format.FormatString, null)
                : Convert.ToString(v);
            if (CustomColumnDisplayText != null && c != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(n, c, v, tekst);
                CustomColumnDisplayText(this, e);
                tekst = e.DisplayText;
            }
            return tekst;
        }

        #endregion

        #region View

        /// <summary>Shows the nodes again in the inner TreeView (text: the visible columns' display texts).</summary>
        /// <summary>
        /// Siblings in the order shown: by the columns whose SortOrder is set (in SortIndex order), a column
        /// with SortMode Custom asking CustomColumnSort; unsorted siblings keep their own order.
        /// </summary>
        IEnumerable<TreeListNode> WKolejnosci(TreeListNodes nodes)
        {
            var sortowane = Columns.Cast<TreeListColumn>().Where(c => c.SortOrder != SortOrder.None)
                .OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex).ToList();
            if (sortowane.Count == 0 || nodes.lista.Count < 2) return nodes.lista;
            return nodes.lista.OrderBy(n => n, Comparer<TreeListNode>.Create((a, b) =>
            {
                foreach (var c in sortowane)
                {
                    int r;
                    if (c.SortMode == DevExpress.XtraGrid.ColumnSortMode.Custom && CustomColumnSort != null)
                    {
                        var e = new CustomColumnSortEventArgs(c, a, b, GetDataRecordByNode(a), GetDataRecordByNode(b));
                        CustomColumnSort(this, e);
                        r = e.Result;
                    }
                    else r = PorownajWartosci(a.GetValue(c), b.GetValue(c));
                    if (c.SortOrder == SortOrder.Descending) r = -r;
                    if (r != 0) return r;
                }
                return 0;
            })).ToList();
        }

        static int PorownajWartosci(object a, object b)
        {
            bool pustaA = a == null || a == DBNull.Value, pustaB = b == null || b == DBNull.Value;
            if (pustaA || pustaB) return pustaA == pustaB ? 0 : pustaA ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        internal void Odswiez()
        {
            if (blokada > 0 || wOdswiezaniu) return;
            wOdswiezaniu = true;
            try
            {
                widok.BeginUpdate();
                widok.Nodes.Clear();
                wezlyWidoku.Clear();
                var kolumny = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                if (kolumny.Count == 0 && Columns.Count > 0) kolumny.Add(Columns[0]);
                // A visible column edited by a RepositoryItemCheckEdit becomes the TreeView's node
                // check boxes rather than a cell in its own column as DevExpress draws it; it is
                // then left out of the cell columns and the node text.
                kolumnaZaznaczenia = kolumny.FirstOrDefault(c => c.ColumnEdit is RepositoryItemCheckEdit);
                widok.CheckBoxes = kolumnaZaznaczenia != null;
                kolumny.Remove(kolumnaZaznaczenia);
                kolumnyKomorek = kolumny.Any(c => Edytowalna(c) || c.ColumnEdit is RepositoryItemProgressBar) ? kolumny : null;
                widok.DrawMode = kolumnyKomorek != null ? TreeViewDrawMode.OwnerDrawText : TreeViewDrawMode.Normal;
                void Dodaj(TreeListNodes nodes, TreeNodeCollection cel)
                {
                    foreach (var n in WKolejnosci(nodes))
                    {
                        if (!n.Visible) continue;
                        // Outside cell mode a node shows its visible columns as one text joined by
                        // three spaces, with no column headers, whereas DevExpress draws each
                        // column in its own cell under a header.
                        var tn = new TreeNode(string.Join("   ", kolumny.Select(c => n.GetDisplayText(c)))) { Tag = n };
                        if (kolumnaZaznaczenia != null) tn.Checked = n.GetValue(kolumnaZaznaczenia) is bool b && b;
                        cel.Add(tn);
                        wezlyWidoku[n] = tn;
                        Dodaj(n.Nodes, tn.Nodes);
                        if (n.Expanded) tn.Expand();
                    }
                }
                Dodaj(Nodes, widok.Nodes);
                if (focusedNode != null && wezlyWidoku.TryGetValue(focusedNode, out var f)) widok.SelectedNode = f;
                widok.EndUpdate();
            }
            finally { wOdswiezaniu = false; }
        }

        /// <summary>A cell's place in the TreeView: the columns stand side by side by their widths (with AutoWidth stretched to
        /// the tree's width), the first from the node's text.</summary>
        Rectangle Komorka(TreeNode tn, TreeListColumn c)
        {
            int x = 0, suma = kolumnyKomorek.Sum(k => k.Width);
            foreach (var k in kolumnyKomorek) { if (k == c) break; x += k.Width; }
            float skala = OptionsView.AutoWidth && suma > 0 ? (float)widok.ClientSize.Width / suma : 1;
            int lewa = c == kolumnyKomorek[0] ? tn.Bounds.X : (int)(x * skala);
            return new Rectangle(lewa, tn.Bounds.Y, Math.Max((int)((x + c.Width) * skala) - lewa, 20), tn.Bounds.Height);
        }

        /// <summary>Draws a node's cells in their columns, the focused one framed; a progress bar's cell is a bar filled to its value
        /// between Minimum and Maximum, with the value's text over it when ShowTitle is set.</summary>
        void RysujKomorki(DrawTreeNodeEventArgs e)
        {
            if (kolumnyKomorek == null || !(e.Node.Tag is TreeListNode n)) { e.DrawDefault = true; return; }
            bool wybrany = n == focusedNode;
            using (var tlo = new SolidBrush(wybrany ? SystemColors.Highlight : widok.BackColor))
                e.Graphics.FillRectangle(tlo, e.Bounds.X, e.Bounds.Y, Math.Max(widok.ClientSize.Width - e.Bounds.X, 0), e.Bounds.Height);
            foreach (var c in kolumnyKomorek)
            {
                var r = Komorka(e.Node, c);
                var pasek = c.ColumnEdit as RepositoryItemProgressBar;
                if (pasek != null)
                {
                    var ramka = Rectangle.Inflate(r, -2, -2);
                    double czesc = n.GetValue(c) is IConvertible v && !(v is DBNull) && pasek.Maximum > pasek.Minimum ? (v.ToDouble(null) - pasek.Minimum) / (pasek.Maximum - pasek.Minimum) : 0;
                    e.Graphics.FillRectangle(SystemBrushes.Window, ramka);
                    e.Graphics.FillRectangle(Brushes.LightSkyBlue, ramka.X, ramka.Y, (int)(ramka.Width * Math.Max(0, Math.Min(1, czesc))), ramka.Height);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, ramka);
                }
                if (pasek == null || pasek.ShowTitle)
                    TextRenderer.DrawText(e.Graphics, n.GetDisplayText(c), widok.Font, r, wybrany && pasek == null ? SystemColors.HighlightText : widok.ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | (pasek != null ? TextFormatFlags.HorizontalCenter : 0));
                if (wybrany && c == focusedColumn) ControlPaint.DrawFocusRectangle(e.Graphics, r);
            }
        }

        /// <summary>A left click on a cell focuses it and opens its editor when ImmediateEditor is set or the cell was the one
        /// clicked last (a second click, or a double click).</summary>
        void KliknietoKomorke(Point p)
        {
            var tn = wezlyWidoku.Values.FirstOrDefault(t => t.IsVisible && t.Bounds.Top <= p.Y && p.Y < t.Bounds.Bottom);
            if (!(tn?.Tag is TreeListNode n)) return;
            var c = kolumnyKomorek.FirstOrDefault(k => p.X < Komorka(tn, k).Right) ?? kolumnyKomorek.Last();
            bool ponownie = n == wezelKlikniecia && c == kolumnaKlikniecia;
            wezelKlikniecia = n;
            kolumnaKlikniecia = c;
            FocusedNode = n;
            FocusedColumn = c;
            if (OptionsBehavior.ImmediateEditor || ponownie) ShowEditor();
        }

        /// <summary>F2 opens the focused cell's editor; Left and Right move to the cell beside (past the edge the TreeView's own keys act).</summary>
        void KlawiszKomorki(KeyEventArgs e)
        {
            int i = kolumnyKomorek.IndexOf(focusedColumn) + (e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Left ? -1 : 0);
            if (e.KeyCode == Keys.F2) { if (focusedColumn == null) FocusedColumn = kolumnyKomorek.FirstOrDefault(Edytowalna); ShowEditor(); }
            else if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) && i >= 0 && i < kolumnyKomorek.Count) FocusedColumn = kolumnyKomorek[i];
            else return;
            e.Handled = true;
        }

        /// <summary>The inner TreeView: while a cell editor has the focus, Enter posts and closes it and Escape closes it unposted
        /// (the form would otherwise take them for its buttons).</summary>
        sealed class Widok : TreeView
        {
            internal TreeList Drzewo;

            protected override bool ProcessDialogKey(Keys keyData)
            {
                var ed = Drzewo.edytor;
                var klawisz = keyData & Keys.KeyCode;
                if (ed == null || !ed.ContainsFocus || (klawisz != Keys.Enter && klawisz != Keys.Escape) || (ed is DevExpress.XtraEditors.PopupBaseEdit p && p.IsPopupOpen))
                    return base.ProcessDialogKey(keyData);
                Drzewo.ZamknijEdytor(klawisz == Keys.Enter);
                return true;
            }
        }

        /// <summary>Asks NodeCellStyle for the look of a cell.</summary>
        internal AppearanceObject StylKomorki(TreeListNode n, TreeListColumn c)
        {
            var e = new GetCustomNodeCellStyleEventArgs(n, c, new AppearanceObject());
            NodeCellStyle?.Invoke(this, e);
            return e.Appearance;
        }

        /// <summary>Asks CalcNodeHeight for the height of a node.</summary>
        internal int WysokoscWezla(TreeListNode n)
        {
            var e = new CalcNodeHeightEventArgs(n, widok.ItemHeight);
            CalcNodeHeight?.Invoke(this, e);
            return e.NodeHeight;
        }

        /// <summary>
        /// Only Empty or Cell is reported, and no column is resolved, whereas DevExpress also tells
        /// column headers, expand buttons and other parts apart.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var tn = widok.GetNodeAt(widok.PointToClient(PointToScreen(pt)));
            return new TreeListHitInfo(tn?.Tag as TreeListNode, tn == null ? HitInfoType.Empty : HitInfoType.Cell);
        }

        /// <summary>The focus given to the tree (ActiveControl, Focus) goes to the TreeView, which takes the keys.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            widok.Focus();
        }

        /// <summary>
        /// A check box clicked: the check column becomes the focused one and, unless the tree, the column or
        /// ShowingEditor forbids editing (then the box goes back), the node takes the value and the column's
        /// RepositoryItemCheckEdit raises CheckedChanged with an in-place CheckEdit as sender.
        /// </summary>
        void Zaznacz(TreeListNode n, TreeNode tn)
        {
            var c = kolumnaZaznaczenia;
            FocusedNode = n;
            FocusedColumn = c;
            var e = new CancelEventArgs(!OptionsBehavior.Editable || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly);
            if (!e.Cancel) ShowingEditor?.Invoke(this, e);
            if (e.Cancel)
            {
                wOdswiezaniu = true;
                tn.Checked = !tn.Checked;
                wOdswiezaniu = false;
                return;
            }
            var repo = (RepositoryItemCheckEdit)c.ColumnEdit;
            using (var edytor = new DevExpress.XtraEditors.CheckEdit(repo) { Checked = tn.Checked })
            {
                n.SetValue(c, edytor.EditValue);
                repo.RaiseCheckedChanged(edytor, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var hi = CalcHitInfo(e.Location);
            var a = new PopupMenuShowingEventArgs(new DevExpress.Utils.Menu.DXPopupMenu(), hi, e.Location);
            PopupMenuShowing(this, a);
            if (a.Allow && a.Menu.Items.Count > 0) DevExpress.Utils.Menu.MenuManagerHelper.ShowMenu(a.Menu, null, null, this, e.Location);
        }

        #endregion
    }
}
