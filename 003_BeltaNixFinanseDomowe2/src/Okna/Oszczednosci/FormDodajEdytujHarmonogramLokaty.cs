/*
 * Collects a deposit schedule's name, bank, term and its unit, yearly interest, capitalisation,
 * amount limits, account and early-break conditions, notes, date, comment and visibility, and lets
 * OknoDodajHarmonogramLokatyPrezenter load and save them through the view properties. The
 * constructor sets wczytywanie, titles the window and the OK button by mode, then creates the
 * presenter; the flag stays set until UstawBindowania clears it and the OK state is computed
 * again. The presenter fills the choice and suggestion lists through set-only properties and can
 * switch OK directly through PrzyciskOKAktywny.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits a deposit schedule: a bank's offer (term, interest, capitalisation, amounts)
    /// that deposits can follow.
    /// </summary>
    public partial class FormDodajEdytujHarmonogramLokaty : _BazoweOknoZPolami, IOknoDodajHarmonogramLokatyView
    {
        private OknoDodajHarmonogramLokatyPrezenter prezenter;

        /// <summary>
        /// db and the user go to the presenter as they are, with no check in this constructor.
        /// </summary>
        public FormDodajEdytujHarmonogramLokaty(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, HarmonogramLokaty harmonogramDoEdycji = null)
        {
            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj harmonogram lokaty") : t("Dodaj harmonogram lokaty");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień harmonogram lokaty") : t("Nowy harmonogram lokaty");
            btn_OK.Text = trybPracy == TrybPracyOkna.Edycja ? t("OK") : t("Dodaj");

            prezenter = new OknoDodajHarmonogramLokatyPrezenter(this, db, zalogowanyUzytkownik, harmonogramDoEdycji);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// The field is assigned only after the presenter's constructor returns, so OK stays off
        /// for any refresh made while the presenter fills the view.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        /// <summary>
        /// Checks run in order and the first failure wins: an empty or whitespace-only name is
        /// reported before a missing bank, even if the interest is also zero. Interest is compared
        /// as the stored fraction, so 0.5 % (0.005) passes while 0 fails.
        /// </summary>
        protected override string komunikatBledu
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Nazwa)) return t("Nazwa harmonogramu nie jest podana");
                if (string.IsNullOrWhiteSpace(Bank)) return t("Bank nie jest podany");
                if (OprocentowanieWSkaliRoku <= 0) return t("Oprocentowanie musi być większe od zera");
                // The term is the spin value cut to a whole number, so 0.9 becomes 0 and is
                // rejected here.
                if (OkresDepozytu <= 0) return t("Okres lokaty musi być większy od zera");
                return base.komunikatBledu;
            }
        }

        /// <summary>
        /// Clearing wczytywanie before the refresh means the OK state is computed with loading
        /// marked as over.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        #region IOknoDodajHarmonogramLokatyView

        public string Nazwa
        {
            get { return comboBoxEditNazwa.EditValue as string; }
            set { comboBoxEditNazwa.EditValue = value; onChange("Nazwa"); }
        }
        public string Bank
        {
            get { return comboBoxEditBank.EditValue as string; }
            set { comboBoxEditBank.EditValue = value; onChange("Bank"); }
        }
        public int OkresDepozytu
        {
            // Casting decimal to int drops the fraction toward zero, so 3.7 gives 3; the setter
            // converts back to decimal for the spin editor.
            get { return (int)spinEditOkres.Value; }
            set { spinEditOkres.EditValue = (decimal)value; onChange("OkresDepozytu"); }
        }
        public GrupaOsob GrupaOsob { get; set; }
        /// <summary>
        /// Gives -1 when no GrupaOsob is set, so callers get an int id either way.
        /// </summary>
        public int IdGrupaOsob => GrupaOsob == null ? -1 : GrupaOsob.IdGrupaOsob;
        public JednostkaDepozytu JednostkaDepozytu
        {
            get { return wartosc<JednostkaDepozytu>(lookUpEditJednostka); }
            set { lookUpEditJednostka.EditValue = value; }
        }
        /// <summary>
        /// Set-only: the presenter can fill the unit choices but cannot read the list back through
        /// the view.
        /// </summary>
        public Dictionary<JednostkaDepozytu, string> JednostkiDepozytu
        {
            set { ustawWartosci(lookUpEditJednostka, value); }
        }
        public decimal OprocentowanieWSkaliRoku
        {
            // the field shows percent, the schedule keeps a fraction (5 % is 0.05)
            get { return calcEditOprocentowanie.Value / 100m; }
            // The setter turns the stored fraction back into a percent, 0.035 showing as 3.5, and
            // reports the change under the property's name.
            set { calcEditOprocentowanie.EditValue = value * 100m; onChange("OprocentowanieWSkaliRoku"); }
        }
        public bool OprocentowanieStaleWCalymOkresieLokaty
        {
            get { return checkEditOprocentowanieStale.Checked; }
            set { checkEditOprocentowanieStale.Checked = value; }
        }
        public KapitalizacjaOdsetek KapitalizacjaOdsetek
        {
            get { return wartosc<KapitalizacjaOdsetek>(lookUpEditKapitalizacja); }
            set { lookUpEditKapitalizacja.EditValue = value; }
        }
        public Dictionary<KapitalizacjaOdsetek, string> KapitalizacjeOdsetek
        {
            set { ustawWartosci(lookUpEditKapitalizacja, value); }
        }
        public decimal KwotaMinimalna
        {
            get { return calcEditKwotaMinimalna.Value; }
            set { calcEditKwotaMinimalna.EditValue = value; onChange("KwotaMinimalna"); }
        }
        public decimal KwotaMaksymalna
        {
            get { return calcEditKwotaMaksymalna.Value; }
            set { calcEditKwotaMaksymalna.EditValue = value; onChange("KwotaMaksymalna"); }
        }
        public bool WymaganeKontoOsobisteWTymBanku
        {
            get { return checkEditWymaganeKonto.Checked; }
            set { checkEditWymaganeKonto.Checked = value; }
        }
        public bool MozliwoscWczesniejszegoZerwaniaLokaty
        {
            get { return checkEditZerwanie.Checked; }
            set { checkEditZerwanie.Checked = value; }
        }
        public string WarunkiWczesniejszegoZerwaniaLokaty
        {
            get { return textEditWarunkiZerwania.EditValue as string; }
            set { textEditWarunkiZerwania.EditValue = value; }
        }
        public string PozostaleInformacje
        {
            get { return memoEditPozostaleInformacje.EditValue as string; }
            set { memoEditPozostaleInformacje.EditValue = value; }
        }
        public bool HarmonogramDodanyPrzezUzytkownika { get; set; }
        public DateTime DataDodania
        {
            // An empty date field reads as today's date without time, so the getter never returns
            // a missing date.
            get { return data(dateEditDataDodania) ?? DateTime.Now.Date; }
            set { dateEditDataDodania.EditValue = value; }
        }
        public string Komentarz
        {
            get { return comboBoxEditKomentarz.EditValue as string; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }
        public List<string> DostepneBanki
        {
            set { ustawPodpowiedzi(comboBoxEditBank, value); }
        }
        public List<string> DostepneNazwyHarmonogramow
        {
            set { ustawPodpowiedzi(comboBoxEditNazwa, value); }
        }
        public List<string> DostepneKomentarze
        {
            set { ustawPodpowiedzi(comboBoxEditKomentarz, value); }
        }
        public bool Widocznosc
        {
            get { return checkEditWidocznosc.Checked; }
            set { checkEditWidocznosc.Checked = value; }
        }
        /// <summary>
        /// The getter returns the presenter's verdict through okAktywny while the setter switches
        /// the button directly, so reading right after setting can give a different value.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }

        #endregion

        /// <summary>
        /// The presenter is disposed once and cleared, so a second call skips it, before the base
        /// releases its own resources.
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
