/*
 * Shows a dialog that confirms a change to both the amount and the savings of a payment. The
 * constructor sets the captions, creates the presenter with this form as its view, and then
 * refreshes the difference label and the OK button. Displayed amounts and both savings are read
 * and written straight through the labels and lookups. Closing the form disposes the presenter.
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
    /// Potwierdzenie zmiany kwoty i oszczędności płatności (prezenter OknoPotwierdzZmianeKwotyIOszczednosciPlatnosciPrezenter).
    /// </summary>
    public partial class FormPotwierdzZmianeKwotyIOszczednosciPlatnosci : BazoweOknoOKCancel, IOknoPotwierdzZmianeKiOPlatnosciView
    {
        private OknoPotwierdzZmianeKwotyIOszczednosciPlatnosciPrezenter prezenter;

        public FormPotwierdzZmianeKwotyIOszczednosciPlatnosci(decimal kwotaPrzedZmiana, decimal kwotaPoZmianie, Waluta walutaPrzedZmiana,
            Waluta walutaPoZmianie, IEnumerable<vOszczednosc> dostepneOszczednosci, vOszczednosc oszczednoscPrzedZmiana, vOszczednosc oszczednoscPoZmianie)
        {
            InitializeComponent();
            Text = t("Potwierdź zmianę kwoty i oszczędności");
            group_Zawartosc.Text = t("Zmiana kwoty i oszczędności płatności");
            labelPytanie.Text = t("Czy na pewno chcesz zmienić kwotę i oszczędność płatności ?");
            // The colon is added after t, so the text passed to t has no colon.
            labelKwotaPrzed.Text = $"{t("Kwota przed zmianą")}:";
            labelKwotaPo.Text = $"{t("Kwota po zmianie")}:";
            labelRoznica.Text = $"{t("Różnica")}:";
            labelOszczednoscPrzed.Text = $"{t("Oszczędność przed zmianą")}:";
            labelOszczednoscPo.Text = $"{t("Oszczędność po zmianie")}:";
            btn_OK.Text = t("Zatwierdź");
            prezenter = new OknoPotwierdzZmianeKwotyIOszczednosciPlatnosciPrezenter(this, kwotaPrzedZmiana, kwotaPoZmianie, walutaPrzedZmiana,
                walutaPoZmianie, dostepneOszczednosci, oszczednoscPrzedZmiana, oszczednoscPoZmianie);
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
        public vOszczednosc OszczednoscPrzedZmiana
        {
            get { return lookUpEditOszczednoscPrzed.EditValue as vOszczednosc; }
            set { lookUpEditOszczednoscPrzed.EditValue = value; }
        }
        public vOszczednosc OszczednoscPoZmianie
        {
            get { return lookUpEditOszczednoscPo.EditValue as vOszczednosc; }
            set { lookUpEditOszczednoscPo.EditValue = value; }
        }
        /// <summary>
        /// Both lookups get the same list, so the savings before and after the change come from one
        /// set of entries; the getter reads the list back from the after-change lookup.
        /// </summary>
        public List<vOszczednosc> DostepneOszczednosci
        {
            get { return lookUpEditOszczednoscPo.Properties.DataSource as List<vOszczednosc>; }
            set
            {
                lookUpEditOszczednoscPo.Properties.DataSource = value;
                lookUpEditOszczednoscPrzed.Properties.DataSource = value;
            }
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // A cleared lookup, or an edit value that is not a vOszczednosc, gives null through
            // the as cast and disables OK.
            btn_OK.Enabled = OszczednoscPoZmianie != null;
        }

        /// <summary>
        /// Różnica kwot liczona jak Roznica prezentera (przed zmianą minus po zmianie).
        /// </summary>
        public decimal ZwrocRoznice()
        {
            // This reads only the two stored amounts; for example, before 150 and after 120 give
            // 30, and a raise from 100 to 130 gives -30.
            return KwotaPrzedZmiana - KwotaPoZmianie;
        }

        public void UstawBindowania(IModel model = null)
        {
            // The null-conditional leaves the label without text whenever prezenter is null,
            // including after ZwolnijZasoby.
            labelWartoscRoznica.Text = prezenter?.WyswietlanaRoznica;
            kontrolkaZmieniona(this, EventArgs.Empty);
        }

        protected override void ZwolnijZasoby()
        {
            // The field is cleared after disposing the presenter, so a repeated call skips it.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
