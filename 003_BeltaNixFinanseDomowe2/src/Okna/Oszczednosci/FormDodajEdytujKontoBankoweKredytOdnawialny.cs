/*
 * Reuses the bank account window's controls through its protected constructor, adds the largest
 * overdraft field below them and swaps in OknoDodajKontoBankoweKredytOdnawialnyPrezenter. That
 * presenter alone decides the OK state and is released before the base's cleanup.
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
    /// A bank account with a revolving credit: the bank account's fields and the largest overdraft.
    /// </summary>
    public partial class FormDodajEdytujKontoBankoweKredytOdnawialny : FormDodajEdytujKontoBankowe, IOknoDodajKontoBankoweKredytOdnawialnyView
    {
        private OknoDodajKontoBankoweKredytOdnawialnyPrezenter prezenterKredytu;

        public FormDodajEdytujKontoBankoweKredytOdnawialny(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vOszczednoscKontoBankoweKredytOdnawialny oszczednoscDoEdycji = null)
            : base(trybPracy)
        {
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            // This class's own InitializeComponent hides the base one, so only the overdraft field
            // is added and the window is made taller; the base fields already exist.
            InitializeComponent();
            ustawTytul("Dodaj konto bankowe z kredytem odnawialnym", "Edytuj konto bankowe z kredytem odnawialnym");

            prezenterKredytu = new OknoDodajKontoBankoweKredytOdnawialnyPrezenter(this, db, zalogowanyUzytkownik, oszczednoscDoEdycji);
            odswiezPrzyciskOK();
        }

        protected override bool okAktywny() => prezenterKredytu != null && prezenterKredytu.PrzyciskOKAktywny();

        /// <summary>
        /// The overdraft is checked first: 0 gives its message even when the standing order lacks a
        /// category, and only above zero do the bank account checks follow.
        /// </summary>
        protected override string komunikatBledu =>
            MaksymalnaWartoscDebetu <= 0 ? t("Maksymalna wartość debetu musi być większa od zera") : base.komunikatBledu;

        public decimal MaksymalnaWartoscDebetu
        {
            get { return calcEditMaksymalnaWartoscDebetu.Value; }
            set { calcEditMaksymalnaWartoscDebetu.EditValue = value; onChange("MaksymalnaWartoscDebetu"); }
        }

        /// <summary>
        /// Its own presenter is disposed here; the base's prezenter is never set for this window,
        /// so the base step skips it.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (prezenterKredytu != null)
            {
                prezenterKredytu.Dispose();
                prezenterKredytu = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
