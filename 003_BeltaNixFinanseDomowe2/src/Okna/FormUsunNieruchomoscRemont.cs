/*
 * Confirmation dialog for deleting a property renovation, repair or service entry, built on the
 * shared deletion window. The constructor passes the dialog, the related data and the entry to a
 * presenter. It then sets the base window's captions and icon, and asks the presenter whether
 * attachments belong to the data to decide whether the attachment option appears. ZwolnijZasoby
 * releases the presenter before the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia remontu nieruchomości (OknoGlownePrezenter.UsunNieruchomoscRemont).
    /// </summary>
    public partial class FormUsunNieruchomoscRemont : _BazoweOknoUsuwaniaDanych, IOknoUsunNieruchomoscRemontView
    {
        private OknoUsunNieruchomoscRemontPrezenter prezenter;

        public FormUsunNieruchomoscRemont(DanePowiazaneZRemontemNieruchomosci danePowiazane, vNieruchomoscRemont doUsuniecia)
        {
            prezenter = new OknoUsunNieruchomoscRemontPrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń remont, naprawę, serwis", "Potwierdź usunięcie remontu, naprawy, serwisu", "Czy na pewno chcesz usunąć wybrany remont, naprawę, serwis ?", Properties.Resources.home_32x32);
            // This must follow the presenter's creation, because the attachment check is answered
            // by it.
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

        public vNieruchomoscRemont WybranyNieruchomoscRemont { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZRemontemNieruchomosci => prezenter.SaDanePowiazaneZRemontemNieruchomosci();
    }
}
