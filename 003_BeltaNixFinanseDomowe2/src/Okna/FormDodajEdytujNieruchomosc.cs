/*
 * Builds the add/edit dialog for a property and serves it as the presenter's view: the constructor
 * lays out and translates the controls, then builds OknoDodajNieruchomoscPrezenter, which fills
 * the fields through the interface properties below. While that happens, the wypelnianie flag
 * stops edit events from recomputing the OK button. After that, every edit runs
 * pole_EditValueChanged, which asks the presenter whether OK may be enabled. The validation
 * handler repeats the same rule with a message. Most properties read or write a control directly,
 * and the four meters share one PolaLicznika group each.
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
    /// Dodawanie i edycja nieruchomości: nazwa, adres, wartość i waluta (wymagane, gdy nieruchomość jest w aktywach),
    /// flagi, komentarz, liczniki (prąd, gaz, woda, ciepło: jednostka i strefy) i pola dodatkowe. Wynik bierze
    /// OknoGlownePrezenter.DodajNieruchomosc / EdytujNieruchomosc.
    /// </summary>
    public partial class FormDodajEdytujNieruchomosc : BazoweOknoOKCancel, IOknoDodajEdytujNieruchomoscView
    {
        /// <summary>
        /// Created at the end of the constructor and released in ZwolnijZasoby, so it is null both
        /// before and after those points.
        /// </summary>
        private OknoDodajNieruchomoscPrezenter prezenter;
        /// <summary>
        /// True only while the presenter is being built, so the values it writes into the controls
        /// do not trigger the OK-button check.
        /// </summary>
        private bool wypelnianie;
        private vOsobaUstawienia osoba;

        public FormDodajEdytujNieruchomosc(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNieruchomosc nieruchomosc = null)
        {
            InitializeComponent();
            ustawKontrolki(trybPracy);

            // The presenter's constructor can set controls and so fire EditValueChanged; the
            // finally block clears the flag even if that constructor throws.
            wypelnianie = true;
            try
            {
                prezenter = new OknoDodajNieruchomoscPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc);
            }
            finally
            {
                wypelnianie = false;
            }
            // Assigned last, so validation never runs before the presenter exists.
            SprawdzenieHandler = sprawdzeniePoprawnosciNieruchomosci;
        }

        /// <summary>
        /// Must run after InitializeComponent, because the layout code is what fills
        /// tekstyDoTlumaczenia; running it twice would pass already translated texts through t
        /// again.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj nieruchomość");
                    group_Zawartosc.Text = t("Nowa nieruchomość");
                    btn_OK.Text = t("Dodaj");
                    break;
                // Edit mode leaves the OK button's caption as it is.
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj nieruchomość");
                    group_Zawartosc.Text = t("Edycja nieruchomości");
                    break;
                // Any mode other than adding or editing stops construction here.
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }
            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageLiczniki.Text = t("Liczniki");
            xtraTabPageDodatkowe.Text = t("Pola dodatkowe");
            foreach (var tekst in tekstyDoTlumaczenia)
                tekst.Text = t(tekst.Text);
            textEditNazwa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
        }

        /// <summary>
        /// Shared by every edited control on the first two tabs; the fields on the extra tab are
        /// added without a handler, so editing them does not re-check OK.
        /// </summary>
        private void pole_EditValueChanged(object sender, EventArgs e)
        {
            if (wypelnianie || prezenter == null)
                return;
            PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        /// <summary>
        /// Name and owner are required; a property shown in the assets needs a positive value and a currency
        /// (OknoDodajNieruchomoscPrezenter.PrzyciskOKAktywny).
        /// </summary>
        private string sprawdzeniePoprawnosciNieruchomosci()
        {
            if (string.IsNullOrEmpty(Nazwa))
                return t("Podaj nazwę nieruchomości") + ".";
            if (Osoba == null)
                return t("Brak osoby, do której należy nieruchomość") + ".";
            if (!prezenter.PrzyciskOKAktywny())
                return t("Nieruchomość pokazywana w aktywach musi mieć wartość większą od zera i walutę") + ".";
            return null;
        }

        /// <summary>
        /// Clearing the field after disposal makes a second call skip the presenter and only reach
        /// the base class.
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

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only from PrzyciskOKAktywny, and only when the button's state really changes.
        /// </summary>
        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Metody i właściwości interfejsu

        public void UstawBindowania(IModel model)
        {
        }

        public string Nazwa { get { return _TabelaPol.Tekst(textEditNazwa); } set { textEditNazwa.EditValue = value; } }
        public string Adres1 { get { return _TabelaPol.Tekst(textEditAdres1); } set { textEditAdres1.EditValue = value; } }
        public string Adres2 { get { return _TabelaPol.Tekst(textEditAdres2); } set { textEditAdres2.EditValue = value; } }
        public string Komentarz { get { return _TabelaPol.Tekst(memoEditKomentarz); } set { memoEditKomentarz.EditValue = value; } }

        public DateTime DataDodania
        {
            // An empty date editor reads as the current time, so two reads of an empty field can
            // return different values.
            get { return _TabelaPol.Data(dateEditDataDodania) ?? DateTime.Now; }
            set { dateEditDataDodania.EditValue = value; }
        }

        public bool PokazujWAktywach { get { return checkEditPokazujWAktywach.Checked; } set { checkEditPokazujWAktywach.Checked = value; } }
        public bool WykluczZAnaliz { get { return checkEditWykluczZAnaliz.Checked; } set { checkEditWykluczZAnaliz.Checked = value; } }
        public bool Sprzedana { get { return checkEditSprzedana.Checked; } set { checkEditSprzedana.Checked = value; } }

        public List<Waluta> DostepneWaluty
        {
            // Returns null when the data source was set to anything other than a List<Waluta>.
            get { return lookUpEditWaluta.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluta.Properties.DataSource = value; }
        }

        public Waluta Waluta { get { return lookUpEditWaluta.EditValue as Waluta; } set { lookUpEditWaluta.EditValue = value; } }
        /// <summary>
        /// Null when no currency is selected, which is one of the cases the OK rule rejects for a
        /// property shown in assets.
        /// </summary>
        public int? IdWaluta => Waluta?.IdWaluta;
        public decimal? Kwota { get { return _TabelaPol.Liczba(textEditKwota); } set { textEditKwota.EditValue = _TabelaPol.NaTekst(value); } }

        /// <summary>
        /// Właściciel: zalogowana osoba albo, przy edycji, ta zapisana przy nieruchomości.
        /// </summary>
        public vOsobaUstawienia Osoba
        {
            get { return osoba; }
            set
            {
                osoba = value;
                // A null owner clears the label rather than leaving the previous name shown.
                labelControlOsobaWartosc.Text = value?.NazwaWyswietlana ?? string.Empty;
            }
        }

        /// <summary>
        /// Zero stands for no owner; the validation message for a missing owner comes from the null
        /// check on Osoba, not from this id.
        /// </summary>
        public int IdOsoba => Osoba?.IdOsoba ?? 0;
        /// <summary>
        /// Kept only on the form; no control shows or edits these two values.
        /// </summary>
        public Image Zdjecie { get; set; }
        public string[] Zalaczniki { get; set; }

        public decimal? KolumnaFloat1 { get { return _TabelaPol.Liczba(textEditKolumnaFloat1); } set { textEditKolumnaFloat1.EditValue = _TabelaPol.NaTekst(value); } }
        public decimal? KolumnaFloat2 { get { return _TabelaPol.Liczba(textEditKolumnaFloat2); } set { textEditKolumnaFloat2.EditValue = _TabelaPol.NaTekst(value); } }
        public decimal? KolumnaFloat3 { get { return _TabelaPol.Liczba(textEditKolumnaFloat3); } set { textEditKolumnaFloat3.EditValue = _TabelaPol.NaTekst(value); } }
        public string KolumnaString1 { get { return _TabelaPol.Tekst(textEditKolumnaString1); } set { textEditKolumnaString1.EditValue = value; } }
        public string KolumnaString2 { get { return _TabelaPol.Tekst(textEditKolumnaString2); } set { textEditKolumnaString2.EditValue = value; } }
        public string KolumnaString3 { get { return _TabelaPol.Tekst(textEditKolumnaString3); } set { textEditKolumnaString3.EditValue = value; } }

        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // Comparing first avoids raising PropertyChanged when every edit recomputes the
                // same state.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        public bool Ubezpieczona { get { return checkEditUbezpieczona.Checked; } set { checkEditUbezpieczona.Checked = value; } }

        public bool PosiadaLicznikPadu { get { return licznikPradu.Posiada.Checked; } set { licznikPradu.Posiada.Checked = value; } }
        public string JednostkaPomiaruPradu { get { return _TabelaPol.Tekst(licznikPradu.Jednostka); } set { licznikPradu.Jednostka.EditValue = value; } }
        /// <summary>
        /// Write-only: it replaces the editor's list, and null leaves it empty. The selected unit
        /// is set separately through JednostkaPomiaruPradu.
        /// </summary>
        public string[] JednostkiPomiaruPradu { set { licznikPradu.UstawJednostki(value); } }
        public bool LicznikPraduMaStrefy { get { return licznikPradu.MaStrefy.Checked; } set { licznikPradu.MaStrefy.Checked = value; } }
        /// <summary>
        /// The spin editor is limited to 1–10 in PolaLicznika.Dodaj; the cast to int drops any
        /// fraction, for example 2.7 reads as 2.
        /// </summary>
        public int IloscStrefLicznikPradu { get { return (int)licznikPradu.IloscStref.Value; } set { licznikPradu.IloscStref.Value = value; } }

        public bool PosiadaLicznikGazu { get { return licznikGazu.Posiada.Checked; } set { licznikGazu.Posiada.Checked = value; } }
        /// <summary>
        /// The bottled-gas flag has its own check box below the gas meter rows and is not part of
        /// the gas meter group.
        /// </summary>
        public bool GazButlowy { get { return checkEditGazButlowy.Checked; } set { checkEditGazButlowy.Checked = value; } }
        public string JednostkaPomiaruGazu { get { return _TabelaPol.Tekst(licznikGazu.Jednostka); } set { licznikGazu.Jednostka.EditValue = value; } }
        public string[] JednostkiPomiaruGazu { set { licznikGazu.UstawJednostki(value); } }
        public bool LicznikGazuMaStrefy { get { return licznikGazu.MaStrefy.Checked; } set { licznikGazu.MaStrefy.Checked = value; } }
        public int IloscStrefLicznikGazu { get { return (int)licznikGazu.IloscStref.Value; } set { licznikGazu.IloscStref.Value = value; } }

        public bool PosiadaLicznikWody { get { return licznikWody.Posiada.Checked; } set { licznikWody.Posiada.Checked = value; } }
        public string JednostkaPomiaruWody { get { return _TabelaPol.Tekst(licznikWody.Jednostka); } set { licznikWody.Jednostka.EditValue = value; } }
        public string[] JednostkiPomiaruWody { set { licznikWody.UstawJednostki(value); } }
        public bool LicznikWodyMaStrefy { get { return licznikWody.MaStrefy.Checked; } set { licznikWody.MaStrefy.Checked = value; } }
        public int IloscStrefLicznikWody { get { return (int)licznikWody.IloscStref.Value; } set { licznikWody.IloscStref.Value = value; } }

        public bool PosiadaLicznikCiepla { get { return licznikCiepla.Posiada.Checked; } set { licznikCiepla.Posiada.Checked = value; } }
        public string JednostkaPomiaruCiepla { get { return _TabelaPol.Tekst(licznikCiepla.Jednostka); } set { licznikCiepla.Jednostka.EditValue = value; } }
        public string[] JednostkiPomiaruCiepla { set { licznikCiepla.UstawJednostki(value); } }
        public bool LicznikCieplaMaStrefy { get { return licznikCiepla.MaStrefy.Checked; } set { licznikCiepla.MaStrefy.Checked = value; } }
        public int IloscStrefLicznikCiepla { get { return (int)licznikCiepla.IloscStref.Value; } set { licznikCiepla.IloscStref.Value = value; } }

        #endregion Metody i właściwości interfejsu
    }
}
