/*
 * Edits a loan through a presenter that holds the logic. OknoDodajKredytPrezenter is built in the
 * constructor with this form as its view, and it reads and writes every field through the
 * IOknoDodajKredytView properties. The form only maps those properties onto DevExpress editors and
 * keeps the dependent fields in step. The constructor fills the repayment-state list before the
 * presenter exists, so the presenter can select any PoziomSplaceniaKredytu value as it loads.
 * zmianaPola ties the sums still to pay to the borrowed sums for a new loan, and ZwolnijZasoby
 * releases the presenter before the base class cleans up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits a loan: a debt with its interest, term, kind of instalments, commission,
    /// insurances and the schedule of instalments.
    /// </summary>
    public partial class FormDodajEdytujKredyt : _BazoweOknoDodawaniaOszczednosci, IOknoDodajKredytView
    {
        private OknoDodajKredytPrezenter prezenter;

        public FormDodajEdytujKredyt(TrybPracyOkna trybPracy, BazaDanych db, IEnumerable<vDlug> dlugi, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vOszczednoscKredyt kredytDoEdycji = null)
            : base(trybPracy, false)
        {
            // Both checks run before any control is built, so a missing database or user stops
            // construction before anything is made.
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            InitializeComponent();
            // Marks the form as loading while the presenter writes its starting values into the
            // fields.
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj kredyt") : t("Dodaj kredyt");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień kredyt") : t("Nowy kredyt");
            // The keys are the enum values stored as EditValue and the texts are their
            // descriptions; every PoziomSplaceniaKredytu member is listed, in the order
            // Enum.GetValues returns them.
            ustawWartosci(lookUpEditPoziomSplacenia, Enum.GetValues(typeof(PoziomSplaceniaKredytu)).Cast<PoziomSplaceniaKredytu>().ToDictionary(k => k, k => k.GetEnumDescription()));

            prezenter = new OknoDodajKredytPrezenter(this, db, dlugi, oszczednosci, zalogowanyUzytkownik, kredytDoEdycji);
            // Runs only once the presenter is assigned, because okAktywny reports false while
            // prezenter is null.
            odswiezPrzyciskOK();
        }

        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            // A new loan has nothing paid back yet: the sums to pay follow the borrowed ones.
            if (pole == lookUpEditPoziomSplacenia || pole == calcEditKwotaCalegoDlugu || pole == calcEditKwotaCalegoDluguZOdsetkami)
            {
                // Example: with a loan of 100 000 and 130 000 with interest, Nowy puts 100 000 and
                // 130 000 into the two sums to pay and locks them. Any other state unlocks them
                // and keeps what they held.
                var nowy = PoziomSplaceniaKredytu == PoziomSplaceniaKredytu.Nowy;
                calcEditKwotaDoSplacenia.Enabled = !nowy;
                calcEditKwotaDoSplatyZOdsetkami.Enabled = !nowy;
                if (nowy)
                {
                    calcEditKwotaDoSplacenia.EditValue = KwotaCalegoDlugu;
                    calcEditKwotaDoSplatyZOdsetkami.EditValue = KwotaCalegoDluguZOdsetkami;
                }
            }
            // lookUpEditWaluty belongs to the base form; a new currency means the schedule rows
            // must be redrawn.
            if (pole == lookUpEditWaluty)
                OdswiezWaluteRatKredytu();
            // The base handling runs last, after the dependent fields already hold their new
            // values.
            base.zmianaPola(pole);
        }

        #region IOknoDodajKredytView

        public List<vDlug> DostepneDlugi { get; set; }
        public decimal KwotaCalegoDlugu
        {
            get { return calcEditKwotaCalegoDlugu.Value; }
            // This setter and the one for KwotaDoSplacenia call onChange with the property name;
            // the interest-inclusive setters do not.
            set { calcEditKwotaCalegoDlugu.EditValue = value; onChange("KwotaCalegoDlugu"); }
        }
        public decimal KwotaCalegoDluguZOdsetkami
        {
            get { return calcEditKwotaCalegoDluguZOdsetkami.Value; }
            set { calcEditKwotaCalegoDluguZOdsetkami.EditValue = value; }
        }
        public decimal KwotaDoSplacenia
        {
            get { return calcEditKwotaDoSplacenia.Value; }
            set { calcEditKwotaDoSplacenia.EditValue = value; onChange("KwotaDoSplacenia"); }
        }
        public decimal KwotaDoSplatyZOdsetkami
        {
            get { return calcEditKwotaDoSplatyZOdsetkami.Value; }
            set { calcEditKwotaDoSplatyZOdsetkami.EditValue = value; }
        }
        public PoziomSplaceniaKredytu PoziomSplaceniaKredytu
        {
            get { return wartosc<PoziomSplaceniaKredytu>(lookUpEditPoziomSplacenia); }
            set { lookUpEditPoziomSplacenia.EditValue = value; }
        }
        public decimal OprocentowanieWSkaliRoku
        {
            get { return calcEditOprocentowanie.Value; }
            set { calcEditOprocentowanie.EditValue = value; }
        }
        public int OkresKredytu
        {
            // The spin editor holds a decimal, and the cast drops any fraction, so 12.7 reads as
            // 12.
            get { return (int)spinEditOkres.Value; }
            set { spinEditOkres.EditValue = (decimal)value; }
        }
        public JednostkaOkresuKredytu JednostkaOkresuKredytu
        {
            get { return wartosc<JednostkaOkresuKredytu>(lookUpEditJednostka); }
            set { lookUpEditJednostka.EditValue = value; }
        }
        public Dictionary<JednostkaOkresuKredytu, string> JednostkiOkresuKredytu
        {
            // Fills the list with the keys stored as EditValue and the texts shown to the user;
            // the getter above reads the key back through wartosc.
            set { ustawWartosci(lookUpEditJednostka, value); }
        }
        public RodzajRatKredytu RodzajRatKredytu
        {
            get { return wartosc<RodzajRatKredytu>(lookUpEditRodzajRat); }
            set { lookUpEditRodzajRat.EditValue = value; }
        }
        public Dictionary<RodzajRatKredytu, string> RodzajeRatKredytu
        {
            set { ustawWartosci(lookUpEditRodzajRat, value); }
        }
        public ProwizjaKredytu ProwizjaKredytu
        {
            get { return wartosc<ProwizjaKredytu>(lookUpEditProwizja); }
            set { lookUpEditProwizja.EditValue = value; }
        }
        public Dictionary<ProwizjaKredytu, string> ProwizjeKredytu
        {
            set { ustawWartosci(lookUpEditProwizja, value); }
        }
        public decimal KwotaProwizji
        {
            get { return calcEditKwotaProwizji.Value; }
            set { calcEditKwotaProwizji.EditValue = value; }
        }
        public decimal UbezpieczenieNaZycie
        {
            get { return calcEditUbezpieczenieNaZycie.Value; }
            set { calcEditUbezpieczenieNaZycie.EditValue = value; }
        }
        public decimal UbezpieczenieNaWypadekChoroby
        {
            get { return calcEditUbezpieczenieChoroba.Value; }
            set { calcEditUbezpieczenieChoroba.EditValue = value; }
        }
        public decimal UbezpieczenieOdUtratyPracy
        {
            get { return calcEditUbezpieczeniePraca.Value; }
            set { calcEditUbezpieczeniePraca.EditValue = value; }
        }
        public decimal UbezpieczenieOdNastepstwNW
        {
            get { return calcEditUbezpieczenieNW.Value; }
            set { calcEditUbezpieczenieNW.EditValue = value; }
        }
        public string Pozyczkodawca
        {
            // Null when the field is empty or holds something other than a string.
            get { return textEditPozyczkodawca.EditValue as string; }
            set { textEditPozyczkodawca.EditValue = value; }
        }
        public BindingList<RataKredytu> Harmonogram
        {
            // Null when the grid is bound to nothing or to another kind of list. The grid view is
            // read-only, so rows change only through this property.
            get { return gridControlHarmonogram.DataSource as BindingList<RataKredytu>; }
            set { gridControlHarmonogram.DataSource = value; }
        }

        /// <summary>
        /// The instalments are shown in the loan's currency.
        /// </summary>
        public void OdswiezWaluteRatKredytu()
        {
            // Re-reads the bound rows so the read-only grid redraws them; zmianaPola calls this
            // whenever the currency changes.
            gridControlHarmonogram.RefreshDataSource();
        }

        #endregion

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field makes a second call do nothing and makes okAktywny return
                // false from then on.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
