/*
 * Builds the confirmation dialog for clearing operation history. The constructor passes the
 * related data and the entries to a presenter, then sets the caption, a question with the entry
 * count, an icon and a tab listing the entries. The view exposes its lists as properties and
 * releases the presenter when its resources are freed.
 */
using System.Collections.Generic;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie wyczyszczenia historii operacji: usuwane wpisy są pokazane w tabeli, a OK oddaje je
    /// OknoGlownePrezenter.WyczyscHistorieOperacji (wpisy do kosza, zapisy powiązane odbudowane bez nich).
    /// </summary>
    public partial class FormWyczyscHistorieOperacji : _BazoweOknoUsuwaniaDanych, IOknoWyczyscHistorieOperacjiView
    {
        private OknoWyczyscHistorieOperacjiPrezenter prezenter;

        public FormWyczyscHistorieOperacji(DanePowiazaneZCalaHistoriaOperacji danePowiazane, List<vHistoriaOperacji> historiaOperacjiDoUsuniecia)
        {
            // The presenter is created before the texts and the tab below read HistoriaOperacji.
            prezenter = new OknoWyczyscHistorieOperacjiPrezenter(this, danePowiazane, historiaOperacjiDoUsuniecia);

            // When HistoriaOperacji is null, the question shows a count of 0.
            ustawTeksty("Wyczyść historię operacji", "Potwierdź wyczyszczenie historii operacji",
                string.Format("{0} ({1}: {2}) ?", t("Czy na pewno chcesz usunąć wpisy historii operacji"), t("liczba wpisów"), HistoriaOperacji?.Count ?? 0),
                Properties.Resources.hist_oper_32x32);
            dodajZakladkeDanychPowiazanych("Historia operacji", HistoriaOperacji);
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field makes a second call skip the dispose, and the base cleanup
                // still runs.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public void UstawBindowania(IModel model = null)
        {
        }

        public List<vHistoriaOperacji> HistoriaOperacji { get; set; }
        public List<Encja> EncjePowiazaneZHistoriaOperacji { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZHistoriaOperacji => prezenter.SaDanePowiazaneZHistoriaOperacji();
    }
}
