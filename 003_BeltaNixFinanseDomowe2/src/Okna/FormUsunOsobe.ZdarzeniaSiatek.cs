/*
 * Binds lists of records linked to the selected person to a set of DevExpress grids and controls
 * how some of their columns are shown and sorted. Most view properties store and read their list
 * directly through a grid's DataSource, so the grid and the property share one list object. The
 * display-text handlers look rows up in those same lists by ListSourceRowIndex, so they rely on
 * the property returning exactly the list the grid is showing. The sort handlers set Handled so
 * the grid orders amount columns with their own numeric comparison. A few properties are plain
 * auto-properties that hold lists without binding them to any grid.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DevExpress.XtraGrid.Views.Grid;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOsobe : BazoweOknoOKCancel,
        IOknoUsunOsobeView, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region  Eventy

        /// <summary>
        /// Handles display text for the standing-income orders grid. The two enum columns use the
        /// cell value itself. The day-count and amount columns instead look up the full row in
        /// ZleceniaStalePrzychodowPowiazaneZOsoba, because their text depends on other fields of
        /// the same record. Those lookups run only when the index is inside the list, so negative
        /// or out-of-range indexes leave the grid's default text alone.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnZlecStalPrzychCzestotliwosc)
            {
                // A null cell is shown as Czestotliwosc.Nigdy rather than throwing on the
                // unboxing cast.
                Czestotliwosc czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                // The enum's description text is passed through t, and the result replaces the raw
                // enum value in the cell.
                e.DisplayText = t(czestotliwosc.GetEnumDescription());
            }
            if (e.Column == gridColumnZlecStalPrzychKoniecZlecenia)
            {
                // A null cell falls back to KoniecZleceniaStalego.Nieskonczonosc so the cell still
                // gets a translated description.
                KoniecZleceniaStalego koniecZlecenia = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(koniecZlecenia.GetEnumDescription());
            }
            // ListSourceRowIndex is the row's position in the data source, not its visible
            // position. The lookup therefore stays correct after the grid is sorted or filtered.
            if (e.Column == gridColumnZlecStalPrzychIloscDniDoWykonania && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZOsoba.Count)
            {
                vZlecenieStalePrzychod zlecenieStalePrzychod = ZleceniaStalePrzychodowPowiazaneZOsoba[e.ListSourceRowIndex];
                if (zlecenieStalePrzychod != null)
                {
                    // For Nigdy and UruchamianeRecznie frequencies the day count is left blank,
                    // whatever value is stored.
                    if (zlecenieStalePrzychod.Czestotliwosc == Czestotliwosc.Nigdy ||
                        zlecenieStalePrzychod.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                    {
                        e.DisplayText = null;
                        return;
                    }
                    // A null day count leaves the cell empty. A stored value of 14 is shown as
                    // "14".
                    e.DisplayText = zlecenieStalePrzychod.IloscDniDoWykonania != null ? zlecenieStalePrzychod.IloscDniDoWykonania.Value.ToString() : null;
                }
                else e.DisplayText = null;
            }
            else if (e.Column == gridColumnZlecStalPrzychKwota && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZOsoba.Count)
            {
                vZlecenieStalePrzychod zleceniestalePrzychod = ZleceniaStalePrzychodowPowiazaneZOsoba[e.ListSourceRowIndex];
                // An amount of zero or less marks a variable amount. For example, Kwota 0 or -5
                // shows t("zmienna") instead of a number.
                if (zleceniestalePrzychod != null) e.DisplayText = zleceniestalePrzychod.Kwota <= 0 ? t("zmienna") : e.Value as string;
                else e.DisplayText = null;
            }
        }

        /// <summary>
        /// Replaces the description column of the operation history grid with text built by
        /// HistoriaOperacjiHelper from the row's TypOperacji and Nazwa, and t is handed on to the
        /// helper. A null row, or an index outside the list, keeps the default text.
        /// </summary>
        private void historiaOperacjiGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnHistOpOpis && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < HistoriaOperacjiPowiazaneZOsoba.Count)
            {
                vHistoriaOperacji historiaOperacji = HistoriaOperacjiPowiazaneZOsoba[e.ListSourceRowIndex];
                if (historiaOperacji != null)
                {
                    e.DisplayText = HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji(historiaOperacji.TypOperacji, historiaOperacji.Nazwa, t);
                }
            }
        }

        /// <summary>
        /// Setting Handled makes the grid use Result instead of its own comparison. Result follows
        /// CompareTo on Kwota. For example, 10 against 25 gives a negative value, so 10 comes first
        /// in ascending order.
        /// </summary>
        private void zleceniaStaleWydatkowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnZlecStalWydKwota)
            {
                var wydatek1 = e.RowObject1 as vZlecenieStaleWydatek;
                var wydatek2 = e.RowObject2 as vZlecenieStaleWydatek;
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        /// <summary>
        /// Same numeric amount ordering as for standing expense orders, applied to
        /// vZlecenieStalePrzychod rows. The variables keep the wydatek names.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnZlecStalPrzychKwota)
            {
                var wydatek1 = e.RowObject1 as vZlecenieStalePrzychod;
                var wydatek2 = e.RowObject2 as vZlecenieStalePrzychod;
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        /// <summary>
        /// The cell value is a nullable expense id. It is resolved against _wydatki by IdWydatek. A
        /// null _wydatki or an id with no match clears the text. A null value leaves the default
        /// text untouched.
        /// </summary>
        private void wydatekDlaParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var idWydatku = (int?)e.Value;
            if (idWydatku.HasValue)
            {
                // The null-conditional operator means a null _wydatki yields null here instead of
                // throwing.
                vWydatek wydatek = _wydatki?.FirstOrDefault(w => w.IdWydatek == idWydatku.Value);
                if (wydatek != null)
                    e.DisplayText = wydatek.NazwaWydatku;
                else e.DisplayText = null;
            }
        }

        /// <summary>
        /// Attachment cells show the name returned by
        /// ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia for the stored string.
        /// A null value keeps the default display text.
        /// </summary>
        private void zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
            }
        }

        /// <summary>
        /// Orders the expenses grid's amount column by Kwota, using the same Handled/Result pattern
        /// as the other sort handlers.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        /// <summary>
        /// Orders the income grid's amount column by Kwota through CompareTo, not by the cell's
        /// display text.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)
            {
                var przychod1 = e.RowObject1 as vPrzychod;
                var przychod2 = e.RowObject2 as vPrzychod;
                e.Handled = true;
                e.Result = przychod1.Kwota.CompareTo(przychod2.Kwota);
            }
        }

        /// <summary>
        /// Transfer amounts are nullable. When either side is null the pair counts as equal. For
        /// example, 100 against null gives 0, so the grid decides their relative order. Two
        /// non-null amounts compare by value.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaHistPrzelewowGridColumn)
            {
                var przelew1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
                var przelew2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;
                e.Handled = true;
                e.Result = (przelew1.KwotaPrzelewu != null && przelew2.KwotaPrzelewu != null) ? przelew1.KwotaPrzelewu.Value.CompareTo(przelew2.KwotaPrzelewu.Value) : 0;
            }
        }

        /// <summary>
        /// Serves two columns, kwotaPlanPlatnoscGridColumn and gridColumn4. Rows are read through
        /// the base type BazowavPlanowanaPlatnosc, so any row type deriving from it is ordered by
        /// the same Kwota comparison.
        /// </summary>
        private void planowanePlatnosciGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlanPlatnoscGridColumn || e.Column == gridColumn4)
            {
                var planPlatnosc1 = e.RowObject1 as BazowavPlanowanaPlatnosc;
                var planPlatnosc2 = e.RowObject2 as BazowavPlanowanaPlatnosc;
                e.Handled = true;
                e.Result = planPlatnosc1.Kwota.CompareTo(planPlatnosc2.Kwota);
            }
        }

        /// <summary>
        /// Same display rules as the standing-income handler, applied to the standing transfer
        /// orders grid. Enum columns use the cell value. The day-count and amount columns look up
        /// the row in ZleceniaStalePrzelewowPowiazaneZOsoba, and only when the index is inside that
        /// list.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == zlecStalePrzelCzestotliwoscGridColumn)
            {
                Czestotliwosc czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                e.DisplayText = t(czestotliwosc.GetEnumDescription());
            }
            if (e.Column == zlecStalePrzelKoniecZleceniaGridColumn)
            {
                KoniecZleceniaStalego koniecZlecenia = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(koniecZlecenia.GetEnumDescription());
            }
            if (e.Column == zlecStalePrzelIloscDniDoWykonaniaGridColumn && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZOsoba.Count)
            {
                vZlecenieStalePrzelewu zlecenieStalePrzelew = ZleceniaStalePrzelewowPowiazaneZOsoba[e.ListSourceRowIndex];
                if (zlecenieStalePrzelew != null)
                {
                    // The day count is blank for Nigdy and UruchamianeRecznie frequencies.
                    if (zlecenieStalePrzelew.Czestotliwosc == Czestotliwosc.Nigdy ||
                        zlecenieStalePrzelew.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                    {
                        e.DisplayText = null;
                        return;
                    }
                    // A null day count gives an empty cell. Otherwise the number is written with
                    // ToString.
                    e.DisplayText = zlecenieStalePrzelew.IloscDniDoWykonania != null ? zlecenieStalePrzelew.IloscDniDoWykonania.Value.ToString() : null;
                }
                else e.DisplayText = null;
            }
            else if (e.Column == zlecStalePrzelKwotaGridColumn && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzelewowPowiazaneZOsoba.Count)
            {
                vZlecenieStalePrzelewu zlecenieStalePrzelew = ZleceniaStalePrzelewowPowiazaneZOsoba[e.ListSourceRowIndex];
                // An amount of zero or less is shown as t("zmienna"), matching the standing-income
                // grid.
                if (zlecenieStalePrzelew != null) e.DisplayText = zlecenieStalePrzelew.Kwota <= 0 ? t("zmienna") : e.Value as string;
                else e.DisplayText = null;
            }
        }

        /// <summary>
        /// Numeric Kwota ordering for the standing transfer orders grid.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == zlecStalePrzelKwotaGridColumn)
            {
                var wydatek1 = e.RowObject1 as vZlecenieStalePrzelewu;
                var wydatek2 = e.RowObject2 as vZlecenieStalePrzelewu;
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        /// <summary>
        /// Colours only rows the view reports as not hidden. A transfer with a non-null
        /// IdZlecenieStale gets an azure background and black text. Other rows keep the grid's
        /// default appearance, because nothing is set for them.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (sender is GridView view && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // GetRow returns the bound object for the handle. The as cast yields null for
                // handles that are not vHistoriaPrzelewowOszczednosci rows, and those rows are
                // skipped.
                var historiaPrzelewu = view.GetRow(e.RowHandle) as vHistoriaPrzelewowOszczednosci;
                if (historiaPrzelewu != null)
                {
                    if (historiaPrzelewu.IdZlecenieStale != null)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Azure;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Corrections are ordered by WielkoscKorekty rather than a Kwota field, using the same
        /// Handled/Result pattern.
        /// </summary>
        private void korektyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnKorektaKwota)
            {
                var korekta1 = e.RowObject1 as vKorekta;
                var korekta2 = e.RowObject2 as vKorekta;
                e.Handled = true;
                e.Result = korekta1.WielkoscKorekty.CompareTo(korekta2.WielkoscKorekty);
            }
        }

        #endregion

        /// <summary>
        /// Plain auto-properties. Unlike the list properties below, they are not tied to any
        /// control.
        /// </summary>
        public Osoba WybranaOsoba { get; set; }

        public GrupaOsob GrupaOsob { get; set; }

        /// <summary>
        /// The getter returns the grid's DataSource cast to the list type. That gives null when
        /// nothing was set or when the DataSource holds another type. The setter rebinds the grid,
        /// so the list shown always matches the last assignment.
        /// </summary>
        public List<vWydatek> WydatkiPowiazaneZOsoba
        {
            get { return wydatkiGridControl.DataSource as List<vWydatek>; }
            set { wydatkiGridControl.DataSource = value; }
        }
        public List<vPrzychod> PrzychodyPowiazaneZOsoba
        {
            get { return przychodyGridControl.DataSource as List<vPrzychod>; }
            set { przychodyGridControl.DataSource = value; }
        }

        public List<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba
        {
            get { return historiaPrzelewowOszczednosciGridControl.DataSource as List<vHistoriaPrzelewowOszczednosci>; }
            set { historiaPrzelewowOszczednosciGridControl.DataSource = value; }
        }

        public List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZOsoba
        {
            get { return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>; }
            set { planowaneWydatkiGridControl.DataSource = value; }
        }

        public List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZOsoba
        {
            get { return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>; }
            set { planowanePrzychodyGridControl.DataSource = value; }
        }

        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZOsoba
        {
            get { return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>; }
            set { zleceniaStaleWydatkowGridControl.DataSource = value; }
        }
        /// <summary>
        /// The display-text handler indexes into this getter's list. Assigning any list other than
        /// the grid's own DataSource would make its row lookups point at different records.
        /// </summary>
        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZOsoba
        {
            get { return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>; }
            set { zleceniaStalePrzychodowGridControl.DataSource = value; }
        }
        /// <summary>
        /// The standing transfer display handler indexes into this list, so it must stay the object
        /// bound to zlecStalPrzelOszczGridControl.
        /// </summary>
        public List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowPowiazaneZOsoba
        {
            get { return zlecStalPrzelOszczGridControl.DataSource as List<vZlecenieStalePrzelewu>; }
            set { zlecStalPrzelOszczGridControl.DataSource = value; }
        }

        public List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZOsoba
        {
            get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalych>; }
            set { historiaZlecenStalychGridControl.DataSource = value; }
        }

        public List<vLokata> LokatyPowiazaneZOsoba
        {
            get { return lokatyGridControl.DataSource as List<vLokata>; }
            set { lokatyGridControl.DataSource = value; }
        }

        /// <summary>
        /// The operation history display handler reads rows from this list by ListSourceRowIndex
        /// and checks its Count first.
        /// </summary>
        public List<vHistoriaOperacji> HistoriaOperacjiPowiazaneZOsoba
        {
            get { return historiaOperacjiGridControl.DataSource as List<vHistoriaOperacji>; }
            set { historiaOperacjiGridControl.DataSource = value; }
        }

        public List<vWydarzenie> WydarzeniaPowiazaneZOsoba
        {
            get { return wydarzeniaGridControl.DataSource as List<vWydarzenie>; }
            set { wydarzeniaGridControl.DataSource = value; }
        }

        public List<vParagon> ParagonyPowiazaneZOsoba
        {
            get { return managerParagonowGridControl.DataSource as List<vParagon>; }
            set { managerParagonowGridControl.DataSource = value; }
        }

        public List<vKorekta> KorektyOszczednosciPowiazaneZOsoba
        {
            get { return korektyGridControl.DataSource as List<vKorekta>; }
            set { korektyGridControl.DataSource = value; }
        }

        /// <summary>
        /// Lista wierzytelności powiązanych z osobą
        /// </summary>
        public List<vWierzytelnosc> WierzytelnosciPowiazaneZOsoba
        {
            // Same DataSource-backed pattern: whatever list is assigned is displayed, and the
            // getter hands back that same object.
            get { return gridControlWierzytelnosci.DataSource as List<vWierzytelnosc>; }
            set { gridControlWierzytelnosci.DataSource = value; }
        }
        /// <summary>
        /// Lista historii spłat wierzytelności powiązanych z osobą
        /// </summary>
        public List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat
        {
            get { return gridControlHistoriaSplatWierzytelnosci.DataSource as List<vWierzytelnoscHistoriaSplaty>; }
            set { gridControlHistoriaSplatWierzytelnosci.DataSource = value; }
        }
        /// <summary>
        /// Lista aktywów powiązanych z osobą
        /// </summary>
        public List<vAktywo> AktywaPowiazaneZOsoba
        {
            get { return gridControlAktywa.DataSource as List<vAktywo>; }
            set { gridControlAktywa.DataSource = value; }
        }
        /// <summary>
        /// Lista nieruchomości powiązanych z osobą
        /// </summary>
        public List<vNieruchomosc> NieruchomosciPowiazaneZOsoba
        {
            // Bound to gridControNieruchomosci. The control name is used as it stands.
            get { return gridControNieruchomosci.DataSource as List<vNieruchomosc>; }
            set { gridControNieruchomosci.DataSource = value; }
        }
        /// <summary>
        /// Lista inwentaryzacji nieruchomości powiązanych z osobą
        /// </summary>
        public List<vNieruchomoscInwentarz> InwentarzeNieruchomosciPowiazanychZOsoba
        {
            get { return gridControlInwentaryzacja.DataSource as List<vNieruchomoscInwentarz>; }
            set { gridControlInwentaryzacja.DataSource = value; }
        }
        /// <summary>
        /// Lista odczytów liczników nieruchomości powiązanych z osobą
        /// </summary>
        public List<vNieruchomoscOdczytLicznika> OdczytyLicznikowNieruchomosciPowiazanychZOsoba
        {
            get { return gridControlWskazaniaLicznikow.DataSource as List<vNieruchomoscOdczytLicznika>; }
            set { gridControlWskazaniaLicznikow.DataSource = value; }
        }
        /// <summary>
        /// Lista remontów nieruchomości powiązanych z osobą
        /// </summary>
        public List<vNieruchomoscRemont> RemontyNieruchomosciPowiazanychZOsoba
        {
            get { return gridControlNieruchomosciRemonty.DataSource as List<vNieruchomoscRemont>; }
            set { gridControlNieruchomosciRemonty.DataSource = value; }
        }
        /// <summary>
        /// Lista ubezpieczen nieruchomości powiązanych z osobą
        /// </summary>
        public List<vNieruchomoscUbezpieczenie> UbezpieczeniaNieruchomosciPowiazanychZOsoba
        {
            get { return gridControlNieruchomosciUbezpieczenia.DataSource as List<vNieruchomoscUbezpieczenie>; }
            set { gridControlNieruchomosciUbezpieczenia.DataSource = value; }
        }
        /// <summary>
        /// Lista płatności za nieruchomości powiązanych z osobą
        /// </summary>
        public List<vNieruchomoscPlatnosc> PlatnosciNieruchomosciPowiazanychZOsoba
        { get; set; }
        /// <summary>
        /// Lista ustawień analiz powiązanych z osobą
        /// </summary>
        public List<vMojaDowolnaAnaliza> UstawieniaAnalizPowiazaneZOsoba
        { get; set; }

        /// <summary>
        /// Lista płatności za paragony powiązanych z osobą
        /// </summary>
        public List<vParagonPlatnosc> ParagonyPlatnosciPowiazaneZOsoba
        { get; set; }

        /// <summary>
        /// Lista płatności powiązanych z osobą (do podzielenia)
        /// </summary>
        public List<vOsobaPlatnosc> OsobaPlatnoscPowiazaneZOsoba
        { get; set; }

        /// <summary>
        /// Lista pojazdów powiązanych z osobą
        /// </summary>
        public List<vPojazd> PojazdyPowiazaneZOsoba
        {
            // The vehicle, refuelling and service lists follow the same pattern: each reads and
            // writes its own grid's DataSource.
            get { return pojazdyGridControl.DataSource as List<vPojazd>; }
            set { pojazdyGridControl.DataSource = value; }
        }

        /// <summary>
        /// Lista tankowań pojazdów powiązanych z osobą
        /// </summary>
        public List<vPojazdTankowanie> TankowaniaPojazdowPowiazaneZOsoba
        {
            get { return tankowaniaGridControl.DataSource as List<vPojazdTankowanie>; }
            set { tankowaniaGridControl.DataSource = value; }
        }

        /// <summary>
        /// Lista serwisów pojazdów powiązanych z osobą
        /// </summary>
        public List<vPojazdSerwis> SerwisyPojazdowPowiazaneZOsoba
        {
            get { return serwisyGridControl.DataSource as List<vPojazdSerwis>; }
            set { serwisyGridControl.DataSource = value; }
        }
    }
}
