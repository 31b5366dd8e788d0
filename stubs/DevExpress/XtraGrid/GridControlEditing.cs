// Stand-in for DevExpress XtraGrid: editing cells in the grid (the column's repository editor over the cell; check columns toggle on a click).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private readonly Dictionary<RepositoryItem, BaseEdit> _editors = new Dictionary<RepositoryItem, BaseEdit>();
        private readonly Dictionary<Type, RepositoryItem> _defaultItems = new Dictionary<Type, RepositoryItem>();
        private BaseEdit _activeEditor;
        private int _editRow;
        private GridColumn _editColumn;
        private object _editStartValue;
        private Timer _editTimer;
        private bool _closing;

        /// <summary>The editor now open over a cell, or null.</summary>
        internal BaseEdit ActiveEditor { get { return _activeEditor; } }
        internal bool EditingValueModified { get { return _activeEditor != null && !Equals(_activeEditor.EditValue, _editStartValue); } }

        /// <summary>Whether a person may change the cell: the view and the column allow editing and the field can be written.</summary>
        internal bool CanEdit(ColumnView view, GridColumn column)
        {
            return view != null && column != null && view.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
                && (column.ColumnEdit == null || !column.ColumnEdit.ReadOnly);
        }

        /// <summary>The column's editor settings: its ColumnEdit, else one that suits the field's type.</summary>
        internal RepositoryItem EditItemFor(ColumnView view, GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit;
            var type = view.GetColumnType(column);
            type = Nullable.GetUnderlyingType(type) ?? type;
            RepositoryItem item;
            if (_defaultItems.TryGetValue(type, out item)) return item;
            if (type == typeof(bool)) item = new RepositoryItemCheckEdit();
            else if (type == typeof(DateTime)) item = new RepositoryItemDateEdit();
            else if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) item = new RepositoryItemCalcEdit();
            else if (type == typeof(int) || type == typeof(long) || type == typeof(short)) item = new RepositoryItemSpinEdit();
            else item = new RepositoryItemTextEdit();
            _defaultItems[type] = item;
            return item;
        }

        /// <summary>A click on a cell: a check cell changes at once; another editable cell opens its editor when it was
        /// already the focused cell (after the double-click time, so a double click still opens what the row opens).</summary>
        private void onCellClickEdit(int row, GridColumn column, bool wasCurrent)
        {
            var view = ShownView;
            if (!CanEdit(view, column) || !view.IsValidRowHandle(row)) return;
            if (EditItemFor(view, column) is RepositoryItemCheckEdit check)
            {
                // The check editor takes the cell's value, is toggled (its CheckedChanged sees the editor), and its value is posted.
                CloseEditor(true);
                if (!view.RaiseShowingEditor()) return;
                var editor = (CheckEdit)editorFor(check);
                _editRow = row;
                _editColumn = column;
                _editStartValue = view.GetRowCellValue(row, column);
                editor.LoadEditValue(_editStartValue);
                _activeEditor = editor;
                view.RaiseShownEditor();
                editor.Checked = !editor.Checked;
                CloseEditor(true);
                return;
            }
            if (!wasCurrent) return;
            if (_editTimer == null)
            {
                _editTimer = new Timer { Interval = SystemInformation.DoubleClickTime };
                _editTimer.Tick += (s, e) => { _editTimer.Stop(); ShowEditor(); };
            }
            _editTimer.Stop();
            _editTimer.Start();
        }

        private void cancelPendingEdit() { _editTimer?.Stop(); }

        /// <summary>Opens the focused cell's editor over the cell (ShowingEditor may refuse it).</summary>
        internal void ShowEditor()
        {
            cancelPendingEdit();
            var view = ShownView;
            if (view == null) return;
            CloseEditor(true);
            var column = view.FocusedColumn;
            int row = view.FocusedRowHandle;
            if (!CanEdit(view, column) || !view.IsValidRowHandle(row)) return;
            int index = -1;
            for (int i = 0; i < Table.Columns.Count; i++) if (ReferenceEquals(Table.Columns[i].Tag, column)) index = i;
            int tableRow = TableRowOf(row);
            if (index < 0 || tableRow < 0 || tableRow >= Table.RowCount) return;
            var item = EditItemFor(view, column);
            if (item is RepositoryItemCheckEdit) return;
            if (!view.RaiseShowingEditor()) return;
            Table.CurrentCell = Table.Rows[tableRow].Cells[index];
            var rect = Table.GetCellDisplayRectangle(index, tableRow, false);
            if (rect.Width <= 0 || rect.Height <= 0) return;

            var editor = editorFor(item);
            _editRow = row;
            _editColumn = column;
            _editStartValue = view.GetRowCellValue(row, column);
            editor.LoadEditValue(_editStartValue);
            editor.Bounds = rect;
            if (editor.Parent != Table) Table.Controls.Add(editor);
            editor.Visible = true;
            editor.BringToFront();
            _activeEditor = editor;
            editor.Focus();
            view.RaiseShownEditor();
        }

        /// <summary>The grid's one editor for these settings (made the first time).</summary>
        private BaseEdit editorFor(RepositoryItem item)
        {
            BaseEdit editor;
            if (!_editors.TryGetValue(item, out editor) || editor.IsDisposed)
            {
                editor = item.CreateEditorCore();
                editor.KeyDown += onEditorKeyDown;
                editor.Leave += onEditorLeave;
                _editors[item] = editor;
            }
            return editor;
        }

        /// <summary>Writes the open editor's value into the cell (when changed); the editor stays open.</summary>
        internal bool PostEditor()
        {
            var view = ShownView;
            var editor = _activeEditor;
            if (editor == null || view == null) return true;
            editor.ParseText();
            var value = editor.EditValue;
            if (!Equals(value, _editStartValue) && view.IsValidRowHandle(_editRow))
            {
                _editStartValue = value;
                view.SetRowCellValue(_editRow, _editColumn, value);
            }
            return true;
        }

        /// <summary>Closes the open editor, first posting its value when <paramref name="post"/>.</summary>
        internal void CloseEditor(bool post)
        {
            cancelPendingEdit();
            var editor = _activeEditor;
            if (editor == null || _closing) return;
            _closing = true;
            try { if (post) PostEditor(); }
            finally { _closing = false; }
            _activeEditor = null;
            if (editor.Parent != null)
            {
                bool hadFocus = editor.ContainsFocus;
                editor.Visible = false;
                if (hadFocus) Table.Focus();
            }
            ShownView?.RaiseHiddenEditor();
        }

        internal object EditingValue
        {
            get { return _activeEditor?.EditValue; }
            set { if (_activeEditor != null) _activeEditor.EditValue = value; }
        }

        private void onEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != _activeEditor) return;
            if (e.KeyCode == Keys.Enter && !(_activeEditor is PopupBaseEdit p && p.IsPopupOpen)) { CloseEditor(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CloseEditor(false); e.Handled = true; }
        }

        /// <summary>Focus gone elsewhere (not into the editor's own drop-down): the value is posted and the editor closed.</summary>
        private void onEditorLeave(object sender, EventArgs e)
        {
            if (sender != _activeEditor) return;
            BeginInvoke((Action)(() =>
            {
                var editor = _activeEditor;
                if (editor != sender || editor.ContainsFocus || (editor is PopupBaseEdit p && p.IsPopupOpen)) return;
                CloseEditor(true);
            }));
        }

        /// <summary>The table: while a cell editor has the focus, Enter posts and closes it, Escape closes it unposted, Tab posts and
        /// moves on (the table would otherwise take these keys for itself, moving rows under the editor).</summary>
        private sealed class GridTable : DataGridView
        {
            private readonly GridControl _owner;
            internal GridTable(GridControl owner) { _owner = owner; }

            // Mono's table makes its first row current when it binds (its handle made, its form shown): the view keeps its focus.
            protected override void OnHandleCreated(EventArgs e) { keepFocus(() => base.OnHandleCreated(e)); }
            protected override void OnBindingContextChanged(EventArgs e) { keepFocus(() => base.OnBindingContextChanged(e)); }

            private void keepFocus(Action bind)
            {
                bool syncing = _owner._syncing;
                _owner._syncing = true;
                try { bind(); }
                finally { _owner._syncing = syncing; }
                _owner.ShowFocus();
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                var editor = _owner._activeEditor;
                if (editor != null && editor.ContainsFocus)
                {
                    var key = keyData & Keys.KeyCode;
                    if ((key == Keys.Enter || key == Keys.Escape) && editor is PopupBaseEdit popup && popup.IsPopupOpen) return false;
                    if (key == Keys.Enter || key == Keys.Escape) { _owner.CloseEditor(key == Keys.Enter); return true; }
                    if (key == Keys.Tab) _owner.CloseEditor(true);
                }
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>The button editor whose buttons a column's cells always show (ShowButtonMode.ShowAlways), else null.</summary>
        private RepositoryItemButtonEdit cellButtonsItem(ColumnView view, GridColumn column)
        {
            return column != null && column.ShowButtonMode == ShowButtonModeEnum.ShowAlways && EditItemFor(view, column) is RepositoryItemButtonEdit item
                && !(item is RepositoryItemPopupBase) ? item : null;
        }

        /// <summary>Each visible button's place in a cell of this size: side by side from the right edge (with the text box
        /// hidden they share the whole cell).</summary>
        private static List<KeyValuePair<EditorButton, Rectangle>> cellButtons(RepositoryItemButtonEdit item, Size cell)
        {
            var buttons = item.Buttons.Cast<EditorButton>().Where(b => b.Visible).Reverse().ToList();
            var places = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = cell.Width;
            foreach (var b in buttons)
            {
                int width = item.TextEditStyle == TextEditStyles.HideTextEditor ? right / (buttons.Count - places.Count) : b.Width > 0 ? b.Width : 20;
                places.Add(new KeyValuePair<EditorButton, Rectangle>(b, new Rectangle(right - width, 0, width, cell.Height)));
                right -= width;
            }
            return places;
        }

        /// <summary>Paints the buttons of a button column's cell (true when it did).</summary>
        private bool paintCellButtons(ColumnView view, GridColumn column, DataGridViewCellPaintingEventArgs e)
        {
            var item = cellButtonsItem(view, column);
            if (item == null) return false;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            foreach (var place in cellButtons(item, e.CellBounds.Size))
            {
                var rect = new Rectangle(e.CellBounds.X + place.Value.X + 1, e.CellBounds.Y + 1, place.Value.Width - 2, place.Value.Height - 3);
                if (rect.Width <= 0 || rect.Height <= 0) continue;
                ControlPaint.DrawButton(e.Graphics, rect, place.Key.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(e.Graphics, place.Key.DisplayText, Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
            return true;
        }

        /// <summary>A left click on a button of a button column's cell (the row already focused) presses it through the column's
        /// editor, which raises the editor's and its repository item's ButtonClick; a read-only column still lets buttons be pressed,
        /// only AllowEdit or ShowingEditor stop it.</summary>
        private void pressCellButton(int row, int columnIndex, GridColumn column, Point inCell)
        {
            var view = ShownView;
            var item = cellButtonsItem(view, column);
            if (item == null || !view.Editable || !column.OptionsColumn.AllowEdit || !view.IsValidRowHandle(row)) return;
            var button = cellButtons(item, Table.GetCellDisplayRectangle(columnIndex, TableRowOf(row), false).Size)
.FirstOrDefault(p => p.Value.Contains(inCell)).Key;
            if (button == null || !view.RaiseShowingEditor()) return;
            CloseEditor(true);
            var editor = (ButtonEdit)editorFor(item);
            editor.LoadEditValue(view.GetRowCellValue(row, column));
            editor.PerformClick(button);
        }

        /// <summary>F2 or Enter on an editable cell opens its editor (space toggles a check cell).</summary>
        private void onTableKeyDownEdit(KeyEventArgs e)
        {
            var view = ShownView;
            if (e.Handled || view == null || _activeEditor != null) return;
            var column = view.FocusedColumn;
            if (!CanEdit(view, column) || !view.IsValidRowHandle(view.FocusedRowHandle)) return;
            bool check = EditItemFor(view, column) is RepositoryItemCheckEdit;
            if (check && e.KeyCode == Keys.Space) { onCellClickEdit(view.FocusedRowHandle, column, true); e.Handled = true; }
            else if (!check && (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)) { ShowEditor(); e.Handled = _activeEditor != null; }
        }
    }
}
