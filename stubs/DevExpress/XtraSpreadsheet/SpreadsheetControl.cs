// Stand-in for DevExpress XtraSpreadsheet: the spreadsheet control shows the active sheet's used range in a grid, draws the sheet's
// charts over their cells and hands back its workbook.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using SRange = DevExpress.Spreadsheet.Range;

namespace DevExpress.XtraSpreadsheet
{
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public class WorksheetBehaviorOptions
    {
        public DocumentCapability Delete { get; set; }
        public DocumentCapability Hide { get; set; }
        public DocumentCapability Insert { get; set; }
        public DocumentCapability Rename { get; set; }
        public DocumentCapability TabColor { get; set; }
        public DocumentCapability Unhide { get; set; }
    }

    /// <summary>
    /// Nothing in this stub reads these capabilities, so cutting, pasting, dragging, the popup
    /// menu, zooming and the sheet and row actions are neither hidden nor disabled by them, whereas
    /// the DevExpress control applies each setting.
    /// </summary>
    public class SpreadsheetBehaviorOptions
    {
        public DocumentCapability Cut { get; set; }
        public DocumentCapability Copy { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability Drag { get; set; }
        public DocumentCapability Drop { get; set; }
        public DocumentCapability ShowPopupMenu { get; set; }
        public DocumentCapability Zooming { get; set; }
        public WorksheetBehaviorOptions Worksheet { get; } = new WorksheetBehaviorOptions();
        public RowBehaviorOptions Row { get; } = new RowBehaviorOptions();
    }

    public class RowBehaviorOptions
    {
        public DocumentCapability AutoFit { get; set; }
        public DocumentCapability Resize { get; set; }
    }

    public class SpreadsheetViewOptions
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowPrintArea { get; set; } = true;
    }

    public class SpreadsheetControlOptions : WorkbookOptions
    {
        public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
        public SpreadsheetViewOptions View { get; } = new SpreadsheetViewOptions();
    }

    public delegate void SpreadsheetCellCancelEventHandler(object sender, SpreadsheetCellCancelEventArgs e);

