/*
 * Shows an operation history list in a read-only grid on a tab. The grid is built lazily: outside
 * design mode the designer setup runs from OnLoad, and ustawKontrolki re-binds the data,
 * translated captions, date formats, type icons and saved layout each time the data source or
 * layout string changes. Custom sorting, display text and footer drawing read the same dataSource
 * list the grid is bound to. The host gets the grid's key and context menu events re-raised, and
 * can read the focused, selected or visible rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    [ToolboxItem(true)]
    public partial class ZakladkaHistoriaOperacji : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        /// <summary>
        /// Re-raise the grid view's own events to the host; declared with new, so they hide the
        /// base class members of the same name.
        /// </summary>
        public new event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public new event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Layout string last applied; UstawieniaGrida falls back to it when the grid gives no
        /// serialized settings.
        /// </summary>
        private string ustawieniaGrida;
        private BindingList<vHistoriaOperacji> dataSource;

        /// <summary>
        /// Null when no row is focused or the focused handle is negative, which the grid uses for
        /// group and special rows; an invalid handle is mapped to int.MinValue so it fails the same
        /// test.
        /// </summary>
        public vHistoriaOperacji WybranaHistoriaOperacji
        {
            get
            {
                var uchwytWybranegoWiersza = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue;

                if (uchwytWybranegoWiersza < 0)
                    return null;
                return GridView?.GetFocusedRow() as vHistoriaOperacji;
            }
        }

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the grid's current layout, so user changes made since the last apply are
            // what gets saved.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // A change re-applies all controls; an equal string (two nulls count as equal)
                // does nothing.
                if (String.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl => historiaOperacjiGridControl;
        public GridView GridView => historiaOperacjiGridView;

        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        /// <summary>
        /// Źródło danych
        /// </summary>
        [Browsable(false)] 
        public BindingList<vHistoriaOperacji> DataSource
        {
            get { return dataSource; }
            set
            {
                // Compared by reference: assigning the same list instance again does not rebind
                // the grid.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        #region konstruktor

        /// <summary>
        ///     Konstruktor bezparametrowy.
        /// </summary>
        public ZakladkaHistoriaOperacji()
        {
            // At run time the designer setup is skipped here and done by OnLoad, which checks
            // whether GridControl is still null.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            // Set before the null check, so the header and close button are configured even before
            // the grid exists.
            TekstNaglowka = t("Historia operacji");

            PokazPrzyciskZamknij = false;

            if (GridControl != null)
            {
                GridControl.DataSource = dataSource;

                // Captions are re-translated on every call, so a language change takes effect the
                // next time this runs.
                historiaOperacjiGridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") 
                    + "...";

                gridColumnHistOpKwota.Caption = t("Kwota");

                gridColumnHistOpDataDodania.Caption = t("Data dodania");
                gridColumnHistOpDataDodania.DisplayFormat.FormatType = FormatType.DateTime;
                // Short date plus long time of the current culture, so the display includes
                // seconds.
                gridColumnHistOpDataDodania.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

                gridColumnHistOpDataOperacji.Caption = t("Data operacji");
                gridColumnHistOpDataOperacji.DisplayFormat.FormatType = FormatType.DateTime;
                gridColumnHistOpDataOperacji.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

                gridColumnHistOpSaldo.Caption = t("Saldo po operacji");

                gridColumnHistOpOszczednosc.Caption = t("Źródło finansowania");

                gridColumnHistOpOsoba.Caption = t("Osoba");

                gridColumnHistOpOpis.Caption = t("Opis");

                gridColumnHistOpWaluta.Caption = t("Waluta");

                // Cleared first so that repeated calls rebuild the list instead of adding
                // duplicate entries.
                repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Clear();
                foreach (TypHistoriiOperacji item in Enum.GetValues(typeof(TypHistoriiOperacji)))
                {
                    string ikona = HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(item);
                    // The icon is looked up by the name the helper returns, then turned into the
                    // index the combo box needs.
                    int indexIkony = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images[ikona]);
                    // The item value is the enum member's name, so a cell shows this icon and text
                    // when its value equals that name.
                    repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Add(new ImageComboBoxItem(t(item.GetEnumDescription()), item.ToString(), indexIkony));
                }

                // Layout is restored after the columns are configured so saved widths, order and
                // filters override the defaults.
                historiaOperacjiGridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        /// <summary>
        ///     Odziedziczona funkcja wywoływana po załadowaniu kontrolki.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (GridControl == null)
                InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// Maps each column's FieldName to its caption; an empty dictionary when there is no view,
        /// and for a repeated FieldName the last column wins.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var slownik = new Dictionary<string, string>();

            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    slownik[kolumna.FieldName] = kolumna.Caption;
                }
            }

            return slownik;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var slownik = new Dictionary<string, GridColumn>();

            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    slownik[kolumna.FieldName] = kolumna;
                }
            }

            return slownik;
        }

        #endregion

        #region Publiczny

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Widths are fitted after the base setup, then focus moves into the grid.
            GridView?.BestFitColumns();
            ActiveControl = GridControl;
        }

        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// An unknown field name does nothing; a found column is hidden and also removed from the
        /// customization form and expression editor so the user cannot bring it back.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        #endregion

        private void historiaOperacjiGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnHistOpOpis)
            {
                // ListSourceRowIndex points into dataSource itself, so the bounds check guards
                // rows the list no longer has.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
                {
                    vHistoriaOperacji historiaOperacji = dataSource[e.ListSourceRowIndex];
                    // The description text comes from the helper, which gets the operation type,
                    // the stored name and the translate function t.
                    if (historiaOperacji != null)
                        e.DisplayText = HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji(historiaOperacji.TypOperacji, historiaOperacji.Nazwa, t);
                }
            }
        }

        #region Sorowanie po konkretnych kolumnach

        /// <summary>
        /// Both amount columns are bound to display fields but sorted here by the underlying
        /// nullable numbers, so ordering is numeric. Rows without a value come first in ascending
        /// order: empty vs 5 gives -1, 3 vs 5 gives -1, 5 vs 3 gives 1.
        /// </summary>
        private void historiaOperacjiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnHistOpKwota)
            {
                var i1 = e.RowObject1 as vHistoriaOperacji;
                var i2 = e.RowObject2 as vHistoriaOperacji;
                // Handled is set before comparing so the grid uses Result instead of its own
                // ordering.
                e.Handled = true;

                if (!i1.Kwota.HasValue && !i2.Kwota.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!i1.Kwota.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!i2.Kwota.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = i1.Kwota.Value.CompareTo(i2.Kwota.Value);
                return;
            }

            if (e.Column == gridColumnHistOpSaldo)
            {
                var i1 = e.RowObject1 as vHistoriaOperacji;
                var i2 = e.RowObject2 as vHistoriaOperacji;
                e.Handled = true;

                if (!i1.Saldo.HasValue && !i2.Saldo.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!i1.Saldo.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!i2.Saldo.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = i1.Saldo.Value.CompareTo(i2.Saldo.Value);
            }

        }

        #endregion

        #region Eventy wybrany wiread

        private void historiaOperacjiGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void historiaOperacjiGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void historiaOperacjiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var customSummary = e.Info.SummaryItem as GridColumnSummaryItem;

            // Only the Count summary under the type column is redrawn.
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView && customSummary != null && e.Column == gridColumnHistOpTypOperacji && e.Info.SummaryItem.SummaryType == SummaryItemType.Count)
            {
                // A value that is not an int is counted as 0 for the comparison, but the raw value
                // is still what gets printed.
                var ilZaznaczonych = e?.Info?.Value is int ? (int)e.Info.Value : 0;
                // When the counted rows differ from the list size the footer reads counted/total,
                // for example 12 of 40 rows gives "12/40"; when they match the default text stays.
                if (ilZaznaczonych != dataSource?.Count)
                {
                    e.Info.DisplayText = 
                        string.Format("{0}/{1}", e.Info.Value, dataSource?.Count);
                }
            }
        }
        #endregion

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane()
        {
            // Handles come in display order; invalid ones are dropped, and a row that is not a
            // vHistoriaOperacji becomes a null entry through the as cast.
            return GridView.PobierzUchwytyWyswietlanychWierszy()
                .Where(w => GridView.IsValidRowHandle(w))
                .Select(w => GridView.GetRow(w) as vHistoriaOperacji)
                .ToList();
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane()
        {
            // Without a view an empty array is used, so the result is an empty list rather than an
            // exception.
            return (GridView?.GetSelectedRows() ?? new int[]{})
                .Where(w => GridView.IsValidRowHandle(w))
                .Select(w => GridView.GetRow(w) as vHistoriaOperacji).ToList();
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // The layout is applied first, which may re-run ustawKontrolki, and only then is the
            // program setting stored.
            UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }
    }
}
