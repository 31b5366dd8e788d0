/*
 * Confirms deleting a single repayment of a receivable. The constructor builds the presenter from
 * the repayment and its related data. UstawBindowania shows who borrowed, the amount given back,
 * the return date and the savings it went to. ZwolnijZasoby disposes the presenter once, before
 * the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Asks whether to delete one repayment of a receivable.
    /// </summary>
    public class FormUsunZwrotWierzytelnosci : _BazoweOknoUsuwania, IOknoUsunZwrotWierzytelnosciView
    {
        private OknoUsunZwrotWierzytelnosciPrezenter prezenter;

        public FormUsunZwrotWierzytelnosci(DanePowiazaneZWierzytelnoscaHistoriaSplaty danePowiazane, vWierzytelnoscHistoriaSplaty splataDoUsuniecia)
        {
            Name = "FormUsunZwrotWierzytelnosci";
            prezenter = new OknoUsunZwrotWierzytelnosciPrezenter(this, danePowiazane, splataDoUsuniecia);
        }

        public override void UstawBindowania(IModel model = null)
        {
            // WierzytelnoscHistoriaSplatyDoUsuniecia must be set before this runs; if it is null,
            // building the first row throws.
            var s = WierzytelnoscHistoriaSplatyDoUsuniecia;
            ustawOpis("Usuń zwrot wierzytelności", "Czy na pewno usunąć ten zwrot wierzytelności?",
                wiersz(t("Komu pożyczono"), s.KomuPozyczono),
                wiersz(t("Zwrócona kwota"), s.KwotaZwroconaWyswietlana),
                wiersz(t("Data zwrotu"), s.DataZwrotu.ToShortDateString()),
                wiersz(t("Na oszczędność"), s.NazwaOszczednosci));
        }

        public vWierzytelnoscHistoriaSplaty WierzytelnoscHistoriaSplatyDoUsuniecia { get; set; }
        /// <summary>
        /// Returns false instead of throwing after the presenter has been disposed.
        /// </summary>
        public bool SaDanePowiazaneZeSplataWierzytelnosci => prezenter != null && prezenter.SaDanePowiazaneZeSplataWierzytelnosci();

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
