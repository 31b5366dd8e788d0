/*
 * Confirmation dialog for deleting one vehicle service record. OknoUsunPojazdSerwisPrezenter is
 * created first with the view, the related data and the record, and then the captions and vehicle
 * icon are set. The delete-attachments option appears only when the presenter finds attachments
 * linked to what is being deleted. The presenter lives until ZwolnijZasoby, which disposes it
 * before the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia serwisu pojazdu (OknoGlownePrezenter.UsunPojazdSerwis).
    /// </summary>
    public partial class FormUsunPojazdSerwis : _BazoweOknoUsuwaniaDanych, IOknoUsunPojazdSerwisView
    {
        private OknoUsunPojazdSerwisPrezenter prezenter;

        public FormUsunPojazdSerwis(DanePowiazaneZSerwisemPojazdu danePowiazane, vPojazdSerwis doUsuniecia)
        {
            prezenter = new OknoUsunPojazdSerwisPrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń serwis pojazdu", "Potwierdź usunięcie serwisu", "Czy na pewno chcesz usunąć wybrany serwis pojazdu ?", Properties.Resources.car_32x32);
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            // The null check plus clearing keeps disposal to a single call even if ZwolnijZasoby
            // runs twice.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public void UstawBindowania(IModel model)
        {
        }

        public vPojazdSerwis WybranyPojazdSerwis { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZSerwisemPojazdu => prezenter.SaDanePowiazaneZSerwisemPojazdu();
    }
}
