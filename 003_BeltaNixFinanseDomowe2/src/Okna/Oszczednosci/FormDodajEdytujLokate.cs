/*
 * Edits a deposit through OknoDodajLokatePrezenter, which the constructor creates with this form
 * as its view. The presenter supplies the lists and values through the IOknoDodajLokateView
 * properties. The form stays in the loading state until UstawBindowania is called, and until then
 * zmianaPola derives nothing, so filling the fields cannot overwrite loaded values. After that,
 * choosing a savings sets the currency, and choosing a bank schedule sets the term and its unit.
 * komunikatBledu explains why the entry is not yet valid, and ZwolnijZasoby releases the presenter
 * before the base cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Opens (or edits) a deposit paid from a savings, optionally after a bank's deposit schedule.
    /// </summary>
    public partial class FormDodajEdytujLokate : _BazoweOknoZPolami, IOknoDodajLokateView
    {
        private OknoDodajLokatePrezenter prezenter;

        /// <summary>
        /// With a deposit in Dodawanie mode the window starts from its values (a new deposit like it).
        /// </summary>
        public FormDodajEdytujLokate(TrybPracyOkna trybPracy, BazaDanych db, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vLokata lokata = null)
        {
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj lokatę") : t("Dodaj lokatę");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień lokatę") : t("Nowa lokata");
            btn_OK.Text = trybPracy == TrybPracyOkna.Edycja ? t("OK") : t("Dodaj");

            prezenter = new OknoDodajLokatePrezenter(this, db, oszczednosci, zalogowanyUzytkownik, lokata);
            // Refreshed once the presenter is assigned, since okAktywny is false while prezenter
            // is null.
            odswiezPrzyciskOK();
        }

        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override string komunikatBledu
        {
            get
            {
                // The checks run in order and the first failing one wins: an empty name with a
                // zero amount reports only the name. A name made only of spaces counts as empty.
                if (string.IsNullOrWhiteSpace(Nazwa)) return t("Nazwa lokaty nie jest podana");
                if (Kwota <= 0) return t("Kwota lokaty musi być większa od zera");
                if (OkresLokaty <= 0) return t("Okres lokaty musi być większy od zera");
                // The base class's message applies only when all four checks pass.
                if (Oszczednosc == null) return t("Wybierz oszczędność, z której pochodzą pieniądze");
                return base.komunikatBledu;
            }
        }

        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            // While loading, a savings or schedule set by the presenter must not overwrite the
            // currency, term or unit loaded with it.
            if (!wczytywanie)
            {
                // The deposit is in the currency of the savings it is paid from.
                if (pole == lookUpEditOszczednosc && Oszczednosc != null && DostepneWaluty != null)
                    Waluta = DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Oszczednosc.IdWaluta);
                // A chosen schedule gives the term of the deposit.
                if (pole == lookUpEditHarmonogram && HarmonogramLokaty != null)
                {
                    // Example: a schedule with OkresDepozytu 6 sets the term field to 6 and the
                    // unit list to the schedule's JednostkaDepozytu; both stay editable
                    // afterwards.
                    OkresLokaty = HarmonogramLokaty.OkresDepozytu;
                    JednostkaDepozytu = HarmonogramLokaty.JednostkaDepozytu;
                }
            }
            base.zmianaPola(pole);
        }

        public void UstawBindowania(IModel model = null)
        {
            // Ends the loading state, so from here zmianaPola derives currency and term from the
            // user's choices.
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        #region IOknoDodajLokateView

        public string Nazwa
        {
            get { return comboBoxEditNazwa.EditValue as string; }
            set { comboBoxEditNazwa.EditValue = value; onChange("Nazwa"); }
        }
        public decimal Kwota
        {
            get { return calcEditKwota.Value; }
            set { calcEditKwota.EditValue = value; onChange("Kwota"); }
        }
        public bool AktualizujAutomatycznieOszczednosc
        {
            get { return checkEditAktualizuj.Checked; }
            set { checkEditAktualizuj.Checked = value; }
        }
        public DateTime DataRozpoczecia
        {
            // An empty date field reads as today's date, without a time part.
            get { return data(dateEditDataRozpoczecia) ?? DateTime.Now.Date; }
            set { dateEditDataRozpoczecia.EditValue = value; }
        }
        public string Komentarz
        {
            get { return comboBoxEditKomentarz.EditValue as string; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }
        public vOsobaUstawienia Osoba
        {
            get { return lookUpEditOsoba.EditValue as vOsobaUstawienia; }
            set { lookUpEditOsoba.EditValue = value; onChange("Osoba"); }
        }
        /// <summary>
        /// -1 stands for no person chosen; the same holds for IdGrupaOsob and IdOszczednosc.
        /// </summary>
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;
        public int IdGrupaOsob => Osoba == null ? -1 : Osoba.IdGrupaOsob;
        public vOszczednosc Oszczednosc
        {
            get { return lookUpEditOszczednosc.EditValue as vOszczednosc; }
            set { lookUpEditOszczednosc.EditValue = value; onChange("Oszczednosc"); }
        }
        public int IdOszczednosc => Oszczednosc == null ? -1 : Oszczednosc.IdOszczednosc;
        public Waluta Waluta
        {
            get { return lookUpEditWaluta.EditValue as Waluta; }
            set { lookUpEditWaluta.EditValue = value; onChange("Waluta"); }
        }
        public HarmonogramLokaty HarmonogramLokaty
        {
            get { return lookUpEditHarmonogram.EditValue as HarmonogramLokaty; }
            set { lookUpEditHarmonogram.EditValue = value; }
        }
        /// <summary>
        /// Null when no bank schedule is chosen, since a deposit need not follow one.
        /// </summary>
        public int? IdHarmonogramLokaty => HarmonogramLokaty?.IdHarmonogramLokaty;
        public JednostkaDepozytu JednostkaDepozytu
        {
            get { return wartosc<JednostkaDepozytu>(lookUpEditJednostka); }
            set { lookUpEditJednostka.EditValue = value; }
        }
        public Dictionary<JednostkaDepozytu, string> JednostkiDepozytu
        {
            set { ustawWartosci(lookUpEditJednostka, value); }
        }
        public int OkresLokaty
        {
            // The cast drops any fraction of the spin editor's decimal value.
            get { return (int)spinEditOkres.Value; }
            set { spinEditOkres.EditValue = (decimal)value; onChange("OkresLokaty"); }
        }
        public bool InformujGdyKoniecLokaty
        {
            get { return checkEditInformuj.Checked; }
            set { checkEditInformuj.Checked = value; }
        }
        public List<vOszczednosc> DostepneOszczednosci
        {
            // The getters of these list properties return null when the editor's DataSource is
            // unset or of another type.
            get { return lookUpEditOszczednosc.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednosc.Properties.DataSource = value; }
        }
        public List<string> DostepneKomentarze
        {
            set { ustawPodpowiedzi(comboBoxEditKomentarz, value); }
        }
        public List<string> DostepneNazwy
        {
            set { ustawPodpowiedzi(comboBoxEditNazwa, value); }
        }
        public List<HarmonogramLokaty> DostepneHarmonogramyLokat
        {
            get { return lookUpEditHarmonogram.Properties.DataSource as List<HarmonogramLokaty>; }
            set { lookUpEditHarmonogram.Properties.DataSource = value; }
        }
        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluta.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluta.Properties.DataSource = value; }
        }
        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            set { lookUpEditOsoba.Properties.DataSource = value; }
        }
        public bool PrzyciskOKAktywny
        {
            // Reading recomputes validity through the presenter, while writing only sets the
            // button, so a value written can differ from the next read.
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }

        #endregion

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Cleared so a repeated call does nothing and okAktywny is false afterwards.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
