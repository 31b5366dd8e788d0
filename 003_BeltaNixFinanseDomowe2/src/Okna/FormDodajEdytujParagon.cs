/*
 * A dialog for adding or editing a receipt, acting as the view of OknoDodajEdytujParagonPrezenter.
 * Each constructor builds the controls, sets the translated captions and the validation handler,
 * and only then creates the presenter, which gets this form as its view. Edits in the name, date
 * and person controls go to kontrolkaZmieniona, which asks the presenter whether OK may be
 * enabled. When OK is pressed, SprawdzeniePoprawnosciParagonu checks the fields and copies the
 * attachment. The view properties turn control values into typed data, with blank text read as
 * null.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie, edycja paragonu (prezenter OknoDodajEdytujParagonPrezenter); wynik zapisuje prezenter okna głównego.
    /// </summary>
    public partial class FormDodajEdytujParagon : BazoweOknoOKCancel, IOknoDodajEdytujParagonView
    {
        /// <summary>
        /// Stays null until the constructor finishes and after ZwolnijZasoby, so every use checks
        /// it first.
        /// </summary>
        private OknoDodajEdytujParagonPrezenter prezenter;
        /// <summary>
        /// Kept because attachment selection and IdGrupaOsob both need the user after construction.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;

        /// <summary>
        /// Nowy paragon (wybranyParagonDoEdycji == null) albo edycja istniejącego
        /// </summary>
        public FormDodajEdytujParagon(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vParagon wybranyParagonDoEdycji = null)
        {
            // Controls must exist before ustawKontrolki and the presenter touch them.
            InitializeComponent();
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            ustawKontrolki(trybPracy);
            prezenter = new OknoDodajEdytujParagonPrezenter(this, db, zalogowanyUzytkownik, wybranyParagonDoEdycji);
        }

        /// <summary>
        /// Nowy paragon do wydatku
        /// </summary>
        public FormDodajEdytujParagon(BazaDanych db, Uzytkownik zalogowanyUzytkownik, vWydatek wydatekDoParagonu)
        {
            InitializeComponent();
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            ustawKontrolki(TrybPracyOkna.Dodawanie);
            prezenter = new OknoDodajEdytujParagonPrezenter(this, db, zalogowanyUzytkownik, wydatekDoParagonu);
        }

        /// <summary>
        /// In edit mode the OK button keeps its inherited caption; only add mode renames it.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            if (trybPracy == TrybPracyOkna.Edycja)
            {
                Text = t("Edytuj paragon");
                group_Zawartosc.Text = t("Edycja paragonu");
            }
            else
            {
                Text = t("Dodaj paragon");
                group_Zawartosc.Text = t("Nowy paragon");
                btn_OK.Text = t("Dodaj");
            }
            labelNazwa.Text = $"{t("Nazwa")}:";
            labelData.Text = $"{t("Data")}:";
            labelDataZakupu.Text = $"{t("Data zakupu")}:";
            labelKoniecGwarancji.Text = $"{t("Koniec gwarancji")}:";
            labelKoniecRekojmi.Text = $"{t("Koniec rękojmi")}:";
            labelOsoba.Text = $"{t("Osoba")}:";
            labelKomentarz.Text = $"{t("Komentarz")}:";
            labelTagi.Text = $"{t("Tagi")}:";
            labelZalacznik.Text = $"{t("Załącznik")}:";
            btneZalacznik.Properties.NullText = $"[{t("Kliknij w przycisk Przeglądaj, aby wskazać plik")}]";
            // Registers the check that the base window runs before accepting the dialog.
            SprawdzenieHandler = SprawdzeniePoprawnosciParagonu;
        }

        /// <summary>
        /// Załącznik jak w oknie przychodu: przycisk 0 (Przeglądaj) wskazuje plik, przycisk 1 czyści załącznik.
        /// </summary>
        private void btneZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // If the user cancels the file picker, the helper returns null and ?? keeps the
            // previous attachment.
            if (e.Button.Index == 0)
                Zalacznik = wskazZalacznik(_zalogowanyUzytkownik) ?? Zalacznik;
            else if (e.Button.Index == 1)
                btneZalacznik.EditValue = null;
        }

        /// <summary>
        /// Events can fire while the presenter is still null, for example from InitializeComponent,
        /// so the check avoids a null reference.
        /// </summary>
        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            if (prezenter != null)
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        /// <summary>
        /// Returns an empty string on success, otherwise one message. The name check runs second,
        /// so when both the person and the name are missing, the name error wins.
        /// </summary>
        private string SprawdzeniePoprawnosciParagonu()
        {
            string temp = null;
            if (Osoba == null) temp = t("Osoba nie jest wybrana");
            if (string.IsNullOrEmpty(Nazwa)) temp = t("Nazwa paragonu nie jest podana");
            // The attachment is copied only when no field error was found, and the callback stores
            // the new path in Zalacznik.
            if (temp == null && Zalacznik != null) temp = skopiujZalacznik(Zalacznik, z => Zalacznik = z);
            return temp == null ? string.Empty : $"{t("Błąd podczas zapisu paragonu")}.\n\n{temp}.";
        }

        /// <summary>
        /// The presenter is disposed before the base cleanup and the field is nulled, so a second
        /// call skips it.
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

        #region IOknoDodajEdytujParagonView

        public string Nazwa
        {
            // Whitespace-only text becomes null, and other text is trimmed, so "  Lidl " is
            // returned as "Lidl".
            get { return string.IsNullOrWhiteSpace(textEditNazwa.Text) ? null : textEditNazwa.Text.Trim(); }
            set { textEditNazwa.EditValue = value; }
        }

        public DateTime DataDodania
        {
            // An empty date editor gives DateTime.MinValue instead of null.
            get { return dateEditData.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { dateEditData.EditValue = value; }
        }

        public DateTime? DataZakupu
        {
            get { return dateEditDataZakupu.EditValue as DateTime?; }
            set { dateEditDataZakupu.EditValue = value; }
        }

        public DateTime? KoniecGwarancji
        {
            get { return dateEditKoniecGwarancji.EditValue as DateTime?; }
            set { dateEditKoniecGwarancji.EditValue = value; }
        }

        public DateTime? KoniecRekojmi
        {
            get { return dateEditKoniecRekojmi.EditValue as DateTime?; }
            set { dateEditKoniecRekojmi.EditValue = value; }
        }

        public string Komentarz
        {
            // Unlike Nazwa, the text is not trimmed.
            get { return string.IsNullOrWhiteSpace(comboBoxEditKomentarz.Text) ? null : comboBoxEditKomentarz.Text; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }

        public string Tagi
        {
            get { return string.IsNullOrWhiteSpace(textEditTagi.Text) ? null : textEditTagi.Text; }
            set { textEditTagi.EditValue = value; }
        }

        public string Zalacznik
        {
            get { return btneZalacznik.EditValue as string; }
            set { btneZalacznik.EditValue = value; }
        }

        public vOsobaUstawienia Osoba
        {
            get { return lookUpEditOsoba.EditValue as vOsobaUstawienia; }
            set { lookUpEditOsoba.EditValue = value; }
        }
        /// <summary>
        /// Gives 0 when no person is selected.
        /// </summary>
        public int IdOsoba => Osoba?.IdOsoba ?? 0;
        public int IdGrupaOsob => _zalogowanyUzytkownik.IdGrupaOsob;

        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            set { lookUpEditOsoba.Properties.DataSource = value; }
        }

        public List<string> DostepneTagi { get; set; }

        public List<string> DostepneKomentarze
        {
            set
            {
                // Clearing first replaces the old suggestions instead of adding to them, and null
                // leaves the list empty.
                comboBoxEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditKomentarz.Properties.Items.AddRange(value.ToArray());
            }
        }

        /// <summary>
        /// The model argument is ignored; the only effect is recomputing whether OK is enabled.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
            kontrolkaZmieniona(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // PropertyChanged is raised only when the enabled state actually changes, so
                // setting the same value twice raises no event.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrzyciskOKAktywny)));
                }
            }
        }

        #endregion
    }
}
