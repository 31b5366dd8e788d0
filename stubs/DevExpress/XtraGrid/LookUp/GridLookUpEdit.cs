// Stand-in for DevExpress XtraGrid (GridLookUpEdit): a lookup whose drop-down shows its DataSource in a grid view and hands back the ValueMember of the chosen row.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
    }

    /// <summary>Settings of a GridLookUpEdit: View is the grid view its drop-down shows.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        private GridView _view;
        public GridView View { get { return _view ?? (_view = new GridView()); } set { _view = value; } }
        /// <summary>The editors the drop-down grid's columns use.</summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        protected internal override BaseEdit CreateEditorCore() { return new GridLookUpEdit(this); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the lookups whose drop-down is a grid or a tree of the rows: a click on a row (or Enter on the focused one) takes its ValueMember.</summary>
    public abstract class GridLookUpEditBase : LookUpEditBase
    {
        private object _chosen;
        private bool _hasChosen;

        protected internal GridLookUpEditBase(RepositoryItemLookUpEditBase properties) : base(properties) { }

        protected override bool HasOwnPopup { get { return true; } }

        /// <summary>Takes <paramref name="row"/> (a data-source row) as the value and closes the drop-down.</summary>
        protected void ChooseRow(object row)
        {
            if (row == null) return;
            _chosen = ValueOfItem(row);
            _hasChosen = true;
            try { ClosePopup(PopupCloseMode.Normal); }
            finally { _hasChosen = false; _chosen = null; }
        }

        protected override object PopupResultValue() { return _hasChosen ? _chosen : EditValue; }

        /// <summary>Up/Down move the drop-down's focused row, Enter takes it (Escape closes it as any drop-down).</summary>
        protected override bool PopupKey(Keys key)
        {
            if (key == Keys.Enter) ChooseRow(FocusedRow());
            else if (key == Keys.Down || key == Keys.Up) MoveFocus(key == Keys.Down);
            else return false;
            return true;
        }

        /// <summary>The data-source row focused in the drop-down.</summary>
        protected abstract object FocusedRow();
        protected abstract void MoveFocus(bool down);

        protected Size PopupSize(Size wanted)
        {
            return new Size(Math.Max(wanted.Width > 0 ? wanted.Width : 400, Width), wanted.Height > 0 ? wanted.Height : 250);
        }
    }

    /// <summary>A lookup whose drop-down is Properties.View showing Properties.DataSource.</summary>
    public class GridLookUpEdit : GridLookUpEditBase
    {
        private GridControl _grid;
        private GridView _gridView;

        public GridLookUpEdit() : this(new RepositoryItemGridLookUpEdit()) { }
        protected internal GridLookUpEdit(RepositoryItemGridLookUpEdit properties) : base(properties)
        {
            ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            ComboBox.DrawItem += (s, e) => { e.DrawBackground(); TextRenderer.DrawText(e.Graphics, Text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix); };
        }

        /// <summary>The box shows the value's display text (NullText for none, through CustomDisplayText), which it draws.</summary>
        public override string Text { get { return Properties.GetDisplayText(EditValue); } set { base.Text = value; } }

        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)PropertiesCore; } }

        protected override Control PopupContent()
        {
            if (_grid == null)
            {
                _grid = new GridControl();
                foreach (var item in Properties.RepositoryItems) _grid.RepositoryItems.Add(item);
            }
            if (!ReferenceEquals(_gridView, Properties.View))
            {
                _gridView = Properties.View;
                _gridView.InLookUp = true;
                _grid.MainView = _gridView;
                _gridView.RowCellClick += (s, e) => { if (e.Button == MouseButtons.Left) ChooseRow(_gridView.GetRow(e.RowHandle)); };
            }
            _grid.Size = PopupSize(Properties.PopupFormSize);
            _grid.DataSource = Properties.DataSource;
            _gridView.RefreshData();
            int handle = string.IsNullOrEmpty(Properties.ValueMember) ? FindRowOf(EditValue) : _gridView.LocateByValue(Properties.ValueMember, EditValue);
            if (handle != GridControl.InvalidRowHandle) _gridView.FocusedRowHandle = handle;
            return _grid;
        }

        protected override object FocusedRow() { return _gridView?.GetFocusedRow(); }
        protected override void MoveFocus(bool down) { _gridView?.MoveBy(down ? 1 : -1); }

        private int FindRowOf(object row)
        {
            for (int i = 0; row != null && i < _gridView.RowCount; i++) if (Equals(_gridView.GetRow(i), row)) return i;
            return GridControl.InvalidRowHandle;
        }
    }
}
