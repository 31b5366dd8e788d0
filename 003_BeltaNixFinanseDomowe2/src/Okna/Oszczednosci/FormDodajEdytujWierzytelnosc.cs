/*
 * Edits a receivable through OknoDodajWierzytelnoscPrezenter, which the constructor creates with
 * this form as its view. The presenter reads and writes the fields through
 * IOknoDodajEdytujWierzytelnoscView. The form stays in the loading state until UstawBindowania
 * clears it and refreshes the OK button. Besides the visible fields, it carries plain properties
 * with no editor behind them: the entry date, the user's own columns and the attachment.
 * komunikatBledu names the first missing required value, and ZwolnijZasoby releases the presenter
 * before the base cleans up.
 */
using System;
using System.Collections.Generic;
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
    /// Adds or edits a receivable: money lent to someone from a savings, to be given back.
    /// </summary>
    public partial class FormDodajEdytujWierzytelnosc : _BazoweOknoZPolami, IOknoDodajEdytujWierzytelnoscView
    {
        private OknoDodajWierzytelnoscPrezenter prezenter;

        public FormDodajEdytujWierzytelnosc(TrybPracyOkna trybPracy, BazaDanych db, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vWierzytelnosc wierzytelnoscDoEdycji = null)
        {
            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj wierzytelność") : t("Dodaj wierzytelność");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień wierzytelność") : t("Nowa wierzytelność");
            btn_OK.Text = trybPracy == TrybPracyOkna.Edycja ? t("OK") : t("Dodaj");

            prezenter = new OknoDodajWierzytelnoscPrezenter(this, db, oszczednosci, zalogowanyUzytkownik, wierzytelnoscDoEdycji);
            // Refreshed after the presenter is assigned, because okAktywny is false while
            // prezenter is null.
            odswiezPrzyciskOK();
        }

        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override string komunikatBledu
        {
            get
            {
                // The checks run in order and only the first failure is reported: with no borrower
                // and a zero sum, only the borrower message appears. A savings is not required
                // here.
                if (string.IsNullOrEmpty(KomuPozyczono)) return t("Podaj, komu pożyczono pieniądze");
                if (KwotaPozyczona <= 0) return t("Pożyczona kwota musi być większa od zera");
                if (Osoba == null) return t("Wybierz osobę, która pożyczyła pieniądze");
                // The base class's message applies only when the three checks pass.
                return base.komunikatBledu;
            }
        }

        public void UstawBindowania(IModel model = null)
        {
            // Ends the loading state set in the constructor and re-evaluates the OK button now
            // that the fields hold their values.
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        #region IOknoDodajEdytujWierzytelnoscView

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
        /// Both ids are null when no savings is chosen; the receivable takes the currency of its
        /// savings.
        /// </summary>
        public int? IdOszczednosc => Oszczednosc?.IdOszczednosc;
        public int? IdWaluta => Oszczednosc?.IdWaluta;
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
        /// <summary>
        /// -1 stands for no person; komunikatBledu already blocks that case.
        /// </summary>
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;
        /// <summary>
        /// When the record was entered; the window shows the date of the loan.
        /// </summary>
        public DateTime DataDodania { get; set; }
        public List<string> DostepneKomentarze
        {
            set { ustawPodpowiedzi(comboBoxEditKomentarz, value); }
        }
        public string Komentarz
        {
            get { return comboBoxEditKomentarz.EditValue as string; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }
        public bool AktualizujAutomatycznieOszczednosc
        {
            get { return checkEditAktualizuj.Checked; }
            set { checkEditAktualizuj.Checked = value; }
        }
        public List<string> ListaPozyczkobiorcow
        {
            set { ustawPodpowiedzi(comboBoxEditKomuPozyczono, value); }
        }
        public string KomuPozyczono
        {
            get { return comboBoxEditKomuPozyczono.EditValue as string; }
            // Null when the field is empty or holds a value that is not a string.
            set { comboBoxEditKomuPozyczono.EditValue = value; onChange("KomuPozyczono"); }
        }
        public DateTime? DataPozyczenia
        {
            // Null when the date field is empty; no default date is put in.
            get { return data(dateEditDataPozyczenia); }
            set { dateEditDataPozyczenia.EditValue = value; }
        }
        public DateTime? DataOddania
        {
            get { return data(dateEditDataOddania); }
            set { dateEditDataOddania.EditValue = value; }
        }
        public decimal KwotaPozyczona
        {
            get { return calcEditKwotaPozyczona.Value; }
            set { calcEditKwotaPozyczona.EditValue = value; onChange("KwotaPozyczona"); }
        }
        /// <summary>
        /// Example: 0 or an empty field reads as null and 1 250 reads as 1 250; writing null
        /// empties the field.
        /// </summary>
        public decimal? KwotaDoZwrotu
        {
            // An empty field (or zero) means the sum lent is to be given back.
            get { var k = kwota(calcEditKwotaDoZwrotu); return k == 0m ? null : k; }
            set { calcEditKwotaDoZwrotu.EditValue = value; }
        }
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
        public string KolumnaString9 { get; set; }
        public string KolumnaString10 { get; set; }
        /// <summary>
        /// The numeric user columns are nullable, so an unset column stays null rather than zero.
        /// </summary>
        public decimal? KolumnaFloat1 { get; set; }
        public decimal? KolumnaFloat2 { get; set; }
        public decimal? KolumnaFloat3 { get; set; }
        public decimal? KolumnaFloat4 { get; set; }
        public decimal? KolumnaFloat5 { get; set; }
        public decimal? KolumnaFloat6 { get; set; }
        public decimal? KolumnaFloat7 { get; set; }
        public decimal? KolumnaFloat8 { get; set; }
        public decimal? KolumnaFloat9 { get; set; }
        public decimal? KolumnaFloat10 { get; set; }
        /// <summary>
        /// Held only as a property; no editor on this form shows or changes it.
        /// </summary>
        public string Zalacznik { get; set; }
        public bool PrzyciskOKAktywny
        {
            get { return okAktywny(); }
            // Reading recomputes validity through the presenter, while writing only sets the
            // button's state.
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
