/*
 * Builds a confirmation dialog for deleting several planned payments. The constructor lays out the
 * controls, hands the view, the payments and their related data to the presenter, and then fills
 * in the texts. The grid is refilled each time PlanowanePlatnosciDoUsuniecia is assigned.
 * ZwolnijZasoby releases the presenter before the base cleanup runs.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia kilku planowanych płatności (prezenter OknoUsunPlanowanePlatnosciPrezenter).
    /// </summary>
    public partial class FormUsunPlanowanePlatnosci : BazoweOknoOKCancel, IOknoUsunPlanowanePlatnosciView
    {
        private OknoUsunPlanowanePlatnosciPrezenter prezenter;

        public FormUsunPlanowanePlatnosci(IEnumerable<BazowavPlanowanaPlatnosc> planowanePlatnosciDoUsuniecia, DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZPlanowanymiPlatnosciami danePowiazane)
        {
            InitializeComponent();
            // The presenter is created before ustawKontrolki, so anything it assigns to this
            // view's properties is already in place when the labels are filled.
            prezenter = new OknoUsunPlanowanePlatnosciPrezenter(this, planowanePlatnosciDoUsuniecia, danePowiazane);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń planowane płatności");
            group_Zawartosc.Text = t("Potwierdź usunięcie planowanych płatności");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć wybrane planowane płatności ?")}\n{t("Operacja jest nieodwracalna.")}";
            // Count() walks the whole sequence, so three payments give a count of 3; a null
            // sequence gives 0 instead of throwing.
            labelOpis.Text = $"{t("Liczba planowanych płatności")}: {PlanowanePlatnosciDoUsuniecia?.Count() ?? 0}";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                // Nulling the field after Dispose keeps a repeated call from disposing the
                // presenter a second time.
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunPlanowanePlatnosciView

        private IEnumerable<BazowavPlanowanaPlatnosc> planowanePlatnosciDoUsuniecia;
        public IEnumerable<BazowavPlanowanaPlatnosc> PlanowanePlatnosciDoUsuniecia
        {
            get { return planowanePlatnosciDoUsuniecia; }
            set
            {
                planowanePlatnosciDoUsuniecia = value;
                // Each assignment rebinds the grid, so the table always lists the sequence that
                // was last stored here, and the count label reads that same sequence.
                gridControlPlatnosci.DataSource = value;
            }
        }

        /// <summary>
        /// Unlike the payment list, these two lists are plain storage and are not bound to any grid
        /// on this form.
        /// </summary>
        public List<vPrzychod> PrzychodyPowiazaneZPlanowanaPlatnoscia { get; set; }
        public List<vWydatek> WydatkiPowiazaneZPlanowanaPlatnoscia { get; set; }

        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
