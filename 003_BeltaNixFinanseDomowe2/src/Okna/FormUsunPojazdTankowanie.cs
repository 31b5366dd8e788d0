/*
 * Confirmation dialog for deleting one refuelling record. The constructor creates
 * OknoUsunPojazdTankowaniePrezenter with the view, the related data and the record, then sets the
 * captions and the vehicle icon. Unlike the other vehicle dialogs, it never sets
 * PokazujUsunZalaczniki, so that option keeps whatever value the base form gives it. ZwolnijZasoby
 * disposes the presenter once before the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia tankowania pojazdu (OknoGlownePrezenter.UsunPojazdTankowanie).
    /// </summary>
    public partial class FormUsunPojazdTankowanie : _BazoweOknoUsuwaniaDanych, IOknoUsunPojazdTankowanieView
    {
        private OknoUsunPojazdTankowaniePrezenter prezenter;

        public FormUsunPojazdTankowanie(DanePowiazaneZTankowaniemPojazdu danePowiazane, vPojazdTankowanie doUsuniecia)
        {
            prezenter = new OknoUsunPojazdTankowaniePrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń tankowanie", "Potwierdź usunięcie tankowania", "Czy na pewno chcesz usunąć wybrane tankowanie ?", Properties.Resources.car_32x32);
        }

        protected override void ZwolnijZasoby()
        {
            // Clearing the field after Dispose means a repeated call does not dispose the
            // presenter twice.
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

        public vPojazdTankowanie WybranyPojazdTankowanie { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZTankowaniemPojazdu => prezenter.SaDanePowiazaneZTankowaniemPojazdu();
    }
}
