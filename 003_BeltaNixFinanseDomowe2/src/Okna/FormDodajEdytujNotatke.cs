/*
 * Edits a note in two ways. The main constructor builds a stand-alone note: it sets captions for
 * the mode, builds the presenter under the wypelnianie flag, then installs the title check. The
 * vehicle, property and person constructors first run that same path with no note. They then turn
 * the form into an editor of the thing's notes text, with the title fixed to the thing's name,
 * author and date disabled, flags hidden, OK forced on and the check removed. Only the title
 * editor is wired to pole_EditValueChanged, and it asks the presenter about OK only while that
 * editor is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie i edycja notatki: tytuł (wymagany), treść, autor, data oraz flagi "prywatna" i "tylko do odczytu
    /// dla innych". Ta sama treść służy za notatki pojazdu, nieruchomości i osoby: wtedy tytułem jest nazwa
    /// rzeczy, a wynik (Tresc) zapisuje wołający.
    /// </summary>
    public partial class FormDodajEdytujNotatke : BazoweOknoOKCancel, IOknoDodajEdytujNotatkeView
    {
        /// <summary>
        /// Null after ZwolnijZasoby; both pole_EditValueChanged and disposal check for that.
        /// </summary>
        private OknoDodajEdytujNotatkePrezenter prezenter;
        /// <summary>
        /// Raised only while the presenter constructor runs, so that title changes made then are
        /// not passed on.
        /// </summary>
        private bool wypelnianie;

        /// <summary>
        /// Notatka z zakładki notatek: nowa (notatka null) albo edytowana.
        /// </summary>
        public FormDodajEdytujNotatke(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNotatka notatka = null)
        {
            InitializeComponent();
            ustawKontrolki(trybPracy);

            wypelnianie = true;
            try
            {
                // A null note means a new one; the thing constructors always pass null here and
                // fill the form afterwards.
                prezenter = new OknoDodajEdytujNotatkePrezenter(this, db, zalogowanyUzytkownik, notatka);
            }
            finally
            {
                // Cleared even when the presenter constructor throws.
                wypelnianie = false;
            }
            // The thing constructors replace this handler through ustawNotatkiRzeczy.
            SprawdzenieHandler = sprawdzeniePoprawnosciNotatki;
        }

        /// <summary>
        /// Notatki pojazdu: tytułem jest nazwa pojazdu, treścią jego notatki.
        /// </summary>
        public FormDodajEdytujNotatke(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd)
            : this(trybPracy, db, zalogowanyUzytkownik)
        {
            // A null vehicle gives a null title and text.
            ustawNotatkiRzeczy(pojazd?.Nazwa, pojazd?.Notatki);
        }

        /// <summary>
        /// Notatki nieruchomości: tytułem jest nazwa nieruchomości, treścią jej notatki.
        /// </summary>
        public FormDodajEdytujNotatke(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNieruchomosc nieruchomosc)
            : this(trybPracy, db, zalogowanyUzytkownik)
        {
            // A null property gives a null title and text.
            ustawNotatkiRzeczy(nieruchomosc?.Nazwa, nieruchomosc?.Notatki);
        }

        /// <summary>
        /// Notatki osoby (OknoGlownePrezenter.ZapiszNotatki): tytułem jest nazwa wyświetlana osoby.
        /// </summary>
        public FormDodajEdytujNotatke(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, Osoba osoba)
            : this(trybPracy, db, zalogowanyUzytkownik)
        {
            // A null person gives a null title and text.
            ustawNotatkiRzeczy(osoba?.NazwaWyswietlana, osoba?.Notatki);
        }

        /// <summary>
        /// Notes kept in a field of a vehicle, property or person have no author, date or flags of their own:
        /// only the text is edited, under the thing's name.
        /// </summary>
        private void ustawNotatkiRzeczy(string nazwa, string notatki)
        {
            // The title is set while its editor is still enabled, so its change event may still
            // reach the presenter; the forced PrzyciskOKAktywny below overrides whatever that
            // computed.
            Tytul = nazwa;
            Tresc = notatki;
            textEditTytul.Enabled = false;
            lookUpEditOsoba.Enabled = false;
            dateEditDataDodania.Enabled = false;
            checkEditPrywatna.Visible = false;
            checkEditTylkoDoOdczytu.Visible = false;
            // With nazwa "Dom" the caption reads the translated word for notes, a colon and "Dom".
            group_Zawartosc.Text = string.Format("{0}: {1}", t("Notatki"), nazwa);
            // OK stays enabled even for a null or empty name, because pole_EditValueChanged
            // returns early once the title editor is disabled.
            PrzyciskOKAktywny = true;
            // Removes the title check installed by the main constructor.
            SprawdzenieHandler = null;
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj notatkę");
                    group_Zawartosc.Text = t("Nowa notatka");
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj notatkę");
                    group_Zawartosc.Text = t("Edycja notatki");
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }
            labelControlTytul.Text = t("Tytuł") + ":";
            labelControlOsoba.Text = t("Autor") + ":";
            labelControlData.Text = t("Data dodania") + ":";
            labelControlTresc.Text = t("Treść") + ":";
            checkEditPrywatna.Text = t("Prywatna (widoczna tylko dla autora)");
            checkEditTylkoDoOdczytu.Text = t("Tylko do odczytu dla innych");
            textEditTytul.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
        }

        private void pole_EditValueChanged(object sender, EventArgs e)
        {
            // A disabled title editor marks a thing's notes, so OK is left as ustawNotatkiRzeczy
            // set it.
            if (wypelnianie || prezenter == null || !textEditTytul.Enabled)
                return;
            PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        /// <summary>
        /// The title is the one required field (OknoDodajEdytujNotatkePrezenter.PrzyciskOKAktywny).
        /// </summary>
        private string sprawdzeniePoprawnosciNotatki()
        {
            // Null means valid; otherwise the message asks for a title.
            return prezenter.PrzyciskOKAktywny() ? null : t("Podaj tytuł notatki") + ".";
        }

        protected override void ZwolnijZasoby()
        {
            // Disposes the presenter once and nulls it, so a repeated call and later title events
            // skip it; the base release runs last.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Metody i właściwości interfejsu

        /// <summary>
        /// Left empty: the form binds nothing, and every value passes through the properties below.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        public string Tytul
        {
            // Whitespace-only titles read as null and others are trimmed: "  Zakupy " gives
            // "Zakupy", and "   " gives null.
            get { var s = textEditTytul.EditValue as string; return string.IsNullOrWhiteSpace(s) ? null : s.Trim(); }
            set { textEditTytul.EditValue = value; }
        }

        public string Tresc
        {
            // Any value that is not a string reads as null.
            get { return memoEditTresc.EditValue as string; }
            set { memoEditTresc.EditValue = value; }
        }

        /// <summary>
        /// Treść jest zwykłym tekstem.
        /// </summary>
        public string TrescCzystyTekst => Tresc ?? string.Empty;

        public bool Prywatna { get { return checkEditPrywatna.Checked; } set { checkEditPrywatna.Checked = value; } }
        /// <summary>
        /// These write-only switches enable or disable the checkboxes without changing whether they
        /// are ticked.
        /// </summary>
        public bool ChkboxPrywatnaEnabled { set { checkEditPrywatna.Enabled = value; } }
        public bool TylkoDoOdczytuDlaInnych { get { return checkEditTylkoDoOdczytu.Checked; } set { checkEditTylkoDoOdczytu.Checked = value; } }
        public bool ChkboxTylkoDoOdczytuDlaInnychEnabled { set { checkEditTylkoDoOdczytu.Enabled = value; } }

        public DateTime DataDodania
        {
            // A missing or non-date value reads as the current moment.
            get { return dateEditDataDodania.EditValue is DateTime d ? d : DateTime.Now; }
            set { dateEditDataDodania.EditValue = value; }
        }

        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            set { lookUpEditOsoba.Properties.DataSource = value; }
        }

        public vOsobaUstawienia Osoba
        {
            // Any edit value that is not a vOsobaUstawienia reads as null, and IdOsoba and
            // IdGrupaOsob then fall back to 0.
            get { return lookUpEditOsoba.EditValue as vOsobaUstawienia; }
            set { lookUpEditOsoba.EditValue = value; }
        }

        public int IdOsoba => Osoba?.IdOsoba ?? 0;
        public int IdGrupaOsob => Osoba?.IdGrupaOsob ?? 0;

        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // PropertyChanged is raised only on a real change, so repeating the same value
                // notifies nobody.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        #endregion Metody i właściwości interfejsu
    }
}
