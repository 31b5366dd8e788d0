// Stand-in for DevExpress XtraGrid: the grid control, which shows its main view's rows (grouped, a group row before each group's rows, which collapses and expands) through a DataGridView inside, and the view's find panel above them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }

    /// <summary>A grid whose MainView decides which rows and columns of DataSource are shown.</summary>
    public partial class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object _dataSource;
        private string _dataMember = string.Empty;
        private BaseView _mainView;
        private int _updateCount;
        private bool _syncing;
        internal readonly DataGridView Table;
        private readonly Panel _footer;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree(this);
            RepositoryItems = new RepositoryItemCollection();
            LookAndFeel = new UserLookAndFeel(this);
            Table = new GridTable(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
            };
            Table.CellValueNeeded += onCellValueNeeded;
            Table.SizeChanged += (s, e) => { if (ShownView != null && (Table.CurrentCell?.RowIndex != TableRowOf(ShownView.FocusedRowHandle) || Table.VerticalScrollingOffset > 0)) ShowFocus(true); };
            Table.CellClick += onCellClick;
            Table.CellDoubleClick += (s, e) => { cancelPendingEdit(); if (HandleAt(e.RowIndex) >= 0) OnTableDoubleClick(); };
            // a double click on a group row (off its button, whose click does it) collapses or expands it
            Table.CellMouseDoubleClick += (s, e) => { if (!onGroupButton(e)) toggleGroup(e.RowIndex); };
            Table.CellMouseDown += (s, e) => _clickWasCurrent = Table.CurrentCell != null && Table.CurrentCell.RowIndex == e.RowIndex && Table.CurrentCell.ColumnIndex == e.ColumnIndex;
            Table.ColumnHeaderMouseClick += onHeaderMouseClick;
            Table.CellMouseClick += onCellMouseClick;
            Table.SelectionChanged += onTableSelectionChanged;
            Table.CellFormatting += onCellFormatting;
            Table.CellPainting += onCellPainting;
            Table.RowPrePaint += onRowPrePaint;
            Table.ColumnWidthChanged += (s, e) => { if (!_syncing && e.Column.Tag is GridColumn c) c.SetWidthFromDisplay(e.Column.Width); };
            Table.KeyDown += (s, e) => { _mainView?.RaiseKeyDown(e); OnKeyDown(e); onTableKeyDownEdit(e); onTableKeyDownGroup(e); };
            Table.Scroll += (s, e) => { if (!_syncing) CloseEditor(true); };
            Table.ColumnWidthChanged += (s, e) => { if (!_syncing) CloseEditor(true); };
            Table.MouseDown += (s, e) => { _mainView?.RaiseMouseDown(e); OnMouseDown(e); };
            Table.MouseUp += (s, e) => { _mainView?.RaiseMouseUp(e); OnMouseUp(e); };
            Controls.Add(Table);
            _footer = new Panel { Dock = DockStyle.Bottom, Height = Font.Height + 8, Visible = false };
            _footer.Paint += onFooterPaint;
            Table.Scroll += (s, e) => _footer.Invalidate();
            Table.ColumnWidthChanged += (s, e) => _footer.Invalidate();
            Controls.Add(_footer);
        }

        /// <summary>The footer: each column's summaries under the column (CustomDrawFooterCell may change the text).</summary>
        private void onFooterPaint(object sender, PaintEventArgs e)
        {
            if (!(ShownView is GridView view)) return;
            view.UpdateSummaries();
            for (int i = 0; i < Table.Columns.Count; i++)
            {
                if (!(Table.Columns[i].Tag is GridColumn column) || column.Summary.Count == 0) continue;
                var rect = Table.GetColumnDisplayRectangle(i, false);
                if (rect.Width <= 0) continue;
                var texts = column.Summary.Where(s => s.SummaryType != Data.SummaryItemType.None).Select(s => view.GetFooterDisplayText(column, s)).Where(t => !string.IsNullOrEmpty(t));
                TextRenderer.DrawText(e.Graphics, string.Join(" ", texts), Font, new Rectangle(rect.X, 2, rect.Width, _footer.Height - 4), ForeColor,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }

        [DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (ReferenceEquals(_dataSource, value)) return;
                if (_dataSource is IBindingList oldList) oldList.ListChanged -= onListChanged;
                if (_dataSource is BindingSource oldSource) oldSource.ListChanged -= onListChanged;
                _dataSource = value;
                if (_dataSource is IBindingList newList) newList.ListChanged += onListChanged;
                else if (_dataSource is BindingSource newSource) newSource.ListChanged += onListChanged;
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
                foreach (var view in AllViews) view.OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? string.Empty; foreach (var view in AllViews) view.OnDataSourceChanged(); }
        }

        public new event EventHandler DataSourceChanged;

        /// <summary>The rows of DataSource (through DataMember) as a list.</summary>
        internal IList GetDataList()
        {
            if (_dataSource == null) return null;
            try { return ListBindingHelper.GetList(_dataSource, _dataMember) as IList ?? (ListBindingHelper.GetList(_dataSource, _dataMember) as IEnumerable)?.Cast<object>().ToList(); }
            catch (ArgumentException) { return null; }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (ReferenceEquals(_mainView, value)) return;
                _mainView = value;
                if (value != null)
                {
                    value.SetGridControl(this);
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.OnDataSourceChanged();
                }
                RefreshTable();
                DefaultViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DefaultViewChanged;

        public BaseView DefaultView { get { return _mainView; } }
        public BaseView FocusedView { get { return _mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IDXMenuManager MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool UseEmbeddedNavigator { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;

        internal IEnumerable<BaseView> AllViews { get { return ViewCollection.Cast<BaseView>(); } }

        public void BeginUpdate() { _updateCount++; }
        public void EndUpdate() { if (_updateCount > 0 && --_updateCount == 0) RefreshTable(); }
        public void BeginInit() { _updateCount++; }
        public void EndInit() { EndUpdate(); }
        public void ForceInitialize() { _mainView?.OnDataSourceChanged(); }

        /// <summary>Reads the data source again (rows added or removed outside a binding list).</summary>
        public void RefreshDataSource()
        {
            foreach (var view in AllViews) view.RefreshData();
        }

        public BaseView GetViewAt(Point pt) { return _mainView; }

        private void onListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                return;
            // A list emptied by a reset (Clear) is shown empty once the program is idle: filled again at once (AddRange after
            // Clear) the views keep their focused row, instead of losing it to the empty list and focusing the first row.
            if (e.ListChangedType == ListChangedType.Reset && GetDataList()?.Count == 0 && IsHandleCreated)
            {
                BeginInvoke((Action)(() => { if (!IsDisposed && GetDataList()?.Count == 0) RefreshDataSource(); }));
                return;
            }
            foreach (var view in AllViews) view.RefreshData();
        }

        #region The table that shows the main view

        internal ColumnView ShownView { get { return _mainView as ColumnView; } }

        // The table's rows: the view's row handles with its group rows (negative handles) among them; null while row i is handle i.
        private List<int> _rows;
        internal int HandleAt(int tableRow) { return _rows == null ? tableRow : tableRow >= 0 && tableRow < _rows.Count ? _rows[tableRow] : InvalidRowHandle; }
        internal int TableRowOf(int handle) { return _rows == null ? handle : _rows.IndexOf(handle); }

        /// <summary>Rebuilds the table's columns and row count from the main view.</summary>
        internal void RefreshTable()
        {
            if (_updateCount > 0 || _syncing) return;
            var view = ShownView;
            _syncing = true;
            try
            {
                var columns = view != null ? view.GetShownColumns() : new List<GridColumn>();
                bool same = Table.Columns.Count == columns.Count;
                for (int i = 0; same && i < columns.Count; i++) same = ReferenceEquals(Table.Columns[i].Tag, columns[i]);
                if (!same)
                {
                    CloseEditor(true);
                    Table.Rows.Clear();
                    Table.Columns.Clear();
                    foreach (var column in columns)
                    {
                        var tc = new DataGridViewTextBoxColumn { Tag = column, SortMode = DataGridViewColumnSortMode.Programmatic };
                        Table.Columns.Add(tc);
                    }
                }
                var grid = view as GridView;
                bool fill = grid != null && grid.OptionsView.ColumnAutoWidth;
                for (int i = 0; i < columns.Count; i++)
                {
                    var tc = Table.Columns[i];
                    var column = columns[i];
                    tc.HeaderText = column.GetCaption();
                    // With auto width the columns share the width by their widths (setting Width there shrinks them under Mono).
                    if (fill) tc.FillWeight = Math.Max(column.Width, 5); else tc.Width = Math.Max(column.Width, 5);
                    tc.HeaderCell.SortGlyphDirection = column.SortOrder == Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : column.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                Table.ColumnHeadersVisible = grid == null || grid.OptionsView.ShowColumnHeaders;
                Table.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                Table.MultiSelect = view != null && view.IsMultiSelect;
                _footer.Visible = grid != null && grid.OptionsView.ShowFooter;
                _footer.Invalidate();
                _rows = (view as GridView)?.GetTableRows();
                int rows = view != null && columns.Count > 0 ? _rows?.Count ?? view.RowCount : 0;
                if (Table.RowCount != rows) { Table.Rows.Clear(); if (rows > 0) Table.RowCount = rows; }
                showSelection(view);
                Table.Invalidate();
            }
            finally { _syncing = false; }
        }

        private void showSelection(ColumnView view, bool resized = false)
        {
            if (view == null || Table.RowCount == 0) return;
            int focused = TableRowOf(view.FocusedRowHandle);
            // A resized view shows from its top while its focused row lies in the first screenful, as in DevExpress (Mono's table, scrolled down to that row while laid out small, stays so once grown): its first row, made current anew, scrolls it back
            if (resized && Table.VerticalScrollingOffset > 0 && Table.Columns.Count > 0 && focused < (Table.ClientSize.Height - (Table.ColumnHeadersVisible ? Table.ColumnHeadersHeight : 0)) / Table.Rows[0].Height)
            {
                Table.CurrentCell = null;
                Table.CurrentCell = Table.Rows[0].Cells[0];
            }
            Table.ClearSelection();
            foreach (int row in view.GetSelectedRows().Select(TableRowOf))
                if (row >= 0 && row < Table.RowCount) Table.Rows[row].Selected = true;
            // Mono's table scrolls to a current cell by its rows on screen and fails while none fits (not laid out yet): the focus is shown once one does.
            if (focused >= 0 && focused < Table.RowCount && Table.Columns.Count > 0 && Table.DisplayedRowCount(false) > 0)
            {
                Table.CurrentCell = Table.Rows[focused].Cells[0];
                if (!view.IsMultiSelect) Table.Rows[focused].Selected = true;
            }
        }

        private TextBox _findBox;

        /// <summary>The find panel above the table while the view shows it: a text box, OptionsFind.FindNullPrompt its prompt, whose text filters the rows as typed.</summary>
        internal void ShowFindPanel(GridView view)
        {
            if (_findBox == null)
            {
                _findBox = new TextBox { Dock = DockStyle.Top };
                var prompt = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Location = new Point(1, 1), Cursor = Cursors.IBeam };
                prompt.Click += (s, e) => _findBox.Focus();
                _findBox.Controls.Add(prompt);
                _findBox.TextChanged += (s, e) => { prompt.Visible = _findBox.Text.Length == 0; ShownView?.ApplyFindFilter(_findBox.Text); };
                Controls.Add(_findBox);
            }
            _findBox.Controls[0].Text = view.OptionsFind.FindNullPrompt;
            _findBox.Text = view.FindFilterText;
            _findBox.Visible = view.IsFindPanelVisible;
            if (_findBox.Visible) _findBox.Focus();
        }

        /// <summary>Called by the view when focus or selection moved in code.</summary>
        internal void ShowFocus(bool resized = false)
        {
            if (_updateCount > 0 || _syncing) return;
            _syncing = true;
            try { showSelection(ShownView, resized); }
            finally { _syncing = false; }
        }

        private void onCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var view = ShownView;
            if (view == null || !(Table.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            var item = EditItemFor(view, column);
            int handle = HandleAt(e.RowIndex);
            // A group row holds its text in the first column and its summaries under theirs (onRowPrePaint draws them).
            if (handle < 0) e.Value = e.ColumnIndex == 0 ? ((GridView)view).GetGroupRowText(handle) : ((GridView)view).GetGroupSummaryText(handle, column);
            // An editor with AllowHtmlDraw shows its text without the markup (<b>, <size=..>, <color=..>), as labels do.
            else e.Value = item is RepositoryItemCheckEdit ? string.Empty : item?.AllowHtmlDraw == DefaultBoolean.True
                ? DevExpress.XtraEditors.LabelControl.StripHtml(view.GetRowCellDisplayText(handle, column)) : view.GetRowCellDisplayText(handle, column);
        }

        /// <summary>A group row's expand button in the table: a box at the row's left, indented by the group's level.</summary>
        private Rectangle groupButton(GridView view, int tableRow)
        {
            var row = Table.GetRowDisplayRectangle(tableRow, false);
            return new Rectangle(row.Left + 4 - Table.HorizontalScrollingOffset + view.GetRowLevel(HandleAt(tableRow)) * 16, row.Top + (row.Height - 9) / 2, 9, 9);
        }

        /// <summary>Whether the mouse was on a group row's expand button.</summary>
        private bool onGroupButton(DataGridViewCellMouseEventArgs e)
        {
            if (!(ShownView is GridView view) || !view.IsGroupRow(HandleAt(e.RowIndex)) || e.ColumnIndex < 0) return false;
            var cell = Table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var button = groupButton(view, e.RowIndex);
            button.Inflate(3, 3);
            return button.Contains(cell.X + e.X, cell.Y + e.Y);
        }

        /// <summary>Collapses an expanded group row of the table, expands a collapsed one (or as <paramref name="expand"/> says); the table's current row stays on it.</summary>
        private void toggleGroup(int tableRow, bool? expand = null)
        {
            int handle = HandleAt(tableRow);
            if (!(ShownView is GridView view) || !view.IsGroupRow(handle)) return;
            view.SetRowExpanded(handle, expand ?? !view.GetRowExpanded(handle));
            int row = TableRowOf(handle);
            if (row < 0 || row >= Table.RowCount || Table.Columns.Count == 0 || Table.DisplayedRowCount(false) == 0) return;
            _syncing = true;
            try { Table.CurrentCell = Table.Rows[row].Cells[0]; }
            finally { _syncing = false; }
        }

        /// <summary>Right or +, Left or - on a group row expand or collapse it.</summary>
        private void onTableKeyDownGroup(KeyEventArgs e)
        {
            bool expand = e.KeyCode == Keys.Right || e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus;
            if (e.Handled || Table.CurrentCell == null || ShownView?.IsGroupRow(HandleAt(Table.CurrentCell.RowIndex)) != true
                || !expand && e.KeyCode != Keys.Left && e.KeyCode != Keys.Subtract && e.KeyCode != Keys.OemMinus) return;
            toggleGroup(Table.CurrentCell.RowIndex, expand);
            e.Handled = true;
        }

        /// <summary>A group row: its expand button and text from the row's left edge across the row, its summaries at the right of their columns;
        /// in the selection colours while the table has it selected (focused by a key or a click), as data rows are.</summary>
        private void onRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle >= 0 || !(ShownView is GridView view)) return;
            e.Handled = true;
            var row = e.RowBounds;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var fore = selected ? SystemColors.HighlightText : SystemColors.ControlText;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Control, row);
            e.Graphics.DrawLine(SystemPens.ControlDark, row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);
            if (_groupFont == null) _groupFont = new Font(Table.Font, FontStyle.Bold);
            var button = groupButton(view, e.RowIndex);
            e.Graphics.FillRectangle(SystemBrushes.Window, button);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, button);
            int middle = button.Top + button.Height / 2, center = button.Left + button.Width / 2;
            e.Graphics.DrawLine(SystemPens.ControlText, button.Left + 2, middle, button.Right - 2, middle);
            if (!view.GetRowExpanded(handle)) e.Graphics.DrawLine(SystemPens.ControlText, center, button.Top + 2, center, button.Bottom - 2);
            int left = button.Right + 6, end = row.Right;
            for (int i = 1; i < Table.Columns.Count; i++)
            {
                var cell = Table.GetCellDisplayRectangle(i, e.RowIndex, false);
                var text = Table.Columns[i].Tag is GridColumn column ? view.GetGroupSummaryText(handle, column) : null;
                if (cell.Width <= 0 || string.IsNullOrEmpty(text)) continue;
                TextRenderer.DrawText(e.Graphics, text, _groupFont, cell, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                end = Math.Min(end, cell.Left);
            }
            // the text ends where the first summary begins
            TextRenderer.DrawText(e.Graphics, view.GetGroupRowText(handle), _groupFont, new Rectangle(left, row.Top, end - left, row.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
        }
        private Font _groupFont;

        /// <summary>A check column's cells show a check box (its editor is a check editor, or its field is a bool); a picture column's cells show the picture.</summary>
        private void onCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var view = ShownView;
            if (view == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !(Table.Columns[e.ColumnIndex].Tag is GridColumn column) || HandleAt(e.RowIndex) < 0) return;
            // CustomDrawCell handlers draw a data cell over its background and border, within its grid lines; a cell they mark handled stays as they drew it
            if (view.DrawsCells && view is GridView grid)
            {
                paintBackground(e);
                var cell = grid.GetViewInfo().GetGridCellInfo(HandleAt(e.RowIndex), column);
                var bounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
                if (e.Handled = grid.RaiseCustomDrawCell(new RowCellCustomDrawEventArgs(new Utils.Drawing.GraphicsCache(e.Graphics), bounds, cell.Appearance, cell.RowHandle, column, cell.CellValue, e.FormattedValue as string))) return;
            }
            if (paintCellButtons(view, column, e)) return;
            var picture = view.GetRowCellValue(HandleAt(e.RowIndex), column) as Image;
            var check = EditItemFor(view, column) as RepositoryItemCheckEdit;
            if (check == null && picture == null) return;
            paintBackground(e);
            e.Handled = true;
            // A picture cell (its value an Image) shows the picture, scaled down to fit the cell.
            if (picture != null)
            {
                float scale = Math.Min(1f, Math.Min((float)(e.CellBounds.Width - 2) / picture.Width, (float)(e.CellBounds.Height - 2) / picture.Height));
                int w = (int)(picture.Width * scale), h = (int)(picture.Height * scale);
                if (w > 0 && h > 0) e.Graphics.DrawImage(picture, e.CellBounds.X + (e.CellBounds.Width - w) / 2, e.CellBounds.Y + (e.CellBounds.Height - h) / 2, w, h);
                return;
            }
            var state = check.GetCheckState(view.GetRowCellValue(HandleAt(e.RowIndex), column));
            int size = Math.Min(13, Math.Min(e.CellBounds.Width, e.CellBounds.Height) - 2);
            if (size > 0)
            {
                var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - size) / 2, e.CellBounds.Y + (e.CellBounds.Height - size) / 2, size, size);
                ControlPaint.DrawCheckBox(e.Graphics, box, state == CheckState.Checked ? ButtonState.Checked : state == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal);
            }
        }
        /// <summary>The cell's background (in its selection colour when selected) and border.</summary>
        private static void paintBackground(DataGridViewCellPaintingEventArgs e)
        {
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
        }
        private bool _clickWasCurrent;

        private void onCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var view = ShownView as GridView;
            if (view == null || e.RowIndex < 0 || !(Table.Columns[e.ColumnIndex].Tag is GridColumn column) || HandleAt(e.RowIndex) < 0) return;
            var appearance = view.GetRowCellAppearance(HandleAt(e.RowIndex), column);
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }

        private void onCellClick(object sender, DataGridViewCellEventArgs e)
        {
            var view = ShownView;
            if (view == null || HandleAt(e.RowIndex) < 0 || _syncing) return;
            var column = e.ColumnIndex >= 0 ? Table.Columns[e.ColumnIndex].Tag as GridColumn : null;
            view.FocusedColumn = column;
            // Mono's table raises the click before its own selection: a Ctrl+click in a multi-select view is left to the table, which adds or removes the row
            if (view.IsMultiSelect && (ModifierKeys & Keys.Control) != 0) return;
            view.FocusedRowHandle = HandleAt(e.RowIndex);
            if (e.ColumnIndex >= 0) onCellClickEdit(HandleAt(e.RowIndex), column, _clickWasCurrent);
        }

        private void onCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var view = ShownView;
            if (view == null || _syncing) return;
            var column = e.ColumnIndex >= 0 ? Table.Columns[e.ColumnIndex].Tag as GridColumn : null;
            int handle = HandleAt(e.RowIndex);
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && onGroupButton(e)) toggleGroup(e.RowIndex);
            else if (handle >= 0)
            {
                if (e.Button == MouseButtons.Right) view.FocusedRowHandle = handle;
                view.RaiseRowCellClick(handle, column, e.Button, e.Clicks, e.Location);
                if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0) pressCellButton(handle, e.ColumnIndex, column, e.Location);
                if (e.Button == MouseButtons.Right && view is GridView grid)
                    grid.ShowPopupMenu(GridMenuType.Row, column, handle, Table.PointToClient(Cursor.Position));
            }
            // a group row's menu: the group's first data row takes the focus (as a data row's right click does), so the menu's commands act on the group
            else if (e.Button == MouseButtons.Right && view.IsGroupRow(handle) && view is GridView groups)
            {
                view.FocusedRowHandle = groups.FirstDataRow(handle);
                groups.ShowPopupMenu(GridMenuType.Row, column, handle, Table.PointToClient(Cursor.Position));
            }
        }

        private void onHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var view = ShownView;
            if (view == null || e.ColumnIndex < 0 || !(Table.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            if (e.Button == MouseButtons.Right && view is GridView grid)
            {
                grid.ShowPopupMenu(GridMenuType.Column, column, InvalidRowHandle, Table.PointToClient(Cursor.Position));
                return;
            }
            if (e.Button != MouseButtons.Left || !view.CanSortColumn(column)) return;
            var order = column.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
            view.BeginSort();
            try
            {
                if ((ModifierKeys & Keys.Shift) == 0)
                    foreach (var other in view.SortedColumnsList().Where(c => c != column && c.GroupIndex < 0).ToList()) other.SortOrder = Data.ColumnSortOrder.None;
                column.SortOrder = order;
            }
            finally { view.EndSort(); }
        }

        private void onTableSelectionChanged(object sender, EventArgs e)
        {
            var view = ShownView;
            if (view == null || _syncing) return;
            // a group row taken by the table leaves the view's focus and selection on data rows
            var handles = Table.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleAt(r.Index)).Where(h => h >= 0).ToList();
            // in a multi-select view the focus follows the table's current row and the table's rows stay selected (Ctrl+click, Shift+click, Shift+Up/Down)
            _syncing = view.IsMultiSelect;
            try { if (Table.CurrentCell != null && HandleAt(Table.CurrentCell.RowIndex) >= 0) view.FocusedRowHandle = HandleAt(Table.CurrentCell.RowIndex); }
            finally { _syncing = false; }
            if (view.IsMultiSelect) view.SetSelectionFromDisplay(handles);
        }

        /// <summary>Double click on a cell: the view raises DoubleClick (and RowClick) for the focused row.</summary>
        private void OnTableDoubleClick() { ShownView?.RaiseDoubleClick(); }

        /// <summary>Table coordinates of a point given in this control's coordinates: row, column, or header.</summary>
        internal DataGridView.HitTestInfo HitTest(Point pt)
        {
            var p = Table.PointToClient(PointToScreen(pt));
            return Table.HitTest(p.X, p.Y);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataSource is IBindingList list) list.ListChanged -= onListChanged;
                if (_dataSource is BindingSource source) source.ListChanged -= onListChanged;
                _syncing = true; Table.ClearSelection(); // Mono's grid fails when disposing rows still selected
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The views a grid owns (the designer adds them all here).</summary>
    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl _grid;
        internal ViewRepositoryCollection(GridControl grid) { _grid = grid; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
        protected override void OnInsertComplete(int index, object value) { ((BaseView)value).SetGridControl(_grid); }
    }

    /// <summary>A detail level: which view shows the rows of a master row's relation.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
        public GridLevelNode Parent { get; internal set; }
        public bool IsRootLevel { get { return Parent == null; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
    }

    public class GridLevelTree : GridLevelNode
    {
        internal GridLevelTree(GridControl grid) { Grid = grid; }
        public GridControl Grid { get; private set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        private readonly GridLevelNode _owner;
        internal GridLevelNodeCollection(GridLevelNode owner) { _owner = owner; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template)
        {
            var node = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            Add(node);
            return node;
        }
        public GridLevelNode this[string relationName] { get { return this.FirstOrDefault(n => n.RelationName == relationName); } }
        protected override void InsertItem(int index, GridLevelNode item) { item.Parent = _owner; base.InsertItem(index, item); }
    }
}
