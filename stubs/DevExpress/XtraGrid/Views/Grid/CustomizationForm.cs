// Stand-in for DevExpress XtraGrid: the grid view's Column Chooser (customization form), a small window listing the hidden columns.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.Customization
{
    /// <summary>Lists the view's hidden columns that may be shown there (OptionsColumn.ShowInCustomizationForm), anew as columns are
    /// shown or hidden; a double click on one shows it. It opens over the bottom right corner of the grid.</summary>
    internal sealed class CustomizationForm : Form
    {
        private readonly GridView _view;
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public CustomizationForm(GridView view)
        {
            _view = view;
            Text = "Customization";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(180, 220);
            Location = view.GridControl.PointToScreen(new Point(view.GridControl.Width - Width, view.GridControl.Height - Height));
            Controls.Add(_list);
            _list.DoubleClick += (s, e) => { if (_list.SelectedItem is GridColumn c) c.Visible = true; };
            view.ColumnPositionChanged += fill;
            fill(null, EventArgs.Empty);
        }

        private void fill(object sender, EventArgs e)
        {
            _list.Items.Clear();
            _list.Items.AddRange(_view.Columns.Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm).ToArray<object>());
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _view.ColumnPositionChanged -= fill;
            base.OnFormClosed(e);
        }
    }
}
