/*
 * Builds the window for adding or editing an asset, with the edit mode only changing the captions.
 * It hands this form to OknoDodajAktywoPrezenter as its view, and the presenter reads and writes
 * the asset fields through the properties below. A field set through a property raises onChange,
 * the OK button follows the presenter's verdict, and the presenter is disposed with the form.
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
    /// Adds or edits an asset: something owned, with its value in a currency.
    /// </summary>
    public partial class FormDodajEdytujAktywo : _BazoweOknoZPolami, IOknoDodajEdytujAktywoView
    {
        /// <summary>
        /// Holds null before the constructor creates the presenter and again after ZwolnijZasoby
        /// releases it.
        /// </summary>
        private OknoDodajAktywoPrezenter prezenter;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before their captions are set
        /// and before the presenter can touch any property.
        /// </summary>
        public FormDodajEdytujAktywo(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vAktywo aktywoDoEdycji = null)
        {
            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj aktywo") : t("Dodaj aktywo");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień aktywo") : t("Nowe aktywo");
            btn_OK.Text = trybPracy == TrybPracyOkna.Edycja ? t("OK") : t("Dodaj");

            // The presenter gets this form as its view, so its construction can already set
            // properties such as Waluta or Nazwa.
            prezenter = new OknoDodajAktywoPrezenter(this, db, zalogowanyUzytkownik, aktywoDoEdycji);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// The null check keeps OK disabled before the presenter exists and after it has been
        /// disposed.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        /// <summary>
        /// Only the first failed check is reported. For example, an empty name together with a zero
        /// amount gives only the name message.
        /// </summary>
        protected override string komunikatBledu
        {
            get
            {
                if (string.IsNullOrEmpty(Nazwa)) return t("Nazwa aktywa nie jest podana");
                if (Kwota <= 0) return t("Wartość aktywa musi być większa od zera");
                if (Osoba == null) return t("Wybierz osobę");
                if (Waluta == null) return t("Waluta nie jest wybrana");
                return base.komunikatBledu;
            }
        }

        /// <summary>
        /// The model argument is not used. The call clears the flag set in the constructor and
        /// re-evaluates the OK button.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        #region IOknoDodajEdytujAktywoView

        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluta.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluta.Properties.DataSource = value; }
        }
        public Waluta Waluta
        {
            get { return lookUpEditWaluta.EditValue as Waluta; }
            // Only Waluta, Nazwa, Kwota and Osoba report changes through onChange. The date and
            // comment setters only write the editor.
            set { lookUpEditWaluta.EditValue = value; onChange("Waluta"); }
        }
        public int? IdWaluta => Waluta?.IdWaluta;
        public DateTime DataDodania
        {
            // An empty date editor reads as today's date with a zero time part, so the getter
            // never returns an absent date.
            get { return data(dateEditDataDodania) ?? DateTime.Now.Date; }
            set { dateEditDataDodania.EditValue = value; }
        }
        public string Komentarz
        {
            get { return textEditKomentarz.EditValue as string; }
            set { textEditKomentarz.EditValue = value; }
        }
        public string Nazwa
        {
            get { return textEditNazwa.EditValue as string; }
            set { textEditNazwa.EditValue = value; onChange("Nazwa"); }
        }
        public decimal Kwota
        {
            // The getter reads the editor's numeric Value, while the setter writes EditValue.
            get { return calcEditKwota.Value; }
            set { calcEditKwota.EditValue = value; onChange("Kwota"); }
        }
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
        /// Gives -1 when no person is chosen, because this property is not nullable.
        /// </summary>
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;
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
        /// The getter asks the presenter again instead of reading btn_OK.Enabled, so its result can
        /// differ from what the button shows.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }

        #endregion

        /// <summary>
        /// The presenter is set to null after disposal, so a second call skips it and okAktywny
        /// returns false from then on.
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
