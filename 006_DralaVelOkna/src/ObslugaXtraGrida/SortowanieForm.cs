/*
 * Shows a dialog for editing the multi-level sorting of a DevExpress GridView. Each row of the
 * TreeList holds three fields: "Column" holds a GridColumn, "SortOn" holds a ColumnSortMode and
 * "SortOrder" holds a ColumnSortOrder. On load, the grid's current sorted columns become rows. The
 * remaining visible, sortable columns fill the column picker. Adding, deleting and re-picking rows
 * move columns between the picker and the rows, so a column is kept out of the picker while a row
 * holds it. The OK button only sets DialogResult.OK, and the view changes only when SaveChanges is
 * called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.Wspolne;

namespace DralaVel.Okna.ObslugaXtraGrida
{
    internal class SortowanieForm : XtraForm
    {
        private readonly GridView _view;
        private readonly Tlumacz _tlumacz;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SimpleButton cancel_SimpleButton;
        private SimpleButton ok_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TreeList sortTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn kolumna_TreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn sortowanie_TreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn kierunek_TreeListColumn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private SimpleButton deleteLevelButton;
        private SimpleButton addLevelButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private ImageCollection imageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Maps each sort direction to its translated label. The constructor fills it, and
        /// ustawDaneNaStart turns each entry into an image combo item, so a cell stores the enum
        /// value but shows the label.
        /// </summary>
        private readonly Dictionary<ColumnSortOrder, string> kierunekSortowania = new Dictionary<ColumnSortOrder, string>();
        /// <summary>
        /// Does the same for sort modes, feeding the "SortOn" column's editor.
        /// </summary>
        private readonly Dictionary<ColumnSortMode, string> trybSortowania = new Dictionary<ColumnSortMode, string>();

        public SortowanieForm(GridView view, Tlumacz tlumacz)
        {
            InitializeComponent();
            _view = view;
            _tlumacz = tlumacz;
            kierunekSortowania.Add(ColumnSortOrder.Ascending, _tlumacz.Przetlumacz("Rosnąco"));
            kierunekSortowania.Add(ColumnSortOrder.Descending, _tlumacz.Przetlumacz("Malejąco"));
            kierunekSortowania.Add(ColumnSortOrder.None, _tlumacz.Przetlumacz("Brak"));

            trybSortowania.Add(ColumnSortMode.Default, _tlumacz.Przetlumacz("Domyślne"));
            trybSortowania.Add(ColumnSortMode.DisplayText, _tlumacz.Przetlumacz("Wyświetlany tekst"));
            trybSortowania.Add(ColumnSortMode.Value, _tlumacz.Przetlumacz("Wyświetlana wartość"));
            trybSortowania.Add(ColumnSortMode.Custom, _tlumacz.Przetlumacz("Niestandardowe"));
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent. The translated captions replace the
        /// designer's Polish defaults before the editors and rows are filled.
        /// </summary>
        private void SortForm_Load(object sender, EventArgs e)
        {
            Text = _tlumacz.Przetlumacz("Sortowanie niestandardowe");

            // Column headers
            kolumna_TreeListColumn.Caption = _tlumacz.Przetlumacz("Kolumna");
            sortowanie_TreeListColumn.Caption = _tlumacz.Przetlumacz("Sortowanie");
            kierunek_TreeListColumn.Caption = _tlumacz.Przetlumacz("Kierunek");

            // Buttons
            addLevelButton.Text = _tlumacz.Przetlumacz("Dodaj poziom");
            deleteLevelButton.Text = _tlumacz.Przetlumacz("Usuń poziom");
            // The bold tags render because AllowHtmlDraw is set to True on this button in
            // InitializeComponent.
            ok_simpleButton.Text = String.Format("<b>{0}</b>", _tlumacz.Przetlumacz("OK"));
            cancel_SimpleButton.Text = _tlumacz.Przetlumacz("Anuluj");

            ustawDaneNaStart();
            utworzDrzewo();
        }

        private void ustawDaneNaStart()
        {
            // data sources for columns
            foreach (var kierunek in kierunekSortowania)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(kierunek.Value, kierunek.Key);
                repositoryItemImageComboBox1.Items.Add(item);
            }

            foreach (var tryb in trybSortowania)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(tryb.Value, tryb.Key);
                repositoryItemImageComboBox2.Items.Add(item);
            }

            // column picking on add level
            ArrayList col = new ArrayList();
            foreach (GridColumn column in _view.VisibleColumns)
            {
                // A SortIndex of -1 means the column is not sorted yet. Sorted columns already
                // appear as rows, so leaving them out keeps a column from being offered twice.
                // Columns with AllowSort set to Default or True are still offered.
                if (column.SortIndex == -1 && column.OptionsColumn.AllowSort != DefaultBoolean.False)
                {
                    col.Add(column);
                }
            }
            repositoryItemComboBox1.Items.AddRange(col);
        }

        private void utworzDrzewo()
        {
            // SortedColumns lists columns in sort priority, so the first row is the primary sort.
            foreach (GridColumn column in _view.SortedColumns)
            {
                sortTree.AppendNode(new object[] { column, column.SortMode, column.SortOrder }, null);
            }
        }

        private void onAddLevel(object sender, EventArgs e)
        {
            // A new row starts with no column, Default mode and Ascending. SaveChanges skips it
            // until a column is picked.
            sortTree.AppendNode(new object[] { null, ColumnSortMode.Default, ColumnSortOrder.Ascending }, null);
        }

        private void onDeleteLevel(object sender, EventArgs e)
        {
            if (sortTree.FocusedNode != null)
            {
                // The deleted row's column goes back into the picker so it can be chosen again.
                // The Contains check stops it from being listed twice.
                object column = sortTree.FocusedNode["Column"];
                if (column != null && !repositoryItemComboBox1.Items.Contains(column))
                    repositoryItemComboBox1.Items.Add(column);
                sortTree.DeleteNode(sortTree.FocusedNode);
            }
        }

        /// <summary>
        /// Handles EditValueChanged of the column picker. Example: if a row holds A and the user
        /// picks B, then B leaves the picker and A returns to it. The previous value is read before
        /// PostEditor, while the node still holds A.
        /// </summary>
        private void onColumnChanged(object sender, EventArgs e)
        {
            object value = (sender as ComboBoxEdit).EditValue;
            object previous = sortTree.FocusedNode != null ? sortTree.FocusedNode["Column"] : null;
            if (repositoryItemComboBox1.Items.Contains(value))
            {
                repositoryItemComboBox1.Items.Remove(value);
            }
            if (previous != null && previous != value && !repositoryItemComboBox1.Items.Contains(previous))
            {
                repositoryItemComboBox1.Items.Add(previous);
            }
            // Commits the editor value to the focused node, so SaveChanges reads the new column
            // from "Column".
            sortTree.PostEditor();
        }

        private void onMoveUp(object sender, EventArgs e)
        {
            if (sortTree.FocusedNode != null)
            {
                // For the first row this gives -1 and the method returns, leaving the order
                // unchanged.
                int index = sortTree.GetNodeIndex(sortTree.FocusedNode) - 1;
                if (index == -1)
                    return;
                else
                    sortTree.SetNodeIndex(sortTree.FocusedNode, index);
            }
        }

        private void onMoveDown(object sender, EventArgs e)
        {
            if (sortTree.FocusedNode != null)
            {
                // For the last row (index Count-1) this gives Count and the method returns.
                int index = sortTree.GetNodeIndex(sortTree.FocusedNode) + 1;
                if (index == sortTree.Nodes.Count)
                    return;
                else
                    sortTree.SetNodeIndex(sortTree.FocusedNode, index);
            }
        }

        /// <summary>
        /// BeginSort and EndSort wrap the changes so the view re-sorts once. ClearSorting drops
        /// every existing sort, which means a column whose row was deleted loses its sort. Rows are
        /// then applied top to bottom.
        /// </summary>
        public void SaveChanges()
        {
            _view.BeginSort();
            _view.ClearSorting();

            foreach (TreeListNode node in sortTree.Nodes)
            {
                // Skips rows that still have no column chosen.
                if (node["Column"] is GridColumn column)
                {
                    ColumnSortMode mode = (ColumnSortMode)node["SortOn"];
                    ColumnSortOrder order = (ColumnSortOrder)node["SortOrder"];
                    column.SortMode = mode;
                    column.SortOrder = order;
                }
            }

            _view.EndSort();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds the tree columns to the fields "Column", "SortOn" and
        /// "SortOrder". It wires the add, delete, up and down buttons, the column picker's
        /// EditValueChanged event and Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SortowanieForm));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            simpleButton6 = new SimpleButton();
            imageCollection = new ImageCollection();
            simpleButton5 = new SimpleButton();
            deleteLevelButton = new SimpleButton();
            addLevelButton = new SimpleButton();
            sortTree = new TreeList();
            kolumna_TreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemComboBox1 = new RepositoryItemComboBox();
            sortowanie_TreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
            kierunek_TreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            cancel_SimpleButton = new SimpleButton();
            ok_simpleButton = new SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sortTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(simpleButton6);
            layoutControl1.Controls.Add(simpleButton5);
            layoutControl1.Controls.Add(deleteLevelButton);
            layoutControl1.Controls.Add(addLevelButton);
            layoutControl1.Controls.Add(sortTree);
            layoutControl1.Controls.Add(cancel_SimpleButton);
            layoutControl1.Controls.Add(ok_simpleButton);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1166, 306, 450, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(514, 270);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton6
            // 
            simpleButton6.AutoWidthInLayoutControl = true;
            simpleButton6.ImageOptions.ImageIndex = 3;
            simpleButton6.ImageOptions.ImageList = imageCollection;
            simpleButton6.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButton6.Location = new System.Drawing.Point(471, 12);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Size = new System.Drawing.Size(31, 22);
            simpleButton6.StyleController = layoutControl1;
            simpleButton6.TabIndex = 11;
            simpleButton6.Text = " ";
            simpleButton6.Click += new EventHandler(onMoveDown);
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            imageCollection.Images.SetKeyName(2, "up_10-16.png");
            imageCollection.Images.SetKeyName(3, "down_10-16.png");
            // 
            // simpleButton5
            // 
            simpleButton5.AutoWidthInLayoutControl = true;
            simpleButton5.ImageOptions.ImageIndex = 2;
            simpleButton5.ImageOptions.ImageList = imageCollection;
            simpleButton5.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButton5.Location = new System.Drawing.Point(436, 12);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Size = new System.Drawing.Size(31, 22);
            simpleButton5.StyleController = layoutControl1;
            simpleButton5.TabIndex = 10;
            simpleButton5.Text = " ";
            simpleButton5.Click += new EventHandler(onMoveUp);
            // 
            // deleteLevelButton
            // 
            deleteLevelButton.ImageOptions.ImageIndex = 1;
            deleteLevelButton.ImageOptions.ImageList = imageCollection;
            deleteLevelButton.Location = new System.Drawing.Point(327, 12);
            deleteLevelButton.Name = "deleteLevelButton";
            deleteLevelButton.Size = new System.Drawing.Size(105, 22);
            deleteLevelButton.StyleController = layoutControl1;
            deleteLevelButton.TabIndex = 9;
            deleteLevelButton.Text = "Usuń poziom";
            deleteLevelButton.Click += new EventHandler(onDeleteLevel);
            // 
            // addLevelButton
            // 
            addLevelButton.ImageOptions.ImageIndex = 0;
            addLevelButton.ImageOptions.ImageList = imageCollection;
            addLevelButton.Location = new System.Drawing.Point(202, 12);
            addLevelButton.Name = "addLevelButton";
            addLevelButton.Size = new System.Drawing.Size(121, 22);
            addLevelButton.StyleController = layoutControl1;
            addLevelButton.TabIndex = 8;
            addLevelButton.Text = "Dodaj poziom";
            addLevelButton.Click += new EventHandler(onAddLevel);
            // 
            // sortTree
            // 
            sortTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                kolumna_TreeListColumn,
                sortowanie_TreeListColumn,
                kierunek_TreeListColumn});
            sortTree.Cursor = System.Windows.Forms.Cursors.Default;
            sortTree.Location = new System.Drawing.Point(12, 38);
            sortTree.Name = "sortTree";
            sortTree.OptionsView.ShowIndicator = false;
            sortTree.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemComboBox1,
                repositoryItemImageComboBox1,
                repositoryItemImageComboBox2});
            sortTree.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            sortTree.Size = new System.Drawing.Size(490, 186);
            sortTree.TabIndex = 7;
            // 
            // kolumna_TreeListColumn
            // 
            kolumna_TreeListColumn.Caption = "Kolumna";
            kolumna_TreeListColumn.ColumnEdit = repositoryItemComboBox1;
            kolumna_TreeListColumn.FieldName = "Column";
            kolumna_TreeListColumn.Name = "kolumna_TreeListColumn";
            kolumna_TreeListColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            kolumna_TreeListColumn.OptionsColumn.AllowSort = false;
            kolumna_TreeListColumn.Visible = true;
            kolumna_TreeListColumn.VisibleIndex = 0;
            kolumna_TreeListColumn.Width = 250;
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryItemComboBox1.EditValueChanged += new EventHandler(onColumnChanged);
            // 
            // sortowanie_TreeListColumn
            // 
            sortowanie_TreeListColumn.Caption = "Sortowanie";
            sortowanie_TreeListColumn.ColumnEdit = repositoryItemImageComboBox2;
            sortowanie_TreeListColumn.FieldName = "SortOn";
            sortowanie_TreeListColumn.Name = "sortowanie_TreeListColumn";
            sortowanie_TreeListColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            sortowanie_TreeListColumn.OptionsColumn.AllowSort = false;
            sortowanie_TreeListColumn.Visible = true;
            sortowanie_TreeListColumn.VisibleIndex = 1;
            sortowanie_TreeListColumn.Width = 124;
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // kierunek_TreeListColumn
            // 
            kierunek_TreeListColumn.Caption = "Kierunek";
            kierunek_TreeListColumn.ColumnEdit = repositoryItemImageComboBox1;
            kierunek_TreeListColumn.FieldName = "SortOrder";
            kierunek_TreeListColumn.Name = "kierunek_TreeListColumn";
            kierunek_TreeListColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            kierunek_TreeListColumn.OptionsColumn.AllowSort = false;
            kierunek_TreeListColumn.Visible = true;
            kierunek_TreeListColumn.VisibleIndex = 2;
            kierunek_TreeListColumn.Width = 123;
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // cancel_SimpleButton
            // 
            cancel_SimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancel_SimpleButton.ImageOptions.Image = Properties.Resources.cancel_24x24;
            cancel_SimpleButton.Location = new System.Drawing.Point(398, 228);
            cancel_SimpleButton.Name = "cancel_SimpleButton";
            cancel_SimpleButton.Size = new System.Drawing.Size(85, 30);
            cancel_SimpleButton.StyleController = layoutControl1;
            cancel_SimpleButton.TabIndex = 6;
            cancel_SimpleButton.Text = "Anuluj";
            // 
            // ok_simpleButton
            // 
            ok_simpleButton.AllowHtmlDraw = DefaultBoolean.True;
            ok_simpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            ok_simpleButton.ImageOptions.Image = Properties.Resources.ok_24x24;
            ok_simpleButton.Location = new System.Drawing.Point(288, 228);
            ok_simpleButton.Name = "ok_simpleButton";
            ok_simpleButton.Size = new System.Drawing.Size(96, 30);
            ok_simpleButton.StyleController = layoutControl1;
            ok_simpleButton.TabIndex = 4;
            ok_simpleButton.Text = "<b>OK</b>";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                emptySpaceItem1,
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem4,
                layoutControlItem8,
                layoutControlItem9,
                layoutControlItem10,
                emptySpaceItem3,
                emptySpaceItem5,
                emptySpaceItem6});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(514, 270);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cancel_SimpleButton;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(386, 216);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(89, 34);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 216);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(276, 34);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = ok_simpleButton;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(276, 216);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(100, 34);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sortTree;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(494, 190);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = addLevelButton;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(190, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(125, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = deleteLevelButton;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(315, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(109, 26);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = simpleButton5;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(424, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(35, 26);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = simpleButton6;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(459, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(35, 26);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(190, 26);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new System.Drawing.Point(376, 216);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(10, 34);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            emptySpaceItem6.Location = new System.Drawing.Point(475, 216);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(19, 34);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = addLevelButton;
            layoutControlItem5.CustomizationFormText = "layoutControlItem4";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem4";
            layoutControlItem5.Size = new System.Drawing.Size(540, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = addLevelButton;
            layoutControlItem6.CustomizationFormText = "layoutControlItem4";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem4";
            layoutControlItem6.Size = new System.Drawing.Size(540, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = addLevelButton;
            layoutControlItem7.CustomizationFormText = "layoutControlItem4";
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem4";
            layoutControlItem7.Size = new System.Drawing.Size(540, 26);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 233);
            emptySpaceItem2.Name = "emptySpaceItem1";
            emptySpaceItem2.Size = new System.Drawing.Size(391, 26);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SortowanieForm
            // 
            AcceptButton = ok_simpleButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(514, 270);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(400, 200);
            Name = "SortowanieForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Sortowanie niestandardowe";
            Load += new EventHandler(SortForm_Load);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)sortTree).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
