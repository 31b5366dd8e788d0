/*
 * Shows a dashboard panel with three views of the same date range and currency: expense and income
 * trees and a balance chart. The parameterless constructor sets translated captions and a
 * current-month range. The constructor taking the main window view adds an
 * AnalizaKontrolkaNaPulpicie source, subscribes to its currency and balance lists, and binds the
 * trees. The range, grouping and the "exclude from analysis" switch are edited in a popup. A new
 * query is started through OdswiezDane, with this control and odswiezKontrolki as the callback,
 * when the popup closes, the currency changes, the exclusion box changes or saved XML settings are
 * loaded. Bilans_ListChanged rebuilds the chart whenever the balance list changes.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public partial class ucAnaliza : BazowaKontrolkaZTlumaczem, IUstawieniaAnalizaKontrolkaNaPulpit
    {

        #region Publiczne Metody i Właściwości

        /// <summary>
        /// Starts the range at the 1st of the current calendar month and ends it on that month's
        /// last day from DateTime.DaysInMonth, so on the 14th of a 30-day month the range is the
        /// 1st to the 30th.
        /// </summary>
        public ucAnaliza()
        {
            InitializeComponent();
            var dt = DateTime.Now;

            this.Poczatek = new DateTime(dt.Year, dt.Month, 1);
            this.Koniec = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));
            // Tab headers are hidden and cannot take focus, so the three buttons above the tabs
            // are the only way to change the visible view.
            this.xtraTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.TabStop = false;
            // Captions are set again through t() so the translator's text replaces the Polish text
            // the designer put in.
            this.labelControl1.Text = t("Waluta");
            this.lookUpEditWaluty.Properties.NullText = string.Format("[{0}]", t("wybierz walutę"));
            // The lookup's columns are rebuilt so that Skrot, Nazwa and Symbol of each Waluta show
            // in the drop-down, while only Skrot shows in the closed editor.
            this.lookUpEditWaluty.Properties.Columns.Clear();
            this.lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            this.lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            this.lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));
            this.lookUpEditWaluty.Properties.DisplayMember = "Skrot";
            this.labelControl2.Text = t("Zakres");
            this.labelControl4.Text = t("Dane z przedziału");
            this.checkEditUwzglednijWykluczZAnaliz.Text = t("Uwzględnij wszystkie wydatki i przychody (pomiń ustawienie \"Wyklucz z analiz\")");
            this.simpleButtonWydatki.Text = t("Wydatki");
            this.simpleButtonPrzychody.Text = t("Przychody");
            this.simpleButtonBilans.Text = t("Bilans");
            this.labelControl6.Text = t("Podział danych");
            // The grouping lookup is bound to dictionary entries: Key holds the
            // PodzialWyswietlanychDanych value stored in EditValue, and Value holds the translated
            // label shown to the user.
            this.lookUpEditPodzialDanych.Properties.Columns.Clear();
            this.lookUpEditPodzialDanych.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", t("Podział danych")));
            this.lookUpEditPodzialDanych.Properties.DisplayMember = "Value";
            this.lookUpEditPodzialDanych.Properties.ValueMember = "Key";

            this.barButtonItemBiezacyOkres.Caption = t("Bieżący okres rozliczeniowy");
            this.barButtonItemPoprzedniOkres.Caption = t("Poprzedni okres rozliczeniowy");
            this.barButtonItemBiezacyMiesiac.Caption = t("Bieżący miesiąc");
            this.barButtonItemPoprzedniMiesiac.Caption = t("Poprzedni miesiąc");
            this.barButtonItemBiezacyKwartal.Caption = t("Bieżący kwartał");
            this.barButtonItemPoprzedniKwartal.Caption = t("Poprzedni kwartał");
            this.barButtonItemOstatniePolRoku.Caption = t("Ostatnie pół roku");
            this.barButtonItemBiezacyRok.Caption = t("Bieżący rok");
            this.barButtonItemPoprzedniRok.Caption = t("Poprzedni rok");

            this.treeListColumnWydNazwa.Caption = t("Nazwa");
            this.treeListColumnWydKwota.Caption = t("Kwota");
            // The percent column captions are built from a literal "% " plus a translated phrase,
            // so the percent sign is never passed through the translator.
            this.treeListColumnWydProcent.Caption = "% " + t("wszystkich wydatków w wybranym przedziale czasu");

            this.treeListColumnPrzychNazwa.Caption = t("Nazwa");
            this.treeListColumnPrzychKwota.Caption = t("Kwota");
            this.treeListColumnPrzychProcent.Caption = "% " + t("wszystkich przychodów w wybranym przedziale czasu");
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the designer layout and captions exist
        /// first, then replaces the default month with the billing period that contains today. The
        /// handlers are attached before ustawKontrolki, so any ListChanged raised while it
        /// refreshes the currencies is already handled.
        /// </summary>
        public ucAnaliza(IOknoGlowneView dane) : this()
        {
            this.dane = new AnalizaKontrolkaNaPulpicie(dane);
            this.menadzerOkresow = dane.ManagerOkresow;
            var okres = dane.ManagerOkresow.OkresPasujacyDoDzisiejszejDaty();
            var dzis = DateTime.Now;
            this.Poczatek = okres.PierwszyDzienOkresuDlaDaty(dzis);
            this.Koniec = okres.OstatniDzienOkresuDlaDaty(dzis);
            this.dane.Waluty.ListChanged += Waluty_ListChanged;
            this.dane.Bilans.ListChanged += Bilans_ListChanged;
            this.ustawKontrolki();
        }

        /// <summary>
        /// The start date is kept only in the date editor, never in a field, so reading it always
        /// returns what the editor currently shows.
        /// </summary>
        public DateTime Poczatek
        {
            get
            {
                return this.dateEditPoczatek.DateTime;
            }
            private set
            {
                this.dateEditPoczatek.EditValue = value;
            }
        }

        public DateTime Koniec
        {
            get
            {
                return this.dateEditKoniec.DateTime;
            }
            private set
            {
                this.dateEditKoniec.EditValue = value;
            }
        }

        /// <summary>
        /// Holds the inverse of the checkbox: true while the box is unchecked, and assigning true
        /// unchecks it.
        /// </summary>
        public bool UwzglednijWykluczZAnaliz
        {
            get
            {
                return !this.checkEditUwzglednijWykluczZAnaliz.Checked;
            }
            private set
            {
                this.checkEditUwzglednijWykluczZAnaliz.Checked = !value;
            }
        }
        /// <summary>
        /// Returns null when the lookup has no selection or when its EditValue is not a Waluta,
        /// because of the as cast.
        /// </summary>
        private Waluta wybranaWaluta
        {
            get
            {
                if (this.lookUpEditWaluty != null && this.lookUpEditWaluty.EditValue != null)
                {
                    return this.lookUpEditWaluty.EditValue as Waluta;
                }
                return null;
            }
        }
        public Waluta Waluta
        {
            get
            {
                return this.wybranaWaluta;
            }
        }

        /// <summary>
        /// Each tab keeps its own grouping here. These values only reach the grouping editor when
        /// the popup opens, and they are only written back from it.
        /// </summary>
        public PodzialWyswietlanychDanych GrupowanieWydatkow { get; set; } = PodzialWyswietlanychDanych.PoKategoriachPodkategoriach;
        public PodzialWyswietlanychDanych GrupowaniePrzychodow { get; set; } = PodzialWyswietlanychDanych.PoKategoriachPodkategoriach;
        public PodzialWyswietlanychDanych GrupowanieBilansu { get; set; } = PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;

        #endregion

        #region Publiczne Klasy

        /// <summary>
        /// Serializable snapshot of the settings for ZwrocUstawieniaKontrolki and
        /// OdczytajUstawienia. Each member is nullable so that a missing value can be told apart
        /// and replaced with the control's default when read back.
        /// </summary>
        public class UstawieniaKontrolki
        {
            public DateTime? Poczatek
            { get; set; }
            public DateTime? Koniec
            { get; set; }
            public PodzialWyswietlanychDanych? GrupowanieWydatkow
            { get; set; }
            public PodzialWyswietlanychDanych? GrupowaniePrzychodow
            { get; set; }
            public PodzialWyswietlanychDanych? GrupowanieBilansu
            { get; set; }
            /// <summary>
            /// An instance created without this value keeps true, the same default
            /// OdczytajUstawienia uses when the value is absent.
            /// </summary>
            public bool? UwzglednijWykluczZAnaliz
            { get; set; } = true;
        }

        #endregion

        #region Prywatne Metody i Właściwości

        private MenadzerOkresow menadzerOkresow;

        private AnalizaKontrolkaNaPulpicie dane;

        /// <summary>
        /// Handlers are removed while this.dane is still set, because they are reached through it,
        /// and only then is the source disposed and released.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            this.menadzerOkresow = null;
            this.dane.Waluty.ListChanged -= Waluty_ListChanged;
            this.dane.Bilans.ListChanged -= Bilans_ListChanged;
            this.dane.Dispose();
            this.dane = null;
            base.zwolnijZasoby();
        }

        /// <summary>
        /// Rebuilds the whole chart on any change to the balance list. Points are cleared series by
        /// series from the end before the series collection is emptied. BeginInit and EndInit wrap
        /// the rebuild in try/finally, so the chart leaves init mode even if adding points throws.
        /// </summary>
        private void Bilans_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.chartControlBilans.ClearSelection();
            try
            {
                this.chartControlBilans.BeginInit();

                if (this.chartControlBilans?.Series?.Count > 0)
                {
                    for (var i = chartControlBilans.Series.Count - 1; i >= 0; i--)
                    {
                        this.chartControlBilans.Series[i].Points.Clear();
                    }
                    this.chartControlBilans.Series.Clear();
                }

                // When the sender is not this binding list type or has no rows, the chart is left
                // with no series.
                var dane = sender as System.ComponentModel.BindingList<WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid>;
                if (dane != null && dane.Any())
                {
                    // Series.Add returns the new series' index, which the following lines use.
                    // Expenses are negated, so a SumaWydatkow of 1200 becomes a point at -1200 and
                    // its bar hangs below the axis, while income stacks above it for the same
                    // period.
                    var index = this.chartControlBilans.Series.Add(this.t("Wydatki"),
                        DevExpress.XtraCharts.ViewType.StackedBar);
                    // All three loops sort the rows the same way, by period start and then period
                    // name, so each series has its points in the same chronological order on the
                    // qualitative axis.
                    foreach (var w in dane.OrderBy(o => o.PoczatekOkresuRozliczeniowego)
                        .ThenBy(t => t.OkresRozliczeniowy))
                    {
                        this.chartControlBilans.Series[index].Points.Add(
                            new DevExpress.XtraCharts.SeriesPoint(w.OkresRozliczeniowy,
                            -(double)w.SumaWydatkow)
                            { Color = UstawieniaProgramu.WydatkiKolorWykresu });
                    }
                    this.chartControlBilans.Series[index].ShowInLegend = false;
                    // A qualitative argument scale treats each OkresRozliczeniowy as a plain
                    // label, placed in the order the points were added.
                    this.chartControlBilans.Series[index].ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                    this.chartControlBilans.Series[index].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

                    index = this.chartControlBilans.Series.Add(this.t("Przychody"),
                        DevExpress.XtraCharts.ViewType.StackedBar);
                    foreach (var w in dane.OrderBy(o => o.PoczatekOkresuRozliczeniowego)
                        .ThenBy(t => t.OkresRozliczeniowy))
                    {
                        this.chartControlBilans.Series[index].Points.Add(
                            new DevExpress.XtraCharts.SeriesPoint(w.OkresRozliczeniowy,
                            (double)w.SumaPrzychodow)
                            { Color = UstawieniaProgramu.PrzychodyKolorWykresu });
                    }
                    this.chartControlBilans.Series[index].ShowInLegend = false;
                    this.chartControlBilans.Series[index].ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                    this.chartControlBilans.Series[index].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

                    // The line series plots the net result per period: with income of 3000 and
                    // expenses of 1200 the point sits at 1800.
                    index = this.chartControlBilans.Series.Add(this.t("Bilans"),
                        DevExpress.XtraCharts.ViewType.Line);
                    foreach (var w in dane.OrderBy(o => o.PoczatekOkresuRozliczeniowego)
                        .ThenBy(t => t.OkresRozliczeniowy))
                    {
                        this.chartControlBilans.Series[index].Points.Add(
                            new DevExpress.XtraCharts.SeriesPoint(w.OkresRozliczeniowy,
                            (double)(w.SumaPrzychodow - w.SumaWydatkow)));
                    }
                    this.chartControlBilans.Series[index].ShowInLegend = false;
                    this.chartControlBilans.Series[index].View.Color = System.Drawing.Color.SteelBlue;
                    this.chartControlBilans.Series[index].ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                    this.chartControlBilans.Series[index].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                }
            }
            finally
            {
                this.chartControlBilans.EndInit();
            }
        }

        /// <summary>
        /// Whenever the currency list changes, the selection is set to DomyslnaWaluta if it
        /// differs, which replaces any earlier choice. Setting EditValue raises
        /// lookUpEditWaluty_EditValueChanged and so starts a refresh.
        /// </summary>
        private void Waluty_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.wybranaWaluta != this.dane.DomyslnaWaluta)
            {
                this.lookUpEditWaluty.EditValue = this.dane.DomyslnaWaluta;
            }
        
            // With one currency or none, the picker and its label are hidden and the minimum width
            // drops from 600 to 450.
            this.lookUpEditWaluty.Visible = this.dane.Waluty.Count > 1;
            this.labelControl1.Visible = this.dane.Waluty.Count > 1;
            if (this.dane.Waluty.Count > 1)
            {
                this.MinimumSize = new System.Drawing.Size(600, 0);
            }
            else
            {
                this.MinimumSize = new System.Drawing.Size(450, 0);
            }
        }

        /// <summary>
        /// Called only from the constructor that assigns dane. The lookup gets its data source
        /// before OdswiezWaluty runs, so the refreshed currencies appear in the editor. The trees
        /// are bound to the analysis collections, and these stay the same objects for the life of
        /// the control.
        /// </summary>
        private void ustawKontrolki()
        {
            if (this.lookUpEditWaluty != null)
            {
                this.lookUpEditWaluty.Properties.DataSource = this.dane?.Waluty;
                this.dane?.OdswiezWaluty();
            }
            this.treeListWydatki.DataSource = this.dane.AnalizaWydatki;
            this.treeListPrzychody.DataSource = this.dane.AnalizaPrzychody;
        }

        /// <summary>
        /// Saves the current editor dates, the three groupings and the exclusion flag as XML
        /// through UstawieniaKontrolki.
        /// </summary>
        public string ZwrocUstawieniaKontrolki()
        {
            return
            XMLSerializer.Serializuj(
                new ucAnaliza.UstawieniaKontrolki
                {
                    Poczatek = this.Poczatek,
                    Koniec = this.Koniec,
                    GrupowanieWydatkow = this.GrupowanieWydatkow,
                    GrupowaniePrzychodow = this.GrupowaniePrzychodow,
                    GrupowanieBilansu = this.GrupowanieBilansu,
                    UwzglednijWykluczZAnaliz = this.UwzglednijWykluczZAnaliz
                });
        }

        /// <summary>
        /// An empty or null string changes nothing. Any exception during reading or applying is
        /// swallowed, so settings applied before the failure stay and the rest keep their current
        /// values. Dates are cut to midnight, and each missing grouping or flag falls back to the
        /// same default as the property initialisers.
        /// </summary>
        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            try
            {
                if (!string.IsNullOrEmpty(ustawieniaWFormieXML))
                {
                    var ustawienia = XMLSerializer.Deserializuj<ucAnaliza.UstawieniaKontrolki>(ustawieniaWFormieXML);
                    if (ustawienia != null)
                    {
                        if (ustawienia.Poczatek.HasValue)
                        {
                            this.Poczatek = ustawienia.Poczatek.Value.Date;
                        }
                        if (ustawienia.Koniec.HasValue)
                        {
                            this.Koniec = ustawienia.Koniec.Value.Date;
                        }
                        // Redraws the range editor so its custom display text shows the newly
                        // loaded dates.
                        this.popupContainerEditZakres.Refresh();
                        this.GrupowanieWydatkow = (ustawienia.GrupowanieWydatkow.HasValue) ? ustawienia.GrupowanieWydatkow.Value : PodzialWyswietlanychDanych.PoKategoriachPodkategoriach;
                        this.GrupowaniePrzychodow = (ustawienia.GrupowaniePrzychodow.HasValue) ? ustawienia.GrupowaniePrzychodow.Value : PodzialWyswietlanychDanych.PoKategoriachPodkategoriach;
                        this.GrupowanieBilansu = (ustawienia.GrupowanieBilansu.HasValue) ? ustawienia.GrupowanieBilansu.Value : PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;
                        // If this changes the checkbox state, its EditValueChanged handler also
                        // asks for a refresh before the explicit call below.
                        this.UwzglednijWykluczZAnaliz = (ustawienia.UwzglednijWykluczZAnaliz.HasValue) ? ustawienia.UwzglednijWykluczZAnaliz.Value : true;
                        this.dane?.OdswiezDane(this, odswiezKontrolki);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// dane is null when the control was built with the parameterless constructor, so no
        /// refresh is asked for in that case.
        /// </summary>
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            this.dane?.OdswiezDane(this, odswiezKontrolki);
        }

        /// <summary>
        /// Date edits, grouping changes and the preset menu items only change values. New data is
        /// asked for only here, when the range popup closes.
        /// </summary>
        private void popupContainerEditZakres_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            this.dane?.OdswiezDane(this, odswiezKontrolki);
        }

        /// <summary>
        /// The editor's own value is never used. Its text is always the two editor dates in the
        /// current culture's short date format, joined by " - ".
        /// </summary>
        private void popupContainerEditZakres_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Format("{0} - {1}", this.Poczatek.ToShortDateString(), this.Koniec.ToShortDateString());
        }

        /// <summary>
        /// The buttons switch tabs without asking for a refresh, since all three views are filled
        /// from the same query.
        /// </summary>
        private void simpleButtonWydatki_Click(object sender, EventArgs e)
        {
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageWydatki;
        }

        private void simpleButtonPrzychody_Click(object sender, EventArgs e)
        {
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePrzychody;
        }

        private void simpleButtonBilans_Click(object sender, EventArgs e)
        {
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageBilans;
        }

        /// <summary>
        /// Refills the grouping lookup each time the popup opens, with the options for the visible
        /// tab. Expenses and income get the full list, while the balance gets the shorter one.
        /// Setting EditValue here raises lookUpEditPodzialDanych_EditValueChanged, which writes the
        /// same value back to the tab's property.
        /// </summary>
        private void popupContainerEditZakres_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.xtraTabControl.SelectedTabPage == this.xtraTabPageWydatki || this.xtraTabControl.SelectedTabPage == this.xtraTabPagePrzychody)
            {
                var bindingSource = new BindingSource(this.wygenerujPodzialPlatnosci().ToDictionary(k => k.Key, v => this.t(v.Value)), null);
                this.lookUpEditPodzialDanych.Properties.DataSource = bindingSource;
                if (this.xtraTabControl.SelectedTabPage == this.xtraTabPageWydatki)
                {
                    this.lookUpEditPodzialDanych.EditValue = this.GrupowanieWydatkow;
                }
                else if (this.xtraTabControl.SelectedTabPage == this.xtraTabPagePrzychody)
                {
                    this.lookUpEditPodzialDanych.EditValue = this.GrupowaniePrzychodow;
                }
            }
            else if (this.xtraTabControl.SelectedTabPage == this.xtraTabPageBilans)
            {
                var bindingSource = new BindingSource(this.wygenerujPodzialBilansu().ToDictionary(k => k.Key, v => this.t(v.Value)), null);
                this.lookUpEditPodzialDanych.Properties.DataSource = bindingSource;
                this.lookUpEditPodzialDanych.EditValue = this.GrupowanieBilansu;
            }
            else
            {
                this.lookUpEditPodzialDanych.EditValue = null;
            }
        }

        /// <summary>
        /// Only stores the choice for the visible tab; the popup's CloseUp handler asks for the
        /// data that uses it.
        /// </summary>
        private void lookUpEditPodzialDanych_EditValueChanged(object sender, EventArgs e)
        {
            if (this.xtraTabControl.SelectedTabPage == this.xtraTabPageWydatki)
            {
                // A cleared editor falls back to "na kategorie" (by category groups and categories).
                this.GrupowanieWydatkow = (this.lookUpEditPodzialDanych.EditValue != null) ? (PodzialWyswietlanychDanych)this.lookUpEditPodzialDanych.EditValue : PodzialWyswietlanychDanych.PoKategoriachPodkategoriach;
            }
            else if (this.xtraTabControl.SelectedTabPage == this.xtraTabPagePrzychody)
            {
                this.GrupowaniePrzychodow = (this.lookUpEditPodzialDanych.EditValue != null) ? (PodzialWyswietlanychDanych)this.lookUpEditPodzialDanych.EditValue : PodzialWyswietlanychDanych.PoKategoriachPodkategoriach;
            }
            else if (this.xtraTabControl.SelectedTabPage == this.xtraTabPageBilans)
            {
                this.GrupowanieBilansu = (this.lookUpEditPodzialDanych.EditValue != null) ? (PodzialWyswietlanychDanych)this.lookUpEditPodzialDanych.EditValue : PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;
            }
        }

        /// <summary>
        /// Any change of the exclusion checkbox, including one made from OdczytajUstawienia, asks
        /// for new data.
        /// </summary>
        private void checkEditUwzglednijWykluczZAnaliz_EditValueChanged(object sender, EventArgs e)
        {
            this.dane?.OdswiezDane(this, odswiezKontrolki);
        }

        /// <summary>
        /// Fills the footer of the amount column, which the designer marks as a custom summary. The
        /// footer shows the sum of Kwota over the expense collection, formatted as currency with
        /// the first row's CultureInfo. With no rows, CustomValue is left unset.
        /// </summary>
        private void treeListWydatki_GetCustomSummaryValue(object sender, DevExpress.XtraTreeList.GetCustomSummaryValueEventArgs e)
        {
            if (e.IsSummaryFooter)
            {
                if (e.Column == this.treeListColumnWydKwota)
                {
                    if (this.dane.AnalizaWydatki.Any())
                    {
                        e.CustomValue = string.Format(this.dane.AnalizaWydatki.First().CultureInfo, "{0:C}", this.dane.AnalizaWydatki.Sum(s => s.Kwota));
                    }
                }
            }
        }

        /// <summary>
        /// The amount column shows KwotaWyswietlana, but the designer sets it to custom sort in
        /// descending order. This comparer therefore orders rows by the numeric Kwota, with the
        /// largest amount first.
        /// </summary>
        private void treeListWydatki_CustomColumnSort(object sender, DevExpress.XtraTreeList.CustomColumnSortEventArgs e)
        {
            if (e.Column == this.treeListColumnWydKwota)
            {
                var first = e.RowObject1 as AnalizaKontrolkaNaPulpicie.WierszAnalizy;
                var second = e.RowObject2 as AnalizaKontrolkaNaPulpicie.WierszAnalizy;
                e.Result = first.Kwota.CompareTo(second.Kwota);
            }
        }

        /// <summary>
        /// Same footer rule as for expenses, applied to the income collection and its amount
        /// column.
        /// </summary>
        private void treeListPrzychody_GetCustomSummaryValue(object sender, DevExpress.XtraTreeList.GetCustomSummaryValueEventArgs e)
        {
            if (e.IsSummaryFooter)
            {
                if (e.Column == this.treeListColumnPrzychKwota)
                {
                    if (this.dane.AnalizaPrzychody.Any())
                    {
                        e.CustomValue = string.Format(this.dane.AnalizaPrzychody.First().CultureInfo, "{0:C}", this.dane.AnalizaPrzychody.Sum(s => s.Kwota));
                    }
                }
            }
        }

        /// <summary>
        /// Orders income rows by numeric Kwota instead of the displayed text, the same way as the
        /// expense tree.
        /// </summary>
        private void treeListPrzychody_CustomColumnSort(object sender, DevExpress.XtraTreeList.CustomColumnSortEventArgs e)
        {
            if (e.Column == this.treeListColumnPrzychKwota)
            {
                var first = e.RowObject1 as AnalizaKontrolkaNaPulpicie.WierszAnalizy;
                var second = e.RowObject2 as AnalizaKontrolkaNaPulpicie.WierszAnalizy;
                e.Result = first.Kwota.CompareTo(second.Kwota);
            }
        }

        /// <summary>
        /// Passed to OdswiezDane as its callback; it expands every node in both trees.
        /// </summary>
        private void odswiezKontrolki()
        {
            this.treeListWydatki.ExpandAll();
            this.treeListPrzychody.ExpandAll();
        }

        /// <summary>
        /// "na kategorie" is the split by category groups and their categories, the one the analysis builds as a tree.
        /// </summary>
        private Dictionary<PodzialWyswietlanychDanych, string> wygenerujPodzialPlatnosci()
        {
            return new Dictionary<PodzialWyswietlanychDanych, string>()
            {
                { PodzialWyswietlanychDanych.NaOkresyRozliczeniowe, t("na okresy rozliczeniowe")},
                { PodzialWyswietlanychDanych.NaMiesiace, t("na miesiące")},
                { PodzialWyswietlanychDanych.NaTygodnie, t("na tygodnie")},
                { PodzialWyswietlanychDanych.NaKwartaly, t("na kwartały")},
                { PodzialWyswietlanychDanych.NaLata, t("na lata")},
                { PodzialWyswietlanychDanych.PoKategoriachPodkategoriach, t("na kategorie")},
                { PodzialWyswietlanychDanych.PoOsobie, t("na osoby")},
                { PodzialWyswietlanychDanych.PoOszczednosciach, t("na oszczędności/konta")},
                { PodzialWyswietlanychDanych.PoMiejscu, t("na miejsca")},
                { PodzialWyswietlanychDanych.PoZnaczniku, t("na znaczniki")},
            };
        }

        /// <summary>
        /// The balance offers only time, person and savings/account splits; there are no category,
        /// place or tag entries here.
        /// </summary>
        private Dictionary<PodzialWyswietlanychDanych, string> wygenerujPodzialBilansu()
        {
            return new Dictionary<PodzialWyswietlanychDanych, string>()
            {
                { PodzialWyswietlanychDanych.NaOkresyRozliczeniowe, t("na okresy rozliczeniowe")},
                { PodzialWyswietlanychDanych.NaMiesiace, t("na miesiące")},
                { PodzialWyswietlanychDanych.NaTygodnie, t("na tygodnie")},
                { PodzialWyswietlanychDanych.NaKwartaly, t("na kwartały")},
                { PodzialWyswietlanychDanych.NaLata, t("na lata")},
                { PodzialWyswietlanychDanych.PoOsobie, t("na osoby")},
                { PodzialWyswietlanychDanych.PoOszczednosciach, t("na oszczędności/konta")},
            };
        }

        /// <summary>
        /// Sets the billing period that the period manager matches to today.
        /// </summary>
        private void barButtonItemBiezacyOkres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var okres = this.menadzerOkresow.OkresPasujacyDoDzisiejszejDaty();
            var dzis = DateTime.Now;
            this.Poczatek = okres.PierwszyDzienOkresuDlaDaty(dzis);
            this.Koniec = okres.OstatniDzienOkresuDlaDaty(dzis);
        }

        /// <summary>
        /// Steps to the day before the current period starts, then asks the same period object for
        /// the period containing that day. This gives the period just before the current one.
        /// </summary>
        private void barButtonItemPoprzedniOkres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var okres = this.menadzerOkresow.OkresPasujacyDoDzisiejszejDaty();
            var dzis = okres.PierwszyDzienOkresuDlaDaty(DateTime.Now).AddDays(-1);
            this.Poczatek = okres.PierwszyDzienOkresuDlaDaty(dzis);
            this.Koniec = okres.OstatniDzienOkresuDlaDaty(dzis);
        }

        /// <summary>
        /// Same current-month range as the parameterless constructor, taken again from today's
        /// date.
        /// </summary>
        private void barButtonItemBiezacyMiesiac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dt = DateTime.Now;
            this.Poczatek = new DateTime(dt.Year, dt.Month, 1);
            this.Koniec = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));
        }

        /// <summary>
        /// The first of this month minus one day falls in the previous month; in March that gives
        /// the 1st to the last day of February, and in January it wraps to December of the previous
        /// year.
        /// </summary>
        private void barButtonItemPoprzedniMiesiac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dt = DateTime.Now;
            var dtp = new DateTime(dt.Year, dt.Month, 1).AddDays(-1);
            this.Poczatek = new DateTime(dtp.Year, dtp.Month, 1);
            this.Koniec = new DateTime(dtp.Year, dtp.Month, DateTime.DaysInMonth(dtp.Year, dtp.Month));
        }

        /// <summary>
        /// Adds two months to the date PierwszyDzienKwartalu returns and ends on that month's last
        /// day; if it returns the 1st of April, the range ends on the 30th of June.
        /// </summary>
        private void barButtonItemBiezacyKwartal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dt = DateTime.Now;
            this.Poczatek = dt.PierwszyDzienKwartalu();
            var dtp = dt.PierwszyDzienKwartalu().AddMonths(2);
            this.Koniec = new DateTime(dtp.Year, dtp.Month, DateTime.DaysInMonth(dtp.Year, dtp.Month));
        }

        /// <summary>
        /// One day before the start of the current quarter falls in the previous quarter, and the
        /// same quarter rule is then applied to that day.
        /// </summary>
        private void barButtonItemPoprzedniKwartal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dt = DateTime.Now.PierwszyDzienKwartalu().AddDays(-1);
            this.Poczatek = dt.PierwszyDzienKwartalu();
            var dtp = dt.PierwszyDzienKwartalu().AddMonths(2);
            this.Koniec = new DateTime(dtp.Year, dtp.Month, DateTime.DaysInMonth(dtp.Year, dtp.Month));
        }

        /// <summary>
        /// Covers six calendar months including the current one: in June the range runs from the
        /// 1st of January to the 30th of June.
        /// </summary>
        private void barButtonItemOstatniePolRoku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dzis = DateTime.Now;
            this.Poczatek = new DateTime(dzis.Year, dzis.Month, 1).AddMonths(-5);
            this.Koniec = new DateTime(dzis.Year, dzis.Month, DateTime.DaysInMonth(dzis.Year, dzis.Month));
        }

        /// <summary>
        /// The end date is the next year's first day minus one day, which is always the 31st of
        /// December.
        /// </summary>
        private void barButtonItemBiezacyRok_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dzis = DateTime.Now;
            var poczatekRoku = new DateTime(dzis.Year, 1, 1);
            this.Poczatek = poczatekRoku;
            this.Koniec = poczatekRoku.AddYears(1).AddDays(-1);
        }

        /// <summary>
        /// The day before the 1st of January of this year is the 31st of December of the previous
        /// year, which fixes both the year and the end date.
        /// </summary>
        private void barButtonItemPoprzedniRok_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dzis = DateTime.Now;
            var poczatekRoku = new DateTime(dzis.Year, 1, 1);
            var koniecPoprzedniegoRoku = poczatekRoku.AddDays(-1);
            this.Poczatek = new DateTime(koniecPoprzedniegoRoku.Year, 1, 1);
            this.Koniec = koniecPoprzedniegoRoku;
        }

        /// <summary>
        /// Relabels each crosshair element as series name and value, formatted as currency with the
        /// selected currency's culture. With no currency selected, the invariant culture is used
        /// and its generic currency sign is shown. A null AxisValue formats as empty text.
        /// </summary>
        private void chartControlBilans_CustomDrawCrosshair(object sender, DevExpress.XtraCharts.CustomDrawCrosshairEventArgs e)
        {
            foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
            {
                if (group.CrosshairElements?.Count >= 1)
                {
                    foreach (var item in group.CrosshairElements)
                    {
                        item.LabelElement.Text = string.Format("{0}: {1}", item.Series.Name, string.Format(this.wybranaWaluta?.CultureInfo ?? CultureInfo.InvariantCulture, "{0:C}", item.AxisLabelElement?.AxisValue));
                    }
                }
            }
        }

        #endregion
    }
}
