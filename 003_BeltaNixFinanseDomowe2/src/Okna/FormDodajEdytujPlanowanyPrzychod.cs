/*
 * Dialog for adding or editing a planned income, serving as the view its presenter reads and
 * fills. The constructor sets captions for the chosen mode and then creates the presenter, passing
 * the form itself, the database, the supporting data and the edited entry. The presenter fills the
 * pick lists and values through the properties below. Edits to the inputs ask the presenter
 * whether OK may be enabled, and the form's validation hook builds the error text. ZwolnijZasoby
 * disposes the presenter, so the form owns it for its whole lifetime.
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
    /// Dodawanie, edycja planowanego przychodu (prezenter OknoDodajPlanowanyPrzychodPrezenter).
    /// </summary>
    public partial class FormDodajEdytujPlanowanyPrzychod : BazoweOknoOKCancel, IOknoDodajPlanowanyPrzychodView
    {
        /// <summary>
        /// Null while the presenter's own constructor runs and again after ZwolnijZasoby; handlers
        /// check it before use.
        /// </summary>
        private OknoDodajPlanowanyPrzychodPrezenter prezenter;
        /// <summary>
        /// Kept after construction so the validation message can say whether adding or editing
        /// failed.
        /// </summary>
        private readonly TrybPracyOkna _trybPracy;

        /// <summary>
        /// Nowy planowany przychód (edytowanyPlanowanyPrzychod == null) albo edycja istniejącego
        /// </summary>
        public FormDodajEdytujPlanowanyPrzychod(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiPrzychodu dane, BazowavPlanowanaPlatnosc edytowanyPlanowanyPrzychod = null)
        {
            // Designer controls must exist before ustawKontrolki writes their captions.
            InitializeComponent();
            _trybPracy = trybPracy;
            ustawKontrolki(trybPracy);
            // The field is assigned only after the presenter's constructor returns. Any
            // EditValueChanged raised while it fills the controls reaches kontrolkaZmieniona with
            // prezenter still null and is ignored.
            prezenter = new OknoDodajPlanowanyPrzychodPrezenter(this, db, dane, edytowanyPlanowanyPrzychod);
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            // Any mode other than Edycja gets the "add" captions, and only then is the OK button
            // relabelled.
            if (trybPracy == TrybPracyOkna.Edycja)
            {
                Text = t("Edytuj planowany przychód");
                group_Zawartosc.Text = t("Edycja planowanego przychodu");
            }
            else
            {
                Text = t("Dodaj planowany przychód");
                group_Zawartosc.Text = t("Nowy planowany przychód");
                btn_OK.Text = t("Dodaj");
            }

            // Each label is translated first, and the colon is appended afterwards outside the
            // translated text.
            labelNazwa.Text = $"{t("Nazwa")}:";
            labelKategoria.Text = $"{t("Kategoria")}:";
            labelKwota.Text = $"{t("Kwota")}:";
            labelData.Text = $"{t("Data")}:";
            labelOszczednosc.Text = $"{t("Wpłacono na")}:";
            labelWaluta.Text = $"{t("Waluta")}:";
            labelOsoba.Text = $"{t("Osoba")}:";
            labelMiejsce.Text = $"{t("Miejsce przychodu")}:";
            labelKomentarz.Text = $"{t("Komentarz")}:";
            labelNumerTransakcji.Text = $"{t("Numer transakcji")}:";
            labelTagi.Text = $"{t("Tagi")}:";
            labelPlanowanaData.Text = $"{t("Planowana data wykonania")}:";
            checkEditWykluczZAnaliz.Text = t("Wyklucz z analiz");
            checkEditAktualizujOszczednosc.Text = t("Aktualizuj automatycznie oszczędność");
            // Connects this form's validation to the base dialog's handler.
            SprawdzenieHandler = SprawdzeniePoprawnosci;
        }

        /// <summary>
        /// Zmiana oszczędności ustawia jej walutę.
        /// </summary>
        private void lookUpEditOszczednosc_EditValueChanged(object sender, EventArgs e)
        {
            // Moves the currency to the one the selected savings entry uses. For example, savings
            // with IdWaluta 3 and currencies 1, 2 and 3 on the list select currency 3. If there is
            // no match, or either value is null, the current currency stays.
            if (Oszczednosc != null && DostepneWaluty != null)
            {
                Waluta = DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Oszczednosc.IdWaluta) ?? Waluta;
            }
            // Runs after the currency sync so the OK state sees both new values.
            kontrolkaZmieniona(sender, e);
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            if (prezenter != null)
            {
                // Goes through the property, so PropertyChanged fires only when the enabled state
                // really flips.
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
            }
        }

        private string SprawdzeniePoprawnosci()
        {
            // Each failed check overwrites temp, so only the last failure is reported. With no
            // person and an empty name, the message names only the missing name.
            string temp = null;
            if (Osoba == null) temp = t("Osoba nie jest wybrana");
            if (Oszczednosc == null) temp = t("Oszczędność nie jest wybrana");
            if (Waluta == null) temp = t("Waluta nie jest wybrana");
            if (KategoriaPrzychodow == null) temp = t("Kategoria nie jest wybrana");
            if (string.IsNullOrWhiteSpace(Nazwa)) temp = t("Nazwa nie jest podana");

            // An empty string means valid. Otherwise the result is a mode-specific header, a blank
            // line, then the reason, each ending with a period.
            return temp == null ? string.Empty : $"{t(_trybPracy == TrybPracyOkna.Edycja ? "Błąd podczas edycji" : "Błąd podczas dodawania")}.\n\n{temp}.";
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                // Disposed and nulled before the base cleanup, so later control events find no
                // presenter.
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoDodajPlanowanyPrzychodView

        public void UstawBindowania(IModel model = null)
        {
            btn_OK.Enabled = PrzyciskOKAktywny;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Has no backing field; the button's Enabled flag is the state. Setting the same value
        /// raises no event.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrzyciskOKAktywny)));
                }
            }
        }

        public string Nazwa
        {
            // Blank or whitespace-only text becomes null; other text is trimmed, so "  Pensja "
            // becomes "Pensja".
            get { return string.IsNullOrWhiteSpace(textEditNazwa.Text) ? null : textEditNazwa.Text.Trim(); }
            set { textEditNazwa.EditValue = value; }
        }

        public KategoriaPrzychodow KategoriaPrzychodow
        {
            // The `as` cast yields null when nothing is selected or the value is another type.
            get { return lookUpEditKategoria.EditValue as KategoriaPrzychodow; }
            set { lookUpEditKategoria.EditValue = value; }
        }
        /// <summary>
        /// Returns 0 when no category is selected. The other Id properties follow the same rule.
        /// </summary>
        public int IdKategoriaPrzychodow => KategoriaPrzychodow?.IdKategoriaPrzychodow ?? 0;

        public MiejscePrzychodu MiejscePrzychodu
        {
            get { return lookUpEditMiejsce.EditValue as MiejscePrzychodu; }
            set { lookUpEditMiejsce.EditValue = value; }
        }

        public int IdMiejscePrzychodu => MiejscePrzychodu?.IdMiejscePrzychodu ?? 0;

        public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow
        {
            // The list is stored directly as the editor's data source; the getter is null until a
            // List of this type is set.
            get { return lookUpEditKategoria.Properties.DataSource as List<KategoriaPrzychodow>; }
            set { lookUpEditKategoria.Properties.DataSource = value; }
        }

        public List<MiejscePrzychodu> DostepneMiejscaPrzychodow
        {
            get { return lookUpEditMiejsce.Properties.DataSource as List<MiejscePrzychodu>; }
            set { lookUpEditMiejsce.Properties.DataSource = value; }
        }

        public DateTime PlanowanaDataWykonania
        {
            // An empty date editor reads as DateTime.MinValue instead of throwing.
            get { return dateEditPlanowanaData.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { dateEditPlanowanaData.EditValue = value; }
        }

        public Waluta Waluta
        {
            get { return lookUpEditWaluta.EditValue as Waluta; }
            set { lookUpEditWaluta.EditValue = value; }
        }
        public int IdWaluta => Waluta?.IdWaluta ?? 0;

        public DateTime DataDodania
        {
            get { return dateEditData.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { dateEditData.EditValue = value; }
        }

        public string Komentarz
        {
            // Unlike Nazwa, the text is not trimmed; only blank text becomes null.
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
            // Read straight from the calculator editor, so it is never null.
            get { return calcEditKwota.Value; }
            set { calcEditKwota.Value = value; }
        }

        public string NumerTransakcji
        {
            get { return textEditNumerTransakcji.EditValue as string; }
            set { textEditNumerTransakcji.EditValue = value; }
        }

        /// <summary>
        /// Held only in memory; no control shows it.
        /// </summary>
        public string Zalacznik { get; set; }

        /// <summary>
        /// Planned incomes here are never standing orders, whatever the presenter sets.
        /// </summary>
        public bool ZlecenieStale => false;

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

        /// <summary>
        /// These columns and their value lists are plain in-memory properties with no editors on
        /// this form. The lists can be set from outside but read only inside the class.
        /// </summary>
        public string KolumnaString1 { get; set; }
        public string KolumnaString2 { get; set; }
        public string KolumnaString3 { get; set; }
        public string KolumnaString4 { get; set; }
        public string KolumnaString5 { get; set; }
        public string KolumnaString6 { get; set; }
        public string KolumnaString7 { get; set; }
        public string KolumnaString8 { get; set; }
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
                // The old suggestions are cleared first, so a null list leaves the combo box
                // empty.
                comboBoxEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditKomentarz.Properties.Items.AddRange(value.ToArray());
            }
        }

        #endregion
    }
}
