#region Usings

using DevExpress.XtraPivotGrid;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Comparers;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.Utils;
using System.Drawing;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DevExpress.XtraEditors.Controls;
using static System.String;
using System;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Analiza;

#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    /// <summary>
    /// Kontrolka dzięki któremu użytkownik może wygodnie analizować swoje wydatki, przychody, oszczędności, długi i historię operacji.
    /// Wszystko to odbywa się w postaci drzewa, tabeli i wykresów. Kontrolka przystosowana pod sam Excel (eksport wskazanej analizy).
    /// </summary>
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Metody i funkcje

        /// <summary>
        /// Ustawia formatowanie pola z danymi oraz podsumowaniem tych pól w kolumnach i wierszach.
        /// Jeżeli to pole forat kwotowyy to używane jest formatowanie walutowe powiązane z globalizacją, inaczej stosuj proste formatowanie liczby z jednostką.
        /// </summary>
        /// <param name="pgField">Pole, z którego będą pobierane dane. Możliwe do sczytania informacje to m.in. jednostka.</param>
        /// <param name="jestKwota">Czy jest jej format kwotowy?</param>
        /// <param name="jestWartosciaProcentowa">Czy jest to wartość procentowa?</param>
        /// <remarks>
        /// Ustawia format zawartości pola (komórki) oraz format całkowitych wartości
        /// liczonych w kolumnach.
        /// </remarks>
        void ustawFormatPola(PivotGridField pgField, bool jestKwota, bool jestWartosciaProcentowa)
        {
            // Amounts use the currency format of the selected currency's culture for cells, grand
            // totals and totals alike, so all three levels show the same symbol.
            if (jestKwota)
            {
                //cell
                pgField.CellFormat.FormatType = FormatType.Custom;
                pgField.CellFormat.FormatString = "C";
                pgField.CellFormat.Format = Waluta.CultureInfo.NumberFormat;
                //grandTotal
                pgField.GrandTotalCellFormat.FormatType = FormatType.Custom;
                pgField.GrandTotalCellFormat.FormatString = "C";
                pgField.GrandTotalCellFormat.Format = Waluta.CultureInfo.NumberFormat;
                //total
                pgField.TotalCellFormat.FormatType = FormatType.Custom;
                pgField.TotalCellFormat.FormatString = "C";
                pgField.TotalCellFormat.Format = Waluta.CultureInfo.NumberFormat;
                return;
            }

            // Percent values use "P"; otherwise the unit is appended after the value, e.g. "{0}
            // kg" shows 12 as "12 kg". With no unit the format string is empty, so the default
            // numeric format is used.
            var formatString = jestWartosciaProcentowa
                ? "P"
                : (!string.IsNullOrWhiteSpace(_parametry.Jednostka) ? "{0} " + _parametry.Jednostka : string.Empty);

            //cell
            pgField.CellFormat.FormatType = FormatType.Numeric;
            pgField.CellFormat.FormatString = formatString;
            // The culture of the selected currency is also used for non-amount fields, so decimal
            // and group separators match the amount columns.
            pgField.CellFormat.Format = Waluta.CultureInfo.NumberFormat;
            //grand total
            pgField.GrandTotalCellFormat.FormatType = FormatType.Numeric;
            pgField.GrandTotalCellFormat.FormatString = formatString;
            pgField.GrandTotalCellFormat.Format = Waluta.CultureInfo.NumberFormat;
            //total
            pgField.TotalCellFormat.FormatType = FormatType.Numeric;
            pgField.TotalCellFormat.FormatString = formatString;
            pgField.TotalCellFormat.Format = Waluta.CultureInfo.NumberFormat;
        }

        /// <summary>
        /// Zwraca słownik nazw kolumn nadanych przez użytkownika, właściwy dla przestrzeni nazw bieżącej analizy.
        /// </summary>
        /// <returns>Słownik nazw kolumn lub null, gdy przestrzeń nazw nie jest obsługiwana.</returns>
        Dictionary<string, string> _przygotujSlownikTlumaczenKolumnPrzezUzytkownika()
        {
            Dictionary<string, string> slownik = null;
            // Only the last segment of the namespace is used to choose the dictionary; an
            // unmatched segment leaves the result null.
            var ostatniCzlonPrzestrzeniNazw = _parametry.ZwrocPrzestrzenNazw().Split('.').Last();

            switch (ostatniCzlonPrzestrzeniNazw)
            {
                case "Wydatki":
                    slownik = _kolekcjeDanych.KolumnyGridaWydatki;
                    break;
                case "Przychody":
                    slownik = _kolekcjeDanych.KolumnyGridaPrzychody;
                    break;
                case "Oszczednosci":
                    slownik = _kolekcjeDanych.KolumnyGridaOszczednosci;
                    break;
                case "Dlugi":
                    slownik = _kolekcjeDanych.KolumnyGridaDlugow;
                    break;
                case "HistoriaOperacji":
                    slownik = _kolekcjeDanych.KolumnyGridaHistoriaOperacji;
                    break;
            }

            return slownik;
        }

        /// <summary>
        /// Ukrywa lub pokazuje boczne menu w zależności od tego jaki stan był w momencie wywołania tej funkcji.
        /// </summary>
        void ukryjPokazBoczneMenu()
        {
            // Toggles between both panels and only the main panel.
            if (splitContainerControl1.PanelVisibility == SplitPanelVisibility.Both)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                return;
            }
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
        }

        /// <summary>
        /// Pokazuje boczne menu lub robi nic jeżeli jest już pokazane.
        /// </summary>
        void pokazBoczneMenu()
        {
            if (splitContainerControl1.PanelVisibility != SplitPanelVisibility.Both)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }
        }

        void ukryjBoczneMenu()
        {
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // The button is disabled because the side menu is hidden for good in this mode.
            ukryjBoczneMenuBarButtonItem.Enabled = false;
        }

        /// <summary>
        /// Widok w którym wykres i tabela jest pioniowo względem siebie.
        /// </summary>
        void _widokPoziomy()
        {
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            // The splitter starts in the middle of the height, so the table and chart get equal
            // halves.
            splitContainerControl2.SplitterPosition = splitContainerControl2.Height / 2;
        }

        /// <summary>
        /// Widok w którym wykres i tabela są poziomo względem siebie.
        /// </summary>
        void _widokPionowy()
        {
            splitContainerControl2.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            // The splitter starts in the middle of the width.
            splitContainerControl2.SplitterPosition = splitContainerControl2.Width / 2;
        }

        private bool _widokTylkoTabelaBezKontrolek;

        void _widokTylkoTabela()
        {
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
            // The splitter is pushed to the far edge along the current orientation, so the table
            // takes the whole space.
            splitContainerControl2.SplitterPosition = splitContainerControl2.Horizontal ? splitContainerControl2.Width : splitContainerControl2.Height;
        }

        void _widokTylkoWykres()
        {
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel2;
            splitContainerControl2.SplitterPosition = 0;
        }

        /// <summary>
        /// Włącza widok, w którym prezentowana jest tylko tabela z danymi oraz pozwala na ukrycie pewnych opcji.
        /// </summary>
        /// <param name="ukryjTytulAnalizy">Czy ukryć etykietę do wyboru analizy.</param>
        /// <param name="ukryjPanelZrodloDanych">Czy ukryć panel do wyboru źródła danych analizy.</param>
        /// <param name="ukryjPrzyciskUstawienia">Czy ukryć przycisk ustawienia.</param>
        public void WidokTylkoTabelaBezKontrolek
            (
                bool ukryjTytulAnalizy = true,
                bool ukryjPanelZrodloDanych = true,
                bool ukryjPrzyciskUstawienia = true
            )
        {
            // The mode stays for analyses loaded later, so their own layout brings back neither the
            // side menu nor the chart.
            _widokTylkoTabelaBezKontrolek = true;
            // The layout is set first so the splitter position in the table-only view is worked
            // out for the vertical stacking.
            _widokPoziomy();
            ukryjBoczneMenu();
            _widokTylkoTabela();
            DostosujWidok(ukryjTytulAnalizy, ukryjPanelZrodloDanych, ukryjPrzyciskUstawienia);
        }

        public void DostosujWidok(bool ukryjTytulAnalizy = true, bool ukryjPanelZrodloDanych = true, bool ukryjPrzyciskUstawienia = true)
        {
            if (ukryjTytulAnalizy)
            {
                _ukryjTytulAnalizy();
            }

            if (ukryjPanelZrodloDanych)
            {
                rodzajDanychRadioGroup.Visible = false;
            }

            if (ukryjPrzyciskUstawienia)
            {
                ustawieniaDropDownButton.Visible = false;
            }
        }

        /// <summary>
        /// Powoduje zablokowanie zmiany analizy.
        /// </summary>
        public void ZablokujZmianeAnalizy()
        {
            this.accordionControl1.Visible = false;
            this.accordionControl1.Enabled = false;
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // MinSize is cleared first, otherwise the splitter could not be moved to 0.
            this.splitContainerControl1.Panel1.MinSize = 0;
            this.splitContainerControl1.SplitterPosition = 0;
        }

        void _ukryjTytulAnalizy()
        {
            analizaNaglowekLabelControl.Visible = false;
        }

        /// <summary>
        /// Odświeża dostępne lata na czekbox-cie na podstawie tego jaki wybrany jest rodzaj danych.
        /// </summary>
        /// <param name="rodzajDanych">Rodzaj dnaych ze ścieżki analizy.</param>
        void _odswiezDostepneLata(RodzajDanychDoAnalizy rodzajDanych)
        {
            // The current selection is read before the items are cleared, because clearing would
            // lose which years the user had checked.
            var wybraneLata = ZwrocLataWybrane();

            List<int> latya;
            switch (rodzajDanych)
            {
                case RodzajDanychDoAnalizy.Wszystkie:
                    {
                        // Years are gathered only from expenses and income, whatever the analysis
                        // type, so years found only in savings or debts do not appear in the list.
                        latya = _kolekcjeDanych.ZwrocWydatkiWszystkie()
                            .Select(s => s.RokZNazwyOkresu)
                            .Union(_kolekcjeDanych.ZwrocPrzychodyWszystkie().Select(s => s.RokZNazwyOkresu))
                            .Distinct()
                            .ToList();
                        break;
                    }
                case RodzajDanychDoAnalizy.TylkoWyswietlane:
                    {
                        latya = _kolekcjeDanych.ZwrocWydatkiWyswietlane()
                            .Select(s => s.RokZNazwyOkresu)
                            .Union(_kolekcjeDanych.ZwrocPrzychodyWyswietlane().Select(s => s.RokZNazwyOkresu))
                            .Distinct()
                            .ToList();
                        break;
                    }
                case RodzajDanychDoAnalizy.WybraneDoAnalizy:
                    {
                        latya = _kolekcjeDanych.ZwrocWydatkiWybrane()
                            .Select(s => s.RokZNazwyOkresu)
                            .Union(_kolekcjeDanych.ZwrocPrzychodyWybrane().Select(s => s.RokZNazwyOkresu))
                            .Distinct()
                            .ToList();
                        break;
                    }
                // An unhandled data kind leaves the year list empty instead of keeping stale
                // years.
                default:
                    latya = new List<int>();
                    break;
            }

            // Both the properties and the item collection are put in update mode so the editor is
            // not redrawn for each added item; the finally block always ends the updates even if
            // adding throws.
            lataCheckedComboBoxEdit.Properties.BeginUpdate();
            lataCheckedComboBoxEdit.Properties.Items.BeginUpdate();
            try
            {
                lataCheckedComboBoxEdit.Properties.Items.Clear();
                // Newest year first.
                foreach (var rok in latya.OrderByDescending(o => o))
                {
                    // An empty selection means all years were checked (or the list was empty), so
                    // every year is checked again; otherwise only previously chosen years stay
                    // checked, and newly appearing years start unchecked.
                    lataCheckedComboBoxEdit.Properties.Items.Add(rok, wybraneLata.Count > 0 ? wybraneLata.Contains(rok) : true);
                }
            }
            finally
            {
                lataCheckedComboBoxEdit.Properties.Items.EndUpdate();
                lataCheckedComboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Zwraca listę wybranych przez użytkownika lat, w których będzie dokonywana analiza.
        /// </summary>
        /// <returns>Lista wybranych przez użytkownika lat.</returns>
        public List<int> ZwrocLataWybrane()
        {
            List<int> lata = new List<int>();
            foreach (CheckedListBoxItem item in lataCheckedComboBoxEdit.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    lata.Add((int)item.Value);
                }
            }

            // When every year is checked the list comes back empty, so an empty result means "no
            // restriction" rather than "nothing chosen"; callers must treat Count == 0 as all
            // years.
            return lata.Count == lataCheckedComboBoxEdit.Properties.Items.Count ? new List<int>() : lata;
        }

        /// <summary>
        /// Odświeża dostępne okresy na czekbox-cie na podstawie tego jaki wybrany jest rodzaj danych.
        /// </summary>
        void _odswiezDostepneOkresy()
        {
            // Read before the item list is cleared so the user's period choice survives the
            // refresh; a HashSet keeps the Contains lookups in the loop cheap.
            var wybraneOkresy = new HashSet<string>(ZwrocOkresyWybrane());
            var wybraneLata = ZwrocLataWybrane();
            // An empty selection means "all years", so the whole list of years is passed on;
            // without this, no periods would be listed when every year is checked.
            if (!wybraneLata.Any() && lataCheckedComboBoxEdit.Properties.Items.Any())
            {
                wybraneLata.AddRange(lataCheckedComboBoxEdit.Properties.Items.Select(item => (int)item.Value));
            }

            var okresyZLatami = MenadzerOkresow.PobierzNazwyOkresowWRoku(wybraneLata, _kolekcjeDanych.ZalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe, true);
            okresyRozliczenioweCheckedComboBoxEdit.Properties.BeginUpdate();
            okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.BeginUpdate();
            try
            {
                okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.Clear();
                foreach (var nazwyOkresow in okresyZLatami.Values)
                    foreach (var nazwaOkresu in nazwyOkresow)
                    {
                        // Previously chosen periods keep their check mark; if the earlier
                        // selection was empty (all checked), every period starts checked.
                        okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.Add(nazwaOkresu, wybraneOkresy.Count > 0 ? wybraneOkresy.Contains(nazwaOkresu) : true);
                    }
            }
            finally
            {
                okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.EndUpdate();
                okresyRozliczenioweCheckedComboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Zwraca listę wybranych przez użytkownika okresów, w których będzie dokonywana analiza.
        /// </summary>
        /// <returns>Lista wybranych przez użytkownika okresów.</returns>
        public List<string> ZwrocOkresyWybrane()
        {
            List<string> okresy = new List<string>();
            foreach (CheckedListBoxItem item in okresyRozliczenioweCheckedComboBoxEdit.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    okresy.Add(item.Value.ToString());
                }
            }

            // Same rule as for years: all periods checked returns an empty list, which callers
            // read as "no period filter".
            return okresy.Count == okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.Count ? new List<string>() : okresy;
        }

        /// <summary>
        /// Zwraca skrót wybranej waluty.
        /// </summary>
        /// <returns>Skrót wybranej waluty.</returns>
        public string ZwrocWybranaWaluta()
        {
            // With no currency set on the control, the currency selected in the data collections
            // is used.
            return Waluta == null ? _kolekcjeDanych.WybranaWaluta.Skrot : Waluta.Skrot;
        }

        /// <summary>
        /// Zwraca wybrany rodzaj danych do analizy.
        /// </summary>
        /// <returns>Wybrany rodzaj danych do analizy.</returns>
        public RodzajDanychDoAnalizy ZwrocWybranyRodzajAnalizy()
        {
            return _wybranyRodzajDoAnalizy;
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Obsługa zdarzenia gdy nastąpi dwukrotne kliknięcie w komórkę w gridzie analizy.
        /// Powoduje ono otrzymanie zawartości komórki, po czym pokazanie detali tej komórki.
        /// Detale będą zależeć od tego co było wskazane komórką oraz jaki typ danych jest dostarczony do analizy.
        /// Zatem dla Wydatków, Przychodów, Oszczędności i Długów pokazywane będą inne detale podsumowania komórki.
        /// </summary>
        void analizaPivotGridControl_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            // The DataSource is cast to IList, so a non-null source that is not an IList throws
            // here.
            if (analizaPivotGridControl.DataSource != null && (analizaPivotGridControl.DataSource as IList).Count > 0)
            {
                IList lista = null;
                switch (_wybranyTypAnalizy)
                {
                    case TypAnalizy.Wydatek:
                        {
                            lista = new List<vWydatek>();
                            break;
                        }
                    case TypAnalizy.Przychod:
                        {
                            lista = new List<vPrzychod>();
                            break;
                        }
                    case TypAnalizy.Oszczednosci:
                        {
                            lista = new List<vOszczednosc>();
                            break;
                        }
                    case TypAnalizy.Dlug:
                        {
                            lista = new List<vDlug>();
                            break;
                        }
                    case TypAnalizy.HistoriaOperacji:
                        {
                            lista = new List<vHistoriaOperacji>();
                            break;
                        }
                    case TypAnalizy.HistoriaPrzelewow:
                        {
                            lista = new List<vHistoriaPrzelewowOszczednosci>();
                            break;
                        }
                }

                if (lista != null)
                {
                    IList podstawowaLista = PivotGrid.DataSource as IList;

                    // Drill-down rows carry indexes into the grid's source list, so each matching
                    // entry is taken from that list by ListSourceRowIndex.
                    foreach (PivotDrillDownDataRow row in e.CreateDrillDownDataSource())
                    {
                        var element = podstawowaLista[row.ListSourceRowIndex];
                        lista.Add(element);
                    }

                    // Expenses, income, savings, debts and transfer history open a details window;
                    // the list is still built for operation history, but nothing is shown for it.
                    switch (_wybranyTypAnalizy)
                    {
                        case TypAnalizy.Wydatek:
                            using (var o = new FormPokazWydatki(_kolekcjeDanych.ZserializowaneustawieniaGridaWydatki,
                                lista as IList<vWydatek>))
                            {
                                o.ShowDialog(this);
                            }

                            break;
                        case TypAnalizy.Przychod:
                            using (var o = new FormPokazPrzychody(_kolekcjeDanych.ZserializowaneustawieniaGridaPrzychody,
                                lista as IList<vPrzychod>))
                            {
                                o.ShowDialog(this);
                            }

                            break;
                        case TypAnalizy.Oszczednosci:
                            using (var o = new FormPokazOszczednosci(lista as IList<vOszczednosc>))
                            {
                                o.ShowDialog(this);
                            }

                            break;
                        case TypAnalizy.Dlug:
                            using (var o = new FormPokazDlugi(lista as IList<vDlug>))
                            {
                                o.ShowDialog(this);
                            }

                            break;
                        case TypAnalizy.HistoriaPrzelewow:
                            using (var o = new FormPokazHistoriePrzelewow(t("Historia przelewów"), t("Przelewy z wybranej komórki"),
                                lista as IList<vHistoriaPrzelewowOszczednosci>, new DevExpress.XtraGrid.Views.Grid.GridView()))
                            {
                                o.ShowDialog(this);
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Zdarzenie które zawszę zaznaczy wszystko w gridzie (dzięki temu po podaniu do exportu wszsytkie będą brane pod uwagę).
        /// </summary>
        void analizaPivotGridControl_FieldAreaIndexChanged(object sender, PivotFieldEventArgs e)
        {
            // Selecting every cell after a field moves means an export that uses the selection
            // takes the whole table.
            analizaPivotGridControl.Cells.Selection = new Rectangle(0, 0,
                analizaPivotGridControl.Cells.ColumnCount, analizaPivotGridControl.Cells.RowCount);
        }

        /// <summary>
        /// Ustawianie wyglądu okna na żądanie, by było bardziej raportowe.
        /// </summary>
        void analizaPivotGridControl_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            // Cells that are totals on both axes get a bold font.
            if (e.ColumnValueType != PivotGridValueType.Value
                && e.RowValueType != PivotGridValueType.Value)
            {
                e.Appearance.Font =
                    new Font(e.Appearance.Font, FontStyle.Bold);
            }

            // Negative decimal values outside plain data columns, meaning in total columns, get a
            // red background.
            if (e.ColumnValueType != PivotGridValueType.Value
                && e.Value != null && e.Value is decimal && (decimal)e.Value < 0)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 174, 170);
            }
        }

        /// <summary>
        /// Zdarzenie powodujące wejście w stan zmiany obszaru pola. W tym zdarzeniu ustawiam że pole było zabierane,
        /// objekt z ustawioym tagiem później jest usuwany jeżeli nie było to pole zabierane w zdarzeniu FieldAreaChanged.
        /// </summary>
        void analizaPivotGridControl_FieldAreaChanging(object sender, PivotAreaChangingEventArgs e)
        {
            // Marks the field as one the user is dragging; FieldAreaChanged only reacts to fields
            // carrying this tag, so changes made from code, which do not go through this event, do
            // not open the summary dialog.
            e.Field.Tag = new object();
        }

        /// <summary>
        /// Zdarzenie ustawiające nowy zakres kolumn, zawsze je zaznaczając. Dzięki temu podczas exportu cała tabela będzie podana.
        /// Ustawia równiez format nowych pól kwotowych/liczbowych.
        /// </summary>
        void analizaPivotGridControl_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // The whole table is selected again after a field changes area, for the same export
            // reason as when a field moves within an area.
            analizaPivotGridControl.Cells.Selection = new Rectangle(0, 0,
                analizaPivotGridControl.Cells.ColumnCount, analizaPivotGridControl.Cells.RowCount);

            // Only a field that went through FieldAreaChanging is handled, and the tag is cleared
            // right away so a later change does not reuse it.
            if (e.Field.Tag != null)
            {
                e.Field.Tag = null;

                // The summary-type dialog is shown only when the field lands visible in the data
                // area and the analysis allows free configuration.
                if (e.Field.Visible && e.Field.Area == PivotArea.DataArea &&
                    _parametry != null && _parametry.JestemDowolnaAnaliza())
                {
                    try
                    {
                        // Data-change notifications and chart and grid updates are held for the
                        // dialog and the field changes, then resumed in finally, so the early
                        // return below still ends the updates.
                        _kolekcjeDanych.ZatrzymajPowiadomienia();
                        ChartControl.BeginInit();
                        analizaPivotGridControl.BeginUpdate();
                        using (var f = new FormWyborGrupowaniaDanych(t(e.Field.Caption), (DralaVel.FinanseDomowe2.Wyliczenia.Analiza.DXPivotSummaryType)e.Field.SummaryType))
                        {
                            if (f.ShowDialog(this) == DialogResult.OK)
                            {
                                e.Field.SummaryType = (DevExpress.Data.PivotGrid.PivotSummaryType)f.WybranaFunkcja.Typ;
                                e.Field.Caption = f.NazwaPola;

                                // Currency formatting is used only for fields whose name starts
                                // with "Kwota" and only when they are not counted; a Count of
                                // amounts is a plain number, e.g. 12 entries, not 12,00 zł.
                                if (e.Field.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Count
                                    && e.Field.FieldName.StartsWith("Kwota"))
                                {
                                    // The return skips the plain number format applied just below.
                                    ustawFormatPola(e.Field, true, false);
                                    return;
                                }

                                ustawFormatPola(e.Field, false, false);
                            }
                        }
                    }
                    finally
                    {
                        analizaPivotGridControl.EndUpdate();
                        ChartControl.EndInit();
                        _kolekcjeDanych.WznowPowiadomienia();
                    }
                }
            }
        }

        /// <summary>
        /// Sortowanie dla innego tekstu niż tego wpisanego na stałe.
        /// </summary>
        private void analizaPivotGridControl_CustomFilterPopupItems(object sender, PivotCustomFilterPopupItemsEventArgs e)
        {
            if (e.Field.GroupInterval == PivotGroupInterval.DateDayOfWeek)
            {
                // Day-of-week filter items are sorted with DateDayOfWeekComparer instead of the
                // default order, since the grid's default order for these items does not follow
                // the week.
                ArrayList.Adapter(e.Items).Sort(new DateDayOfWeekComparer());
            }
        }
        #endregion
    }
}
