/*
 * Confirmation dialog for deleting one property insurance record. The constructor hands the form,
 * the related data and the record to OknoUsunNieruchomoscUbezpieczeniePrezenter. It then fills the
 * base dialog's texts and asks the presenter whether to offer removing attachments. The presenter
 * lives as long as the form and is released in ZwolnijZasoby, so members that read through it must
 * not be used after that.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia ubezpieczenia nieruchomości (OknoGlownePrezenter.UsunNieruchomoscUbezpieczenie).
    /// </summary>
    public partial class FormUsunNieruchomoscUbezpieczenie : _BazoweOknoUsuwaniaDanych, IOknoUsunNieruchomoscUbezpieczenieView
    {
        private OknoUsunNieruchomoscUbezpieczeniePrezenter prezenter;

        public FormUsunNieruchomoscUbezpieczenie(DanePowiazaneZUbezpieczeniemNieruchomosci danePowiazane, vNieruchomoscUbezpieczenie doUsuniecia)
        {
            prezenter = new OknoUsunNieruchomoscUbezpieczeniePrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń ubezpieczenie nieruchomości", "Potwierdź usunięcie ubezpieczenia", "Czy na pewno chcesz usunąć wybrane ubezpieczenie nieruchomości ?", Properties.Resources.home_32x32);
            // This call needs the presenter, so it must come after the presenter is built. Its
            // result decides whether the dialog shows the option to remove attachments.
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field makes a second ZwolnijZasoby call skip the presenter instead
                // of disposing it twice.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public void UstawBindowania(IModel model)
        {
        }

        public vNieruchomoscUbezpieczenie WybraneNieruchomoscUbezpieczenie { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZUbezpieczeniemNieruchomosci => prezenter.SaDanePowiazaneZUbezpieczeniemNieruchomosci();
    }
}
