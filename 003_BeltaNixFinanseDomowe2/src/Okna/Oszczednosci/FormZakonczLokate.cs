/*
 * Collects how a deposit ends: the profit, the income category, the savings and person it goes to,
 * the end date, and whether a similar deposit starts right after. The constructor raises
 * wczytywanie, builds the presenter and titles the group with the deposit's name. UstawBindowania
 * lowers the flag and syncs the dependent checkbox. After that, choosing a savings switches Waluta
 * to that savings' currency. The OK button follows the presenter's verdict, and komunikatBledu
 * names what is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Ends a deposit: its profit goes as an income of the chosen category to the chosen savings;
    /// a new deposit like it may be started right after.
    /// </summary>
    public partial class FormZakonczLokate : _BazoweOknoZPolami, IOknoZakonczLokate
    {
        /// <summary>
        /// Created in the constructor and set to null in ZwolnijZasoby; okAktywny checks for null.
        /// </summary>
        private OknoZakonczLokatePrezenter prezenter;

        public FormZakonczLokate(BazaDanych db, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vLokata lokata)
        {
            InitializeComponent();
            // Raised before the presenter is built, so fields filled during loading do not switch
            // the currency; UstawBindowania clears it.
            wczytywanie = true;
            Text = t("Zakończ lokatę");
            btn_OK.Text = t("Zakończ");

            prezenter = new OknoZakonczLokatePrezenter(this, db, oszczednosci, zalogowanyUzytkownik, lokata);
            group_Zawartosc.Text = string.Format("{0}: {1}", t("Lokata"), lokata.Nazwa);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// While there is no presenter, the OK button stays disabled.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override string komunikatBledu
        {
            get
            {
                // Only the first failing check is reported, in this order: category, then savings,
                // then a negative profit. A profit of zero passes.
                if (KategoriaPrzychodow == null) return t("Wybierz kategorię przychodu");
                if (Oszczednosc == null) return t("Wybierz oszczędność, na którą wpłynie zysk");
                if (Kwota < 0) return t("Zysk nie może być ujemny");
                return base.komunikatBledu;
            }
        }

        /// <summary>
        /// Runs on every field change. The currency follows the savings only after loading.
        /// FirstOrDefault leaves Waluta null when no entry in DostepneWaluty has that savings'
        /// IdWaluta.
        /// </summary>
        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            // The income is in the currency of the savings it goes to.
            if (!wczytywanie && pole == lookUpEditOszczednosc && Oszczednosc != null && DostepneWaluty != null)
                Waluta = DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Oszczednosc.IdWaluta);
            // The profit can only be added to a new deposit, so that checkbox is enabled only
            // while starting one is checked.
            if (pole == checkEditRozpocznijNowa)
                checkEditDodajZysk.Enabled = RozpocznijNowaJakTa;
            base.zmianaPola(pole);
        }

        public void UstawBindowania(IModel model = null)
        {
            wczytywanie = false;
            // Brings the second checkbox in line with whatever value RozpocznijNowaJakTa received
            // during loading.
            checkEditDodajZysk.Enabled = RozpocznijNowaJakTa;
            odswiezPrzyciskOK();
        }

        #region IOknoZakonczLokate

        public vLokata LokataDoZakonczenia { get; set; }
        public decimal Kwota
        {
            get { return calcEditKwota.Value; }
            set { calcEditKwota.EditValue = value; onChange("Kwota"); }
        }
        public KategoriaPrzychodow KategoriaPrzychodow
        {
            get { return lookUpEditKategoria.EditValue as KategoriaPrzychodow; }
            set { lookUpEditKategoria.EditValue = value; onChange("KategoriaPrzychodow"); }
        }
        /// <summary>
        /// Returns -1 when no category is chosen; IdOsoba and IdOszczednosc below do the same.
        /// </summary>
        public int IdKategoriaPrzychodow => KategoriaPrzychodow == null ? -1 : KategoriaPrzychodow.IdKategoriaPrzychodow;
        public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow
        {
            get { return lookUpEditKategoria.Properties.DataSource as List<KategoriaPrzychodow>; }
            set { lookUpEditKategoria.Properties.DataSource = value; }
        }
        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            set { lookUpEditOsoba.Properties.DataSource = value; }
        }
        public vOsobaUstawienia Osoba
        {
            get { return lookUpEditOsoba.EditValue as vOsobaUstawienia; }
            set { lookUpEditOsoba.EditValue = value; onChange("Osoba"); }
        }
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;
        public List<vOszczednosc> DostepneOszczednosci
        {
            get { return lookUpEditOszczednosc.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednosc.Properties.DataSource = value; }
        }
        public vOszczednosc Oszczednosc
        {
            get { return lookUpEditOszczednosc.EditValue as vOszczednosc; }
            set { lookUpEditOszczednosc.EditValue = value; onChange("Oszczednosc"); }
        }
        public int IdOszczednosc => Oszczednosc == null ? -1 : Oszczednosc.IdOszczednosc;
        /// <summary>
        /// Plain properties with no control behind them: the form has no currency field. zmianaPola
        /// keeps Waluta in step with the chosen savings.
        /// </summary>
        public List<Waluta> DostepneWaluty { get; set; }
        public Waluta Waluta { get; set; }
        public DateTime DataZakonczenia
        {
            // When the date field is empty, the end date is today's date with no time part.
            get { return data(dateEditDataZakonczenia) ?? DateTime.Now.Date; }
            set { dateEditDataZakonczenia.EditValue = value; }
        }
        public bool RozpocznijNowaJakTa
        {
            get { return checkEditRozpocznijNowa.Checked; }
            set { checkEditRozpocznijNowa.Checked = value; }
        }
        public bool DodajZyskZLokatyNaRozpoczynanaLokate
        {
            get { return checkEditDodajZysk.Checked; }
            set { checkEditDodajZysk.Checked = value; }
        }
        /// <summary>
        /// Reading asks the presenter through okAktywny; writing only sets the button's Enabled
        /// state.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }

        #endregion

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
