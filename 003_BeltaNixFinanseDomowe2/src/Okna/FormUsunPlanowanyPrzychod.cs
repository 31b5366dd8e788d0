/*
 * Builds a confirmation dialog for deleting one planned income, with a grid listing the incomes
 * tied to it. The constructor lays out the controls, passes the view, the planned income and its
 * related data to the presenter, and then fills in the texts from vPlanowanyPrzychodDoUsuniecia.
 * Assigning PrzychodyPowiazaneZPlanowanaPlatnoscia rebinds the grid. ZwolnijZasoby disposes the
 * presenter before the base cleanup runs.
 */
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
    /// Potwierdzenie usunięcia planowanego przychodu (prezenter OknoUsunPlanowanyPrzychodPrezenter); przychody wykonane z niego pokazuje tabela.
    /// </summary>
    public partial class FormUsunPlanowanyPrzychod : BazoweOknoOKCancel, IOknoUsunPlanowanyPrzychodView
    {
        private OknoUsunPlanowanyPrzychodPrezenter prezenter;

        public FormUsunPlanowanyPrzychod(vPlanowanyPrzychod planowanyPrzychodDoUsuniecia, DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZPlanowanymPrzychodem danePowiazane)
        {
            InitializeComponent();
            // The presenter must be created before ustawKontrolki, which reads
            // vPlanowanyPrzychodDoUsuniecia for the description label.
            prezenter = new OknoUsunPlanowanyPrzychodPrezenter(this, planowanyPrzychodDoUsuniecia, danePowiazane);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń planowany przychód");
            group_Zawartosc.Text = t("Potwierdź usunięcie planowanego przychodu");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć wybrany planowany przychód ?")}\n{t("Operacja jest nieodwracalna.")}";
            // Each ?. turns a missing income into empty text, so with no income set the label
            // shows only the separating spaces and "()" instead of throwing. Otherwise it shows
            // the name, then the amount, then the planned date in the short date format in
            // parentheses.
            labelOpis.Text = $"{vPlanowanyPrzychodDoUsuniecia?.Nazwa} {vPlanowanyPrzychodDoUsuniecia?.KwotaWyswietlana} ({vPlanowanyPrzychodDoUsuniecia?.PlanowanaDataWykonania:d})";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Cleared so that a repeated call does not dispose the presenter twice.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunPlanowanyPrzychodView

        public vPlanowanyPrzychod vPlanowanyPrzychodDoUsuniecia { get; set; }

        private List<vPrzychod> przychodyPowiazaneZPlanowanaPlatnoscia;
        public List<vPrzychod> PrzychodyPowiazaneZPlanowanaPlatnoscia
        {
            get { return przychodyPowiazaneZPlanowanaPlatnoscia; }
            set
            {
                przychodyPowiazaneZPlanowanaPlatnoscia = value;
                // The grid shows exactly the list that was last stored here. Its columns read
                // DataDodania, NazwaKategorii, KwotaWyswietlana and Komentarz from each item.
                gridControlPrzychody.DataSource = value;
            }
        }

        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
