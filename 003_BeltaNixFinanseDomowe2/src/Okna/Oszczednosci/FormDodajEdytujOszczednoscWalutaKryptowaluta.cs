/*
 * Edits savings held in a currency or a cryptocurrency, with a second currency they are valued in
 * and the rate between the two, through OknoDodajOszczednoscWalutaKryptowalutaPrezenter. The
 * presenter is created before the second list gets its DataSource. A Waluta2 it sets that early is
 * therefore parked in waluta2 and applied again once the list holds DostepneWaluty.
 */
using System;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits savings kept in a foreign currency or a cryptocurrency, with the currency it
    /// is valued in and the exchange rate between the two.
    /// </summary>
    public partial class FormDodajEdytujOszczednoscWalutaKryptowaluta : _BazoweOknoDodawaniaOszczednosci, IOknoDodajOszczednoscWalutaKryptowalutaView
    {
        private OknoDodajOszczednoscWalutaKryptowalutaPrezenter prezenter;

        public FormDodajEdytujOszczednoscWalutaKryptowaluta(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vOszczednoscWalutaKryptowaluta oszczednoscDoEdycji = null)
            : base(trybPracy, true)
        {
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj walutę / kryptowalutę") : t("Dodaj walutę / kryptowalutę");
            group_Zawartosc.Text = Text;

            prezenter = new OknoDodajOszczednoscWalutaKryptowalutaPrezenter(this, db, zalogowanyUzytkownik, oszczednoscDoEdycji);
            // Runs after the presenter, so both the currency list and any Waluta2 it set are in
            // place.
            lookUpEditWaluta2.Properties.DataSource = DostepneWaluty;
            lookUpEditWaluta2.EditValue = waluta2;
            odswiezPrzyciskOK();
        }

        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        /// <summary>
        /// Held until the second list gets the currencies the presenter loads.
        /// </summary>
        private Waluta waluta2;

        public Waluta Waluta2
        {
            // Falls back to the parked value when the list shows nothing, for example before it
            // has a DataSource.
            get { return lookUpEditWaluta2.EditValue as Waluta ?? waluta2; }
            set { waluta2 = value; lookUpEditWaluta2.EditValue = value; }
        }
        /// <summary>
        /// -1 when no valuation currency is chosen.
        /// </summary>
        public int IdWaluta2 => Waluta2 == null ? -1 : Waluta2.IdWaluta;
        public decimal KursWymiany
        {
            // The designer sets the rate to keep eight decimal places.
            get { return calcEditKursWymiany.Value; }
            set { calcEditKursWymiany.EditValue = value; }
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                // Cleared so a repeated call does nothing.
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
