/*
 * A dialog that adds or edits a standing expense order and serves as the view for
 * OknoDodajZlecenieStaleWydatkowPrezenter. Each constructor sets the captions first and creates
 * the presenter last. It passes this form, the database, the shared input data, and either the
 * order to edit or an expense to base a new order on. The presenter reads and writes the order
 * through the interface properties, each of which wraps an editor control and turns empty input
 * into null, zero or a default. Change handlers call kontrolkaZmieniona, which asks the presenter
 * whether OK may be enabled, and SprawdzeniePoprawnosci builds the message for a missing required
 * field.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie, edycja zlecenia stałego wydatków (prezenter OknoDodajZlecenieStaleWydatkowPrezenter).
    /// </summary>
    public partial class FormDodajEdytujZlecenieStaleWydatkow : BazoweOknoOKCancel, IOknoDodajZlecenieStaleWydatkowView
    {
        private OknoDodajZlecenieStaleWydatkowPrezenter prezenter;
        /// <summary>
        /// Kept because SprawdzeniePoprawnosci picks its error heading from it long after the
        /// constructor has run.
        /// </summary>
        private readonly TrybPracyOkna _trybPracy;

        /// <summary>
        /// Nowe zlecenie stałe wydatków (edytowaneZlecenie == null) albo edycja istniejącego
        /// </summary>
        public FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane, vZlecenieStaleWydatek edytowaneZlecenie = null)
        {
            // InitializeComponent must run first so the controls that ustawKontrolki captions
            // exist; the presenter is built last and so sees a fully captioned form.
            InitializeComponent();
            _trybPracy = trybPracy;
            ustawKontrolki(trybPracy);
            // The field stays null until this constructor returns, so kontrolkaZmieniona ignores
            // any change events raised before that point, including those raised during the
            // presenter's own construction.
            prezenter = new OknoDodajZlecenieStaleWydatkowPrezenter(this, db, dane, edytowaneZlecenie);
        }

        /// <summary>
        /// Nowe zlecenie stałe wydatków z danych wydatku
        /// </summary>
        public FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane, vWydatek zlecenieNaPodstawieWydatku)
        {
            InitializeComponent();
            _trybPracy = trybPracy;
            ustawKontrolki(trybPracy);
            // Same order of steps as the other constructor; only the seed given to the presenter
            // differs, an expense instead of an existing order.
            prezenter = new OknoDodajZlecenieStaleWydatkowPrezenter(this, db, dane, zlecenieNaPodstawieWydatku);
        }

        /// <summary>
        /// Sets the window and group captions by mode, and only add mode renames OK to Dodaj. It
        /// then translates every label with t and registers the validation callback, so both
        /// constructors get all of this.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            if (trybPracy == TrybPracyOkna.Edycja)
            {
                Text = t("Edytuj zlecenie stałe wydatków");
                group_Zawartosc.Text = t("Edycja zlecenia stałego wydatków");
            }
            else
            {
                Text = t("Dodaj zlecenie stałe wydatków");
                group_Zawartosc.Text = t("Nowe zlecenie stałe wydatków");
                btn_OK.Text = t("Dodaj");
            }

            labelNazwa.Text = $"{t("Nazwa")}:";
            labelKategoria.Text = $"{t("Kategoria")}:";
            labelKwota.Text = $"{t("Kwota")}:";
            labelData.Text = $"{t("Data rozpoczęcia")}:";
            labelOszczednosc.Text = $"{t("Zapłacono z")}:";
            labelWaluta.Text = $"{t("Waluta")}:";
            labelOsoba.Text = $"{t("Osoba")}:";
            labelMiejsce.Text = $"{t("Miejsce wydatku")}:";
            labelKomentarz.Text = $"{t("Komentarz")}:";
            labelNumerTransakcji.Text = $"{t("Numer transakcji")}:";
            labelTagi.Text = $"{t("Tagi")}:";
            labelDlug.Text = $"{t("Spłacany dług")}:";
            labelCzestotliwosc.Text = $"{t("Częstotliwość")}:";
            labelDzien.Text = $"{t("Dzień / liczba dni")}:";
            labelKoniec.Text = $"{t("Koniec zlecenia")}:";
            labelLiczbaPowtorzen.Text = $"{t("Liczba powtórzeń")}:";
            labelDataZakonczenia.Text = $"{t("Data zakończenia")}:";
            checkEditAktywne.Text = t("Aktywne");
            checkEditKwotaNieJestStala.Text = t("Kwota nie jest stała");
            // Fills the end-of-order picker with every KoniecZleceniaStalego value paired with its
            // translated description; the getter of KoniecZleceniaStalego expects the enum value
            // itself in EditValue.
            lookUpEditKoniec.Properties.DataSource = Enum.GetValues(typeof(KoniecZleceniaStalego)).Cast<KoniecZleceniaStalego>()
                .Select(k => new KeyValuePair<KoniecZleceniaStalego, string>(k, t(k.GetEnumDescription()))).ToList();
            checkEditWykluczZAnaliz.Text = t("Wyklucz z analiz");
            checkEditAktualizujOszczednosc.Text = t("Aktualizuj automatycznie oszczędność");
            SprawdzenieHandler = SprawdzeniePoprawnosci;
        }

        /// <summary>
        /// Zmiana oszczędności ustawia jej walutę.
        /// </summary>
        private void lookUpEditOszczednosc_EditValueChanged(object sender, EventArgs e)
        {
            // If no savings account is selected or the currency list has not been assigned yet,
            // the currency is left as it is.
            if (Oszczednosc != null && DostepneWaluty != null)
            {
                // Picks the currency whose IdWaluta matches the savings account; with no match the
                // current currency is kept rather than cleared. Example: savings in currency 3 and
                // a list holding 1 and 3 give the entry with IdWaluta 3.
                Waluta = DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Oszczednosc.IdWaluta) ?? Waluta;
            }
            // Runs after the currency change so the OK check also sees the new currency.
            kontrolkaZmieniona(sender, e);
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // Null before the presenter is assigned and after ZwolnijZasoby; in those cases the
            // button state is left alone.
            if (prezenter != null)
            {
                // Goes through the property setter, so PropertyChanged fires only when the state
                // really flips.
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
            }
        }

        /// <summary>
        /// Returns an empty string when every required field is set; otherwise it returns a heading
        /// chosen by mode followed by one reason.
        /// </summary>
        private string SprawdzeniePoprawnosci()
        {
            // Each later failing check overwrites temp, so the last one in code order wins. With
            // no person selected and a blank name, only the missing name is reported.
            string temp = null;
            if (Osoba == null) temp = t("Osoba nie jest wybrana");
            if (Oszczednosc == null) temp = t("Oszczędność nie jest wybrana");
            if (Waluta == null) temp = t("Waluta nie jest wybrana");
            if (KategoriaWydatkow == null) temp = t("Kategoria nie jest wybrana");
            if (string.IsNullOrWhiteSpace(Nazwa)) temp = t("Nazwa nie jest podana");

            // Example in edit mode with no category: the translated edit-error heading, a period,
            // a blank line, then the category message and a period.
            return temp == null ? string.Empty : $"{t(_trybPracy == TrybPracyOkna.Edycja ? "Błąd podczas edycji" : "Błąd podczas dodawania")}.\n\n{temp}.";
        }

        /// <summary>
        /// Disposes the presenter once and nulls it, which also makes kontrolkaZmieniona ignore
        /// late events, then lets the base class release its own resources.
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

        #region IOknoDodajZlecenieStaleWydatkowView

        public void UstawBindowania(IModel model = null)
        {
            btn_OK.Enabled = PrzyciskOKAktywny;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backed directly by the OK button's Enabled flag, with no separate field.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // This guard keeps repeated writes of the same value from raising PropertyChanged.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrzyciskOKAktywny)));
                }
            }
        }

        public string Nazwa
        {
            // Blank or whitespace-only text reads as null, and other text is trimmed: "  Czynsz "
            // reads as "Czynsz".
            get { return string.IsNullOrWhiteSpace(textEditNazwa.Text) ? null : textEditNazwa.Text.Trim(); }
            set { textEditNazwa.EditValue = value; }
        }

        public KategoriaWydatkow KategoriaWydatkow
        {
            // The as cast yields null when nothing is selected, or when the selection is of
            // another type.
            get { return lookUpEditKategoria.EditValue as KategoriaWydatkow; }
            set { lookUpEditKategoria.EditValue = value; }
        }
        /// <summary>
        /// No category gives 0, while IdMiejsceWydatku gives null, so callers must test each of
        /// them in its own way.
        /// </summary>
        public int IdKategoriaWydatkow => KategoriaWydatkow?.IdKategoriaWydatkow ?? 0;

        public MiejsceWydatku MiejsceWydatku
        {
            get { return lookUpEditMiejsce.EditValue as MiejsceWydatku; }
            set { lookUpEditMiejsce.EditValue = value; }
        }

        public int? IdMiejsceWydatku => MiejsceWydatku?.IdMiejsceWydatku;

        /// <summary>
        /// Reading returns null if the lookup's data source was set to anything other than a List
        /// of this type.
        /// </summary>
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            get { return lookUpEditKategoria.Properties.DataSource as List<KategoriaWydatkow>; }
            set { lookUpEditKategoria.Properties.DataSource = value; }
        }

        public List<MiejsceWydatku> DostepneMiejscaWydatkow
        {
            get { return lookUpEditMiejsce.Properties.DataSource as List<MiejsceWydatku>; }
            set { lookUpEditMiejsce.Properties.DataSource = value; }
        }

        public vDlug DlugSplacany
        {
            get { return lookUpEditDlug.EditValue as vDlug; }
            set { lookUpEditDlug.EditValue = value; }
        }
        public int? IdDlugSplacany => DlugSplacany?.IdDlug;

        public List<vDlug> DostepneDlugi
        {
            get { return lookUpEditDlug.Properties.DataSource as List<vDlug>; }
            set { lookUpEditDlug.Properties.DataSource = value; }
        }

        /// <summary>
        /// Zlecenie stałe nie ma osobnej daty planowanej: jest nią data rozpoczęcia.
        /// </summary>
        public DateTime PlanowanaDataWykonania
        {
            // Reads and writes go to the start-date editor, so setting this overwrites
            // DataDodania.
            get { return DataDodania; }
            set { DataDodania = value; }
        }

        public TypZleceniaStalego TypZleceniaStalego { get; set; }

        public bool Aktywne
        {
            get { return checkEditAktywne.Checked; }
            set { checkEditAktywne.Checked = value; }
        }

        public Czestotliwosc Czestotliwosc
        {
            // The pattern match unboxes the selected value; an empty or mismatched EditValue gives
            // the enum's default.
            get { return lookUpEditCzestotliwosc.EditValue is Czestotliwosc c ? c : default(Czestotliwosc); }
            set { lookUpEditCzestotliwosc.EditValue = value; }
        }

        public Dictionary<Czestotliwosc, string> Czestotliwosci
        {
            // Write-only: each label is translated with t and the pairs become the lookup's list,
            // and null clears the list.
            set { lookUpEditCzestotliwosc.Properties.DataSource = value?.Select(c => new KeyValuePair<Czestotliwosc, string>(c.Key, t(c.Value))).ToList(); }
        }

        public KoniecZleceniaStalego KoniecZleceniaStalego
        {
            // With no choice made, this reads as Nieskonczonosc.
            get { return lookUpEditKoniec.EditValue is KoniecZleceniaStalego k ? k : KoniecZleceniaStalego.Nieskonczonosc; }
            set { lookUpEditKoniec.EditValue = value; }
        }

        public int? LiczbaPowtorzenZleceniaStalego
        {
            // Zero or less reads as null and null writes as 0, so null survives a round trip
            // through the spin editor. The int cast drops any fraction.
            get { return spinEditLiczbaPowtorzen.Value > 0 ? (int?)spinEditLiczbaPowtorzen.Value : null; }
            set { spinEditLiczbaPowtorzen.Value = value ?? 0; }
        }

        public DateTime? DataZakonczenia
        {
            get { return dateEditDataZakonczenia.EditValue as DateTime?; }
            set { dateEditDataZakonczenia.EditValue = value; }
        }

        public int? DzienOkresuRozliczeniowego
        {
            // Same mapping as the repeat count: 0 in the editor means no day was given.
            get { return spinEditDzien.Value > 0 ? (int?)spinEditDzien.Value : null; }
            set { spinEditDzien.Value = value ?? 0; }
        }

        public bool KwotaNieJestStala
        {
            get { return checkEditKwotaNieJestStala.Checked; }
            set { checkEditKwotaNieJestStala.Checked = value; }
        }

        /// <summary>
        /// Plain storage with no control behind it, like Zalacznik, TypZleceniaStalego and the
        /// Kolumna properties.
        /// </summary>
        public BindingList<vZlecenieStaleNadplata> Nadplaty { get; set; }

        public Waluta Waluta
        {
            get { return lookUpEditWaluta.EditValue as Waluta; }
            set { lookUpEditWaluta.EditValue = value; }
        }
        public int IdWaluta => Waluta?.IdWaluta ?? 0;

        public DateTime DataDodania
        {
            // An empty date editor reads as DateTime.MinValue, never as null.
            get { return dateEditData.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { dateEditData.EditValue = value; }
        }

        public string Komentarz
        {
            // Blank text reads as null, but unlike Nazwa the text is not trimmed.
            get { return string.IsNullOrWhiteSpace(comboBoxEditKomentarz.Text) ? null : comboBoxEditKomentarz.Text; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }

        public bool WykluczZAnaliz
        {
            get { return checkEditWykluczZAnaliz.Checked; }
            set { checkEditWykluczZAnaliz.Checked = value; }
        }

        public decimal Kwota
        {
            get { return calcEditKwota.Value; }
            set { calcEditKwota.Value = value; }
        }

        public string NumerTransakcji
        {
            // An empty editor or a non-string value reads as null, and surrounding whitespace is
            // kept as entered.
            get { return textEditNumerTransakcji.EditValue as string; }
            set { textEditNumerTransakcji.EditValue = value; }
        }

        public string Zalacznik { get; set; }

        /// <summary>
        /// Constant, so this view always reports a standing order.
        /// </summary>
        public bool ZlecenieStale => true;

        public bool AktualizujAutomatycznieOszczednosc
        {
            get { return checkEditAktualizujOszczednosc.Checked; }
            set { checkEditAktualizujOszczednosc.Checked = value; }
        }

        public vOsobaUstawienia Osoba
        {
            get { return lookUpEditOsoba.EditValue as vOsobaUstawienia; }
            set { lookUpEditOsoba.EditValue = value; }
        }
        /// <summary>
        /// Like IdWaluta and IdOszczednosc, this gives 0 when nothing is selected.
        /// </summary>
        public int IdOsoba => Osoba?.IdOsoba ?? 0;

        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            set { lookUpEditOsoba.Properties.DataSource = value; }
        }

        public vOszczednosc Oszczednosc
        {
            get { return lookUpEditOszczednosc.EditValue as vOszczednosc; }
            set { lookUpEditOszczednosc.EditValue = value; }
        }
        public int IdOszczednosc => Oszczednosc?.IdOszczednosc ?? 0;

        public List<vOszczednosc> DostepneOszczednosci
        {
            get { return lookUpEditOszczednosc.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednosc.Properties.DataSource = value; }
        }

        public string Tagi
        {
            get { return string.IsNullOrWhiteSpace(textEditTagi.Text) ? null : textEditTagi.Text; }
            set { textEditTagi.EditValue = value; }
        }
        public List<string> DostepneTagi { get; set; }

        public string KolumnaString1 { get; set; }
        public string KolumnaString2 { get; set; }
        public string KolumnaString3 { get; set; }
        public string KolumnaString4 { get; set; }
        public string KolumnaString5 { get; set; }
        public string KolumnaString6 { get; set; }
        public string KolumnaString7 { get; set; }
        public string KolumnaString8 { get; set; }
        /// <summary>
        /// These can only be set from outside, because the getters are private.
        /// </summary>
        public List<string> WartosciWpisaneDoKolumnaString1 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString2 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString3 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString4 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString5 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString6 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString7 { private get; set; }
        public List<string> WartosciWpisaneDoKolumnaString8 { private get; set; }
        public decimal? KolumnaFloat1 { get; set; }
        public decimal? KolumnaFloat2 { get; set; }
        public decimal? KolumnaFloat3 { get; set; }
        public decimal? KolumnaFloat4 { get; set; }
        public decimal? KolumnaFloat5 { get; set; }
        public decimal? KolumnaFloat6 { get; set; }
        public decimal? KolumnaFloat7 { get; set; }
        public decimal? KolumnaFloat8 { get; set; }

        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluta.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluta.Properties.DataSource = value; }
        }

        public List<string> DostepneKomentarze
        {
            set
            {
                // Items are cleared first so that a repeated assignment replaces the list rather
                // than appending to it; null leaves the list empty.
                comboBoxEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditKomentarz.Properties.Items.AddRange(value.ToArray());
            }
        }

        #endregion
    }
}
