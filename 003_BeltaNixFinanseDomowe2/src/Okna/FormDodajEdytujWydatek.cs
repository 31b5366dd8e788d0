/*
 * Provides the expense dialog that adds, edits or executes a standing order or planned expense,
 * and links an expense to a property or vehicle, depending on which constructor is used. Every
 * public constructor first runs the shared protected one, which checks its arguments, sets
 * captions for the window mode and registers the validation routine. It then builds an
 * OknoDodajWydatekPrezenter over this form, passing the object the expense starts from. The
 * presenter reads and writes the form only through the IOknoDodajWydatekView properties, each of
 * which maps to one DevExpress editor. Edits call back into the presenter to enable or disable OK,
 * and ZwolnijZasoby disposes the presenter before the base window is released.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno dodawania, edycji wydatku (bliźniak okna przychodu FormDodajEdytujPrzychod): kontrolki widoku
    /// IOknoDodajWydatekView, które wypełnia i sprawdza prezenter OknoDodajWydatekPrezenter.
    /// </summary>
    public partial class FormDodajEdytujWydatek : BazoweOknoOKCancel, IOknoDodajWydatekView
    {
        /// <summary>
        /// Not readonly because each public constructor assigns it after the shared constructor has
        /// run, and ZwolnijZasoby clears it. It stays null for a derived window until that window
        /// sets its own.
        /// </summary>
        private OknoDodajWydatekPrezenter prezenter;
        /// <summary>
        /// The mode picks the captions, the error prefix in SprawdzeniePoprawnoscWydatku and the
        /// value of ZlecenieStale.
        /// </summary>
        private readonly TrybPracyOkna _trybPracy;
        /// <summary>
        /// Kept only so the attachment picker gets the logged-in user.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;

        /// <summary>
        /// Wspólna część konstruktorów; okno wydatku z wieloma kategoriami tworzy na niej własny prezenter.
        /// </summary>
        protected FormDodajEdytujWydatek(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane)
        {
            InitializeComponent();
            // Both checks run after InitializeComponent, so the controls already exist when either
            // exception is thrown. db is not stored here; only the public constructors pass it on
            // to the presenter.
            if (db == null)
            {
                throw new NullReferenceException("Baza danych");
            }
            if (dane == null)
            {
                throw new NullReferenceException("DaneDoDodawaniaEdycjiWydatku");
            }

            _trybPracy = trybPracy;
            _zalogowanyUzytkownik = dane.ZalogowanyUzytkownik;
            // Captions are set before the presenter exists. An unknown mode throws
            // NotSupportedException, so the window is never built.
            ustawKontrolki(trybPracy);
            // Registered last, so the validation routine only ever sees a fully constructed form
            // and a set mode.
            SprawdzenieHandler = SprawdzeniePoprawnoscWydatku;
        }

        /// <summary>
        /// Dodawanie nowego wydatku (wybranyWydatekDoEdycji == null) albo edycja istniejącego
        /// </summary>
        public FormDodajEdytujWydatek(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            vWydatek wybranyWydatekDoEdycji = null) : this(trybPracy, db, dane)
        {
            prezenter = new OknoDodajWydatekPrezenter(this, db, dane, wybranyWydatekDoEdycji);
        }

        /// <summary>
        /// Dodanie wydatku powiązanego z nieruchomością (przycisk płatności zakładki nieruchomości)
        /// </summary>
        public FormDodajEdytujWydatek(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            vNieruchomosc nieruchomoscPowiazanaZWydatkiem) : this(trybPracy, db, dane)
        {
            prezenter = new OknoDodajWydatekPrezenter(this, db, dane, nieruchomoscPowiazanaZWydatkiem, null);
        }

        /// <summary>
        /// Dodanie wydatku powiązanego z pojazdem (przycisk płatności zakładki pojazdów)
        /// </summary>
        public FormDodajEdytujWydatek(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            vPojazd pojazdPowiazanyZWydatkiem) : this(trybPracy, db, dane)
        {
            prezenter = new OknoDodajWydatekPrezenter(this, db, dane, pojazdPowiazanyZWydatkiem, null);
        }

        /// <summary>
        /// Wykonanie planowanego wydatku
        /// </summary>
        public FormDodajEdytujWydatek(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            vPlanowanyWydatek planowanyWydatekDoWykonania) : this(trybPracy, db, dane)
        {
            prezenter = new OknoDodajWydatekPrezenter(this, db, dane, planowanyWydatekDoWykonania);
        }

        /// <summary>
        /// Wykonanie zlecenia stałego wydatków
        /// </summary>
        public FormDodajEdytujWydatek(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            vZlecenieStaleWydatek zlecenieStaleDoWykonania, IRozliczenieNadplaty rozliczenieNadplaty = null) : this(trybPracy, db, dane)
        {
            // rozliczenieNadplaty defaults to null and is passed to the presenter unchanged.
            prezenter = new OknoDodajWydatekPrezenter(this, db, dane, zlecenieStaleDoWykonania, rozliczenieNadplaty);
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            // Only Dodawanie renames the OK button to "Dodaj". Every other mode keeps the button
            // text from the designer.
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj wydatek");
                    group_Zawartosc.Text = t("Nowy wydatek");
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj wydatek");
                    group_Zawartosc.Text = t("Edycja wydatku");
                    break;
                case TrybPracyOkna.WykonajZlecenieStale:
                    Text = t("Wykonaj zlecenie stałe wydatków");
                    group_Zawartosc.Text = t("Wykonanie zlecenia stałego");
                    break;
                case TrybPracyOkna.DzielenieWydatku:
                    Text = t("Podziel wydatek");
                    group_Zawartosc.Text = t("Podział wydatku na kategorie");
                    break;
                case TrybPracyOkna.EdycjaGrupy:
                    Text = t("Edytuj wydatek z wieloma kategoriami");
                    group_Zawartosc.Text = t("Edycja wydatku z wieloma kategoriami");
                    break;
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
            }

            // Label texts are the translated word plus a colon. For example, t("Kwota") followed
            // by ":" gives "Kwota:" when t returns the text unchanged.
            labelKategoria.Text = $"{t("Kategoria")}:";
            labelKwota.Text = $"{t("Kwota")}:";
            labelData.Text = $"{t("Data")}:";
            labelOszczednosc.Text = $"{t("Zapłacono z")}:";
            labelWaluta.Text = $"{t("Waluta")}:";
            labelOsoba.Text = $"{t("Osoba")}:";
            labelMiejsce.Text = $"{t("Miejsce wydatku")}:";
            labelDlug.Text = $"{t("Spłacany dług")}:";
            labelKomentarz.Text = $"{t("Komentarz")}:";
            labelNumerTransakcji.Text = $"{t("Numer transakcji")}:";
            labelTagi.Text = $"{t("Tagi")}:";
            labelNieruchomosci.Text = $"{t("Nieruchomości")}:";
            labelParagony.Text = $"{t("Paragony")}:";
            labelPojazdy.Text = $"{t("Pojazd")}:";
            labelOsobyPowiazane.Text = $"{t("Dla osób")}:";
            labelZalacznik.Text = $"{t("Załącznik")}:";
            btneZalacznik.Properties.NullText = $"[{t("Kliknij w przycisk Przeglądaj, aby wskazać plik")}]";
            checkedComboBoxEditNieruchomosci.Properties.NullText = $"[{t("wybierz nieruchomość")}]";
            checkedComboBoxEditParagony.Properties.NullText = $"[{t("wybierz paragon")}]";
            checkedComboBoxEditPojazdy.Properties.NullText = $"[{t("wybierz pojazdy")}]";
            checkedComboBoxEditOsoby.Properties.NullText = $"[{t("wybierz osoby")}]";
            checkEditWykluczZAnaliz.Text = t("Wyklucz z analiz");
            checkEditAktualizujOszczednosc.Text = t("Aktualizuj automatycznie oszczędność");
        }

        /// <summary>
        /// Zmiana oszczędności ustawia jej walutę, jak w oknie przychodu.
        /// </summary>
        private void lookUpEditOszczednosc_EditValueChanged(object sender, EventArgs e)
        {
            if (Oszczednosc != null && DostepneWaluty != null)
            {
                // Looks up the currency whose IdWaluta equals the saving's IdWaluta. For example,
                // a saving with IdWaluta 3 selects the list entry with IdWaluta 3. If nothing
                // matches, the ?? keeps the currency that was already chosen.
                Waluta = DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Oszczednosc.IdWaluta) ?? Waluta;
            }
            // Called after the currency may have changed, so the OK state reflects both the new
            // saving and the new currency.
            kontrolkaZmieniona(sender, e);
        }

        /// <summary>
        /// Załącznik jak w oknie przychodu: przycisk 0 (Przeglądaj) wskazuje plik, przycisk 1 czyści załącznik.
        /// </summary>
        private void btneZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A null result from the picker leaves the current attachment path in place.
            if (e.Button.Index == 0)
                Zalacznik = wskazZalacznik(_zalogowanyUzytkownik) ?? Zalacznik;
            else if (e.Button.Index == 1)
                btneZalacznik.EditValue = null;
        }

        protected virtual void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // Change events raised before a constructor has stored the presenter find it null and
            // are skipped. This covers InitializeComponent and anything the presenter's own
            // constructor sets on the form, because the field is assigned only after that
            // constructor returns.
            if (prezenter != null)
            {
                // Going through the PrzyciskOKAktywny setter means PropertyChanged fires only when
                // the state actually flips.
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
            }
        }

        private string SprawdzeniePoprawnoscWydatku()
        {
            string przedrostek;
            // Every mode other than Dodawanie and Edycja, including DzielenieWydatku and
            // EdycjaGrupy, gets the standing-order prefix.
            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    przedrostek = t("Błąd podczas dodawania nowego wydatku");
                    break;
                case TrybPracyOkna.Edycja:
                    przedrostek = t("Błąd podczas edycji wydatku");
                    break;
                default:
                    przedrostek = t("Błąd podczas wykonywania zlecenia stałego wydatków");
                    break;
            }

            // Each check overwrites temp, so only the last failing check is reported. Category
            // outranks currency, which outranks saving, which outranks person. With both person
            // and category missing, only the category message appears.
            string temp = null;
            if (Osoba == null) temp = t("Osoba nie jest wybrana");
            if (Oszczednosc == null) temp = t("Oszczędność nie jest wybrana");
            if (Waluta == null) temp = t("Waluta nie jest wybrana");
            if (KategoriaWydatkow == null) temp = t("Kategoria wydatków nie jest wybrana");
            // The attachment is copied only when every required field is set. Whatever text
            // skopiujZalacznik returns becomes the error, and the callback lets it write a new
            // path back into the control.
            if (temp == null && Zalacznik != null) temp = skopiujZalacznik(Zalacznik, z => Zalacznik = z);

            // An empty string means the data passed. Otherwise the message is prefix, a period, a
            // blank line, the reason and a closing period, for example "Błąd podczas edycji
            // wydatku.\n\nOsoba nie jest wybrana.".
            return temp == null ? string.Empty : $"{przedrostek}.\n\n{temp}.";
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                // The presenter is disposed and nulled before the base window releases its
                // resources. Any later change event then finds no presenter and does nothing.
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoDodajWydatekView

        /// <summary>
        /// The model argument is ignored. This only brings the OK button in line with the stored
        /// flag, which is the button's own Enabled state, so it has no visible effect.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
            btn_OK.Enabled = PrzyciskOKAktywny;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The button's Enabled state is the only storage for this flag, so anything that enables
        /// btn_OK directly bypasses the notification.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        public KategoriaWydatkow KategoriaWydatkow
        {
            get { return lookUpEditKategoria.EditValue as KategoriaWydatkow; }
            set { lookUpEditKategoria.EditValue = value; }
        }
        /// <summary>
        /// Returns 0 when no category is chosen, while the debt and place ids below return null
        /// when empty.
        /// </summary>
        public int IdKategoriaWydatkow => KategoriaWydatkow?.IdKategoriaWydatkow ?? 0;

        public vDlug DlugSplacany
        {
            get { return lookUpEditDlug.EditValue as vDlug; }
            set { lookUpEditDlug.EditValue = value; }
        }
        public int? IdDlugSplacany => DlugSplacany?.IdDlug;

        public MiejsceWydatku MiejsceWydatku
        {
            get { return lookUpEditMiejsce.EditValue as MiejsceWydatku; }
            set { lookUpEditMiejsce.EditValue = value; }
        }
        public int? IdMiejsceWydatku => MiejsceWydatku?.IdMiejsceWydatku;

        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            get { return lookUpEditKategoria.Properties.DataSource as List<KategoriaWydatkow>; }
            set { lookUpEditKategoria.Properties.DataSource = value; }
        }
        public List<vDlug> DostepneDlugi
        {
            get { return lookUpEditDlug.Properties.DataSource as List<vDlug>; }
            set { lookUpEditDlug.Properties.DataSource = value; }
        }
        public IList<MiejsceWydatku> DostepneMiejscaWydatkow
        {
            get { return lookUpEditMiejsce.Properties.DataSource as IList<MiejsceWydatku>; }
            set { lookUpEditMiejsce.Properties.DataSource = value; }
        }
        /// <summary>
        /// Plain storage not bound to any control. The presenter can set and read these two lists
        /// freely.
        /// </summary>
        public IList<KategoriaWydatkow> KategorieWydatkow { get; set; }
        public IList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }

        /// <summary>
        /// Powiązania jak nieruchomości okna przychodu: zaznaczone id w EditValue listy, złączone jej separatorem.
        /// </summary>
        private static List<int> zaznaczoneId(DevExpress.XtraEditors.CheckedComboBoxEdit lista)
        {
            // A null EditValue yields an empty list, never null. Pieces that are not integers are
            // dropped. With a separator of ',', the value "3,7" gives [3, 7].
            return lista.EditValue?.ToString().Split(lista.Properties.SeparatorChar).Where(w => w.IsInteger()).Select(s => s.ToInt32()).ToList() ?? new List<int>();
        }

        private static void zaznaczId(DevExpress.XtraEditors.CheckedComboBoxEdit lista, List<int> id)
        {
            // A null list clears the selection, while an empty list stores an empty string.
            // RefreshEditValue makes the check marks follow the new value.
            lista.EditValue = id != null ? string.Join(lista.Properties.SeparatorChar.ToString(), id) : null;
            lista.RefreshEditValue();
        }

        /// <summary>
        /// Set-only: the presenter supplies the list source here and reads the choices back as ids
        /// through NieruchomosciPowiazaneZWydatkiem.
        /// </summary>
        public List<vNieruchomosc> Nieruchomosci { set { checkedComboBoxEditNieruchomosci.Properties.DataSource = value; } }
        public List<int> NieruchomosciPowiazaneZWydatkiem
        {
            get { return zaznaczoneId(checkedComboBoxEditNieruchomosci); }
            set { zaznaczId(checkedComboBoxEditNieruchomosci, value); }
        }
        public List<vParagon> Paragony { set { checkedComboBoxEditParagony.Properties.DataSource = value; } }
        public List<int> ParagonyPowiazaneZWydatkiem
        {
            get { return zaznaczoneId(checkedComboBoxEditParagony); }
            set { zaznaczId(checkedComboBoxEditParagony, value); }
        }
        /// <summary>
        /// No data-source setter of its own; this list is filled by the DostepneOsobyWGrupie
        /// setter.
        /// </summary>
        public List<int> OsobyPowiazaneZWydatkiem
        {
            get { return zaznaczoneId(checkedComboBoxEditOsoby); }
            set { zaznaczId(checkedComboBoxEditOsoby, value); }
        }
        public List<vPojazd> Pojazdy { set { checkedComboBoxEditPojazdy.Properties.DataSource = value; } }
        public List<int> PojazdyPowiazaneZWydatkiem
        {
            get { return zaznaczoneId(checkedComboBoxEditPojazdy); }
            set { zaznaczId(checkedComboBoxEditPojazdy, value); }
        }

        /// <summary>
        /// Always false, so this window never asks the presenter to start another expense after
        /// saving.
        /// </summary>
        public bool DodajKolejnyWydatek => false;

        public Waluta Waluta
        {
            get { return lookUpEditWaluta.EditValue as Waluta; }
            set { lookUpEditWaluta.EditValue = value; }
        }
        public int IdWaluta => Waluta?.IdWaluta ?? 0;

        public DateTime DataDodania
        {
            // An empty date editor reads as DateTime.MinValue instead of throwing.
            get { return dateEditData.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { dateEditData.EditValue = value; }
        }

        public string Komentarz
        {
            // Reads Text rather than EditValue, so a comment typed outside the drop-down list
            // still counts. Blank or whitespace-only text comes back as null.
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
            get { return textEditNumerTransakcji.EditValue as string; }
            set { textEditNumerTransakcji.EditValue = value; }
        }

        public string Zalacznik
        {
            get { return btneZalacznik.EditValue as string; }
            set { btneZalacznik.EditValue = value; }
        }

        /// <summary>
        /// Derived from the mode alone. Nothing on the form changes it.
        /// </summary>
        public bool ZlecenieStale => _trybPracy == TrybPracyOkna.WykonajZlecenieStale;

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
        public int IdOsoba => Osoba?.IdOsoba ?? 0;

        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            // The same list feeds both the single-person lookup and the related-persons checklist,
            // so the two always offer the same people.
            set { lookUpEditOsoba.Properties.DataSource = value; checkedComboBoxEditOsoby.Properties.DataSource = value; }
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
            // As with Komentarz, blank or whitespace-only text is returned as null.
            get { return string.IsNullOrWhiteSpace(textEditTagi.Text) ? null : textEditTagi.Text; }
            set { textEditTagi.EditValue = value; }
        }
        public List<string> DostepneTagi { get; set; }

        /// <summary>
        /// These columns are plain storage with no editor on this form. Values the presenter sets
        /// are only kept and returned.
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
        /// Write-only from outside: the presenter can hand in earlier entries, but only this class
        /// can read them.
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
                // Old items are cleared first, so a null list leaves the drop-down empty instead
                // of keeping stale suggestions.
                comboBoxEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditKomentarz.Properties.Items.AddRange(value.ToArray());
            }
        }

        #endregion
    }
}
