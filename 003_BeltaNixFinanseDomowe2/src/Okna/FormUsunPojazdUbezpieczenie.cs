/*
 * Confirmation dialog for deleting one vehicle insurance policy.
 * OknoUsunPojazdUbezpieczeniePrezenter is built first from the view, the related data and the
 * policy. Then the captions and vehicle icon are set, and the delete-attachments option is shown
 * only if the presenter finds attachments tied to the deleted data. ZwolnijZasoby disposes the
 * presenter before the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia ubezpieczenia pojazdu (OknoGlownePrezenter.UsunPojazdUbezpieczenie).
    /// </summary>
    public partial class FormUsunPojazdUbezpieczenie : _BazoweOknoUsuwaniaDanych, IOknoUsunPojazdUbezpieczenieView
    {
        private OknoUsunPojazdUbezpieczeniePrezenter prezenter;

        public FormUsunPojazdUbezpieczenie(DanePowiazaneZUbezpieczeniemPojazdu danePowiazane, vPojazdUbezpieczenie doUsuniecia)
        {
            prezenter = new OknoUsunPojazdUbezpieczeniePrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń ubezpieczenie pojazdu", "Potwierdź usunięcie ubezpieczenia", "Czy na pewno chcesz usunąć wybrane ubezpieczenie pojazdu ?", Properties.Resources.car_32x32);
            // The presenter is asked only once, here in the constructor, so the option's
            // visibility is fixed for the life of the dialog.
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            // Clearing the reference after Dispose lets ZwolnijZasoby run more than once without
            // disposing the presenter again.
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

        public vPojazdUbezpieczenie WybranyPojazdUbezpieczenie { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZUbezpieczeniemPojazdu => prezenter.SaDanePowiazaneZUbezpieczeniemPojazdu();
    }
}
