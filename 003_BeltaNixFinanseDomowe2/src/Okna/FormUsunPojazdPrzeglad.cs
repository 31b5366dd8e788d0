/*
 * Confirmation dialog for deleting one vehicle inspection. The constructor hands the view, the
 * related data and the record to OknoUsunPojazdPrzegladPrezenter, then sets the captions and the
 * vehicle icon. The delete-attachments option is shown only when the presenter reports attachments
 * tied to the data being deleted. ZwolnijZasoby disposes the presenter once and then runs the base
 * cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia przeglądu pojazdu (OknoGlownePrezenter.UsunPojazdPrzeglad).
    /// </summary>
    public partial class FormUsunPojazdPrzeglad : _BazoweOknoUsuwaniaDanych, IOknoUsunPojazdPrzegladView
    {
        private OknoUsunPojazdPrzegladPrezenter prezenter;

        public FormUsunPojazdPrzeglad(DanePowiazaneZPrzeglademPojazdu danePowiazane, vPojazdPrzeglad doUsuniecia)
        {
            prezenter = new OknoUsunPojazdPrzegladPrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń przegląd pojazdu", "Potwierdź usunięcie przeglądu", "Czy na pewno chcesz usunąć wybrany przegląd pojazdu ?", Properties.Resources.car_32x32);
            // This must follow the presenter's creation, since the answer comes from the
            // presenter.
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            // The field is null after disposal, so a second call only runs the base cleanup.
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

        public vPojazdPrzeglad WybranyPojazdPrzeglad { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZPrzeglademPojazdu => prezenter.SaDanePowiazaneZPrzeglademPojazdu();
    }
}
