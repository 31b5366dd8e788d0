/*
 * Adds or edits an inventory item of a property. The constructor first sets captions for the
 * chosen mode. It then hands the form to the presenter as its view, whose interface properties
 * carry every field between the controls and the presenter. While the presenter is being built,
 * the wypelnianie flag stops editor changes from recomputing the OK button. After that, each
 * change asks the presenter whether OK may be enabled, and the validation run through
 * SprawdzenieHandler uses the same presenter rule. The presenter is disposed when the form
 * releases its resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
    /// Dodawanie i edycja przedmiotu inwentarza nieruchomości: nazwa (wymagana), grupa, daty zakupu i końca
    /// gwarancji, wartość i waluta, wydatek, którym go kupiono, komentarz i pola dodatkowe. Wynik bierze
    /// OknoGlownePrezenter.DodajNieruchomoscInwentarz / EdytujNieruchomoscInwentarz.
    /// </summary>
    public partial class FormDodajEdytujNieruchomoscInwentarz : BazoweOknoOKCancel, IOknoDodajEdytujNieruchomoscInwentarzView
    {
        /// <summary>
        /// Created in the constructor and set back to null in ZwolnijZasoby; while it is null,
        /// editor changes and disposal skip it.
        /// </summary>
        private OknoDodajNieruchomoscInwentarzPrezenter prezenter;
        /// <summary>
        /// True only while the presenter constructor runs, so that together with the null check it
        /// keeps pole_EditValueChanged from reaching the presenter before construction has
        /// finished.
        /// </summary>
        private bool wypelnianie;
        /// <summary>
        /// Backing field for Osoba; the person is only shown in a label and is not picked in an
        /// editor, so the value is kept here.
        /// </summary>
        private vOsobaUstawienia osoba;
        /// <summary>
        /// Backing field for Nieruchomosc, which is likewise shown only in a label.
        /// </summary>
        private Nieruchomosc nieruchomosc;

        public FormDodajEdytujNieruchomoscInwentarz(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik,
            Nieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, vNieruchomoscInwentarz inwentarz = null)
        {
            InitializeComponent();
            // Captions are set before the presenter exists, so an unsupported mode throws before
            // any presenter is created.
            ustawKontrolki(trybPracy);

            wypelnianie = true;
            // The finally clears the flag even when the presenter constructor throws.
            try
            {
                // A null expense list is replaced by an empty one, so the presenter always
                // receives a list.
                prezenter = new OknoDodajNieruchomoscInwentarzPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc,
                    wszystkieWydatki ?? new List<vWydatek>(), inwentarz);
            }
            finally
            {
                wypelnianie = false;
            }
            // Installed last, so validation can run only after the presenter has been assigned.
            SprawdzenieHandler = sprawdzeniePoprawnosciInwentarza;
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj inwentarz");
                    group_Zawartosc.Text = t("Nowy przedmiot inwentarza");
                    btn_OK.Text = t("Dodaj");
                    break;
                // Editing keeps the OK caption set in the designer.
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj inwentarz");
                    group_Zawartosc.Text = t("Edycja przedmiotu inwentarza");
                    break;
                // Only adding and editing are handled; any other mode throws.
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }
            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageDodatkowe.Text = t("Pola dodatkowe");
            // Each collected control's current text serves as the key for t and is replaced by its
            // translation.
            foreach (var tekst in tekstyDoTlumaczenia)
                tekst.Text = t(tekst.Text);
            // Names longer than the configured maximum cannot be typed.
            textEditNazwa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
        }

        private void pole_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while the presenter is being built and after it has been disposed.
            if (wypelnianie || prezenter == null)
                return;
            PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        /// <summary>
        /// Name, owner and property are required (OknoDodajNieruchomoscInwentarzPrezenter.PrzyciskOKAktywny).
        /// </summary>
        private string sprawdzeniePoprawnosciInwentarza()
        {
            // The empty-name check comes first so that its more specific message wins; only a
            // named item reaches the presenter's rule, whose failure is reported as a missing
            // property or person.
            if (string.IsNullOrEmpty(Nazwa))
                return t("Podaj nazwę przedmiotu") + ".";
            if (!prezenter.PrzyciskOKAktywny())
                return t("Brak nieruchomości lub osoby, do której należy przedmiot") + ".";
            return null;
        }

        protected override void ZwolnijZasoby()
        {
            // Disposes the presenter once; nulling it makes a repeated call skip it and stops
            // later editor events at the guard in pole_EditValueChanged. The base release runs
            // last.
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

        public Nieruchomosc Nieruchomosc
        {
            get { return nieruchomosc; }
            set
            {
                nieruchomosc = value;
                // A null property shows as an empty label.
                labelControlNieruchomoscWartosc.Text = value?.Nazwa ?? string.Empty;
            }
        }

        /// <summary>
        /// Gives 0 when no property is set.
        /// </summary>
        public int IdNieruchomosc => Nieruchomosc?.IdNieruchomosc ?? 0;
        public string Nazwa { get { return _TabelaPol.Tekst(textEditNazwa); } set { textEditNazwa.EditValue = value; } }
        public string NazwaGrupy { get { return _TabelaPol.Tekst(comboBoxEditNazwaGrupy); } set { comboBoxEditNazwaGrupy.EditValue = value; } }

        public List<string> DostepneNazwyGrup
        {
            set
            {
                // The old items are always cleared; a null list leaves the combo box with no
                // suggestions.
                comboBoxEditNazwaGrupy.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditNazwaGrupy.Properties.Items.AddRange(value.ToArray());
            }
        }

        public DateTime DataDodania
        {
            // An empty date editor reads as the current moment, so this value is never missing.
            get { return _TabelaPol.Data(dateEditDataDodania) ?? DateTime.Now; }
            set { dateEditDataDodania.EditValue = value; }
        }

        public DateTime? DataZakupu { get { return _TabelaPol.Data(dateEditDataZakupu); } set { dateEditDataZakupu.EditValue = value; } }
        public DateTime? KoniecGwarancji { get { return _TabelaPol.Data(dateEditKoniecGwarancji); } set { dateEditKoniecGwarancji.EditValue = value; } }
        public string Komentarz { get { return _TabelaPol.Tekst(comboBoxEditKomentarz); } set { comboBoxEditKomentarz.EditValue = value; } }

        public List<string> DostepneKomentarze
        {
            set
            {
                comboBoxEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditKomentarz.Properties.Items.AddRange(value.ToArray());
            }
        }

        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluta.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluta.Properties.DataSource = value; }
        }

        /// <summary>
        /// Any edit value that is not a Waluta reads as null, which also makes IdWaluta null.
        /// </summary>
        public Waluta Waluta { get { return lookUpEditWaluta.EditValue as Waluta; } set { lookUpEditWaluta.EditValue = value; } }
        public int? IdWaluta => Waluta?.IdWaluta;
        public decimal? Kwota { get { return _TabelaPol.Liczba(textEditKwota); } set { textEditKwota.EditValue = _TabelaPol.NaTekst(value); } }

        public vOsobaUstawienia Osoba
        {
            get { return osoba; }
            set
            {
                osoba = value;
                labelControlOsobaWartosc.Text = value?.NazwaWyswietlana ?? string.Empty;
            }
        }

        /// <summary>
        /// Gives 0 when no person is set.
        /// </summary>
        public int IdOsoba => Osoba?.IdOsoba ?? 0;
        public Image Zdjecie { get; set; }
        public bool WykluczZAnaliz { get { return checkEditWykluczZAnaliz.Checked; } set { checkEditWykluczZAnaliz.Checked = value; } }

        public List<vWydatek> DostepneWydatki
        {
            get { return lookUpEditWydatek.Properties.DataSource as List<vWydatek>; }
            set { lookUpEditWydatek.Properties.DataSource = value; }
        }

        public vWydatek WybranyWydatek { get { return lookUpEditWydatek.EditValue as vWydatek; } set { lookUpEditWydatek.EditValue = value; } }
        public int? IdWydatek => WybranyWydatek?.IdWydatek;
        public string[] Zalaczniki { get; set; }

        /// <summary>
        /// The five text and five number extra columns map by position onto polaTekstowe and
        /// polaLiczbowe: index 0 for column 1 up to index 4 for column 5.
        /// </summary>
        public string KolumnaString1 { get { return _TabelaPol.Tekst(polaTekstowe[0]); } set { polaTekstowe[0].EditValue = value; } }
        public string KolumnaString2 { get { return _TabelaPol.Tekst(polaTekstowe[1]); } set { polaTekstowe[1].EditValue = value; } }
        public string KolumnaString3 { get { return _TabelaPol.Tekst(polaTekstowe[2]); } set { polaTekstowe[2].EditValue = value; } }
        public string KolumnaString4 { get { return _TabelaPol.Tekst(polaTekstowe[3]); } set { polaTekstowe[3].EditValue = value; } }
        public string KolumnaString5 { get { return _TabelaPol.Tekst(polaTekstowe[4]); } set { polaTekstowe[4].EditValue = value; } }
        public decimal? KolumnaFloat1 { get { return _TabelaPol.Liczba(polaLiczbowe[0]); } set { polaLiczbowe[0].EditValue = _TabelaPol.NaTekst(value); } }
        public decimal? KolumnaFloat2 { get { return _TabelaPol.Liczba(polaLiczbowe[1]); } set { polaLiczbowe[1].EditValue = _TabelaPol.NaTekst(value); } }
        public decimal? KolumnaFloat3 { get { return _TabelaPol.Liczba(polaLiczbowe[2]); } set { polaLiczbowe[2].EditValue = _TabelaPol.NaTekst(value); } }
        public decimal? KolumnaFloat4 { get { return _TabelaPol.Liczba(polaLiczbowe[3]); } set { polaLiczbowe[3].EditValue = _TabelaPol.NaTekst(value); } }
        public decimal? KolumnaFloat5 { get { return _TabelaPol.Liczba(polaLiczbowe[4]); } set { polaLiczbowe[4].EditValue = _TabelaPol.NaTekst(value); } }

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
