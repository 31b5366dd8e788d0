/*
 * Records a repayment of a receivable, or edits one when splataDoEdycji is given. The constructor
 * picks the title from that argument, builds the presenter and names the borrower in the group
 * caption; wczytywanie stays raised until UstawBindowania lowers it. The lent and still-owed
 * amounts are shown read-only. The returned amount, the full-return flag, the savings, the date
 * and the comment are read back. The OK button follows the presenter, and komunikatBledu names the
 * first missing value.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Records money given back on a receivable (in full or in part) into a savings, or edits such
    /// a repayment.
    /// </summary>
    public partial class FormZwrotWierzytelnosci : _BazoweOknoZPolami, IOknoZwrotWierzytelnosciView
    {
        private OknoZakonczWierzytelnoscPrezenter prezenter;

        public FormZwrotWierzytelnosci(BazaDanych db, IList<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vWierzytelnosc wierzytelnosc, vWierzytelnoscHistoriaSplaty splataDoEdycji = null)
        {
            InitializeComponent();
            wczytywanie = true;
            Text = splataDoEdycji != null ? t("Edytuj zwrot wierzytelności") : t("Zwrot wierzytelności");
            btn_OK.Text = t("OK");

            prezenter = new OknoZakonczWierzytelnoscPrezenter(this, db, oszczednosci, zalogowanyUzytkownik, wierzytelnosc, splataDoEdycji);
            group_Zawartosc.Text = string.Format("{0}: {1}", t("Komu pożyczono"), wierzytelnosc.KomuPozyczono);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// While there is no presenter, as after ZwolnijZasoby, the OK button stays disabled.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        protected override string komunikatBledu
        {
            get
            {
                // A zero or negative amount is rejected before the savings is checked, so when
                // both are missing only the amount message shows.
                if (KwotaZwrocona <= 0) return t("Zwrócona kwota musi być większa od zera");
                if (Oszczednosc == null) return t("Wybierz oszczędność, na którą wpłynął zwrot");
                return base.komunikatBledu;
            }
        }

        public void UstawBindowania(IModel model = null)
        {
            wczytywanie = false;
            odswiezPrzyciskOK();
        }

        #region IOknoZwrotWierzytelnosciView

        public vWierzytelnosc WybranaWierzytelnosc { get; set; }
        public decimal KwotaPozyczona
        {
            // Write-only: the value is shown in a read-only field and never read back.
            set { calcEditKwotaPozyczona.EditValue = value; }
        }
        public decimal? KwotaDoZwrotu
        {
            // A null value leaves the field empty.
            set { calcEditKwotaDoZwrotu.EditValue = value; }
        }
        public bool PokazKontrolkeZKwotaDoZwrotu
        {
            set { pokazPole(calcEditKwotaDoZwrotu, value); }
        }
        public decimal KwotaZwrocona
        {
            get { return calcEditKwotaZwrocona.Value; }
            set { calcEditKwotaZwrocona.EditValue = value; onChange("KwotaZwrocona"); }
        }
        public bool OddanaWCalosci
        {
            get { return checkEditOddanaWCalosci.Checked; }
            set { checkEditOddanaWCalosci.Checked = value; }
        }
        public DateTime DataOddania
        {
            // When the date field is empty, the return date is today's date with no time part.
            get { return data(dateEditDataOddania) ?? DateTime.Now.Date; }
            set { dateEditDataOddania.EditValue = value; }
        }
        public string Komentarz
        {
            get { return textEditKomentarz.EditValue as string; }
            set { textEditKomentarz.EditValue = value; }
        }
        public vOszczednosc Oszczednosc
        {
            get { return lookUpEditOszczednosc.EditValue as vOszczednosc; }
            set { lookUpEditOszczednosc.EditValue = value; onChange("Oszczednosc"); }
        }
        public int IdOszczednosc => Oszczednosc == null ? -1 : Oszczednosc.IdOszczednosc;
        /// <summary>
        /// The repayment takes the currency of the chosen savings; like IdOszczednosc, it is -1
        /// when no savings is chosen.
        /// </summary>
        public int IdWaluta => Oszczednosc == null ? -1 : Oszczednosc.IdWaluta;
        public List<vOszczednosc> DostepneOszczednosci
        {
            get { return lookUpEditOszczednosc.Properties.DataSource as List<vOszczednosc>; }
            set { lookUpEditOszczednosc.Properties.DataSource = value; }
        }
        /// <summary>
        /// Plain holder with no control behind it; IdOsobaRobiacaZwrot returns -1 while it is null.
        /// </summary>
        public Uzytkownik OsobaRobiacaZwrot { get; set; }
        public int IdOsobaRobiacaZwrot => OsobaRobiacaZwrot == null ? -1 : OsobaRobiacaZwrot.IdOsoba;
        /// <summary>
        /// The getter asks the presenter; the setter only toggles the button.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return okAktywny(); }
            set { btn_OK.Enabled = value; }
        }

        #endregion

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Cleared so a repeated call skips disposal; the base cleanup still runs every
                // time.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
