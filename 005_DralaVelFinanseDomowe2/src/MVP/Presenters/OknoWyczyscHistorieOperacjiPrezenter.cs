/*
 * Prepares the dialog for clearing several operation-history entries at once. The constructor
 * rejects a null list or null related data, stores both, and calls Inicjalizuj. Inicjalizuj hands
 * the entries to the view and then flattens the related data into one list of linked entities.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoWyczyscHistorieOperacjiPrezenter : BazowyPrezenter<IOknoWyczyscHistorieOperacjiView>
    {
        private readonly List<DAL.Encje.vHistoriaOperacji> _usuwanaHistoriaOperacji;
        private readonly DanePowiazaneZCalaHistoriaOperacji _danePowiazaneZHistoriaOperacji;

        public OknoWyczyscHistorieOperacjiPrezenter(IOknoWyczyscHistorieOperacjiView widok,
                                                DanePowiazaneZCalaHistoriaOperacji danePowiazaneZHistoriaOperacji,
                                                List<DAL.Encje.vHistoriaOperacji> historiaOperacjiDoUsuniecia)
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

            // The null-conditional chain yields true only when the wrapper and its inner
            // collection are both non-null and the collection has at least one element. In every
            // other case EncjePowiazaneZHistoriaOperacji is left unassigned.
            if (_danePowiazaneZHistoriaOperacji?.DanePowiazaneZHistoriaOperacji?.Any() == true)
            {
                // Takes one EncjaPowiazanaZHistoriaOperacji from each related item, in the
                // collection's order. For example, three related items give a three-element list.
                Widok.EncjePowiazaneZHistoriaOperacji = _danePowiazaneZHistoriaOperacji.DanePowiazaneZHistoriaOperacji.Select(s => s.EncjaPowiazanaZHistoriaOperacji).ToList();
            }

            // Called after the view's data is set, whether or not any related entities were found.
            Widok.UstawBindowania();
        }

        public bool SaDanePowiazaneZHistoriaOperacji()
        {
            return false;
        }
    }
}
