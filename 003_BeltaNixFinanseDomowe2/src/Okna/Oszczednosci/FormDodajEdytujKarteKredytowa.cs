/*
 * Edits a credit card's limit, the part still available and the bank, handing loading and saving
 * to OknoDodajKarteKredytowaPrezenter, which also receives the known debts and savings. The
 * constructor checks its inputs, builds the fields and titles the window before creating the
 * presenter, and OK stays off until the presenter allows it. komunikatBledu puts the card's own
 * checks in front of the base ones.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits a credit card: a debt with a credit limit and what is left of it.
    /// </summary>
    public partial class FormDodajEdytujKarteKredytowa : _BazoweOknoDodawaniaOszczednosci, IOknoDodajKarteKredytowaView
    {
        private OknoDodajKarteKredytowaPrezenter prezenter;

        public FormDodajEdytujKarteKredytowa(TrybPracyOkna trybPracy, BazaDanych db, IEnumerable<vDlug> dlugi, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vOszczednoscKartaKredytowa kartaDoEdycji = null)
            : base(trybPracy, false)
        {
            // The database and the user are checked before this class builds its fields, so a
            // missing one fails the constructor.
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj kartę kredytową") : t("Dodaj kartę kredytową");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień kartę kredytową") : t("Nowa karta kredytowa");

            prezenter = new OknoDodajKarteKredytowaPrezenter(this, db, dlugi, oszczednosci, zalogowanyUzytkownik, kartaDoEdycji);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// While the presenter is still being constructed the field is null, which keeps OK off.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        /// <summary>
        /// Checks run in order: a zero or negative limit is reported first; then, with a 5000
        /// limit, 6000 left is refused while exactly 5000 passes; only after both do the base
        /// checks run.
        /// </summary>
        protected override string komunikatBledu
        {
            get
            {
                if (LimitKredytowy <= 0) return t("Limit kredytowy musi być większy od zera");
                if (PozostaloDoWykorzystania > LimitKredytowy) return t("Do wykorzystania nie może zostać więcej niż wynosi limit");
                return base.komunikatBledu;
            }
        }

        #region IOknoDodajKarteKredytowaView

        public List<vDlug> DostepneDlugi { get; set; }
        public decimal LimitKredytowy
        {
            get { return calcEditLimitKredytowy.Value; }
            set { calcEditLimitKredytowy.EditValue = value; onChange("LimitKredytowy"); }
        }
        public decimal PozostaloDoWykorzystania
        {
            get { return calcEditPozostaloDoWykorzystania.Value; }
            set { calcEditPozostaloDoWykorzystania.EditValue = value; onChange("PozostaloDoWykorzystania"); }
        }
        public string Pozyczkodawca
        {
            get { return textEditPozyczkodawca.EditValue as string; }
            set { textEditPozyczkodawca.EditValue = value; }
        }

        #endregion

        /// <summary>
        /// The presenter is disposed and cleared before the base cleans up, so a second call skips
        /// it.
        /// </summary>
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
