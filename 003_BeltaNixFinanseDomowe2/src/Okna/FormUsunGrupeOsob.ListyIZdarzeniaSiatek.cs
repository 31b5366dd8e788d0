/*
 * Shows and formats the records that will be deleted along with a chosen person group, such as
 * people, expenses, incomes, transfers, standing orders and deposits. Each list property reads and
 * writes the DataSource of one grid, so the grid itself holds the list and no separate copy is
 * kept. On Load every grid and tree list fits its columns to its bound data and the splash screen
 * is closed, so the lists should be assigned before the form loads. The CustomColumnDisplayText
 * handlers build cell text from enum values, day counts and amounts by indexing those same lists
 * with the row's list-source index. The CustomColumnSort handlers order amount columns by their
 * numeric value rather than by that text.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>Grupa osób, która znajdzie się w usuwaniu</summary>
        public GrupaOsob WybranaGrupaOsob { get; set; }
        /// <summary>Lista osób powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<Osoba> OsobyPowiazaneZGrupaOsob { get { return osobyGridControl.DataSource as List<Osoba>; } set { osobyGridControl.DataSource = value; } }
        /// <summary>Lista wydatków powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vWydatek> WydatkiPowiazaneZGrupaOsob { get { return wydatkiGridControl.DataSource as List<vWydatek>; } set { wydatkiGridControl.DataSource = value; } }
        /// <summary>Lista przychodów powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vPrzychod> PrzychodyPowiazaneZGrupaOsob { get { return przychodyGridControl.DataSource as List<vPrzychod>; } set { przychodyGridControl.DataSource = value; } }
        /// <summary>Lista przelewów między oszczędnościami powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob { get { return historiaPrzelewowOszczednosciGridControl.DataSource as List<vHistoriaPrzelewowOszczednosci>; } set { historiaPrzelewowOszczednosciGridControl.DataSource = value; } }
        /// <summary>Lista planowanych wydatków powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZGrupaOsob { get { return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>; } set { planowaneWydatkiGridControl.DataSource = value; } }
        /// <summary>Lista planowanych przychodów powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZGrupaOsob { get { return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>; } set { planowanePrzychodyGridControl.DataSource = value; } }
        /// <summary>Lista zleceń stałych wydatków powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZGrupaOsob { get { return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>; } set { zleceniaStaleWydatkowGridControl.DataSource = value; } }
        /// <summary>Lista zleceń stałych przychodów powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZGrupaOsob { get { return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>; } set { zleceniaStalePrzychodowGridControl.DataSource = value; } }
        /// <summary>Lista zleceń stałych przelewów powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZGrupaOsob { get { return zlecStalPrzelOszczGridControl.DataSource as List<vZlecenieStalePrzelewu>; } set { zlecStalPrzelOszczGridControl.DataSource = value; } }
        /// <summary>Lista historia zleceń stałych powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZGrupaOsob { get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalych>; } set { historiaZlecenStalychGridControl.DataSource = value; } }
        /// <summary>Lista lokat powiązanych z grupą osób wybraną do usunięcia, które zostaną usunięte.</summary>
        public List<vLokata> LokatyPowiazaneZGrupaOsob { get { return lokatyGridControl.DataSource as List<vLokata>; } set { lokatyGridControl.DataSource = value; } }

        /// <summary>
        /// Runs once when the form loads: it sizes the columns of every grid and tree list, then
        /// closes the splash screen.
        /// </summary>
        private void FormUsunGrupeOsob_Load(object sender, EventArgs e)
        {
            // BestFitColumns measures the rows that are already bound, so the related lists must
            // be assigned before Load. A grid filled after this point keeps the column widths it
            // had when it was empty.
            osobyGridView.BestFitColumns();
            wydatkiGridView.BestFitColumns();
            przychodyGridView.BestFitColumns();
            historiaPrzelewowOszczednosciGridView.BestFitColumns();
            planowaneWydatkiGridView.BestFitColumns();
            planowanePrzychodyGridView.BestFitColumns();
            zleceniaStaleWydatkowGridView.BestFitColumns();
            zleceniaStalePrzychodowGridView.BestFitColumns();
            zlecStalPrzelOszczGridView.BestFitColumns();
            historiaZlecenStalychGridView.BestFitColumns();
            lokatyGridView.BestFitColumns();
            harmonogramyLokatGridView.BestFitColumns();
            historiaOperacjiGridView.BestFitColumns();
            oszczednosciGridView.BestFitColumns();
            dlugiGridView.BestFitColumns();
            kategorieWydatkowTreeList.BestFitColumns();
            kategoriePrzychodowTreeList.BestFitColumns();
            miejscaWydGridView.BestFitColumns();
            miejscaPrzychGridView.BestFitColumns();
            ograniczeniaWydatkowGridView.BestFitColumns();
            wydarzeniaGridView.BestFitColumns();
            managerParagonowGridView.BestFitColumns();
            korektyGridView.BestFitColumns();
            gridViewWierzytelnosci.BestFitColumns();
            gridViewHistoriaSplatWierzytelnosci.BestFitColumns();
            gridViewAktywa.BestFitColumns();
            gridViewNieruchomosci.BestFitColumns();
            gridViewInwentaryzacja.BestFitColumns();
            gridViewWskazaniaLicznikow.BestFitColumns();
            pojazdyGridView.BestFitColumns();
            tankowaniaGridView.BestFitColumns();
            serwisyGridView.BestFitColumns();
            ubezpieczeniaGridView.BestFitColumns();
            przegladyGridView.BestFitColumns();
            gridViewNieruchomosciRemonty.BestFitColumns();
            gridViewNieruchomosciUbezpieczenia.BestFitColumns();

            // The splash screen is closed only after all columns are fitted, so the form appears
            // already sized. The arguments ask for no fade-out and no closing delay, with this
            // form as the parent.
            SplashScreenManager.CloseForm(false, 0, this);
        }

        /// <summary>
        /// Disposes the presenter and then runs the base cleanup.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field means a second call skips the Dispose instead of disposing
                // the presenter twice.
                prezenter = null;
            }

            // The base cleanup runs last, after the presenter is gone.
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Builds the text for the deposit unit and schedule columns. It reads the row object from
        /// LokatyPowiazaneZGrupaOsob by the cell's list-source index. Other columns keep the grid's
        /// default text.
        /// </summary>
        private void lokatyGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // ListSourceRowIndex can be negative for rows that have no data item, such as group
            // rows. The range check keeps the list indexing in bounds for those rows.
            if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < LokatyPowiazaneZGrupaOsob.Count)
            {
                var w = LokatyPowiazaneZGrupaOsob[e.ListSourceRowIndex];

                if (w != null)
                    if (ReferenceEquals(e.Column, gridColumnLokataJednostka))
                    {
                        // The row is read as Lokata to get JednostkaDepozytu. The enum description
                        // of that value is then passed through t to give the cell text.
                        e.DisplayText = t(((Lokata)w).JednostkaDepozytu.GetEnumDescription());
                        return;
                    }
                    else if (ReferenceEquals(e.Column, gridColumnLokataHarmonogram))
                    {
                        // When the schedule has a deposit unit, HarmonogramLokatyNazwaWyswietlana
                        // is used as a format string. Its {0} is replaced by the first character
                        // of the unit's description after it passes through t. Without a unit, the
                        // default text stays.
                        e.DisplayText = w.HarmonogramLokatyJednostkaDepozytu.HasValue ? string.Format(w.HarmonogramLokatyNazwaWyswietlana, t(w.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First()) : e.DisplayText;
                        return;
                    }
            }
        }

        /// <summary>
        /// Formats the frequency, end-of-order, days-to-execute and amount columns of the standing
        /// expense orders grid. The first two read e.Value directly; the last two look up the row
        /// object, guarded by the index range check.
        /// </summary>
        private void zleceniaStaleWydatkowGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnZlecStalWydCzestotliwosc))
            {
                // A null cell value is mapped to the -1 frequency before its description is looked
                // up. An empty cell therefore still gets text from GetEnumDescription instead of
                // failing the cast.
                var czest = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
                e.DisplayText = t(czest.GetEnumDescription());
                return;
            }
            else if (ReferenceEquals(e.Column, gridColumnZlecStalWydKoniecZlecenia))
            {
                // A null end-of-order value falls back to the enum's default, which is the member
                // with value 0.
                var koniec = e.Value != null ? (KoniecZleceniaStalego)e.Value : default(KoniecZleceniaStalego);
                e.DisplayText = t(koniec.GetEnumDescription());
                return;
            }
            else if (ReferenceEquals(e.Column, gridColumnZlecStalWydIloscDniDoWykonania) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZGrupaOsob.Count))
            {
                var w = ZleceniaStaleWydatkowPowiazaneZGrupaOsob[e.ListSourceRowIndex];

                // The -1 sentinel and UruchamianeRecznie both blank the days-to-execute cell, so a
                // stored day count shows only for the other frequencies.
                if (w == null)
                    e.DisplayText = null;
                else if (w.Czestotliwosc == (Czestotliwosc)(-1) || w.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                    e.DisplayText = null;
                else
                    e.DisplayText = w.IloscDniDoWykonania.HasValue ? w.IloscDniDoWykonania.Value.ToString() : null;

                return;
            }
            else if (ReferenceEquals(e.Column, gridColumnZlecStalWydKwota) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZGrupaOsob.Count))
            {
                var w = ZleceniaStaleWydatkowPowiazaneZGrupaOsob[e.ListSourceRowIndex];
                // An amount of zero or less shows the t("zmienna") text instead of a number, so
                // both 0 and -5 display that word. A positive amount takes e.Value as a string,
                // and a missing row blanks the cell.
                e.DisplayText = w == null ? null : (w.Kwota <= 0 ? t("zmienna") : e.Value as string);
                return;
            }
        }

        /// <summary>
        /// Formats the standing income orders grid with the same rules as the expense orders
        /// handler, reading rows from ZleceniaStalePrzychodowPowiazaneZGrupaOsob instead.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnZlecStalPrzychCzestotliwosc))
            {
                // An empty frequency cell is treated as -1, just as in the expense orders handler.
                var czest = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
                e.DisplayText = t(czest.GetEnumDescription());
                return;
            }
            else if (ReferenceEquals(e.Column, gridColumnZlecStalPrzychKoniecZlecenia))
            {
                var koniec = e.Value != null ? (KoniecZleceniaStalego)e.Value : default(KoniecZleceniaStalego);
                e.DisplayText = t(koniec.GetEnumDescription());
                return;
            }
            else if (ReferenceEquals(e.Column, gridColumnZlecStalPrzychIloscDniDoWykonania) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZGrupaOsob.Count))
            {
                var w = ZleceniaStalePrzychodowPowiazaneZGrupaOsob[e.ListSourceRowIndex];

                if (w == null)
                    e.DisplayText = null;
                else if (w.Czestotliwosc == (Czestotliwosc)(-1) || w.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                    e.DisplayText = null;
                else
                    e.DisplayText = w.IloscDniDoWykonania.HasValue ? w.IloscDniDoWykonania.Value.ToString() : null;

                // The -1 sentinel and UruchamianeRecznie both blank the days-to-execute cell, so a
                // stored day count shows only for the other frequencies.
                return;
            }
            else if (ReferenceEquals(e.Column, gridColumnZlecStalPrzychKwota) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZGrupaOsob.Count))
            {
                var w = ZleceniaStalePrzychodowPowiazaneZGrupaOsob[e.ListSourceRowIndex];
                // An amount of zero or less displays t("zmienna"), so the sort handler for this
                // column must compare the numbers, not this text.
                e.DisplayText = w == null ? null : (w.Kwota <= 0 ? t("zmienna") : e.Value as string);
                return;
            }
        }

        /// <summary>
        /// Replaces the description column text with a name from HistoriaOperacjiHelper, built from
        /// the operation type and the stored name. The function t is passed in along with them.
        /// </summary>
        private void historiaOperacjiGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnHistOpOpis) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < HistoriaOperacjiPowiazaneZGrupaOsob.Count))
            {
                var w = HistoriaOperacjiPowiazaneZGrupaOsob[e.ListSourceRowIndex];

                if (w != null)
                {
                    // A null row, or an index outside the list, leaves the grid's default text in
                    // place.
                    e.DisplayText = HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji(w.TypOperacji, w.Nazwa, t);
                    return;
                }
            }
        }

        /// <summary>
        /// Sorts the expense orders amount column by the numeric Kwota. The displayed text can be a
        /// word for amounts of zero or less, so sorting by text would misplace those rows.
        /// </summary>
        private void zleceniaStaleWydatkowGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnZlecStalWydKwota))
            {
                vZlecenieStaleWydatek row1 = e.RowObject1 as vZlecenieStaleWydatek;
                vZlecenieStaleWydatek row2 = e.RowObject2 as vZlecenieStaleWydatek;

                // Setting Handled makes the grid use e.Result instead of its own comparison for
                // this pair of rows.
                e.Handled = true;
                // The result is negative, zero or positive. For amounts 5 and 12 it is negative,
                // so the row with 5 sorts first in ascending order.
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }
        /// <summary>
        /// Sorts the standing income orders amount column by the numeric Kwota, for the same reason
        /// as the expense orders sort.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnZlecStalPrzychKwota))
            {
                vZlecenieStalePrzychod row1 = e.RowObject1 as vZlecenieStalePrzychod;
                vZlecenieStalePrzychod row2 = e.RowObject2 as vZlecenieStalePrzychod;

                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }

        /// <summary>
        /// Shows the expense name for a receipt's expense id. The id is looked up in _wydatki by
        /// IdWydatek; an unknown id or a null _wydatki blanks the cell, and a null id leaves the
        /// default text.
        /// </summary>
        private void wydatekDlaParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            int? id = (int?)e.Value;

            if (id != null)
            {
                // FirstOrDefault takes the first expense with a matching id, so if ids repeat, the
                // earlier entry's name is shown.
                var w = _wydatki != null ? _wydatki.FirstOrDefault(p => p.IdWydatek == id.Value) : null;

                if (w != null)
                    e.DisplayText = w.NazwaWydatku;
                else
                    e.DisplayText = null;
            }
        }

        /// <summary>
        /// Shows a display file name for the attachment path in the cell. A null value leaves the
        /// default text unchanged.
        /// </summary>
        private void zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
        }

        /// <summary>
        /// Sorts the expenses grid's amount column by the numeric Kwota instead of the formatted
        /// text.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnWydKwota))
            {
                vWydatek row1 = e.RowObject1 as vWydatek;
                vWydatek row2 = e.RowObject2 as vWydatek;

                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }

        /// <summary>
        /// Sorts the incomes grid's amount column by the numeric Kwota instead of the formatted
        /// text.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnPrzychKwota))
            {
                vPrzychod row1 = e.RowObject1 as vPrzychod;
                vPrzychod row2 = e.RowObject2 as vPrzychod;

                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }

        /// <summary>
        /// Sorts savings transfers by KwotaPrzelewu. The amount is nullable here, unlike in the
        /// other sort handlers.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, kwotaHistPrzelewowGridColumn))
            {
                vHistoriaPrzelewowOszczednosci row1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
                vHistoriaPrzelewowOszczednosci row2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;

                e.Handled = true;
                // When either amount is missing, the result is 0, so that pair counts as equal.
                // For example, amounts 10 and null compare equal, and their order is left as the
                // sort puts it.
                e.Result = row1.KwotaPrzelewu.HasValue && row2.KwotaPrzelewu.HasValue ? row1.KwotaPrzelewu.Value.CompareTo(row2.KwotaPrzelewu.Value) : 0;
            }
        }

        /// <summary>
        /// Handles two amount columns with one comparison. The rows are read through the base type
        /// BazowavPlanowanaPlatnosc, so any row type deriving from it is compared by its Kwota.
        /// </summary>
        private void planowanePlatnosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, kwotaPlanPlatnoscGridColumn) || ReferenceEquals(e.Column, gridColumn4))
            {
                BazowavPlanowanaPlatnosc row1 = e.RowObject1 as BazowavPlanowanaPlatnosc;
                BazowavPlanowanaPlatnosc row2 = e.RowObject2 as BazowavPlanowanaPlatnosc;

                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }

        /// <summary>
        /// Formats the standing savings transfer orders grid with the same frequency, end-of-order,
        /// days-to-execute and amount rules as the other standing order grids.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (ReferenceEquals(e.Column, zlecStalePrzelCzestotliwoscGridColumn))
            {
                // An empty frequency cell maps to -1 before its description is looked up, so null
                // values do not fail the cast.
                var czest = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
                e.DisplayText = t(czest.GetEnumDescription());
                return;
            }
            else if (ReferenceEquals(e.Column, zlecStalePrzelKoniecZleceniaGridColumn))
            {
                var koniec = e.Value != null ? (KoniecZleceniaStalego)e.Value : default(KoniecZleceniaStalego);
                e.DisplayText = t(koniec.GetEnumDescription());
                return;
            }
            else if (ReferenceEquals(e.Column, zlecStalePrzelIloscDniDoWykonaniaGridColumn) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZGrupaOsob.Count))
            {
                var w = ZleceniaStalePrzelewowPowiazaneZGrupaOsob[e.ListSourceRowIndex];

                // The -1 sentinel and UruchamianeRecznie both blank the days-to-execute cell.
                if (w == null)
                    e.DisplayText = null;
                else if (w.Czestotliwosc == (Czestotliwosc)(-1) || w.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                    e.DisplayText = null;
                else
                    e.DisplayText = w.IloscDniDoWykonania.HasValue ? w.IloscDniDoWykonania.Value.ToString() : null;

                return;
            }
            else if (ReferenceEquals(e.Column, zlecStalePrzelKwotaGridColumn) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZGrupaOsob.Count))
            {
                var w = ZleceniaStalePrzelewowPowiazaneZGrupaOsob[e.ListSourceRowIndex];
                // An amount of zero or less shows t("zmienna"). A missing row blanks the cell.
                e.DisplayText = w == null ? null : (w.Kwota <= 0 ? t("zmienna") : e.Value as string);
                return;
            }
        }

        /// <summary>
        /// Sorts the transfer orders amount column by the numeric Kwota, matching the display rule
        /// above that can show a word instead of a number.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, zlecStalePrzelKwotaGridColumn))
            {
                vZlecenieStalePrzelewu row1 = e.RowObject1 as vZlecenieStalePrzelewu;
                vZlecenieStalePrzelewu row2 = e.RowObject2 as vZlecenieStalePrzelewu;

                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }

        /// <summary>
        /// Colours the rows of the savings transfer history grid. A row whose IdZlecenieStale is
        /// set gets an Azure background with black text, so it stands out from the other transfers.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            // The sender is checked to be a GridView, and rows whose visible state is Hidden are
            // skipped, before the row object is read.
            if ((view != null) && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var w = view.GetRow(e.RowHandle) as vHistoriaPrzelewowOszczednosci;

                if (w != null)
                {
                    if (w.IdZlecenieStale.HasValue)
                    {
                        e.Appearance.BackColor = Color.Azure;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the corrections grid's amount column by the numeric WielkoscKorekty rather than by
        /// its displayed text.
        /// </summary>
        private void korektyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (ReferenceEquals(e.Column, gridColumnKorektaKwota))
            {
                vKorekta row1 = e.RowObject1 as vKorekta;
                vKorekta row2 = e.RowObject2 as vKorekta;

                e.Handled = true;
                e.Result = row1.WielkoscKorekty.CompareTo(row2.WielkoscKorekty);
            }
        }
    }
}
