/*
 * Shows the repayment history of receivables as a grouped, read-only DevExpress grid that sits on
 * a tab. The list comes in through DataSource and a serialized grid layout through
 * UstawUstawieniaGrida. A real change to either one reruns ustawKontrolki, which binds the list,
 * sets translated captions and restores the layout. Key, popup-menu and row-count events from the
 * view are passed on to outside subscribers, and a double click on a cell raises the edit event
 * with the focused row. Receivable cells and group rows turn a template string into a description
 * that ends with the total repaid for that receivable.
 */
#region

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;

#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    [ToolboxItem(true)]
    public partial class ZakladkaHistoriaSplatWierzytelnosci : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Zdarzenia

        /// <summary>
        /// Raised only by a double click inside a row cell; the argument wraps the focused row,
        /// which is null when no data row has focus.
        /// </summary>
        public event EventHandler<vWierzytelnoscHistoriaSplatyEventArgs> EdytujWierzytelnoscHistoriaSplaty;
        /// <summary>
        /// This event and the two below are raised with the grid view as sender and the original
        /// event arguments, unchanged.
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;

        #endregion


        #region Pola prywatne

        private Ustawienie ustawienieProgramu;

        /// <summary>
        /// Last layout string assigned through UstawieniaGrida; ustawKontrolki applies it, and the
        /// getter falls back to it.
        /// </summary>
        private string ustawieniaGrida;

        /// <summary>
        /// Bound to the grid, and also read by the footer counter and by the receivable totals.
        /// </summary>
        private BindingList<vWierzytelnoscHistoriaSplaty> dataSource;

        #endregion

        #region Właściwości

        public vWierzytelnoscHistoriaSplaty WybranaWierzytelnoscHistoriaSplaty
        {
            get
            {
                // A missing view or an invalid handle becomes int.MinValue, so the single negative
                // check below covers no view, no focus and negative (group-row) handles.
                int uchwyt = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true
                    ? GridView.FocusedRowHandle
                    : int.MinValue;
                if (uchwyt < 0)
                {
                    return null;
                }
                vWierzytelnoscHistoriaSplaty wybranaWierzytelnoscHistoriaSplaty = GridView?.GetFocusedRow() as vWierzytelnoscHistoriaSplaty;

                return wybranaWierzytelnoscHistoriaSplaty;
            }
            
        }


        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Returns the view's live layout, or the stored string when serialization yields null.
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            private set
            {
                // string.Compare accepts null on either side; only a different string is stored
                // and reapplied, so assigning the same layout again does nothing.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        ///     Właściwość zwracająca instancję kontrolki DevExpress <see cref="GridControl" />.
        /// </summary>
        public GridControl GridControl => gridControlHistoriaSplatWierzytelnosci;

        /// <summary>
        ///     Właściwość zwracająca instancję kontrolki DevExpress <see cref="GridView" />.
        /// </summary>
        public GridView GridView => gridViewHistoriaSplatWierzytelnosci;

        /// <summary>
        /// Built anew on each read from the current columns, keyed by FieldName; a later column
        /// with the same FieldName overwrites an earlier one.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        [Browsable(false)]
        public BindingList<vWierzytelnoscHistoriaSplaty> DataSource
        {
            get => dataSource;
            set
            {
                // Reference comparison: assigning the same list instance again does not rebind,
                // even after its contents change.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        #endregion

        public ZakladkaHistoriaSplatWierzytelnosci()
        {
            // At run time the constructor creates nothing; components are created in OnLoad, so
            // until then GridControl is null and ustawKontrolki only sets the header.
            if (!JestWTrybieProjektowania) return;

            InitializeComponent();
            ustawKontrolki();
        }

        #region Eventy klasowe

        private void ustawKontrolki()
        {
            // Header text and close button are set on every call, even before the grid exists.
            TekstNaglowka = t("Historia spłat wierzytelności");
            PokazPrzyciskZamknij = true;

            // Values assigned before OnLoad are only stored; the call from OnLoad then binds the
            // list and applies the layout.
            if (GridControl != null)
            {
                GridControl.DataSource = dataSource;
                
                gridColumnHSWid.Caption = t("ID");
                gridColumnHSWKwotaZwrocona.Caption = t("Kwota zwrócona");
                gridColumnHSWKwotaPozyczona.Caption = t("Kwota pożyczona");
                gridColumnHSWZwroconoNa.Caption = t("Zwrócono na");
                gridColumnHSWDataZwrotu.Caption = t("Data zwrotu");
                gridColumnHSWOsoba.Caption = t("Osoba");
                gridColumnHSWKomentarz.Caption = t("Komentarz");
                gridColumnHSWKomuPozyczono.Caption = t("Komu pożyczono");
                gridColumnHSWWierzytelnosc.Caption = t("Wierzytelność");

                // BeforeLoadLayout decides whether the stored layout is actually accepted.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In design mode the constructor has already built the components; this check stops a
            // second InitializeComponent.
            if (GridControl == null)
            {
                InitializeComponent();
            }

            ustawKontrolki();
        }

        #endregion

        #region Wywolania eventow

        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> kolumny = new Dictionary<string, string>();

            if (GridView != null)
            {
                foreach (GridColumn currentColumn in GridView.Columns)
                {
                    kolumny[currentColumn.FieldName] = currentColumn.Caption;
                }
            }

            return kolumny;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> kolumny = new Dictionary<string, GridColumn>();

            if (GridView != null)
            {
                foreach (GridColumn currentColumn in GridView.Columns)
                {
                    kolumny[currentColumn.FieldName] = currentColumn;
                }
            }

            return kolumny;
        }

        /// <summary>
        ///     Metoda ustawiająca kontrolki w zależnosci od wybranych modułów.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        ///     Metoda ustawia zakładkę tak żeby wszystkie kontrolki pokazywały poprawne dane.
        ///     Metoda najczęściej wywoływana po przypisaniu właściwości zakładki.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Fits columns, opens every group (the view groups by the first sorted column, the
            // receivable), then gives the grid focus.
            GridView?.BestFitColumns();
            RozwinWszystkieGrupy();
            ActiveControl = GridControl;
        }

        /// <summary>
        ///     Metoda zwraca informacje która wiersz jest wyświetlany.
        /// </summary>
        /// <returns></returns>
        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        ///     Metoda ukrywająca konkretną kolumnę w gridzie.
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna"></param>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // An unknown property name leaves kolumna null, so nothing happens.
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);

            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        ///     Metoda ustawia ustawienia gridu.
        /// </summary>
        /// <param name="ustawieniaGrida"></param>
        /// <param name="ustawienieProgramu"></param>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Assigning the property first reruns ustawKontrolki when the layout differs; the
            // program setting is stored afterwards.
            UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        public void OczyscGridView()
        {
            GridView.UsunFiltrowanie();
        }

        #endregion

        private void gridViewHistoriaSplatWierzytelnosci_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Both amount columns show formatted text fields but use custom sort mode, so rows are
            // compared by their decimal amounts, e.g. 1 000,00 sorts after 200,00 and not by text;
            // other columns keep default sorting.
            if (e.Column == gridColumnHSWKwotaZwrocona)
            {
                var a = e.RowObject1 as vWierzytelnoscHistoriaSplaty;
                var b = e.RowObject2 as vWierzytelnoscHistoriaSplaty;
                e.Handled = true;
                e.Result = a.KwotaZwrocona.CompareTo(b.KwotaZwrocona);
            }
            else if (e.Column == gridColumnHSWKwotaPozyczona)
            {
                var a = e.RowObject1 as vWierzytelnoscHistoriaSplaty;
                var b = e.RowObject2 as vWierzytelnoscHistoriaSplaty;
                e.Handled = true;
                e.Result = a.KwotaPozyczona.CompareTo(b.KwotaPozyczona);
            }
        }

        private void gridViewHistoriaSplatWierzytelnosci_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void gridViewHistoriaSplatWierzytelnosci_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void gridViewHistoriaSplatWierzytelnosci_RowCountChanged(object sender, EventArgs e)
        {
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        private void gridViewHistoriaSplatWierzytelnosci_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridColumnSummaryItem summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            // Only the count summary of the "Komu pożyczono" column is changed; with 3 of 10 rows
            // left after filtering the footer reads "3/10", and when both counts match the default
            // text stays.
            if (sender is GridView && summaryItem != null && ((RowCellObjectCustomDrawEventArgs)e).Column == gridColumnHSWKomuPozyczono && e.Info.SummaryItem.SummaryType == SummaryItemType.Count)
            {
                // A summary value that is not an int counts as 0.
                int wartoscCount = e?.Info?.Value is int ? (int)((FooterCellInfoArgs)e.Info).Value : 0;
                if (wartoscCount != dataSource?.Count)
                {
                    e.Info.DisplayText = string.Format("{0}/{1}", ((FooterCellInfoArgs)e.Info).Value, dataSource?.Count);
                }
            }
        }

        private void gridViewHistoriaSplatWierzytelnosci_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                // MousePosition is in screen coordinates and is converted to grid-client
                // coordinates for the hit test; clicks on headers, group rows or empty space are
                // ignored.
                Point cursorPosition = view.GridControl.PointToClient(MousePosition);
                var hit = view.CalcHitInfo(cursorPosition);
                if (hit != null && hit.InRowCell)
                {
                    EdytujWierzytelnoscHistoriaSplaty?.Invoke(sender, new vWierzytelnoscHistoriaSplatyEventArgs(WybranaWierzytelnoscHistoriaSplaty));
                }
            }
        }

        public void UstawFiltr(Wierzytelnosc wybranaWierzytelnosc)
        {
            // The previous filter is removed first, so filters don't pile up; a null receivable
            // leaves the grid unfiltered.
            OczyscGridView();
            if (GridView != null && wybranaWierzytelnosc != null)
            {
                // Builds a filter on the ID column's field, e.g. "ID = 42" for receivable 42.
                GridView.ActiveFilterString = $"{gridColumnHSWid.FieldName} = {wybranaWierzytelnosc.IdWierzytelnosc}";
            }
        }

        public void RozwinWszystkieGrupy()
        {
             GridView?.ExpandAllGroups();
        }


        private void gridViewHistoriaSplatWierzytelnosci_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Only group rows of the receivable column get new text; other groupings keep theirs.
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            if (info.Column == gridColumnHSWWierzytelnosc)
                info.GroupText = zwrocTekstDoKomorkiWierzytelnosc(info.EditValue as string);
            // Draws the row normally with the text set above, and Handled stops the grid from
            // drawing it a second time.
            e.DefaultDraw();
            e.Handled = true;
        }

        private void gridViewHistoriaSplatWierzytelnosci_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Group rows are skipped here because CustomDrawGroupRow sets their text.
            if (e.Column == gridColumnHSWWierzytelnosc && !e.IsForGroupRow)
            {
                e.DisplayText = zwrocTekstDoKomorkiWierzytelnosc(e.Value as string);
            }
        }

        private string zwrocTekstDoKomorkiWierzytelnosc(string wartoscWyswietlana)
        {
            // Only values holding both the {0} and {1} placeholders are treated as templates; any
            // other value, null included, is returned unchanged.
            if (!string.IsNullOrEmpty(wartoscWyswietlana) && wartoscWyswietlana.Contains("{0}") && wartoscWyswietlana.Contains("{1}"))
            {
                int idWierzytelnosc;
                string koncowkaOpisukwotyZwroconejIPierwotnej = string.Empty;
                // The text between the {0} and {1} markers is read as the receivable id; if it
                // doesn't parse, no total is appended.
                if (int.TryParse(wartoscWyswietlana.GetSubstringBetweenTwoString("{0}", "{1}").Trim(), out idWierzytelnosc))
                {
                    // Sums over the whole list, not only the filtered rows: for id 7 with
                    // repayments of 100 and 50 the suffix shows 150 as currency, formatted with
                    // the first matching row's CultureInfo.
                    var lista = dataSource.Where(w => w.IdWierzytelnosc == idWierzytelnosc).ToList();
                    decimal sumaSplat = lista.Sum(s => s.KwotaZwrocona);
                    
                    koncowkaOpisukwotyZwroconejIPierwotnej += $" [{t("kwota zwrócona")}: {sumaSplat.ToString("C", lista.First().CultureInfo)}]";

                }

                // Placeholders {0} to {4} are filled with translated words, then the total suffix
                // is appended.
                string result = string.Format(wartoscWyswietlana, t("Wierzytelność"), t("z dnia"), t("dla"), t("kwota pożyczona"), t("kwota do zwrotu")) + koncowkaOpisukwotyZwroconejIPierwotnej;

                return result;
            }

            return wartoscWyswietlana;
        }


        private void gridViewHistoriaSplatWierzytelnosci_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            GridView view = sender as GridView;
            // A saved layout is loaded only when its version equals the view's LayoutVersion
            // ("2.0" in the designer); otherwise it is rejected and the designer layout stays.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }
    }
}
