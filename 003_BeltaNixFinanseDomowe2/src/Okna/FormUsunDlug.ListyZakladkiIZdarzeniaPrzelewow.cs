/*
 * Shows a debt that is about to be deleted, together with every kind of record linked to it, each
 * in its own DevExpress grid on its own tab. Each list property reads and writes its grid's
 * DataSource directly, so the grids hold the only copy of the data. The Pokazuj... setters show or
 * hide individual tabs. SaDanePowiazaneZDlugiem asks prezenter whether anything is still linked,
 * and CoZrobicZDanymiZaleznymiOdDlugu fixes that linked data is deleted. The grid event handlers
 * control how amounts are sorted, how standing transfer orders are displayed, and how transfers
 * created by a standing order are coloured.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunDlug : BazoweOknoOKCancel, IOknoUsunDlugView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        public vDlug WybranyDlug { get; set; }

        /// <summary>
        /// The getter casts with as, so it returns null when the grid has no data source or holds a
        /// list of another type. The setter replaces the grid's whole data source. Every list
        /// property down to WierzytelnosciHistoriaSplat follows this pattern, each bound to its own
        /// grid.
        /// </summary>
        public List<vWydatek> WydatkiPowiazaneZDlugiem
        {
            get
            {
                return wydatkiGridControl.DataSource as List<vWydatek>;
            }
            set
            {
                wydatkiGridControl.DataSource = value;
            }
        }

        public List<vPrzychod> PrzychodyPowiazaneZDlugiem
        {
            get
            {
                return przychodyGridControl.DataSource as List<vPrzychod>;
            }
            set
            {
                przychodyGridControl.DataSource = value;
            }
        }

        /// <summary>
        /// Outgoing and incoming transfers share one element type but are bound to two separate
        /// grids. Swapping the assignments would put each list on the other tab without any type
        /// error.
        /// </summary>
        public List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiWychodzace
        {
            get
            {
                return przelewyWychodzaceGridControl.DataSource as List<vHistoriaPrzelewowOszczednosci>;
            }
            set
            {
                przelewyWychodzaceGridControl.DataSource = value;
            }
        }

        public List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPrzychodzace
        {
            get
            {
                return przelewyPrzychodzaceGridControl.DataSource as List<vHistoriaPrzelewowOszczednosci>;
            }
            set
            {
                przelewyPrzychodzaceGridControl.DataSource = value;
            }
        }

        public List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZDlugiem
        {
            get
            {
                return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>;
            }
            set
            {
                planowaneWydatkiGridControl.DataSource = value;
            }
        }

        public List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZDlugiem
        {
            get
            {
                return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>;
            }
            set
            {
                planowanePrzychodyGridControl.DataSource = value;
            }
        }

        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZDlugiem
        {
            get
            {
                return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>;
            }
            set
            {
                zleceniaStaleWydatkowGridControl.DataSource = value;
            }
        }

        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZDlugiem
        {
            get
            {
                return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>;
            }
            set
            {
                zleceniaStalePrzychodowGridControl.DataSource = value;
            }
        }

        public List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZDlugiem
        {
            get
            {
                return zlecStalPrzelOszczGridControl.DataSource as List<vZlecenieStalePrzelewu>;
            }
            set
            {
                zlecStalPrzelOszczGridControl.DataSource = value;
            }
        }

        public List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZDlugiem
        {
            get
            {
                return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalych>;
            }
            set
            {
                historiaZlecenStalychGridControl.DataSource = value;
            }
        }

        public List<vHistoriaOperacji> HistoriaOperacjiPowiazanychZDlugiem
        {
            get
            {
                return historiaOperacjiGridControl.DataSource as List<vHistoriaOperacji>;
            }
            set
            {
                historiaOperacjiGridControl.DataSource = value;
            }
        }

        public List<vLokata> LokatyPowiazaneZDlugiem
        {
            get
            {
                return lokatyGridControl.DataSource as List<vLokata>;
            }
            set
            {
                lokatyGridControl.DataSource = value;
            }
        }

        public List<vKorekta> KorektyOszczednosciPowiazaneZDlugiem
        {
            get
            {
                return korektyGridControl.DataSource as List<vKorekta>;
            }
            set
            {
                korektyGridControl.DataSource = value;
            }
        }

        public List<vWierzytelnosc> WierzytelnosciPowiazaneZDlugiem
        {
            get
            {
                return gridControlWierzytelnosci.DataSource as List<vWierzytelnosc>;
            }
            set
            {
                gridControlWierzytelnosci.DataSource = value;
            }
        }

        public List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat
        {
            get
            {
                return gridControlHistoriaSplatWierzytelnosci.DataSource as List<vWierzytelnoscHistoriaSplaty>;
            }
            set
            {
                gridControlHistoriaSplatWierzytelnosci.DataSource = value;
            }
        }

        /// <summary>
        /// Unlike the properties above, these two are plain auto-properties bound to no grid here,
        /// so assigning them changes nothing on screen.
        /// </summary>
        public List<vOszczednosc> SubkontaPowiazaneZDlugiem { get; set; }

        public List<vHistoriaZlecenStalychWydatkow> ZleceniaPomijaneZwiekszajaceDlug { get; set; }

        /// <summary>
        /// Write-only. It toggles PageVisible on the tab page, and the grid on a hidden page keeps
        /// its data source. The same holds for every Pokazuj... setter below.
        /// </summary>
        public bool PokazujZakladkeWydatki { set { wydatkiXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePrzychody { set { przychodyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePrzelewyWychodzace { set { przelewyWychodzaceXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePrzelewyPrzychodzace { set { przelewyPrzychodzaceXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePlanowaneWydatki { set { planowaneWydatkiXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePlanowanePrzychody { set { planowanePrzychodyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeZleceniaStaleWydatkow { set { zleceniaStaleWydatkowXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeZleceniaStalePrzychodow { set { zleceniaStalePrzychodowXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeZleceniaStalePrzelewow { set { zleceniaStalePrzelewowXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeHistoriaZlecenStalych { set { historiaZlecenStalychXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeHistoriaOperacji { set { historiaOperacjiXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeLokaty { set { lokatyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeKorekty { set { korektyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeWierzytelnosci { set { wierzytelnosciXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeWierzytelnosciHistoriaSplat { set { wierzytelnosciHistoriaSplatXtraTabPage.PageVisible = value; } }

        /// <summary>
        /// Not cached: each read asks prezenter again.
        /// </summary>
        public bool SaDanePowiazaneZDlugiem
        {
            get
            {
                return prezenter.SaDanePowiazaneZDlugiem();
            }
        }

        /// <summary>
        /// Backed by the checkbox itself, so a read returns whatever the user has currently ticked.
        /// </summary>
        public bool UsunZalaczniki
        {
            get
            {
                return checkEditUsunZalaczniki.Checked;
            }
            set
            {
                checkEditUsunZalaczniki.Checked = value;
            }
        }

        /// <summary>
        /// Always Usun, so this window offers no option other than deleting the data that depends
        /// on the debt.
        /// </summary>
        public DanePowiazaneZUsuwanaEncja CoZrobicZDanymiZaleznymiOdDlugu
        {
            get
            {
                return DanePowiazaneZUsuwanaEncja.Usun;
            }
        }

        /// <summary>
        /// Only the amount column is handled: it is ordered by the rows' Kwota values. For every
        /// other column, Handled stays false and the grid falls back to its own comparison.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)
            {
                var r1 = e.RowObject1 as vPrzychod;
                var r2 = e.RowObject2 as vPrzychod;

                // Setting Handled makes the grid use e.Result rather than its own comparison for
                // this pair of rows.
                e.Handled = true;

                e.Result = r1.Kwota.CompareTo(r2.Kwota);
            }
        }

        private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // The two listed columns are both ordered by KwotaPrzelewu.
            if (e.Column == kwotaHistPrzelewowGridColumn || e.Column == gridColumn12)
            {
                var r1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
                var r2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;

                e.Handled = true;

                // When either amount is null, the pair compares as equal. For example, 50 against
                // 120 gives a negative result, so 50 comes first in ascending order, while 50
                // against null gives 0.
                e.Result = r1.KwotaPrzelewu != null && r2.KwotaPrzelewu != null ? r1.KwotaPrzelewu.Value.CompareTo(r2.KwotaPrzelewu.Value) : 0;
            }
        }

        private void planowanePlatnosciGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlanPlatnoscGridColumn || e.Column == gridColumn4)
            {
                // Casting to the shared base type lets this one handler compare rows of any class
                // derived from BazowavPlanowanaPlatnosc.
                var r1 = e.RowObject1 as BazowavPlanowanaPlatnosc;
                var r2 = e.RowObject2 as BazowavPlanowanaPlatnosc;

                e.Handled = true;

                e.Result = r1.Kwota.CompareTo(r2.Kwota);
            }
        }

        private void zlecStalPrzelOszczGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == zlecStalePrzelCzestotliwoscGridColumn)
            {
                // A null cell value is replaced with Nigdy before the cast, because unboxing null
                // to an enum type throws.
                Czestotliwosc value = (Czestotliwosc)(e.Value ?? Czestotliwosc.Nigdy);

                // The enum's description string goes through t, and the result becomes the cell
                // text.
                e.DisplayText = t((value as Enum).GetEnumDescription());
            }
            else if (e.Column == zlecStalePrzelKoniecZleceniaGridColumn)
            {
                // A null end type is shown as Nieskonczonosc, for the same unboxing reason as the
                // frequency column.
                KoniecZleceniaStalego value = (KoniecZleceniaStalego)(e.Value ?? KoniecZleceniaStalego.Nieskonczonosc);

                e.DisplayText = t((value as Enum).GetEnumDescription());
            }
            else if (e.Column == zlecStalePrzelIloscDniDoWykonaniaGridColumn)
            {
                // ListSourceRowIndex indexes the bound list, not the sorted on-screen order, so
                // the order for this cell is read straight from
                // ZleceniaStalePrzelewowPowiazaneZDlugiem. An index outside the list leaves the
                // display text unchanged.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZDlugiem.Count)
                {
                    var zlecenie = ZleceniaStalePrzelewowPowiazaneZDlugiem[e.ListSourceRowIndex];

                    if (zlecenie != null)
                    {
                        // Orders whose frequency is Nigdy or UruchamianeRecznie have no scheduled
                        // next run, so the days-until-execution cell is left blank.
                        if (zlecenie.Czestotliwosc == Czestotliwosc.Nigdy || zlecenie.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                        {
                            e.DisplayText = null;
                        }
                        else
                        {
                            // Otherwise the cell shows the day count as a number, or stays blank
                            // if no count is stored.
                            e.DisplayText = zlecenie.IloscDniDoWykonania.HasValue ? zlecenie.IloscDniDoWykonania.Value.ToString() : null;
                        }
                    }
                    else
                    {
                        e.DisplayText = null;
                    }
                }
            }
            else if (e.Column == zlecStalePrzelKwotaGridColumn)
            {
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZDlugiem.Count)
                {
                    var zlecenie = ZleceniaStalePrzelewowPowiazaneZDlugiem[e.ListSourceRowIndex];

                    if (zlecenie != null)
                    {
                        // A Kwota of zero or below is shown as t("zmienna"). For example, Kwota 0
                        // shows that text, while Kwota 250 shows e.Value as string.
                        e.DisplayText = zlecenie.Kwota <= 0 ? t("zmienna") : e.Value as string;
                    }
                    else
                    {
                        e.DisplayText = null;
                    }
                }
            }
        }

        private void zlecStalPrzelOszczGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == zlecStalePrzelKwotaGridColumn)
            {
                var r1 = e.RowObject1 as vZlecenieStalePrzelewu;
                var r2 = e.RowObject2 as vZlecenieStalePrzelewu;

                e.Handled = true;

                // Sorting by the raw Kwota places the zero-or-negative rows shown as t("zmienna")
                // at the low end of an ascending sort. For example, 0 sorts before 100.
                e.Result = r1.Kwota.CompareTo(r2.Kwota);
            }
        }

        private void przelewyWychodzaceGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Rows whose visibility state is Hidden are skipped. For the rest, the row object is
            // fetched by its handle.
            if (gridView != null && gridView.IsRowVisible(e.RowHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
            {
                var row = gridView.GetRow(e.RowHandle) as vHistoriaPrzelewowOszczednosci;

                if (row != null)
                {
                    // Transfers with IdZlecenieStale set, meaning they came from a standing order,
                    // are drawn with an azure background and black text. Every other row keeps the
                    // default appearance.
                    if (row.IdZlecenieStale != null)
                    {
                        e.Appearance.BackColor = Color.Azure;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void korektyGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnKorektaKwota)
            {
                var r1 = e.RowObject1 as vKorekta;
                var r2 = e.RowObject2 as vKorekta;

                e.Handled = true;

                // Corrections are ordered by WielkoscKorekty.
                e.Result = r1.WielkoscKorekty.CompareTo(r2.WielkoscKorekty);
            }
        }

        private void FormUsunOszczednosc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing with the model. Data reaches this form only through the list properties
        /// above.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name, and only when at least one handler
        /// is subscribed.
        /// </summary>
        void onChange(string propertyName)
        {
            // An event with no subscribers is null, and invoking it without this check would
            // throw.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose.
            // base.Dispose runs in both cases, so the form's own cleanup is never skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
