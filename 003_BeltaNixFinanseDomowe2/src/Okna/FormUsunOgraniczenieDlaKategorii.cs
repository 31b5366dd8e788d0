/*
 * Confirmation dialog for deleting the spending limit of one expense category in a given year.
 * Once the designer controls exist, the constructor hands the form, related data, category and
 * year to OknoUsunOgraniczenieDlaKategoriiPrezenter. It then writes the captions and a label
 * naming the category and year. The form owns the presenter and releases it in ZwolnijZasoby.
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
    /// Potwierdzenie usunięcia ograniczenia wydatków jednej kategorii w roku (prezenter OknoUsunOgraniczenieDlaKategoriiPrezenter).
    /// </summary>
    public partial class FormUsunOgraniczenieDlaKategorii : BazoweOknoOKCancel, IOknoUsunOgraniczenieDlaKategoriiView
    {
        private OknoUsunOgraniczenieDlaKategoriiPrezenter prezenter;

        public FormUsunOgraniczenieDlaKategorii(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZOgraniczeniem danePowiazane, KategoriaWydatkow kategoria, int rok)
        {
            InitializeComponent();
            prezenter = new OknoUsunOgraniczenieDlaKategoriiPrezenter(this, danePowiazane, kategoria, rok);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń ograniczenie wydatków");
            group_Zawartosc.Text = t("Potwierdź usunięcie ograniczenia wydatków");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć ograniczenie wydatków wybranej kategorii ?")}\n{t("Operacja jest nieodwracalna.")}";
            // KategoriaWydatkow and Rok are read once, as they stand after the presenter's
            // constructor. A null category leaves only the comma, the word for year and the
            // number: with Rok still 0 the label reads ", rok 0" before translation.
            labelOpis.Text = $"{KategoriaWydatkow?.NazwaKategorii}, {t("rok")} {Rok}";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunOgraniczenieDlaKategoriiView

        public KategoriaWydatkow KategoriaWydatkow { get; set; }
        public int Rok { get; set; }

        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
