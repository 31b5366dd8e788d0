/*
 * Confirmation dialog for deleting one planned expense. The constructor builds the form and hands
 * itself, the expense and its related data to OknoUsunPlanowanyWydatekPrezenter. Only then does it
 * fill the labels. Assigning the list of expenses made from the plan also binds that list to the
 * grid. ZwolnijZasoby releases the presenter before the base cleanup.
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
    /// Potwierdzenie usunięcia planowanego wydatku (prezenter OknoUsunPlanowanyWydatekPrezenter); wydatki wykonane z niego pokazuje tabela.
    /// </summary>
    public partial class FormUsunPlanowanyWydatek : BazoweOknoOKCancel, IOknoUsunPlanowanyWydatekView
    {
        private OknoUsunPlanowanyWydatekPrezenter prezenter;

        public FormUsunPlanowanyWydatek(vPlanowanyWydatek planowanyWydatekDoUsuniecia, DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZPlanowanymWydatkiem danePowiazane)
        {
            InitializeComponent();
            prezenter = new OknoUsunPlanowanyWydatekPrezenter(this, planowanyWydatekDoUsuniecia, danePowiazane);
            // This runs after the presenter exists because the labels read
            // vPlanowanyWydatekDoUsuniecia, and this class never assigns that property itself.
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń planowany wydatek");
            group_Zawartosc.Text = t("Potwierdź usunięcie planowanego wydatku");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć wybrany planowany wydatek ?")}\n{t("Operacja jest nieodwracalna.")}";
            // The null-conditional reads leave the description as blanks and empty parentheses
            // when no expense is set; :d prints only the date in the current culture's short
            // format.
            labelOpis.Text = $"{vPlanowanyWydatekDoUsuniecia?.Nazwa} {vPlanowanyWydatekDoUsuniecia?.KwotaWyswietlana} ({vPlanowanyWydatekDoUsuniecia?.PlanowanaDataWykonania:d})";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            // Nulling the field after Dispose makes a second call skip the presenter and go
            // straight to the base cleanup.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunPlanowanyWydatekView

        public vPlanowanyWydatek vPlanowanyWydatekDoUsuniecia { get; set; }

        private List<vWydatek> wydatkiPowiazaneZPlanowanaPlatnoscia;
        public List<vWydatek> WydatkiPowiazaneZPlanowanaPlatnoscia
        {
            get { return wydatkiPowiazaneZPlanowanaPlatnoscia; }
            set
            {
                // The grid always shows the same list the field holds.
                wydatkiPowiazaneZPlanowanaPlatnoscia = value;
                gridControlWydatki.DataSource = value;
            }
        }

        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
