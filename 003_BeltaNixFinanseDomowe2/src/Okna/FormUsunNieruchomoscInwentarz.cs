/*
 * Confirmation dialog for deleting a property inventory item, built on the shared deletion window.
 * The constructor passes the dialog, the related data and the item to a presenter. It then fills
 * the base window's captions and icon, and asks the presenter whether attachments are tied to the
 * data to decide whether the attachment option is shown. ZwolnijZasoby releases the presenter
 * before the base cleanup runs.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia inwentarza nieruchomości (OknoGlownePrezenter.UsunNieruchomoscInwentarz).
    /// </summary>
    public partial class FormUsunNieruchomoscInwentarz : _BazoweOknoUsuwaniaDanych, IOknoUsunNieruchomoscInwentarzView
    {
        private OknoUsunNieruchomoscInwentarzPrezenter prezenter;

        public FormUsunNieruchomoscInwentarz(DanePowiazaneZInwentarzemNieruchomosci danePowiazane, vNieruchomoscInwentarz doUsuniecia)
        {
            prezenter = new OknoUsunNieruchomoscInwentarzPrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń inwentarz", "Potwierdź usunięcie inwentarza", "Czy na pewno chcesz usunąć wybrany inwentarz nieruchomości ?", Properties.Resources.home_32x32);
            // This must stay after the presenter is created, because the flag is read from it.
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            // The null check and the reset make repeated cleanup calls dispose the presenter only
            // once.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// The body is empty, so the model given here is never bound to any control.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        public vNieruchomoscInwentarz WybranyNieruchomoscInwentarz { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZInwentarzemNieruchomosci => prezenter.SaDanePowiazaneZInwentarzemNieruchomosci();
    }
}
