using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormPokazHistoriePrzelewow : FormPokazDowolneDaneNaGridzie
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        #region Konstruktor

        /// <summary>
        /// Inicializuje nową instancję okna <see cref="T:BeltaNix.FinanseDomowe2.Okna.FormPokazHistoriePrzelewow" />.
        /// </summary>
        /// <param name="tytulOkna">Tekst wyświetlany w pasku tytułowym okna.</param>
        /// <param name="naglowekOkna">Tekst wyświetlany w nagłówku okna.</param>
        /// <param name="dane">Dane, które będa prezentowane przez okno.</param>
        /// <param name="gridView">Definicja GridView i kontrolki do jego obsługi.</param>
        public FormPokazHistoriePrzelewow(string tytulOkna, string naglowekOkna, IEnumerable<vHistoriaPrzelewowOszczednosci> dane, GridView gridView) : base(tytulOkna, naglowekOkna, gridView)
        {
            // Must run before the data is set so that the components container exists; it is
            // released in Dispose.
            InitializeComponent();

            // Wpisuje do okna dane.
            UstawDataSource(dane);
        }

        #endregion

        #region Zdarzenia okna

        /// <summary>
        /// Zdarzenie generowane po załadowaniu okna.
        /// </summary>
        /// <param name="e">Obiekt z parametrami zdarzenia OnLoad.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            // The base OnLoad runs first so the grid and its columns exist before a column is
            // hidden and handlers are attached.
            base.OnLoad(e);

            // Ukrywa kolumny, które nie powinny być domyślnie widoczne.
            GridView.UkryjKolumne(nameof(HistoriaPrzelewowOszczednosci.Zalacznik));

            // Wpina się w zdarzenia GridView.
            GridView.CustomColumnSort += historiaPrzelewowOszczednosciGridView_CustomColumnSort;
            // The summary items that these footer handlers read are created in RowCountChanged, so
            // these handlers only have something to show once rows have been counted.
            GridView.CustomDrawFooterCell += historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell;
            GridView.CustomSummaryCalculate += historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate;
            GridView.RowCountChanged += historiaPrzelewowOszczednosciGridView_RowCountChanged;
            GridView.RowCellStyle += historiaPrzelewowOszczednosciGridView_RowCellStyle;
        }

        /// <summary>
        /// Zwalnia niezarządzane zasoby zajmowane przez kontrolki okna.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            // Odpina się od zdarzeń GridView.
            GridView.CustomColumnSort -= historiaPrzelewowOszczednosciGridView_CustomColumnSort;
            // Every handler attached in OnLoad is detached here with the same method, so the grid
            // holds no reference to this form after it is released.
            GridView.CustomDrawFooterCell -= historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell;
            GridView.CustomSummaryCalculate -= historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate;
            GridView.RowCountChanged -= historiaPrzelewowOszczednosciGridView_RowCountChanged;
            GridView.RowCellStyle -= historiaPrzelewowOszczednosciGridView_RowCellStyle;

            // Detaching happens before the base release, while GridView is still reachable.
            base.ZwolnijZasoby();
        }

        #endregion

        #region Zdarzenia GridView z listą wybranych rachunków oszczędnościowych

        /// <summary>
        /// Obsługuje zdarzenie.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender,
            CustomColumnSortEventArgs e)
        {
            // Jeżeli chodzi o sortowanie kolumny z kwotą wyświetlaną.
            if (e.Column == GridView.PobierzKolumneDlaWlasciwosci(nameof(vHistoriaPrzelewowOszczednosci.KwotaWyswietlana)))
            {
                // Rzutuje dla wygody obiekty do typu vHistoriaPrzelewowOszczednosci.
                var wiersz1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
                // The custom comparison applies only to the displayed amount column, yet it sorts
                // by the raw KwotaPrzelewu. Other columns keep the grid's default sorting because
                // Handled stays false for them.
                var wiersz2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;

                // Informuje, że niniejszym zdarzeniem zamierza się samodzielnie obsłużyć fakt porównywania porównuje 
                // porządkowania tej kolumny.
                e.Handled = true;

                // Jeżeli pierwszy z obiektów nie ma kwota przelewu określonej.
                if (!wiersz1.KwotaPrzelewu.HasValue)
                {
                    // Jeżeli drugi obiekt również nie ma kwoty przelewu.
                    if (!wiersz2.KwotaPrzelewu.HasValue)
                    {
                        // Wiersze uznaje się za sobie równe.
                        e.Result = 0;
                        // Two rows without an amount count as equal. The checks below then put a
                        // missing amount before any real amount, so in ascending order empty
                        // amounts come first. The order of these three checks matters: the second
                        // and third assume at least one side has a value.
                        return;
                    }
                }

                // Jeżeli pierwszy obiekt nie ma kwoty przelewu.
                if (!wiersz1.KwotaPrzelewu.HasValue)
                {
                    // Uznaje się, że wiersz ten jest mniejszy.
                    e.Result = -1;
                    // A row without an amount sorts before a row that has one.
                    return;
                }

                // Jeżeli drugi obiekt nie ma kwoty przelewu.
                if (!wiersz2.KwotaPrzelewu.HasValue)
                {
                    // Uznaje się, że wiersz ten jest mniejszy.
                    e.Result = 1;
                    // Symmetric to the previous case: a present amount sorts after a missing one.
                    return;
                }

                // Powoduje dokonanie porównania kwot przelewów.
                e.Result = wiersz1.KwotaPrzelewu.Value.CompareTo(wiersz2.KwotaPrzelewu.Value);
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell(object sender,
            FooterCellCustomDrawEventArgs e)
        {
            // Próbuje uzyskać wiersz generujący zdarzenie.
            var summaryItem = e?.Info?.SummaryItem as GridColumnSummaryItem;
            // Only column summary items are handled; group or other footer cells keep their
            // default text.
            if (summaryItem == null)
            {
                return;
            }

            // Jeżeli GridView jest nieprawidłowy.
            var gridView = sender as GridView;
            // The row lookups below need the view that raised the event, which may not be the
            // GridView property.
            if (gridView == null)
            {
                return;
            }

            // Jeżeli sumowaniem objęta jest kolumna z nazwą oszczędności źródłowej.
            if (e.Column == GridView.PobierzKolumneDlaWlasciwosci(nameof(vHistoriaPrzelewowOszczednosci.NazwaOszczednosciZ)))
            {
                // Jeżeli sumowaniem objęty jest całkowity rozmiar grupy.
                if (summaryItem.SummaryType == SummaryItemType.Count)
                {
                    // Ustala ilość wierszy w grupie.
                    var iloscWierszowWGrupie = e.Info.Value is int ? (int)e.Info.Value : 0;

                    // Ustala ilość wszystkich wierszy.
                    var iloscWszystkichWierszy = (GridControl.DataSource as IEnumerable<vHistoriaPrzelewowOszczednosci>)?.Count();

                    // Jeżeli w grupie jest inna ilość wierszy niż suma wszystkich wierszy.
                    if (iloscWierszowWGrupie != iloscWszystkichWierszy)
                    {
                        // Pokazuje stosunek wierszy do wartości całkowitej.
                        e.Info.DisplayText = string.Format("{0}/{1}", e.Info.Value,
                            (GridControl.DataSource as IEnumerable<vHistoriaPrzelewowOszczednosci>)?.Count());
                    }
                }
            }

            // Jeżeli sumowaniem objęta jest kolumna z przeliczoną kwotą.
            else if (e.Column == GridView.PobierzKolumneDlaWlasciwosci(nameof(vHistoriaPrzelewowOszczednosci.KwotaWyswietlana)))
            {
                // Pobiera odwołanie do tagu źródło obiektu.            
                var tag = summaryItem.Tag;
                // Only items carrying an int Tag are currency totals built in RowCountChanged;
                // other summary items on this column keep their default text. The total is
                // formatted with the CultureInfo of the first matching row, so rows of one
                // currency are assumed to share a culture. With no displayed rows in that currency
                // the text is cleared, leaving an empty footer cell instead of a stale total.
                if (tag is int)
                {
                    // Ustala identyfikator waluty.
                    var idWaluta = (int)tag;

                    // Pobiera zaznaczone, czyli wyświetlane w oknie wiersze dla danej waluty.
                    var wiersze = gridView.PobierzUchwytyWyswietlanychWierszy().Select(s => gridView.GetRow(s) as vHistoriaPrzelewowOszczednosci).ToList()
                                   .Where(w => w != null && w.IdWalutaZ == idWaluta)
                                   .ToList();

                    // Jeżeli są jakieś wiersze z tej waluty.
                    if (wiersze.Count > 0)
                    {
                        // Wypełnia stopkę.
                        e.Info.DisplayText = string.Format(wiersze.First().CultureInfo, "{0:C}", wiersze.Sum(w => w.KwotaPrzelewu));
                    }
                    else
                        e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Jeżeli sprawdzane jest pole zapisywane w podsumowaniu kolumny.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // Określa GridView.
                var gridView = sender as GridView;
                // Only the Finalize step of a total summary is handled; the Start and Calculate
                // steps leave TotalValue untouched. Only the pass of the loop below for the item
                // that triggered the call sets e.TotalValue, to the total of that item's currency.
                var kolumna = GridView.PobierzKolumneDlaWlasciwosci(nameof(vHistoriaPrzelewowOszczednosci.KwotaWyswietlana));

                // Jeżeli sumowanie ma być na jednolitą walutę i generację informacji o sumie całkowitej dla pojedynczej waluty.
                if (e.Item is GridColumnSummaryItem && gridView != null)
                {
                    // Pobiera kolekcję wszystkich wierszy (w formie kolekcji obiektów).
                    var wiersze =
                        gridView.PobierzUchwytyWyswietlanychWierszy().Select(s => gridView.GetRow(s) as vHistoriaPrzelewowOszczednosci)
                         .Where(w => w != null)
                         .ToList();

                    // Przegląda wszystkie sumy ogólne związane z kolumną KwotaWyswietlana.
                    foreach (GridColumnSummaryItem element in kolumna.SummaryItem.Collection)
                    {
                        // Pobiera tag.
                        var tag = element.Tag;
                        if (tag != null && element == e.Item)
                        {
                            // OKreśla waluta.
                            int idWaluta = (int)tag;

                            // Pobiera wiersze zawierające wiersze dotyczące tej waluty.
                            var wierszeWybranejWaluty = wiersze.Where(w => w.IdWalutaZ == idWaluta).ToList();
                            if (wierszeWybranejWaluty.Count > 0)
                            {
                                // Ustala wartość zmiennej.
                                e.TotalValue = string.Format(wierszeWybranejWaluty.First().CultureInfo, "{0:C}\n",
                                    wierszeWybranejWaluty.Sum(w => w.KwotaPrzelewu));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_RowCountChanged(object sender, System.EventArgs e)
        {
            // Pobiera referencje do GridViewu.
            var gridView = sender as GridView;

            // Pobiera informacje o kolumnie z kwotą.
            var kolumna = GridView.PobierzKolumneDlaWlasciwosci(nameof(vHistoriaPrzelewowOszczednosci.KwotaWyswietlana));

            // Czyści sumowanie wartości.
            kolumna.Summary.Clear();

            // Entries are not filtered for null here, unlike the other handlers, so GroupBy reads
            // IdWalutaZ on whatever GetRow returned for each displayed handle. One summary item is
            // built per currency found among the displayed rows, with the currency id stored in
            // Tag; the footer and summary handlers find their currency through that Tag.
            var wiersze =
                gridView.PobierzUchwytyWyswietlanychWierszy().Select(s => gridView.GetRow(s) as vHistoriaPrzelewowOszczednosci)
                 .ToList();

            // Jeżeli są jakieś wiersze.
            if (wiersze.Count > 0)
            {
                // Przegląda wszystkie wiersze pogrupowane z uwzględnieniem waluty.
                foreach (var wierszeWgWaluty in wiersze.GroupBy(w => w.IdWalutaZ))
                {
                    // Wypełnia kolekcję sum ogólnych.
                    var sumyOgolne = new GridColumnSummaryItem()
                    {
                        FieldName = kolumna.FieldName,                                   // Za pole podstawowe ustawia pole kolumny z kwotą.
                        SummaryType = SummaryItemType.Custom,                            // Typ sumowania to sumowanie niestandardowe.
                        Tag = wierszeWgWaluty.Key,
                        DisplayFormat = "Σ={0:#,##0.###########}",                    // Formatowanie ma wyświetlać informacje następująco: Suma.
                    };

                    // Dodaje obiekt do kolekcji sum ogólnych.
                    kolumna.Summary.Add(sumyOgolne);
                }

                // Uaktualnienie po zmianach.
                GridView.UpdateTotalSummary();
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Próbuje pobrać obiekt generujący zdarzenie.
            var gridView = sender as GridView;
            // Hidden rows are skipped, so no colour is computed for rows that are not drawn.
            if (gridView != null && gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // Próbuje pobrać obiekt źródłowy dla wiersza objętego zdarzeniem.
                var wiersz = gridView.GetRow(e.RowHandle) as vHistoriaPrzelewowOszczednosci;
                if (wiersz != null)
                {
                    // Jeżeli wiersz ze zdarzenia pochodzi ze zlecenia stałego.
                    if (wiersz.IdZlecenieStale.HasValue)
                    {
                        // Ustawia żądane kolory czcionki i tła.
                        e.Appearance.BackColor = Color.Azure;
                        // The text colour is set along with the background so standing-order rows
                        // stay readable whatever the skin's default text colour is.
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        #endregion

        #region Inicjalizacja kontrolek

        /// <summary>
        /// Zwalnia wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">TRUE, jeżeli zarządzane zasoby powinny być zlikwidowane; w innym przypadku FALSE.</param>
        protected override void Dispose(bool disposing)
        {
            // components exists only after InitializeComponent, so the null check covers release
            // of a partly built form.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base call always runs, whatever disposing is, so resources held by the base form
            // are released as well.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
        }

        #endregion
    }
}
