/*
 * Shows a dialog that confirms a new payment amount while the payment keeps the same savings. The
 * constructor sets the captions, creates the presenter with this form as its view, and then fills
 * the savings name and the difference. The amounts are stored properties, and the displayed
 * amounts live in the labels. Closing the form disposes the presenter.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie zmiany kwoty płatności przy tej samej oszczędności (prezenter
    /// OknoPotwierdzZmianeKwotyPlatnosciPrezenter): kwota przed i po zmianie oraz różnica.
    /// </summary>
    public partial class FormPotwierdzZmianeKwotyPlatnosci : BazoweOknoOKCancel, IOknoPotwierdzZmianeKwotyPlatnosciView
    {
        private OknoPotwierdzZmianeKwotyPlatnosciPrezenter prezenter;

        public FormPotwierdzZmianeKwotyPlatnosci(decimal kwotaPrzedZmiana, decimal kwotaPoZmianie, Waluta walutaPrzedZmiana, Waluta walutaPoZmianie,
            vOszczednosc oszczednosc)
        {
            InitializeComponent();
            Text = t("Potwierdź zmianę kwoty");
            group_Zawartosc.Text = t("Zmiana kwoty płatności");
            labelPytanie.Text = t("Czy na pewno chcesz zmienić kwotę płatności ?");
            // As in the other dialogs, the colon is added after the text is translated.
            labelKwotaPrzed.Text = $"{t("Kwota przed zmianą")}:";
            labelKwotaPo.Text = $"{t("Kwota po zmianie")}:";
            labelRoznica.Text = $"{t("Różnica")}:";
            labelOszczednosc.Text = $"{t("Oszczędność")}:";
            btn_OK.Text = t("Zatwierdź");
            prezenter = new OknoPotwierdzZmianeKwotyPlatnosciPrezenter(this, kwotaPrzedZmiana, kwotaPoZmianie, walutaPrzedZmiana, walutaPoZmianie, oszczednosc);
            UstawBindowania(); // prezenter wiąże widok, zanim to pole go trzyma: różnica dopiero teraz
        }

        public decimal KwotaPrzedZmiana { get; set; }
        public Waluta WalutaPrzedZmiana { get; set; }
        public string KwotaWyswietlanaPrzedZmiana
        {
            get { return labelWartoscKwotaPrzed.Text; }
            set { labelWartoscKwotaPrzed.Text = value; }
        }
        public decimal KwotaPoZmianie { get; set; }
        public Waluta WalutaPoZmianie { get; set; }
        public string KwotaWyswietlanaPoZmianie
        {
            get { return labelWartoscKwotaPo.Text; }
            set { labelWartoscKwotaPo.Text = value; }
        }
        /// <summary>
        /// This is a plain property, so setting it does not update the label; only UstawBindowania
        /// copies its Nazwa into the label.
        /// </summary>
        public vOszczednosc Oszczednosc { get; set; }

        /// <summary>
        /// Różnica kwot liczona jak Roznica prezentera (przed zmianą minus po zmianie).
        /// </summary>
        public decimal ZwrocRoznice()
        {
            // For example, before 200 and after 250 give -50, and before 250 and after 200 give
            // 50.
            return KwotaPrzedZmiana - KwotaPoZmianie;
        }

        public void UstawBindowania(IModel model = null)
        {
            // A null savings leaves the label without a name, and no exception is thrown.
            labelWartoscOszczednosc.Text = Oszczednosc?.Nazwa;
            // The difference is formatted by the presenter, and the label stays without text while
            // prezenter is null.
            labelWartoscRoznica.Text = prezenter?.WyswietlanaRoznica;
        }

        protected override void ZwolnijZasoby()
        {
            // The field is set to null after disposing, so the presenter is disposed at most once.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
