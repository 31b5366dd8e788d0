/*
 * Moves money between two savings. The private constructor builds the controls and chooses the
 * titles, and the two public constructors chain to it and create the presenter either from a
 * transfer (new or being edited) or from a standing order. While wczytywanie is set, zmianaPola
 * does not ask the presenter about the converter or the amount; UstawBindowania clears the flag.
 * After that, every change of the source or target savings asks the presenter whether the
 * converter is shown and editable and whether the amount can be typed. OK follows the presenter,
 * komunikatBledu reports the first failing rule, and ZwolnijZasoby disposes the presenter.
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
    /// Moves money from one savings (or debt) to another, edits a stored transfer or carries out a
    /// standing transfer order. The amount times the multiplier reaches the target, so savings in
    /// different currencies can be joined.
    /// </summary>
    public partial class FormPrzelewPieniedzy : _BazoweOknoZPolami, IOknoPrzelewPieniedzyView
    {
        /// <summary>
        /// Null while the constructors run and after ZwolnijZasoby, so each use checks it first.
        /// </summary>
        private OknoPrzelewPieniedzyPrezenter prezenter;

        /// <summary>
        /// The flag only chooses the window title and the OK button text.
        /// </summary>
        private FormPrzelewPieniedzy(bool edycja)
        {
            InitializeComponent();
            // Stays set until UstawBindowania, so field changes made while the form is filled do
            // not query the presenter.
            wczytywanie = true;
            Text = edycja ? t("Edytuj przelew") : t("Przelew pieniędzy");
            group_Zawartosc.Text = t("Przelew między oszczędnościami");
            btn_OK.Text = edycja ? t("OK") : t("Przelej");
        }

        /// <summary>
        /// A new transfer (przelewDoEdycji null) from the chosen savings, or the edit of a stored one.
        /// </summary>
        public FormPrzelewPieniedzy(BazaDanych db, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, OszczednosAlboDlug przelewZCzego,
            vOszczednosc wybranaOszczednosc, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewow, vHistoriaPrzelewowOszczednosci przelewDoEdycji = null)
            : this(przelewDoEdycji != null)
        {
            // Edit mode depends only on whether a transfer to edit was passed to the constructor.
            prezenter = new OknoPrzelewPieniedzyPrezenter(this, db, oszczednosci, zalogowanyUzytkownik, przelewZCzego, wybranaOszczednosc, historiaPrzelewow, przelewDoEdycji);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// The transfer a standing order makes, filled in from the order.
        /// </summary>
        public FormPrzelewPieniedzy(BazaDanych db, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, OszczednosAlboDlug przelewZCzego,
            IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewow, vZlecenieStalePrzelewu zlecenieStalePrzelewu)
            : this(false)
        {
            // Always uses the new-transfer titles, because the private constructor receives false.
            prezenter = new OknoPrzelewPieniedzyPrezenter(this, db, oszczednosci, zalogowanyUzytkownik, przelewZCzego, historiaPrzelewow, zlecenieStalePrzelewu);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// Gives false until the presenter is assigned and after disposal.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override string komunikatBledu
        {
            get
            {
                // The checks run in order and return the first failure. For example, with both
                // savings chosen, an amount of 100 and a multiplier of 0, only the last check
                // fails. When the converter is locked, the multiplier is forced to 1, so that
                // check passes.
                if (OszczednoscZ == null) return t("Wybierz oszczędność, z której przelewasz pieniądze");
                if (OszczednoscNa == null) return t("Wybierz oszczędność, na którą przelewasz pieniądze");
                if (OszczednoscZ.IdOszczednosc == OszczednoscNa.IdOszczednosc) return t("Nie można przelać pieniędzy na tę samą oszczędność");
                if (Kwota <= 0) return t("Kwota przelewu musi być większa od zera");
                if (Mnoznik <= 0) return t("Przelicznik musi być większy od zera");
                return base.komunikatBledu;
            }
        }

        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            // A changed source or target decides again whether the currency converter is shown
            // and may be edited, and whether the amount can be typed.
            if (!wczytywanie && prezenter != null && (pole == lookUpEditOszczednoscZ || pole == lookUpEditOszczednoscNa))
            {
                KontrolkaZPrzelicznikiemWalutWidoczna = prezenter.PokazujKontrolkeZPrzelicznikiemWalut();
                KontrolkaZPrzelicznikiemWalutAktywna = prezenter.KontrolkaZPrzelicznikiemWalutAktywna();
                // The presenter also decides whether the amount can be edited.
                KontrolkaKwotaPrzelewuAktywna = prezenter.KontrolkaKwotaPrzelewuAktywna();
                // Savings in one currency are moved one to one.
                if (!KontrolkaZPrzelicznikiemWalutAktywna)
                    Mnoznik = 1m;
            }
            // Base handling runs after the multiplier has been adjusted.
            base.zmianaPola(pole);
        }

        public void UstawBindowania(IModel model = null)
        {
            // Only clears the flag and refreshes OK. The converter and amount controls keep their
            // designer state until the first change of a savings field.
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        #region IOknoPrzelewPieniedzyView

        public List<vOszczednosc> DostepneOszczednosciZ
        {
            get { return lookUpEditOszczednoscZ.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednoscZ.Properties.DataSource = value; }
        }
        public List<vOszczednosc> DostepneOszczednosciNa
        {
            get { return lookUpEditOszczednoscNa.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednoscNa.Properties.DataSource = value; }
        }
        public List<Waluta> DostepneWaluty { get; set; }
        public List<string> DostepneKomentarze
        {
            set { ustawPodpowiedzi(comboBoxEditKomentarz, value); }
        }
        public List<vOsobaUstawienia> DostepneOsobyWGrupie
        {
            get { return lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
            set { lookUpEditOsoba.Properties.DataSource = value; }
        }
        public vOszczednosc OszczednoscZ
        {
            get { return lookUpEditOszczednoscZ.EditValue as vOszczednosc; }
            set { lookUpEditOszczednoscZ.EditValue = value; onChange("OszczednoscZ"); }
        }
        /// <summary>
        /// Gives -1 when no source is chosen, and the same holds for the other Id properties.
        /// </summary>
        public int IdOszczednoscZ => OszczednoscZ == null ? -1 : OszczednoscZ.IdOszczednosc;
        public vOszczednosc OszczednoscNa
        {
            get { return lookUpEditOszczednoscNa.EditValue as vOszczednosc; }
            set { lookUpEditOszczednoscNa.EditValue = value; onChange("OszczednoscNa"); }
        }
        public int IdOszczednoscNa => OszczednoscNa == null ? -1 : OszczednoscNa.IdOszczednosc;
        public vOsobaUstawienia Osoba
        {
            get { return lookUpEditOsoba.EditValue as vOsobaUstawienia; }
            set { lookUpEditOsoba.EditValue = value; onChange("Osoba"); }
        }
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;
        public DateTime Data
        {
            // An empty date editor reads as today's date.
            get { return data(dateEditData) ?? DateTime.Now.Date; }
            set { dateEditData.EditValue = value; onChange("Data"); }
        }
        public decimal Kwota
        {
            get { return calcEditKwota.Value; }
            set { calcEditKwota.EditValue = value; onChange("Kwota"); }
        }
        public decimal Mnoznik
        {
            get { return calcEditMnoznik.Value; }
            set { calcEditMnoznik.EditValue = value; onChange("Mnoznik"); }
        }
        public bool AktualizujAutomatycznieOszczednosci
        {
            get { return checkEditAktualizuj.Checked; }
            set { checkEditAktualizuj.Checked = value; }
        }
        public string Komentarz
        {
            get { return comboBoxEditKomentarz.EditValue as string; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }
        /// <summary>
        /// Stored only in memory, because no control shows it.
        /// </summary>
        public string Zalacznik { get; set; }
        public string Tagi
        {
            get { return comboBoxEditTagi.EditValue as string; }
            set { comboBoxEditTagi.EditValue = value; }
        }
        public List<string> DostepneTagi
        {
            // Always returns null. The suggestions exist only inside the tag editor's list.
            get { return null; }
            set { ustawPodpowiedzi(comboBoxEditTagi, value); }
        }
        public string NumerTransakcji
        {
            get { return textEditNumerTransakcji.EditValue as string; }
            set { textEditNumerTransakcji.EditValue = value; }
        }
        public bool PrzyciskOKAktywny
        {
            // The getter recalculates the state from the presenter, while the setter only changes
            // the button.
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
        public bool KontrolkaKwotaPrzelewuAktywna
        {
            get { return calcEditKwota.Enabled; }
            set { calcEditKwota.Enabled = value; }
        }

        #endregion

        /// <summary>
        /// Dispose the presenter once and then clear the field, so a repeated call only runs the
        /// base cleanup.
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
