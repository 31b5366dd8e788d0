/*
 * Confirms deleting a deposit by showing its name, amount, source savings and start date from
 * LokataDoUsuniecia in the shared description. The presenter performs the deletion and reports
 * whether other data depends on the deposit.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Asks whether to delete a deposit.
    /// </summary>
    public class FormUsunLokate : _BazoweOknoUsuwania, IOknoUsunLokateView
    {
        private OknoUsunLokatePrezenter prezenter;

        public FormUsunLokate(DanePowiazaneZLokata danePowiazaneZLokata, vLokata lokataDoUsuniecia)
        {
            Name = "FormUsunLokate";
            // This presenter takes the deposit before the related data, the reverse of the order
            // in this constructor's own parameters.
            prezenter = new OknoUsunLokatePrezenter(this, lokataDoUsuniecia, danePowiazaneZLokata);
        }

        public override void UstawBindowania(IModel model = null)
        {
            // LokataDoUsuniecia must be set before this runs; if it is null, building the first
            // row throws.
            var l = LokataDoUsuniecia;
            ustawOpis("Usuń lokatę", "Czy na pewno usunąć tę lokatę?",
                wiersz(t("Nazwa"), l.Nazwa),
                wiersz(t("Kwota"), l.KwotaWyswietlana),
                wiersz(t("Z oszczędności"), l.NazwaOszczednosci),
                wiersz(t("Data rozpoczęcia"), l.DataRozpoczecia.ToShortDateString()));
        }

        public vLokata LokataDoUsuniecia { get; set; }
        /// <summary>
        /// Returns false once the presenter is gone, which is the case after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZLokata => prezenter != null && prezenter.SaDanePowiazaneZLokata();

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