    public class SpreadsheetCellCancelEventArgs : CancelEventArgs
    {
        public SpreadsheetCellCancelEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; }
        public Worksheet Worksheet => Cell.Worksheet;
        public int RowIndex => Cell.RowIndex;
        public int ColumnIndex => Cell.ColumnIndex;
    }

    /// <summary>A grid over the active worksheet's used range (from A1): typing a value writes it to the cell
    /// (unless ReadOnly, a cancelled CellBeginEdit or a locked cell of a protected sheet stops it).</summary>
    public class SpreadsheetControl : BaseControl, ISupportInitialize
    {
        readonly DataGridView grid;
        readonly SpreadsheetControlOptions options = new SpreadsheetControlOptions();
        int updateLock;
        bool filling;
        bool klawisz;

        public SpreadsheetControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersWidth = 50, SelectionMode = DataGridViewSelectionMode.CellSelect, VirtualMode = false
            };
            grid.CellBeginEdit += (s, e) =>
            {
                var cell = ActiveWorksheet.Cells[e.RowIndex, e.ColumnIndex];
                var args = new SpreadsheetCellCancelEventArgs(cell);
                if (ReadOnly || (ActiveWorksheet.IsProtected && cell.Protection.Locked)) args.Cancel = true;
                else CellBeginEdit?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            grid.CellEndEdit += (s, e) =>
            {
                var text = Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value);
                var cell = ActiveWorksheet.Cells[e.RowIndex, e.ColumnIndex];
                // The grid is rebuilt after the grid ends its edit (Enter moves the current cell next).
                updateLock++;
                try { if (text.StartsWith("=")) cell.Formula = text; else cell.Value = parse(text); } finally { updateLock--; }
                BeginInvoke((Action)(() => { if (updateLock == 0) RefreshGrid(); }));
                CellValueChanged?.Invoke(this, EventArgs.Empty);
            };
            grid.SelectionChanged += (s, e) =>
            {
                // Only the user's mouse or keys choose cells: the grid also moves its current cell to A1 by itself
                // (shown for the first time, its page hidden), which must not replace the sheet's selection.
                if (filling || grid.SelectedCells.Count == 0) return;
                if (Control.MouseButtons == MouseButtons.None && !klawisz) { if (IsHandleCreated) BeginInvoke((Action)showSelection); return; }
                var sel = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
                ActiveWorksheet.Selection = ActiveWorksheet.Range.FromLTRB(sel.Min(c => c.ColumnIndex), sel.Min(c => c.RowIndex), sel.Max(c => c.ColumnIndex), sel.Max(c => c.RowIndex));
            };
            grid.PreviewKeyDown += (s, e) => klawisz = true;
            grid.KeyUp += (s, e) => klawisz = false;
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.Paint += (s, e) => RysujWykresy(e.Graphics, komorka);
            Controls.Add(grid);
            Document = new Workbook(options);
            Document.ContentChanged += (s, e) => { if (updateLock == 0) RefreshGrid(); };
            Document.DocumentLoaded += (s, e) => DocumentLoaded?.Invoke(this, EventArgs.Empty);
            Document.SelectionChanged += (s, e) => { if (!filling) showSelection(); SelectionChanged?.Invoke(this, EventArgs.Empty); };
            RefreshGrid();
        }

        /// <summary>The workbook shown.</summary>
        public Workbook Document { get; }
        public SpreadsheetControlOptions Options => options;
        public Worksheet ActiveWorksheet => Document.Worksheets.ActiveWorksheet;
        public bool ReadOnly { get; set; }
        public bool Modified { get { return Document.Modified; } set { Document.Modified = value; } }
        public SRange Selection { get { return ActiveWorksheet.Selection; } set { ActiveWorksheet.Selection = value; } }
        public SRange SelectedCell => ActiveWorksheet.SelectedCell;

        public event EventHandler DocumentLoaded;
        public event EventHandler SelectionChanged;
        public event EventHandler CellValueChanged;
        public event SpreadsheetCellCancelEventHandler CellBeginEdit;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { updateLock++; Document.BeginUpdate(); }
        public void EndUpdate()
        {
            Document.EndUpdate();
            if (updateLock > 0 && --updateLock == 0) RefreshGrid();
        }

        public bool LoadDocument(string fileName) => Document.LoadDocument(fileName);
        public bool LoadDocument(string fileName, DocumentFormat format) => Document.LoadDocument(fileName, format);
        public bool LoadDocument(Stream stream, DocumentFormat format) => Document.LoadDocument(stream, format);
        public void SaveDocument(string fileName) => Document.SaveDocument(fileName);
        public void SaveDocument(string fileName, DocumentFormat format) => Document.SaveDocument(fileName, format);
        public void CreateNewDocument() => Document.CreateNewDocument();

        /// <summary>
        /// Only the active sheet's single Selection is returned here, whereas DevExpress returns
        /// each range of a multiple selection.
        /// </summary>
        public IList<SRange> GetSelectedRanges() => new List<SRange> { ActiveWorksheet.Selection };
        public void SetSelectedRanges(IList<SRange> ranges)
        {
            if (ranges == null || ranges.Count == 0) return;
            // Only the first range takes effect in this stub; DevExpress selects every range in
            // the list.
            ActiveWorksheet.Selection = ranges[0];
        }

        CellValue parse(string text)
        {
            double d;
            DateTime dt;
            if (string.IsNullOrEmpty(text)) return CellValue.Empty;
            if (double.TryParse(text, NumberStyles.Number, options.Culture, out d)) return d;
            if (DateTime.TryParse(text, options.Culture, DateTimeStyles.None, out dt)) return dt;
            return text;
        }

        /// <summary>Fills the grid with the display texts of the used range (A1 to its far corner).</summary>
        public void RefreshGrid()
        {
            var ws = ActiveWorksheet;
            if (ws == null) return;
            filling = true;
            try
            {
                var used = ws.GetUsedRange();
                var wykresy = ws.Charts.Where(w => w.TopLeftCell != null && w.BottomRightCell != null).ToList();
                // The grid ends at the used range or the farthest chart corner, whereas the
                // DevExpress control shows the sheet's rows and columns beyond it as well.
                int rows = wykresy.Select(w => w.BottomRightCell.RowIndex).Concat(new[] { used.BottomRowIndex }).Max() + 1;
                int cols = wykresy.Select(w => w.BottomRightCell.ColumnIndex).Concat(new[] { used.RightColumnIndex }).Max() + 1;
                grid.ReadOnly = ReadOnly;
                grid.ColumnHeadersVisible = options.View.ShowColumnHeaders && ws.ActiveView.ShowHeadings;
                grid.RowHeadersVisible = options.View.ShowRowHeaders && ws.ActiveView.ShowHeadings;
                grid.CellBorderStyle = ws.ActiveView.ShowGridlines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
                grid.Rows.Clear();
                grid.Columns.Clear();
                for (int c = 0; c < cols; c++)
                {
                    var col = new DataGridViewTextBoxColumn { HeaderText = CellReference.ColumnName(c), SortMode = DataGridViewColumnSortMode.NotSortable };
                    col.Width = (int)Math.Max(20, ws.Columns[c].WidthInPixels);
                    col.Visible = ws.Columns[c].Visible;
                    grid.Columns.Add(col);
                }
                for (int r = 0; r < rows && cols > 0; r++)
                {
                    int i = grid.Rows.Add();
                    var row = grid.Rows[i];
                    row.HeaderCell.Value = (r + 1).ToString(CultureInfo.InvariantCulture);
                    for (int c = 0; c < cols; c++)
                    {
                        var cell = ws.Cells[r, c];
                        row.Cells[c].Value = cell.DisplayText;
                        var fill = cell.Fill.BackgroundColor;
                        if (!fill.IsEmpty) row.Cells[c].Style.BackColor = fill;
                        if (cell.Font.Bold) row.Cells[c].Style.Font = new Font(grid.Font, FontStyle.Bold);
                        if (cell.Alignment.WrapText) row.Cells[c].Style.WrapMode = DataGridViewTriState.True;
                    }
                }
                showSelection();
            }
            finally { filling = false; }
        }

        /// <summary>The box of a cell in the grid, also when it is scrolled out of sight (Mono's grid keeps
        /// FirstDisplayedScrollingRowIndex as it was while its scroll bar scrolls: the first row shown is read instead).</summary>
        Rectangle komorka(int r, int c)
        {
            int pierwszy = Math.Max(0, grid.Rows.GetFirstRow(DataGridViewElementStates.Displayed));
            int x = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset + grid.Columns.Cast<DataGridViewColumn>().Take(c).Where(k => k.Visible).Sum(k => k.Width);
            int y = (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) + (r >= pierwszy ? grid.Rows.Cast<DataGridViewRow>().Skip(pierwszy).Take(r - pierwszy).Sum(w => w.Height)
                : -grid.Rows.Cast<DataGridViewRow>().Skip(r).Take(pierwszy - r).Sum(w => w.Height));
            return new Rectangle(x, y, grid.Columns[c].Width, grid.Rows[r].Height);
        }

        /// <summary>
        /// Draws each chart of the sheet in the box of its cells (TopLeftCell to BottomRightCell, each cell's box given by
        /// komorka: the grid's on screen, the printed rows' on a page) as the chart control draws: a pie or doughnut of its
        /// ranges' values with their arguments' texts, other types as bars or lines.
        /// </summary>
        internal void RysujWykresy(Graphics g, Func<int, int, Rectangle> komorka)
        {
            foreach (var w in ActiveWorksheet.Charts.Where(w => w.TopLeftCell != null && w.BottomRightCell != null && w.BottomRightCell.RowIndex < grid.Rows.Count && w.BottomRightCell.ColumnIndex < grid.Columns.Count))
                using (var wykres = new DevExpress.XtraCharts.ChartControl { Font = grid.Font, BackColor = Color.White })
                {
                    var typ = w.ChartType.ToString();
                    if (w.Title.Visible) wykres.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = w.Title.Text, Font = new Font(grid.Font, FontStyle.Bold) });
                    wykres.Legend.Visible = w.Legend.Visible;
                    foreach (var s in w.Series)
                    {
                        // Any chart type other than doughnut, pie, Line and ScatterMarkers is
                        // drawn as bars in this stub, unlike DevExpress, which draws each chart
                        // type as its own kind of chart.
                        var seria = new DevExpress.XtraCharts.Series(null, typ.Contains("Doughnut") ? DevExpress.XtraCharts.ViewType.Doughnut : typ.Contains("Pie") ? DevExpress.XtraCharts.ViewType.Pie
                            : typ == "Line" || typ == "ScatterMarkers" ? DevExpress.XtraCharts.ViewType.Line : DevExpress.XtraCharts.ViewType.Bar) { LabelsVisibility = DevExpress.Utils.DefaultBoolean.True };
                        var argumenty = s.Arguments.ToList();
                        var wartosci = s.Values.ToList();
                        for (int i = 0; i < Math.Min(argumenty.Count, wartosci.Count); i++)
                            seria.Points.Add(new DevExpress.XtraCharts.SeriesPoint(argumenty[i].DisplayText, wartosci[i].Value.NumericValue));
                        wykres.Series.Add(seria);
                    }
                    var tl = komorka(w.TopLeftCell.RowIndex, w.TopLeftCell.ColumnIndex);
                    var obszar = Rectangle.FromLTRB(tl.Left, tl.Top, komorka(w.BottomRightCell.RowIndex, w.BottomRightCell.ColumnIndex).Right, komorka(w.BottomRightCell.RowIndex, w.BottomRightCell.ColumnIndex).Bottom);
                    g.FillRectangle(Brushes.White, obszar);
                    g.DrawRectangle(Pens.Gray, obszar);
                    wykres.Rysuj(g, obszar);
                }
        }

        void showSelection()
        {
            var sel = ActiveWorksheet.Selection;
            if (grid.Rows.Count == 0 || grid.Columns.Count == 0) return;
            bool was = filling;
            filling = true;
            try
            {
                grid.ClearSelection();
                for (int r = sel.TopRowIndex; r <= Math.Min(sel.BottomRowIndex, grid.Rows.Count - 1); r++)
                    for (int c = sel.LeftColumnIndex; c <= Math.Min(sel.RightColumnIndex, grid.Columns.Count - 1); c++)
                        grid[c, r].Selected = true;
            }
            finally { filling = was; }
        }
    }
}
