/*
 * Builds the common input fields of the savings and debt windows and exposes them as properties
 * that read from and write to those controls. The constructor adds the fields in a fixed order and
 * leaves out the opening amount when asked to. UstawBindowania ends loading and refreshes the OK
 * button. komunikatBledu checks the name and currency before handing over to the base checks.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// The fields every savings or debt window shares (IDodajOszczednoscDlog): name, currency,
    /// optional opening amount, date, comment, group name and the three switches. The window's
    /// own fields follow them.
    /// </summary>
    public class _BazoweOknoDodawaniaOszczednosci : _BazoweOknoZPolami
    {
        /// <summary>
        /// Fixed for the window's lifetime. Here it only sets the OK button's caption: Edycja gives
        /// OK, any other mode gives Dodaj.
        /// </summary>
        protected readonly TrybPracyOkna trybPracy;

        protected ComboBoxEdit comboBoxEditNazwa;
        protected LookUpEdit lookUpEditWaluty;
        /// <summary>
        /// Null when the window is built without an opening amount; KwotaPoczatkowa checks for
        /// this.
        /// </summary>
        protected CalcEdit calcEditKwotaPoczatkowa;
        protected DateEdit dateEditData;
        protected ComboBoxEdit comboBoxEditKomentarz;
        protected TextEdit textEditNazwaGrupy;
        protected CheckEdit checkEditMozliwoscZaplaty;
        protected DateEdit dateEditMozliwoscZaplatyZablokowanaDo;
        protected CheckEdit checkEditWykluczZAnaliz;
        protected CheckEdit checkEditAktywna;

        /// <summary>
        /// The parameterless constructor opens the window for adding, with an opening amount.
        /// </summary>
        protected _BazoweOknoDodawaniaOszczednosci() : this(TrybPracyOkna.Dodawanie, true) { }

        protected _BazoweOknoDodawaniaOszczednosci(TrybPracyOkna trybPracy, bool zKwotaPoczatkowa)
        {
            this.trybPracy = trybPracy;
            btn_OK.Text = trybPracy == TrybPracyOkna.Edycja ? t("OK") : t("Dodaj");

            // The name and comment fields offer suggestions and, like the group name, are capped
            // at the program's configured maximum lengths.
            comboBoxEditNazwa = dodajPole("Nazwa", nowePoleZPodpowiedziami("comboBoxEditNazwa", Program.Ustawienia.MaksymalnaDlugoscNazw));
            lookUpEditWaluty = dodajPole("Waluta", nowaLista("lookUpEditWaluty", "Skrot"));
            // Skipping this leaves calcEditKwotaPoczatkowa null, and the rest of the class treats
            // that as an amount of zero.
            if (zKwotaPoczatkowa)
                calcEditKwotaPoczatkowa = dodajPole("Kwota początkowa", nowePoleKwoty("calcEditKwotaPoczatkowa"));
            dateEditData = dodajPole("Data dodania", nowePoleDaty("dateEditData"));
            comboBoxEditKomentarz = dodajPole("Komentarz", nowePoleZPodpowiedziami("comboBoxEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            textEditNazwaGrupy = dodajPole("Nazwa grupy", nowePoleTekstowe("textEditNazwaGrupy", Program.Ustawienia.MaksymalnaDlugoscNazw));
            checkEditMozliwoscZaplaty = dodajPole(null, nowePoleWyboru("checkEditMozliwoscZaplaty", "Możliwość zapłaty"));
            dateEditMozliwoscZaplatyZablokowanaDo = dodajPole("Możliwość zapłaty zablokowana do", nowePoleDaty("dateEditMozliwoscZaplatyZablokowanaDo"));
            checkEditWykluczZAnaliz = dodajPole(null, nowePoleWyboru("checkEditWykluczZAnaliz", "Wyklucz z analiz"));
            checkEditAktywna = dodajPole(null, nowePoleWyboru("checkEditAktywna", "Aktywna"));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set after the base OnLoad, so the name field has the focus when the window opens.
            ActiveControl = comboBoxEditNazwa;
        }

        #region IDodajOszczednoscDlog

        public string Nazwa
        {
            get { return comboBoxEditNazwa.EditValue as string; }
            set { comboBoxEditNazwa.EditValue = value; onChange("Nazwa"); }
        }
        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluty.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluty.Properties.DataSource = value; }
        }
        public Waluta Waluta
        {
            get { return lookUpEditWaluty.EditValue as Waluta; }
            set { lookUpEditWaluty.EditValue = value; onChange("Waluta"); }
        }
        /// <summary>
        /// -1 when no currency is chosen.
        /// </summary>
        public int IdWaluta => Waluta == null ? -1 : Waluta.IdWaluta;
        public DateTime Data
        {
            // An emptied date stands for today.
            get { return data(dateEditData) ?? DateTime.Now.Date; }
            set { dateEditData.EditValue = value; onChange("Data"); }
        }
        public string Komentarz
        {
            get { return comboBoxEditKomentarz.EditValue as string; }
            set { comboBoxEditKomentarz.EditValue = value; }
        }
        public List<string> DostepneKomentarze
        {
            set { ustawPodpowiedzi(comboBoxEditKomentarz, value); }
        }
        public string NazwaGrupy
        {
            get { return textEditNazwaGrupy.EditValue as string; }
            set { textEditNazwaGrupy.EditValue = value; }
        }
        public bool MozliwoscZaplaty
        {
            get { return checkEditMozliwoscZaplaty.Checked; }
            set { checkEditMozliwoscZaplaty.Checked = value; }
        }
        public DateTime? MozliwoscZaplatyZablokowanaDo
        {
            // Unlike Data, an empty field stays null here. A filled one loses its time part, so a
            // picked day and time come back as midnight of that day.
            get { return data(dateEditMozliwoscZaplatyZablokowanaDo)?.Date; }
            set { dateEditMozliwoscZaplatyZablokowanaDo.EditValue = value; }
        }
        public bool WykluczZAnaliz
        {
            get { return checkEditWykluczZAnaliz.Checked; }
            set { checkEditWykluczZAnaliz.Checked = value; }
        }
        public bool Aktywna
        {
            get { return checkEditAktywna.Checked; }
            set { checkEditAktywna.Checked = value; }
        }
        public decimal KwotaPoczatkowa
        {
            // Without the field, the amount reads as 0; the setter then drops the value but still
            // calls onChange.
            get { return calcEditKwotaPoczatkowa == null ? 0m : calcEditKwotaPoczatkowa.Value; }
            set { if (calcEditKwotaPoczatkowa != null) calcEditKwotaPoczatkowa.EditValue = value; onChange("KwotaPoczatkowa"); }
        }
        public bool PrzyciskOKAktywny
        {
            // Reading asks okAktywny; writing only sets the button's Enabled state.
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }
        /// <summary>
        /// Plain holders: the windows show no attachment or opening/closing dates.
        /// </summary>
        public string Zalacznik { get; set; }
        public DateTime? DataOtwarcia { get; set; }
        public DateTime? DataZamkniecia { get; set; }

        #endregion

        /// <summary>
        /// Lowers wczytywanie, then refreshes the OK button so it reflects the loaded values.
        /// </summary>
        public virtual void UstawBindowania(IModel model = null)
        {
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        protected override string komunikatBledu
        {
            get
            {
                // A name of only whitespace, such as three spaces, counts as missing. The name is
                // checked before the currency, so when both are missing only the name message
                // shows.
                if (string.IsNullOrWhiteSpace(Nazwa)) return t("Nazwa nie jest podana");
                if (Waluta == null) return t("Waluta nie jest wybrana");
                return base.komunikatBledu;
            }
        }
    }
}
