// Stand-in for DevExpress XtraPivotGrid: the pivot grid, which sums the rows of its data source that its prefilter selects for
// each row and column field value, draws the cells as a table (totals where its view shows them, values
// in their data field's cell formats, columns as wide as their fields, scrolled), raises the summary and cell events
// (a double click on a cell included), saves/restores its layout and shows its field list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : ScrollableControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        object dataSource;
        int blokada;
        bool wczytywanie;
        List<PivotKomorka> komorki = new List<PivotKomorka>();
        PivotListaPol listaPol;
        List<string> kolejnoscKolumn = new List<string>();

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(this);
            OptionsChartDataSource = new PivotGridOptionsChartDataSource { Pivot = this };
            ResizeRedraw = true;
            AutoScroll = true;
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; }
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();
        public PrefilterBase Prefilter { get; } = new PrefilterBase();
        public PivotGridCells Cells { get; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Przelicz(); }
        }

        public event PivotAreaChangingEventHandler FieldAreaChanging;
        public event PivotFieldEventHandler FieldAreaChanged;
        public event PivotFieldEventHandler FieldAreaIndexChanged;
        public event PivotCustomFilterPopupItemsEventHandler CustomFilterPopupItems;
        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event EventHandler<PivotCellValueEventArgs> CustomCellValue;
        public event PivotCellEventHandler CellDoubleClick;
        public event PivotCustomDrawCellEventHandler CustomDrawCell;
        public event PivotCustomAppearanceEventHandler CustomAppearance;
        /// <summary>Raised after the cells have been worked out anew.</summary>
        public event EventHandler DataSourceChanged;

        public void BeginUpdate() { blokada++; }

        public void EndUpdate()
        {
            if (blokada > 0) blokada--;
            Przelicz();
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        public void RefreshData() { Przelicz(); }

        /// <summary>Shows the field list in <paramref name="parent"/> (beside the grid).</summary>
        public void FieldsCustomization(Control parent)
        {
            HideCustomization();
            listaPol = new PivotListaPol(this);
            parent.Controls.Add(listaPol);
        }

        public void HideCustomization()
        {
            listaPol?.Dispose();
            listaPol = null;
        }
        public void BestFitColumnArea() { }

        #region Layout

        public void SaveLayoutToStream(Stream stream) { SaveLayoutToStream(stream, OptionsLayout); }

        /// <summary>Writes the fields (area, place, visibility, width, summary, sort, grouping, caption) and view options as XML.</summary>
        public void SaveLayoutToStream(Stream stream, PivotGridOptionsLayout options)
        {
            var pola = new XElement("Fields");
            foreach (PivotGridField f in Fields)
                pola.Add(new XElement("Field",
                    new XAttribute("Name", f.Name ?? string.Empty),
                    new XAttribute("FieldName", f.FieldName ?? string.Empty),
                    new XAttribute("Caption", f.Caption ?? string.Empty),
                    new XAttribute("Area", f.Area),
                    new XAttribute("AreaIndex", f.AreaIndex),
                    new XAttribute("Visible", f.Visible),
                    new XAttribute("Width", f.Width),
                    new XAttribute("SummaryType", f.SummaryType),
                    new XAttribute("SortOrder", f.SortOrder),
                    new XAttribute("GroupInterval", f.GroupInterval)));
            var widok = new XElement("OptionsView");
            foreach (var p in typeof(PivotGridOptionsView).GetProperties())
                widok.Add(new XAttribute(p.Name, p.GetValue(OptionsView, null)));
            var doc = new XDocument(new XElement("PivotGridLayout", pola, widok));
            var ustawienia = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var w = XmlWriter.Create(stream, ustawienia))
                doc.Save(w);
        }

        /// <summary>Reads a layout written by <see cref="SaveLayoutToStream(Stream, PivotGridOptionsLayout)"/>: each saved field goes to the grid's field
        /// of its name, else of its data member (and caption); fields missing from the grid are added.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XDocument doc;
            using (var r = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                doc = XDocument.Load(r);
            BeginUpdate();
            wczytywanie = true;
            try
            {
                var uzyte = new HashSet<PivotGridField>();
                foreach (var e in doc.Root.Elements("Fields").Elements("Field"))
                {
                    // each field once: several fields may show one data member (a date by year, by month...)
                    string nazwa = (string)e.Attribute("Name"), pole = (string)e.Attribute("FieldName"), podpis = (string)e.Attribute("Caption");
                    var wolne = Fields.Cast<PivotGridField>().Where(x => !uzyte.Contains(x)).ToList();
                    var f = wolne.FirstOrDefault(x => !string.IsNullOrEmpty(nazwa) && x.Name == nazwa)
                            ?? wolne.FirstOrDefault(x => x.FieldName == pole && x.Caption == podpis)
                            ?? wolne.FirstOrDefault(x => x.FieldName == pole);
                    if (f == null)
                    {
                        f = new PivotGridField { Name = nazwa, FieldName = pole };
                        Fields.Add(f);
                    }
                    f.Caption = (string)e.Attribute("Caption");
                    f.Area = Wylicz<PivotArea>(e, "Area");
                    f.AreaIndex = (int)e.Attribute("AreaIndex");
                    f.Visible = (bool)e.Attribute("Visible");
                    f.Width = (int)e.Attribute("Width");
                    f.SummaryType = Wylicz<PivotSummaryType>(e, "SummaryType");
                    f.SortOrder = Wylicz<PivotSortOrder>(e, "SortOrder");
                    f.GroupInterval = Wylicz<PivotGroupInterval>(e, "GroupInterval");
                    uzyte.Add(f);
                }
                var widok = doc.Root.Element("OptionsView");
                if (widok != null)
                    foreach (var p in typeof(PivotGridOptionsView).GetProperties())
                    {
                        var a = widok.Attribute(p.Name);
                        if (a != null && p.CanWrite) p.SetValue(OptionsView, Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture), null);
                    }
            }
            finally
            {
                wczytywanie = false;
                EndUpdate();
            }
        }

        static T Wylicz<T>(XElement e, string nazwa) { return (T)Enum.Parse(typeof(T), (string)e.Attribute(nazwa)); }

        #endregion

        #region Pola

        /// <summary>Called by a field whose area or place changed: keeps the places of each area in a row 0..n-1.</summary>
        internal void ZmienionoPole(PivotGridFieldBase pole, bool zmianaObszaru)
        {
            if (pole.Owner != this || wczytywanie) { Przelicz(); return; }
            if (zmianaObszaru)
            {
                int naKoncu = Fields.Cast<PivotGridField>().Count(f => f != pole && f.Area == pole.Area && f.AreaIndex >= 0);
                if (pole.AreaIndex < 0 || pole.AreaIndex > naKoncu)
                {
                    wczytywanie = true;
                    pole.AreaIndex = naKoncu;
                    wczytywanie = false;
                }
            }
            Przelicz();
        }

        internal void ZglosZmianeObszaru(PivotGridField pole, PivotArea nowy)
        {
            var e = new PivotAreaChangingEventArgs(pole, nowy, pole.AreaIndex);
            FieldAreaChanging?.Invoke(this, e);
            if (!e.Allow) return;
            BeginUpdate();
            // after the visible fields of the new area
            int miejsce = GetFieldsByArea(nowy).Where(f => f != pole).Select(f => f.AreaIndex + 1).DefaultIfEmpty(0).Max();
            pole.Area = nowy;
            pole.Visible = true;
            pole.AreaIndex = miejsce;
            EndUpdate();
            FieldAreaChanged?.Invoke(this, new PivotFieldEventArgs(pole));
        }

        /// <summary>The visible fields of an area in their order.</summary>
        public List<PivotGridField> GetFieldsByArea(PivotArea area)
        {
            return Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == area)
                .OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ThenBy(f => f.Index).ToList();
        }

        #endregion

        #region Liczenie

        /// <summary>The rows of the data source, each with its index in the source list.</summary>
        internal List<KeyValuePair<int, object>> Wiersze()
        {
            var wynik = new List<KeyValuePair<int, object>>();
            object zrodlo = dataSource is IListSource ls ? ls.GetList() : dataSource;
            if (zrodlo is IEnumerable en)
            {
                int i = 0;
                foreach (var w in en) wynik.Add(new KeyValuePair<int, object>(i++, w));
            }
            return wynik;
        }

        internal static object WartoscPola(object wiersz, string nazwa) { return WartoscPola(wiersz, nazwa, out _); }

        /// <param name="jest">whether the row has the field (a missing row counts as having it)</param>
        static object WartoscPola(object wiersz, string nazwa, out bool jest)
        {
            jest = wiersz == null;
            if (wiersz == null || string.IsNullOrEmpty(nazwa)) return null;
            if (wiersz is DataRowView drv) return (jest = drv.Row.Table.Columns.Contains(nazwa)) ? drv[nazwa] : null;
            if (wiersz is DataRow dr) return (jest = dr.Table.Columns.Contains(nazwa)) ? dr[nazwa] : null;
            var p = TypeDescriptor.GetProperties(wiersz).Find(nazwa, false);
            jest = p != null;
            return p?.GetValue(wiersz);
        }

        internal object WartoscGrupy(PivotGridFieldBase pole, object wiersz)
        {
            var w = pole.WartoscGrupy(WartoscPola(wiersz, pole.FieldName));
            return w == DBNull.Value ? null : w;
        }

        /// <summary>Works out every cell again (unless inside BeginUpdate/EndUpdate) and raises the summary and cell events.</summary>
        internal void Przelicz()
        {
            if (blokada > 0 || wczytywanie) return;
            komorki = Licz();
            listaPol?.Wypelnij();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        List<PivotKomorka> Licz()
        {
            var wynik = new List<PivotKomorka>();
            // a data field with Options.ShowValues off shows no column (and so gives a bound chart no series)
            var dane = GetFieldsByArea(PivotArea.DataArea).Where(f => f.Options.ShowValues).ToList();
            if (dataSource == null || dane.Count == 0) return wynik;
            var poWierszach = GetFieldsByArea(PivotArea.RowArea);
            var poKolumnach = GetFieldsByArea(PivotArea.ColumnArea);
            // a prefilter naming a field the rows lack is invalid and, as in DevExpress, not applied
            bool brakPola = false;
            var wiersze = Wiersze().Where(w => Prefilter.Pasuje(n => { var v = WartoscPola(w.Value, n, out bool jest); brakPola |= !jest; return v; })).ToList();
            if (brakPola) wiersze = Wiersze();

            var kluczeWierszy = Klucze(poWierszach, wiersze, OptionsView.ShowRowTotals, OptionsView.ShowRowGrandTotals);
            var kluczeKolumn = Klucze(poKolumnach, wiersze, OptionsView.ShowColumnTotals, OptionsView.ShowColumnGrandTotals);
            kolejnoscKolumn = kluczeKolumn.Select(Klucz).ToList();
            foreach (var kw in kluczeWierszy)
                foreach (var kk in kluczeKolumn)
                {
                    var pasujace = wiersze.Where(w => Pasuje(poWierszach, kw, w.Value) && Pasuje(poKolumnach, kk, w.Value)).ToList();
                    if (pasujace.Count == 0 && kw.Length == poWierszach.Count && kk.Length == poKolumnach.Count) continue;
                    foreach (var d in dane)
                    {
                        var k = new PivotKomorka
                        {
                            Grid = this, DataField = d, RowValues = kw, ColumnValues = kk, Wiersze = pasujace,
                            RowField = kw.Length == 0 ? null : poWierszach[kw.Length - 1],
                            ColumnField = kk.Length == 0 ? null : poKolumnach[kk.Length - 1],
                            RowValueType = kw.Length == 0 ? PivotGridValueType.GrandTotal : kw.Length < poWierszach.Count ? PivotGridValueType.Total : PivotGridValueType.Value,
                            ColumnValueType = kk.Length == 0 ? PivotGridValueType.GrandTotal : kk.Length < poKolumnach.Count ? PivotGridValueType.Total : PivotGridValueType.Value,
                        };
                        k.Value = Podsumuj(k);
                        var ev = new PivotCellValueEventArgs(k);
                        CustomCellValue?.Invoke(this, ev);
                        k.Value = ev.Value;
                        wynik.Add(k);
                    }
                }
            return wynik;
        }

        static bool Pasuje(List<PivotGridField> pola, object[] klucz, object wiersz)
        {
            for (int i = 0; i < klucz.Length; i++)
                if (!Equals(pola[i].Owner.WartoscGrupy(pola[i], wiersz), klucz[i])) return false;
            return true;
        }

        /// <summary>
        /// The keys of one axis: each combination of field values (sorted by each field's SortOrder, by its
        /// SortBySummaryInfo.Field's totals where set), with
        /// the totals of shorter keys after their children and the grand total (empty key) last, each where the view shows them
        /// (an axis without fields keeps its grand total, its only value).
        /// </summary>
        List<object[]> Klucze(List<PivotGridField> pola, List<KeyValuePair<int, object>> wiersze, bool podsumowania, bool calkowite)
        {
            var wynik = new List<object[]>();
            Dodaj(pola, wiersze, new object[0], wynik, podsumowania, calkowite);
            return wynik;
        }

        void Dodaj(List<PivotGridField> pola, List<KeyValuePair<int, object>> wiersze, object[] przedrostek, List<object[]> wynik, bool podsumowania, bool calkowite)
        {
            if (przedrostek.Length < pola.Count)
            {
                var pole = pola[przedrostek.Length];
                var grupy = wiersze.GroupBy(w => WartoscGrupy(pole, w.Value)).ToList();
                // by the total of SortBySummaryInfo.Field over each value's rows where it is set, else by the values themselves
                var podsumowanie = pole.SortBySummaryInfo.Field as PivotGridField;
                Func<IGrouping<object, KeyValuePair<int, object>>, object> klucz = g => podsumowanie == null ? g.Key : Podsumuj(new PivotKomorka { Grid = this, DataField = podsumowanie, Wiersze = g.ToList() });
                var porzadek = pole.SortOrder == PivotSortOrder.Descending
                    ? grupy.OrderByDescending(klucz, Porownanie.Instancja).ThenByDescending(g => g.Key, Porownanie.Instancja)
                    : grupy.OrderBy(klucz, Porownanie.Instancja).ThenBy(g => g.Key, Porownanie.Instancja);
                foreach (var g in porzadek)
                    Dodaj(pola, g.ToList(), przedrostek.Concat(new[] { g.Key }).ToArray(), wynik, podsumowania, calkowite);
            }
            if (przedrostek.Length == pola.Count || (przedrostek.Length == 0 ? calkowite : podsumowania)) wynik.Add(przedrostek);
        }

        object Podsumuj(PivotKomorka k)
        {
            var liczby = new List<decimal>();
            var wartosci = k.Wiersze.Select(w => WartoscPola(w.Value, k.DataField.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
            foreach (var v in wartosci)
                try { liczby.Add(Convert.ToDecimal(v, CultureInfo.InvariantCulture)); } catch { }
            var sv = new PivotSummaryValue(liczby, wartosci.Count);
            switch (k.DataField.SummaryType)
            {
                case PivotSummaryType.Count: return sv.Count;
                case PivotSummaryType.Sum: return sv.Summary;
                case PivotSummaryType.Min: return sv.Min;
                case PivotSummaryType.Max: return sv.Max;
                case PivotSummaryType.Average: return sv.Average;
                case PivotSummaryType.StdDev: return sv.StdDev;
                case PivotSummaryType.StdDevp: return sv.StdDevp;
                case PivotSummaryType.Var: return sv.Var;
                case PivotSummaryType.Varp: return sv.Varp;
                default:
                    var e = new PivotGridCustomSummaryEventArgs(k, sv);
                    CustomSummary?.Invoke(this, e);
                    return e.CustomValue;
            }
        }

        /// <summary>The cells worked out last, grand totals included.</summary>
        internal IList<PivotKomorka> Komorki { get { return komorki; } }

        #endregion

        #region Zdarzenia widoku

        internal string TekstWartosci(PivotGridField pole, object wartosc)
        {
            var e = new PivotFieldDisplayTextEventArgs(pole, wartosc, PivotGridValueType.Value);
            FieldValueDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        #endregion

        #region Rysowanie

        /// <summary>The left edge of each column and the table's right edge last: row headers as wide as the row fields together
        /// (at least up to 180, half the width), each column as wide as its data field.</summary>
        List<int> Krawedzie(List<PivotKomorka> kolumny)
        {
            var x = new List<int> { Math.Max(Math.Min(180, Width / 2), GetFieldsByArea(PivotArea.RowArea).Sum(f => f.Width)) };
            foreach (var k in kolumny) x.Add(x[x.Count - 1] + k.DataField.Width);
            return x;
        }
        int WysokoscWiersza { get { return Font.Height + 6; } }
        static string Klucz(object[] wartosci) { return string.Join("\u0001", wartosci); }

        /// <summary>The table's rows: one per row value (totals after their children, the grand total last).</summary>
        List<object[]> WierszeTabeli() { return komorki.GroupBy(k => Klucz(k.RowValues)).Select(g => g.First().RowValues).ToList(); }

        /// <summary>The table's columns: one per column value and data field, in the order of the column values (totals after their children).</summary>
        List<PivotKomorka> KolumnyTabeli() { return komorki.GroupBy(k => Klucz(k.ColumnValues) + "\u0002" + k.DataField.Index).Select(g => g.First()).OrderBy(k => kolejnoscKolumn.IndexOf(Klucz(k.ColumnValues))).ToList(); }

        PivotKomorka Komorka(object[] wiersz, PivotKomorka kolumna)
        {
            return komorki.FirstOrDefault(k => Klucz(k.RowValues) == Klucz(wiersz) && Klucz(k.ColumnValues) == Klucz(kolumna.ColumnValues) && k.DataField == kolumna.DataField);
        }

        string Naglowek(object[] wartosci, PivotArea obszar)
        {
            if (wartosci.Length == 0) return "Suma";
            var pola = GetFieldsByArea(obszar);
            return string.Join(" | ", wartosci.Select((w, i) => TekstWartosci(pola[i], w)));
        }

        /// <summary>Draws the cells as a table, scrolled where it is larger than the control.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            AutoScrollMinSize = RysujTabele(e.Graphics);
        }

        /// <summary>The whole table from its start, past the control's edges too (for printing).</summary>
        internal Bitmap Obraz()
        {
            var obraz = new Bitmap(Math.Max(Width, AutoScrollMinSize.Width), Math.Max(Height, AutoScrollMinSize.Height));
            using (var g = Graphics.FromImage(obraz)) { g.Clear(BackColor); RysujTabele(g); }
            return obraz;
        }

        /// <summary>Draws the cells as a table: column values (and data fields) across, row values down; returns its size.</summary>
        Size RysujTabele(Graphics g)
        {
            var wiersze = WierszeTabeli();
            var kolumny = KolumnyTabeli();
            int h = WysokoscWiersza;
            var x = Krawedzie(kolumny);
            bool wielePol = GetFieldsByArea(PivotArea.DataArea).Count > 1;
            for (int c = 0; c < kolumny.Count; c++)
                Rysuj(g, Naglowek(kolumny[c].ColumnValues, PivotArea.ColumnArea) + (wielePol ? " | " + kolumny[c].DataField.Caption : ""),
                    new Rectangle(x[c], 0, x[c + 1] - x[c], h), true);
            for (int r = 0; r < wiersze.Count; r++)
            {
                Rysuj(g, Naglowek(wiersze[r], PivotArea.RowArea), new Rectangle(0, (r + 1) * h, x[0], h), true);
                for (int c = 0; c < kolumny.Count; c++)
                {
                    var k = Komorka(wiersze[r], kolumny[c]);
                    // the data field's format for a grand total, a total or a value cell, where it has a format string
                    var format = k == null ? null : k.RowValueType == PivotGridValueType.GrandTotal || k.ColumnValueType == PivotGridValueType.GrandTotal ? k.DataField.GrandTotalCellFormat
                        : k.RowValueType == PivotGridValueType.Total || k.ColumnValueType == PivotGridValueType.Total ? k.DataField.TotalCellFormat : k.DataField.CellFormat;
                    var tekst = k == null ? string.Empty : format.FormatString.Length > 0 ? format.GetDisplayText(k.Value)
                        : k.Value is decimal || k.Value is double ? string.Format("{0:N2}", k.Value) : Convert.ToString(k.Value);
                    Rysuj(g, tekst, new Rectangle(x[c], (r + 1) * h, x[c + 1] - x[c], h), false);
                }
            }
            return new Size(x[kolumny.Count] + 1, (wiersze.Count + 1) * h + 1);
        }

        void Rysuj(Graphics g, string tekst, Rectangle r, bool naglowek)
        {
            if (naglowek) g.FillRectangle(SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r);
            TextRenderer.DrawText(g, tekst, Font, r, ForeColor, (naglowek ? TextFormatFlags.Left : TextFormatFlags.Right) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.PreserveGraphicsTranslateTransform);
        }

        /// <summary>The cell drawn at a point of the control (as scrolled), or null.</summary>
        internal PivotKomorka KomorkaW(Point p)
        {
            var wiersze = WierszeTabeli();
            var kolumny = KolumnyTabeli();
            p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            int r = p.Y / WysokoscWiersza - 1, c = Krawedzie(kolumny).FindLastIndex(x => x <= p.X);
            return r < 0 || c < 0 || r >= wiersze.Count || c >= kolumny.Count ? null : Komorka(wiersze[r], kolumny[c]);
        }

        /// <summary>A double click on a cell raises CellDoubleClick for it.</summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var k = KomorkaW(e.Location);
            if (k != null) CellDoubleClick?.Invoke(this, new PivotCellEventArgs(k));
        }

        #endregion
    }

    /// <summary>Orders field values: nulls first, numbers and dates by value, the rest as text.</summary>
    internal class Porownanie : IComparer<object>
    {
        public static readonly Porownanie Instancja = new Porownanie();
        public int Compare(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }
    }

    /// <summary>One worked-out cell: the row and column values it sums over and its data field.</summary>
    internal class PivotKomorka
    {
        public PivotGridControl Grid;
        public PivotGridField DataField, RowField, ColumnField;
        public object[] RowValues, ColumnValues;
        public PivotGridValueType RowValueType, ColumnValueType;
        public List<KeyValuePair<int, object>> Wiersze;
        public object Value;
    }

    /// <summary>The cells as a table: a row per row value (totals included), a column per column value and data field.</summary>
    public class PivotGridCells
    {
        readonly PivotGridControl grid;
        internal PivotGridCells(PivotGridControl grid) { this.grid = grid; }

        public int RowCount { get { return grid.Komorki.Select(k => string.Join("\u0001", k.RowValues)).Distinct().Count(); } }
        public int ColumnCount { get { return grid.Komorki.Select(k => string.Join("\u0001", k.ColumnValues) + "\u0002" + k.DataField.Index).Distinct().Count(); } }
        /// <summary>The selected block of cells (column, row, width, height).</summary>
        public Rectangle Selection { get; set; }
    }

    public class PrefilterBase
    {
        string criteriaString;
        DevExpress.XtraGrid.FilterEvaluation.FilterExpression wyrazenie;

        /// <summary>A filter in the grid's criteria language ([Field] == 'x' AND [Field] IN ('a','b')); an empty string takes all rows.</summary>
        public string CriteriaString
        {
            get { return criteriaString; }
            set { wyrazenie = DevExpress.XtraGrid.FilterEvaluation.FilterExpression.Parse(value); criteriaString = value; }
        }
        public bool Enabled { get; set; } = true;
        public DevExpress.Data.Filtering.CriteriaOperator Criteria { get; set; }

        internal bool Pasuje(Func<string, object> pole)
        {
            return !Enabled || DevExpress.Data.Filtering.CriteriaOperator.Fit(Criteria, pole) && (wyrazenie == null || wyrazenie.Fit(pole));
        }
    }

    public class PivotGridOptionsView
    {
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowCustomTotalsForSingleValues { get; set; }
        public bool ShowGrandTotalsForSingleValues { get; set; }
        public bool ShowTotalsForSingleValues { get; set; }
    }

    public class PivotGridOptionsChartDataSource
    {
        bool poKolumnach = true;
        internal PivotGridControl Pivot { get; set; }
        /// <summary>Series from columns (or rows); a change gives a bound chart its series again at once.</summary>
        public bool ProvideDataByColumns { get { return poKolumnach; } set { poKolumnach = value; Pivot?.Przelicz(); } }
        public bool ProvideDataFieldsOnSeries { get; set; }
        public bool ProvideColumnGrandTotals { get; set; }
        public bool ProvideRowGrandTotals { get; set; }
        public bool ProvideColumnTotals { get; set; }
        public bool ProvideRowTotals { get; set; }
        public int MaxAllowedPointCountInSeries { get; set; }
        public int MaxAllowedSeriesCount { get; set; }
    }

    public class PivotGridOptionsDataField
    {
        public int RowHeaderWidth { get; set; }
        public PivotArea Area { get; set; }
    }

    public class PivotGridOptionsLayout : DevExpress.Utils.OptionsLayoutBase
    {
        public PivotGridResetOptions ResetOptions { get; set; }
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowDrag { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class PivotGridOptionsBehavior
    {
        public bool CopyToClipboardWithFieldValues { get; set; }
    }

    public class PivotGridOptionsSelection
    {
        public bool MultiSelect { get; set; } = true;
    }
}
