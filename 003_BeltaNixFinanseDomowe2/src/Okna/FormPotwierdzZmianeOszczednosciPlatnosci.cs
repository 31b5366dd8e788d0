/*
 * Shows a dialog that confirms moving a payment to another savings; the amount stays the same. The
 * constructor sets the captions and creates the presenter with this form as its view, along with
 * the list, both savings, both currencies and the amount. The before-change lookup is read-only,
 * and the after-change lookup can be edited. Whenever the after-change lookup changes, OK is
 * enabled or disabled to match. Closing the form disposes the presenter.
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
    /// Potwierdzenie zmiany oszczędności płatności (prezenter OknoPotwierdzZmianeOszczednosciPlatnosciPrezenter);
    /// oszczędność po zmianie można tu jeszcze wybrać.
    /// </summary>
    public partial class FormPotwierdzZmianeOszczednosciPlatnosci : BazoweOknoOKCancel, IOknoPotwierdzZmianeOszczednosciPlatnosciView
    {
        private OknoPotwierdzZmianeOszczednosciPlatnosciPrezenter prezenter;

        public FormPotwierdzZmianeOszczednosciPlatnosci(IEnumerable<vOszczednosc> dostepneOszczednosci, vOszczednosc oszczednoscPrzedZmiana,
            vOszczednosc oszczednoscPoZmianie, Waluta walutaPrzedZmiana, Waluta walutaPoZmianie, decimal kwotaWydatku)
        {
            InitializeComponent();
            Text = t("Potwierdź zmianę oszczędności");
            group_Zawartosc.Text = t("Zmiana oszczędności płatności");
            labelPytanie.Text = t("Czy na pewno chcesz zmienić oszczędność płatności ?");
            labelKwotaWydatku.Text = $"{t("Kwota")}:";
            labelOszczednoscPrzed.Text = $"{t("Oszczędność przed zmianą")}:";
            labelOszczednoscPo.Text = $"{t("Oszczędność po zmianie")}:";
            btn_OK.Text = t("Zatwierdź");
            // Unlike the other two dialogs, this constructor does not call UstawBindowania, so the
            // OK state is set only by that method or by a change in the after-change lookup.
            prezenter = new OknoPotwierdzZmianeOszczednosciPlatnosciPrezenter(this, dostepneOszczednosci, oszczednoscPrzedZmiana, oszczednoscPoZmianie,
                walutaPrzedZmiana, walutaPoZmianie, kwotaWydatku);
        }

        public Waluta WalutaPrzedZmiana { get; set; }
        public Waluta WalutaPoZmianie { get; set; }
        private decimal kwotaWydatku;
        public decimal KwotaWydatku
        {
            get { return kwotaWydatku; }
            set
            {
                kwotaWydatku = value;
                // The format is chosen when the amount is set, so WalutaPoZmianie must be assigned
                // first. If it is null, N2 uses the current culture, and 1234.5 gets two decimals
                // and group separators. If it is set, {0:C} uses the currency's culture and
                // symbol. Changing the currency later leaves the label unchanged.
                labelWartoscKwotaWydatku.Text = WalutaPoZmianie == null ? value.ToString("N2") : string.Format(WalutaPoZmianie.CultureInfo, "{0:C}", value);
            }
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
        public List<vOszczednosc> DostepneOszczednosci
        {
            // Both lookups get the same list, and the designer shows each entry by Nazwa.
            get { return lookUpEditOszczednoscPo.Properties.DataSource as List<vOszczednosc>; }
            set
            {
                lookUpEditOszczednoscPo.Properties.DataSource = value;
                lookUpEditOszczednoscPrzed.Properties.DataSource = value;
            }
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // The designer attaches this to EditValueChanged of the after-change lookup; a cleared
            // value or one that is not a vOszczednosc disables OK.
            btn_OK.Enabled = OszczednoscPoZmianie != null;
        }

        public void UstawBindowania(IModel model = null)
        {
            // This form has no difference label, so binding only refreshes the OK state.
            kontrolkaZmieniona(this, EventArgs.Empty);
        }

        protected override void ZwolnijZasoby()
        {
            // The field is cleared after disposing, so a second call skips the presenter.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
