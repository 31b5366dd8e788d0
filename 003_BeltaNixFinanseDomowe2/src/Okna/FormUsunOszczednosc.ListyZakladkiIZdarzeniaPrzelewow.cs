/*
 * Exposes the records linked to one savings item, and a few settings, to a presenter through a
 * view interface. Each list property reads and writes the DataSource of its own grid, and
 * write-only flags show or hide the matching tab pages. The remaining handlers change how grids
 * sort amount columns, how standing transfer orders are displayed, and how outgoing transfers
 * created by a standing order are coloured. The check for whether any linked data exists is not
 * stored on the form; each read asks the presenter.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;
using System.Collections.Generic;
using DevExpress.XtraTab;
using System.Drawing;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOszczednosc : BazoweOknoOKCancel, IOknoUsunOszczednoscView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Plain auto-property that no grid is bound to; whatever is assigned is held only here.
        /// </summary>
        public vOszczednosc WybranaOszczednosc { get; set; }
        public List<vWydatek> WydatkiPowiazaneZOszczednoscia
        {
            // The getter uses an "as" cast, so it returns null until a List<vWydatek> has been
            // assigned, or if the grid holds a source of another type. The sibling list properties
            // below follow the same pattern.
            get { return wydatkiGridControl.DataSource as List<vWydatek>; }
            set { wydatkiGridControl.DataSource = value; }
        }
        public List<vPrzychod> PrzychodyPowiazaneZOszczednoscia
        {
            get { return przychodyGridControl.DataSource as List<vPrzychod>; }
            set { przychodyGridControl.DataSource = value; }
        }

        public List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiWychodzace
        {
            get { return przelewyWychodzaceGridControl.DataSource as List<vHistoriaPrzelewowOszczednosci>; }
            set { przelewyWychodzaceGridControl.DataSource = value; }
        }

        public List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPrzychodzace
        {
            get { return przelewyPrzychodzaceGridControl.DataSource as List<vHistoriaPrzelewowOszczednosci>; }
            set { przelewyPrzychodzaceGridControl.DataSource = value; }
        }

        public List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZOszczednoscia
        {
            get { return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>; }
            set { planowaneWydatkiGridControl.DataSource = value; }
        }
        public List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZOszczednoscia
        {
            get { return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>; }
            set { planowanePrzychodyGridControl.DataSource = value; }
        }
        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZOszczednoscia
        {
            get { return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>; }
            set { zleceniaStaleWydatkowGridControl.DataSource = value; }
        }
        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZOszczednoscia
        {
            get { return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>; }
            set { zleceniaStalePrzychodowGridControl.DataSource = value; }
        }

        public List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZOszczednoscia
        {
            get { return zlecStalPrzelOszczGridControl.DataSource as List<vZlecenieStalePrzelewu>; }
            set { zlecStalPrzelOszczGridControl.DataSource = value; }
        }

        public List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZOszczednoscia
        {
            get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalych>; }
            set { historiaZlecenStalychGridControl.DataSource = value; }
        }
        public List<vHistoriaOperacji> HistoriaOperacjiPowiazanychZOszczednoscia
        {
            get { return historiaOperacjiGridControl.DataSource as List<vHistoriaOperacji>; }
            set { historiaOperacjiGridControl.DataSource = value; }
        }
        public List<vLokata> LokatyPowiazaneZOszczednoscia
        {
            get { return lokatyGridControl.DataSource as List<vLokata>; }
            set { lokatyGridControl.DataSource = value; }
        }
        /// <summary>
        /// Unlike the other lists, this one is an auto-property not bound to any grid, so setting
        /// it changes nothing on screen.
        /// </summary>
        public List<vOszczednosc> SubkontaPowiazaneZOszczednoscia { get; set; }
        public List<vKorekta> KorektyOszczednosciPowiazaneZOszczednoscia
        {
            get { return korektyGridControl.DataSource as List<vKorekta>; }
            set { korektyGridControl.DataSource = value; }
        }
        public List<vWierzytelnosc> WierzytelnosciPowiazaneZOszczednoscia
        {
            get { return gridControlWierzytelnosci.DataSource as List<vWierzytelnosc>; }
            set { gridControlWierzytelnosci.DataSource = value; }
        }
        public List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat
        {
            get { return gridControlHistoriaSplatWierzytelnosci.DataSource as List<vWierzytelnoscHistoriaSplaty>; }
            set { gridControlHistoriaSplatWierzytelnosci.DataSource = value; }
        }

        /// <summary>
        /// Setter-only flags: false hides the tab page and true shows it. Reading them is not
        /// possible, so the visibility state lives only in the tab pages.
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
        public bool PokazujZakladkeKorektyOszczednosci { set { korektyXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeWierzytelnosci { set { wierzytelnosciXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeWierzytelnosciHistoriaSplat { set { wierzytelnosciHistoriaSplatXtraTabPage.PageVisible = value; } }

        /// <summary>
        /// Not cached: every read calls the presenter again, so the answer reflects whatever the
        /// presenter holds at that moment.
        /// </summary>
        public bool SaDanePowiazaneZOszczednoscia { get { return prezenter.SaDanePowiazaneZOszczednoscia(); } }

        /// <summary>
        /// Reads and writes the checkbox state directly, so the user's tick and a value set from
        /// code are the same state.
        /// </summary>
        public bool UsunZalaczniki { get { return checkEditUsunZalaczniki.Checked; } set { checkEditUsunZalaczniki.Checked = value; } }

        /// <summary>
        /// Intentionally empty here; the model passed in is ignored and no bindings are created by
        /// this member.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached;
        /// with no subscribers the null check makes the call a no-op.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose (disposing true)
        /// and when it exists, then always hands over to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region RepositoryItem

        /// <summary>
        /// Sorts the two planned-payment amount columns by the numeric Kwota value instead of the
        /// default sort. Both row objects are expected to derive from BazowavPlanowanaPlatnosc. For
        /// example, amounts 50 and 120 compare as -1, so 50 comes first ascending. Other columns
        /// leave Handled false and keep the default sort.
        /// </summary>
        private void planowanePlatnosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlanPlatnoscGridColumn || e.Column == gridColumn4)
            {
                var x = e.RowObject1 as BazowavPlanowanaPlatnosc;
                var y = e.RowObject2 as BazowavPlanowanaPlatnosc;

                e.Handled = true;
                e.Result = x.Kwota.CompareTo(y.Kwota);
            }
        }

        #endregion

        #region Zlecenia stałe przelewów oszczędności

        /// <summary>
        /// Replaces the displayed text in the standing-transfer grid. The frequency and end-type
        /// enums are shown through their descriptions, while the days and amount columns read the
        /// full record from the bound list by row index.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == zlecStalePrzelCzestotliwoscGridColumn)
            {
                // An empty cell is shown as the translated description of Nigdy.
                var t = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                // The local variable t hides the method of the same name, which is why the call is
                // written as this.t.
                e.DisplayText = this.t(t.GetEnumDescription());
            }
            else if (e.Column == zlecStalePrzelKoniecZleceniaGridColumn)
            {
                // A null end type falls back to Nieskonczonosc, mirroring the frequency column's
                // fallback to Nigdy.
                var t = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = this.t(t.GetEnumDescription());
            }
            else if (e.Column == zlecStalePrzelIloscDniDoWykonaniaGridColumn && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZOszczednoscia.Count)
            {
                // The row is looked up in the bound list only after the index check above. That
                // check excludes negative indexes, which do not point at a data row, and indexes
                // past the end of the list.
                var z = ZleceniaStalePrzelewowPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                if (z != null)
                {
                    // Orders that never run or are run by hand have no countdown, so the days cell
                    // is left blank for them.
                    if (z.Czestotliwosc == Czestotliwosc.Nigdy || z.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                    {
                        e.DisplayText = null;
                    }
                    else
                    {
                        // For other frequencies, an IloscDniDoWykonania of 3 shows "3", and no
                        // value shows an empty cell.
                        e.DisplayText = z.IloscDniDoWykonania.HasValue ? z.IloscDniDoWykonania.Value.ToString() : null;
                    }
                }
                else
                {
                    e.DisplayText = null;
                }
            }
            else if (e.Column == zlecStalePrzelKwotaGridColumn && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZOszczednoscia.Count)
            {
                var z = ZleceniaStalePrzelewowPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                if (z != null)
                {
                    // A Kwota of 0 or less is shown as the word zmienna passed through t, in place
                    // of an amount. Otherwise the cell value is used only if it is a string.
                    e.DisplayText = z.Kwota <= 0 ? t("zmienna") : e.Value as string;
                }
                else
                {
                    e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Sorts the amount column by the real Kwota even where the cell shows zmienna. For
        /// example, orders with 0 and 10 sort as 0 first ascending, so the zmienna rows gather at
        /// the low end.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == zlecStalePrzelKwotaGridColumn)
            {
                var x = e.RowObject1 as vZlecenieStalePrzelewu;
                var y = e.RowObject2 as vZlecenieStalePrzelewu;

                e.Handled = true;
                e.Result = x.Kwota.CompareTo(y.Kwota);
            }
        }

        #endregion

        #region Historia przelewow oszczędności

        /// <summary>
        /// Highlights outgoing transfers that came from a standing order (IdZlecenieStale set) with
        /// an azure background and black text. Rows reported as hidden and rows that are not
        /// vHistoriaPrzelewowOszczednosci keep the default look.
        /// </summary>
        private void przelewyWychodzaceGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var row = view.GetRow(e.RowHandle) as vHistoriaPrzelewowOszczednosci;
                if (row != null)
                {
                    if (row.IdZlecenieStale.HasValue)
                    {
                        e.Appearance.BackColor = Color.Azure;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        #endregion

        #region Korekty

        /// <summary>
        /// Sorts the correction amount column by WielkoscKorekty compared numerically. Both rows
        /// are expected to be vKorekta; every other column keeps the default sort.
        /// </summary>
        private void korektyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnKorektaKwota)
            {
                var x = e.RowObject1 as vKorekta;
                var y = e.RowObject2 as vKorekta;

                e.Handled = true;
                e.Result = x.WielkoscKorekty.CompareTo(y.WielkoscKorekty);
            }
        }

        #endregion

        #region SERWIS-HOT-FIX

        /// <summary>
        /// Empty handler: a PropertyChanged event routed here has no effect.
        /// </summary>
        private void FormUsunOszczednosc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion
    }
}
