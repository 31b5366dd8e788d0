/*
 * Confirmation dialog for deleting a property meter reading, built on the shared deletion window.
 * The constructor passes the dialog, the related data and the reading to a presenter, then fills
 * the base window's title, header, question and icon. The presenter lives as long as the dialog.
 * ZwolnijZasoby disposes it first and then runs the base cleanup, and the property that checks for
 * related data reads through it.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia odczytu licznika nieruchomości (OknoGlownePrezenter.UsunNieruchomoscOdczytLicznika).
    /// </summary>
    public partial class FormUsunNieruchomoscOdczytLicznika : _BazoweOknoUsuwaniaDanych, IOknoUsunNieruchomoscOdczytLicznikaView
    {
        private OknoUsunNieruchomoscOdczytLicznikaPrezenter prezenter;

        public FormUsunNieruchomoscOdczytLicznika(DanePowiazaneZOdczytemLicznikaNieruchomosci danePowiazane, vNieruchomoscOdczytLicznika doUsuniecia)
        {
            // The presenter is created first, so it exists before any base-window setup runs.
            prezenter = new OknoUsunNieruchomoscOdczytLicznikaPrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń odczyt licznika", "Potwierdź usunięcie odczytu licznika", "Czy na pewno chcesz usunąć wybrany odczyt licznika ?", Properties.Resources.home_32x32);
        }

        protected override void ZwolnijZasoby()
        {
            // The null check and the reset mean a second cleanup call skips Dispose and goes
            // straight to the base.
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

        public vNieruchomoscOdczytLicznika WybranyNieruchomoscOdczytLicznika { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZOdczytemLicznikaNieruchomosci => prezenter.SaDanePowiazaneZOdczytemLicznikaNieruchomosci();
    }
}
