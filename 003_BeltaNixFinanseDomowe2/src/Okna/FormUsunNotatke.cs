/*
 * Confirmation dialog for deleting one note. The constructor hands the form, the note's related
 * data and the note itself to OknoUsunNotatkePrezenter and fills the base dialog's texts. The form
 * owns the presenter and releases it in ZwolnijZasoby; after that, SaDanePowiazaneZNotatka can no
 * longer be read.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia notatki (OknoGlownePrezenter.UsunNotatke).
    /// </summary>
    public partial class FormUsunNotatke : _BazoweOknoUsuwaniaDanych, IOknoUsunNotatkeView
    {
        private OknoUsunNotatkePrezenter prezenter;

        public FormUsunNotatke(DanePowiazaneZNotatka danePowiazane, vNotatka doUsuniecia)
        {
            prezenter = new OknoUsunNotatkePrezenter(this, danePowiazane, doUsuniecia);

            ustawTeksty("Usuń notatkę", "Potwierdź usunięcie notatki", "Czy na pewno chcesz usunąć wybraną notatkę ?", Properties.Resources.notatki_32x32);
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field after disposal makes a repeated ZwolnijZasoby skip the
                // presenter and run only the base cleanup.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public void UstawBindowania(IModel model)
        {
        }

        public vNotatka WybranaNotatka { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZNotatka => prezenter.SaDanePowiazaneZNotatka();
    }
}
