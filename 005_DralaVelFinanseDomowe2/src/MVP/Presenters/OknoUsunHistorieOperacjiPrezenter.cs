/*
 * Prepares the dialog for deleting a single operation-history entry. The constructor rejects a
 * null entry or null related data and stores both. It then calls Inicjalizuj, which hands the
 * entry and its related entity to the view before setting up bindings.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunHistorieOperacjiPrezenter : BazowyPrezenter<IOknoUsunHistorieOperacjiView>
    {
        private readonly DAL.Encje.vHistoriaOperacji _usuwanaHistoriaOperacji;
        private readonly DanePowiazaneZHistoriaOperacji _danePowiazaneZHistoriaOperacji;

        public OknoUsunHistorieOperacjiPrezenter(IOknoUsunHistorieOperacjiView widok,
                                                DanePowiazaneZHistoriaOperacji danePowiazaneZHistoriaOperacji,
                                                DAL.Encje.vHistoriaOperacji historiaOperacjiDoUsuniecia)
                                                : base(widok)
        {
            if (historiaOperacjiDoUsuniecia == null)
            {
                throw new ArgumentNullException("vHistoriaOperacjiDoUsuniecia");
            }

            if (danePowiazaneZHistoriaOperacji == null)
            {
                throw new ArgumentNullException("DanePowiazaneZHistoriaOperacji");
            }

            _usuwanaHistoriaOperacji = historiaOperacjiDoUsuniecia;
            _danePowiazaneZHistoriaOperacji = danePowiazaneZHistoriaOperacji;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.HistoriaOperacji = _usuwanaHistoriaOperacji;

            if (_danePowiazaneZHistoriaOperacji != null)
            {
                // Hands the view the single entity linked to this history entry, so it can show
                // what the entry refers to.
                Widok.EncjaPowiazanaZHistoriaOperacji = _danePowiazaneZHistoriaOperacji.EncjaPowiazanaZHistoriaOperacji;
            }

            // Runs after both properties are assigned, so the bindings see the filled view.
            Widok.UstawBindowania();
        }

        public bool SaDanePowiazaneZHistoriaOperacji()
        {
            return false;
        }
    }
}
