/*
 * Gathers a debt's borrowed sum, whether the same sum is paid back, the sum to pay back and the
 * lender, and hands loading, checks and saving to OknoDodajDlugPrezenter, which gets this window
 * as its view. The constructor checks its inputs, builds the fields, fills the repayment choice
 * list and only then creates the presenter, so the presenter finds every control ready. The OK
 * button asks the presenter whether it may be enabled, and zmianaPola keeps the sum to pay back
 * tied to the borrowed sum while the two are meant to match.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits a debt: what was borrowed, from whom and how much is to be paid back.
    /// </summary>
    public partial class FormDodajEdytujDlug : _BazoweOknoDodawaniaOszczednosci, IOknoDodajDlugView
    {
        private OknoDodajDlugPrezenter prezenter;

        public FormDodajEdytujDlug(TrybPracyOkna trybPracy, BazaDanych db, IEnumerable<vDlug> dlugi, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vOszczednoscDlug dlugDoEdycji = null)
            : base(trybPracy, false)
        {
            // The database and the logged-in user are checked before this class builds its fields,
            // so a missing one stops the window from opening.
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj dług") : t("Dodaj dług");
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień dług") : t("Nowy dług");
            ustawWartosci(lookUpEditSplacanaKwota, new Dictionary<SplacanaKwotaDlugu, string>
            {
                { SplacanaKwotaDlugu.TakaSamaJakPozyczona, "Taka sama jak pożyczona" },
                { SplacanaKwotaDlugu.RoznaOdPozyczonej, "Różna od pożyczonej" },
            });

            prezenter = new OknoDodajDlugPrezenter(this, db, dlugi, oszczednosci, zalogowanyUzytkownik, dlugDoEdycji);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// The field is assigned only after the presenter's constructor returns, so any OK refresh
        /// the presenter triggers while it fills the view leaves the button off.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            // When the same sum is paid back as was borrowed, the sum to pay back follows the
            // borrowed one and cannot be typed.
            if (pole == lookUpEditSplacanaKwota || pole == calcEditKwotaCalegoDlugu)
            {
                // Example: choosing the same sum with 1200 borrowed disables the field and puts
                // 1200 in it; switching to a different sum enables it again and keeps 1200 as a
                // starting value.
                var takaSama = SplacanaKwotaDlugu == SplacanaKwotaDlugu.TakaSamaJakPozyczona;
                calcEditKwotaDoSplacenia.Enabled = !takaSama;
                if (takaSama)
                    calcEditKwotaDoSplacenia.EditValue = KwotaCalegoDlugu;
            }
            // The base handling is called after the sync, so it sees the copied sum and the new
            // enabled state.
            base.zmianaPola(pole);
        }

        #region IOknoDodajDlugView

        public List<vDlug> DostepneDlugi { get; set; }
        public SplacanaKwotaDlugu SplacanaKwotaDlugu
        {
            get { return wartosc<SplacanaKwotaDlugu>(lookUpEditSplacanaKwota); }
            set { lookUpEditSplacanaKwota.EditValue = value; }
        }
        public decimal KwotaCalegoDlugu
        {
            get { return calcEditKwotaCalegoDlugu.Value; }
            set { calcEditKwotaCalegoDlugu.EditValue = value; onChange("KwotaCalegoDlugu"); }
        }
        public decimal KwotaDoSplacenia
        {
            get { return calcEditKwotaDoSplacenia.Value; }
            set { calcEditKwotaDoSplacenia.EditValue = value; onChange("KwotaDoSplacenia"); }
        }
        public string Pozyczkodawca
        {
            get { return textEditPozyczkodawca.EditValue as string; }
            set { textEditPozyczkodawca.EditValue = value; }
        }

        #endregion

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
