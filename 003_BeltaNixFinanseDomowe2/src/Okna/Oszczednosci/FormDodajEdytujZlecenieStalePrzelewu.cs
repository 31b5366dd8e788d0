/*
 * Shows a standing transfer order's fields in DevExpress editors and exposes them as the view's
 * properties, which the presenter built in the constructor reads and writes. The constructor sets
 * wczytywanie, and while it stays set, zmianaPola skips asking the presenter about the currency
 * converter. UstawBindowania clears the flag and asks the presenter which person and converter
 * fields to show. Each edited control then goes through zmianaPola: the frequency, the end type
 * and the "amount not fixed" box decide which fields are visible, and a new source or target
 * savings asks again about the converter. The presenter decides whether OK is enabled,
 * komunikatBledu returns the first failing rule, and ZwolnijZasoby disposes the presenter before
 * the base does its own cleanup.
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
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits a standing order that moves money between two savings (or debts) at a set
    /// frequency, until a date, a number of times or for ever.
    /// </summary>
    public partial class FormDodajEdytujZlecenieStalePrzelewu : _BazoweOknoZPolami, IOknoDodajZlecenieStalePrzelewuView
    {
        /// <summary>
        /// Null until the constructor assigns it and again after ZwolnijZasoby, so every use checks
        /// it first.
        /// </summary>
        private OknoDodajZlecenieStalePrzelewowPrezenter prezenter;

        /// <summary>
        /// InitializeComponent must run first because every later step writes to the controls it
        /// creates.
        /// </summary>
        public FormDodajEdytujZlecenieStalePrzelewu(TrybPracyOkna trybPracy, BazaDanych db, IEnumerable<vOszczednosc> oszczednosci, IEnumerable<vDlug> dlugi, Uzytkownik zalogowanyUzytkownik,
            TypZleceniaStalego typZleceniaStalego, vZlecenieStalePrzelewu zlecenieDoEdycji = null)
        {
            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj zlecenie stałe przelewu") : t("Dodaj zlecenie stałe przelewu");
            group_Zawartosc.Text = Text;
            btn_OK.Text = trybPracy == TrybPracyOkna.Edycja ? t("OK") : t("Dodaj");
            // The end-of-order list is filled here from every KoniecZleceniaStalego value, with
            // each value's description as its label, while the frequency list arrives through the
            // Czestotliwosci setter.
            ustawWartosci(lookUpEditKoniec, Enum.GetValues(typeof(KoniecZleceniaStalego)).Cast<KoniecZleceniaStalego>().ToDictionary(k => k, k => k.GetEnumDescription()));

            // The presenter receives the form itself as its view. Until this assignment completes,
            // prezenter is null, so okAktywny returns false and zmianaPola leaves the converter
            // alone.
            prezenter = new OknoDodajZlecenieStalePrzelewowPrezenter(this, db, oszczednosci, dlugi, zalogowanyUzytkownik, typZleceniaStalego, zlecenieDoEdycji);
            // Runs after the presenter exists so that field visibility matches the frequency and
            // end values the controls now hold. odswiezPrzyciskOK then applies the OK state.
            ustawPolaZaleznie();
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// Gives false when there is no presenter, which is the case during construction and after
        /// disposal.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override string komunikatBledu
        {
            // The checks run in order, and the first one that fails supplies the message. For
            // example, if the same savings is chosen on both sides and the amount is 0, the
            // same-savings message wins because that check comes first.
            get
            {
                if (string.IsNullOrWhiteSpace(Nazwa)) return t("Nazwa zlecenia nie jest podana");
                if (Oszczednosc == null || OszczednoscNa == null) return t("Wybierz obie oszczędności");
                if (Oszczednosc.IdOszczednosc == OszczednoscNa.IdOszczednosc) return t("Nie można przelać pieniędzy na tę samą oszczędność");
                // The amount check is skipped when the amount is not fixed, because zmianaPola
                // sets the amount to 0 in that case.
                if (!KwotaNieJestStala && Kwota <= 0) return t("Kwota przelewu musi być większa od zera");
                return base.komunikatBledu;
            }
        }

        /// <summary>
        /// Shows only the fields the chosen frequency and end of the order need.
        /// </summary>
        private void ustawPolaZaleznie()
        {
            // Hiding the day spinner also removes its value from the result, because
            // DzienOkresuRozliczeniowego returns null while the spinner is hidden.
            pokazPole(spinEditDzien, Czestotliwosc == Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego || Czestotliwosc == Czestotliwosc.CoOkreslonaLiczbeDni);
            pokazPole(dateEditDataZakonczenia, KoniecZleceniaStalego == KoniecZleceniaStalego.DataKoncowa);
            pokazPole(spinEditLiczbaPowtorzen, KoniecZleceniaStalego == KoniecZleceniaStalego.IloscPowtorzen);
            // Disabled rather than hidden, so the field keeps its place in the layout.
            calcEditKwota.Enabled = !KwotaNieJestStala;
        }

        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            // Only these three controls change which fields are visible, so only they lead to
            // ustawPolaZaleznie.
            if (pole == lookUpEditCzestotliwosc || pole == lookUpEditKoniec || pole == checkEditKwotaNieJestStala)
            {
                // Ticking the box sets the disabled amount field to 0 so it does not keep the last
                // amount typed. Unticking it leaves the 0 in place.
                if (pole == checkEditKwotaNieJestStala && KwotaNieJestStala)
                    calcEditKwota.EditValue = 0m;
                ustawPolaZaleznie();
            }
            // Skipped until UstawBindowania clears wczytywanie.
            if (!wczytywanie && prezenter != null && (pole == lookUpEditOszczednosc || pole == lookUpEditOszczednoscNa))
            {
                KontrolkaZPrzelicznikiemWalutWidoczna = prezenter.PokazujKontrolkeZPrzelicznikiemWalut();
                KontrolkaZPrzelicznikiemWalutAktywna = prezenter.KontrolkaZPrzelicznikiemWalutAktywna();
                // When the converter cannot be edited, the multiplier is forced to 1 so the
                // transfer moves one unit for one.
                if (!KontrolkaZPrzelicznikiemWalutAktywna)
                    Mnoznik = 1m;
            }
            // Base handling runs after the adjustments above.
            base.zmianaPola(pole);
        }

        public void UstawBindowania(IModel model = null)
        {
            // After this, later changes to the source or target savings refresh the converter
            // through zmianaPola.
            wczytywanie = false;
            if (prezenter != null)
            {
                // Asks the presenter the same converter questions that zmianaPola asks, so the
                // first layout matches the presenter's rules.
                KontrolkaZOsobamiWidoczna = prezenter.PokazujKontrolkeZOsobami();
                KontrolkaZPrzelicznikiemWalutWidoczna = prezenter.PokazujKontrolkeZPrzelicznikiemWalut();
                KontrolkaZPrzelicznikiemWalutAktywna = prezenter.KontrolkaZPrzelicznikiemWalutAktywna();
            }
            odswiezPrzyciskOK();
        }

        #region IOknoDodajZlecenieStalePrzelewuView

        public string Nazwa
        {
            get { return textEditNazwa.EditValue as string; }
            // Setters that call onChange pass the property name. KwotaNieJestStala, Komentarz and
            // the check boxes do not call it.
            set { textEditNazwa.EditValue = value; onChange("Nazwa"); }
        }
        /// <summary>
        /// Both this property and DataDodania read and write the start date editor.
        /// </summary>
        public DateTime PlanowanaDataWykonania
        {
            get { return DataDodania; }
            set { DataDodania = value; }
        }
        /// <summary>
        /// The first transfer of the order.
        /// </summary>
        public DateTime DataDodania
        {
            // An empty editor reads as today's date, so the value is never null.
            get { return data(dateEditDataRozpoczecia) ?? DateTime.Now.Date; }
            set { dateEditDataRozpoczecia.EditValue = value; onChange("DataDodania"); }
        }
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
        /// <summary>
        /// Gives -1 when no savings is chosen, and the same holds for the other Id properties.
        /// </summary>
        public int IdOszczednosc => Oszczednosc == null ? -1 : Oszczednosc.IdOszczednosc;
        public List<vOszczednosc> DostepneOszczednosciNa
        {
            get { return lookUpEditOszczednoscNa.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednoscNa.Properties.DataSource = value; }
        }
        public vOszczednosc OszczednoscNa
        {
            get { return lookUpEditOszczednoscNa.EditValue as vOszczednosc; }
            set { lookUpEditOszczednoscNa.EditValue = value; onChange("OszczednoscNa"); }
        }
        public int IdOszczednoscNa => OszczednoscNa == null ? -1 : OszczednoscNa.IdOszczednosc;
        /// <summary>
        /// The currencies follow the chosen savings.
        /// </summary>
        public Waluta Waluta { get; set; }
        /// <summary>
        /// Both currency ids come from the chosen savings. Waluta is a separate stored property
        /// with no control behind it.
        /// </summary>
        public int IdWaluta => Oszczednosc == null ? -1 : Oszczednosc.IdWaluta;
        public int IdWalutaNa => OszczednoscNa == null ? -1 : OszczednoscNa.IdWaluta;
        public List<Waluta> DostepneWaluty { get; set; }
        public decimal Kwota
        {
            get { return calcEditKwota.Value; }
            set { calcEditKwota.EditValue = value; onChange("Kwota"); }
        }
        /// <summary>
        /// The setter does not call onChange. The box's own change still reaches zmianaPola as a
        /// field change.
        /// </summary>
        public bool KwotaNieJestStala
        {
            get { return checkEditKwotaNieJestStala.Checked; }
            set { checkEditKwotaNieJestStala.Checked = value; }
        }
        public decimal Mnoznik
        {
            get { return calcEditMnoznik.Value; }
            set { calcEditMnoznik.EditValue = value; onChange("Mnoznik"); }
        }
        public Czestotliwosc Czestotliwosc
        {
            get { return wartosc<Czestotliwosc>(lookUpEditCzestotliwosc); }
            set { lookUpEditCzestotliwosc.EditValue = value; onChange("Czestotliwosc"); }
        }
        public Dictionary<Czestotliwosc, string> Czestotliwosci
        {
            set { ustawWartosci(lookUpEditCzestotliwosc, value); }
        }
        public int? DzienOkresuRozliczeniowego
        {
            // A hidden spinner reads as null whatever number it holds. For example, with a
            // frequency that does not use the spinner, a stored 5 reads back as null.
            get { return spinEditDzien.Visible ? (int?)spinEditDzien.Value : null; }
            // A null value is written to the spinner as 0.
            set { spinEditDzien.EditValue = (decimal)(value ?? 0); }
        }
        public KoniecZleceniaStalego KoniecZleceniaStalego
        {
            get { return wartosc<KoniecZleceniaStalego>(lookUpEditKoniec); }
            set { lookUpEditKoniec.EditValue = value; onChange("KoniecZleceniaStalego"); }
        }
        public DateTime? DataZakonczenia
        {
            get { return data(dateEditDataZakonczenia); }
            set { dateEditDataZakonczenia.EditValue = value; }
        }
        public int? LiczbaPowtorzenZleceniaStalego
        {
            // A value of 0 or less reads as null, so writing null stores 0 and reads back as null.
            get { return spinEditLiczbaPowtorzen.Value > 0 ? (int?)spinEditLiczbaPowtorzen.Value : null; }
            set { spinEditLiczbaPowtorzen.EditValue = (decimal)(value ?? 0); }
        }
        public TypZleceniaStalego TypZleceniaStalego { get; set; }
        public bool Aktywne
        {
            get { return checkEditAktywne.Checked; }
            set { checkEditAktywne.Checked = value; }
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
        public string Komentarz
        {
            get { return comboBoxEditKomentarz.EditValue as string; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }
        public List<string> DostepneKomentarze
        {
            set { ustawPodpowiedzi(comboBoxEditKomentarz, value); }
        }
        public bool WykluczZAnaliz
        {
            get { return checkEditWykluczZAnaliz.Checked; }
            set { checkEditWykluczZAnaliz.Checked = value; }
        }
        public bool AktualizujAutomatycznieOszczednosc
        {
            get { return checkEditAktualizuj.Checked; }
            set { checkEditAktualizuj.Checked = value; }
        }
        /// <summary>
        /// Fixed at true for this view.
        /// </summary>
        public bool ZlecenieStale => true;
        public string NumerTransakcji { get; set; }
        public string Zalacznik { get; set; }
        public string Tagi { get; set; }
        public List<string> DostepneTagi { get; set; }
        /// <summary>
        /// The user's own columns are kept as they are; the window does not show them.
        /// </summary>
        public string KolumnaString1 { get; set; }
        public string KolumnaString2 { get; set; }
        public string KolumnaString3 { get; set; }
        public string KolumnaString4 { get; set; }
        public string KolumnaString5 { get; set; }
        public string KolumnaString6 { get; set; }
        public string KolumnaString7 { get; set; }
        public string KolumnaString8 { get; set; }
        /// <summary>
        /// These setters throw away the lists they receive, because the window shows no fields for
        /// the user's own columns.
        /// </summary>
        public List<string> WartosciWpisaneDoKolumnaString1 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString2 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString3 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString4 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString5 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString6 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString7 { set { } }
        public List<string> WartosciWpisaneDoKolumnaString8 { set { } }
        public decimal? KolumnaFloat1 { get; set; }
        public decimal? KolumnaFloat2 { get; set; }
        public decimal? KolumnaFloat3 { get; set; }
        public decimal? KolumnaFloat4 { get; set; }
        public decimal? KolumnaFloat5 { get; set; }
        public decimal? KolumnaFloat6 { get; set; }
        public decimal? KolumnaFloat7 { get; set; }
        public decimal? KolumnaFloat8 { get; set; }
        public bool PrzyciskOKAktywny
        {
            // The getter recalculates the state from the presenter instead of reading the button,
            // while the setter only changes the button.
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }
        public bool KontrolkaZOsobamiWidoczna
        {
            get { return lookUpEditOsoba.Visible; }
            set { pokazPole(lookUpEditOsoba, value); }
        }
        public bool KontrolkaZPrzelicznikiemWalutWidoczna
        {
            get { return calcEditMnoznik.Visible; }
            set { pokazPole(calcEditMnoznik, value); }
        }
        public bool KontrolkaZPrzelicznikiemWalutAktywna
        {
            get { return calcEditMnoznik.Enabled; }
            // When this is false, zmianaPola forces the multiplier to 1.
            set { calcEditMnoznik.Enabled = value; }
        }

        #endregion

        /// <summary>
        /// The presenter is disposed once and its field set to null, so a second call only runs the
        /// base cleanup, and okAktywny returns false afterwards.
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
