/*
 * Confirms deleting one transfer between two savings. The constructor builds the presenter from
 * the transfer and its related data, then asks it whether attachments belong to the data being
 * deleted. UstawBindowania lists the source, target, amount and date from
 * HistoriaPrzelewowOszczednosci, which must already be set.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Asks whether to delete a transfer between savings; both balances go back.
    /// </summary>
    public class FormUsunHistoriePrzelewowPieniedzy : _BazoweOknoUsuwania, IOknoUsunHistoriePrzelewowPieniedzyView
    {
        private OknoUsunHistoriePrzelewowPieniedzyPrezenter prezenter;

        public FormUsunHistoriePrzelewowPieniedzy(DanePowiazaneZHistoriaPrzelewowPieniedzy danePowiazane, vHistoriaPrzelewowOszczednosci przelewDoUsuniecia)
        {
            Name = "FormUsunHistoriePrzelewowPieniedzy";
            prezenter = new OknoUsunHistoriePrzelewowPieniedzyPrezenter(this, danePowiazane, przelewDoUsuniecia);
            // This runs only after the presenter exists. The attachment checkbox appears only when
            // the presenter reports attachments, so with none there is nothing to choose.
            checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        public override void UstawBindowania(IModel model = null)
        {
            var p = HistoriaPrzelewowOszczednosci;
            ustawOpis("Usuń przelew", "Czy na pewno usunąć ten przelew?",
                wiersz(t("Z oszczędności"), p.NazwaOszczednosciZ),
                wiersz(t("Na oszczędność"), p.NazwaOszczednosciNa),
                wiersz(t("Kwota"), p.KwotaWyswietlana),
                wiersz(t("Data"), p.DataPrzelewu.ToShortDateString()));
        }

        public vHistoriaPrzelewowOszczednosci HistoriaPrzelewowOszczednosci { get; set; }
        /// <summary>
        /// Returns false instead of throwing once ZwolnijZasoby has cleared the presenter.
        /// </summary>
        public bool SaDanePowiazaneZHistoriaPrzelewowOszczednosci => prezenter != null && prezenter.SaDanePowiazaneZHistoriaPrzelewowOszczednosci();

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
