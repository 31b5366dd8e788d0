/*
 * Drives the confirmation dialog for deleting planned payments. It receives the payments and their
 * related data, requires both, and hands them to the view. Expenses and incomes linked to the
 * payments are copied into lists for display, while missing collections stay null. No model is
 * created, so the view is bound with null and there is nothing to dispose.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPlanowanePlatnosciPrezenter : BazowyPrezenter<IOknoUsunPlanowanePlatnosciView>
    {
        /// <summary>
        /// Passed to the view as received, without copying.
        /// </summary>
        private readonly IEnumerable<BazowavPlanowanaPlatnosc> _planowanePlatnosciDoUsuniecia;
        private readonly DanePowiazaneZPlanowanymiPlatnosciami _danePowiazaneZPlanowanymiPlatnosciami;

        /// <summary>
        /// Inicjalizuje nową instancje OknoUsunPlanowanePlatnosciPrezenter
        /// </summary>
        /// <param name="planowanePlatnosciDoUsuniecia">Lista z planowanymi płatnościami do usunięcia</param>
        /// <param name="danePowiazaneZPlanowanymiPlatnosciami">Dane powiązane, tzn np. wydatki, przychody</param>
        public OknoUsunPlanowanePlatnosciPrezenter(
            IOknoUsunPlanowanePlatnosciView widok,
            IEnumerable<BazowavPlanowanaPlatnosc> planowanePlatnosciDoUsuniecia,
            DanePowiazaneZPlanowanymiPlatnosciami danePowiazaneZPlanowanymiPlatnosciami)
            : base(widok)
        {
            if (planowanePlatnosciDoUsuniecia == null)
                throw new ArgumentNullException("PlanowanePlatnosciDoUsuniecia");

            if (danePowiazaneZPlanowanymiPlatnosciami == null)
                throw new ArgumentNullException("DanePowiazaneZPlanowanymiPlatnosciami");

            _planowanePlatnosciDoUsuniecia = planowanePlatnosciDoUsuniecia;
            _danePowiazaneZPlanowanymiPlatnosciami = danePowiazaneZPlanowanymiPlatnosciami;

            // Runs after both fields are stored, since Inicjalizuj reads them.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.PlanowanePlatnosciDoUsuniecia = _planowanePlatnosciDoUsuniecia;

            if (_danePowiazaneZPlanowanymiPlatnosciami != null)
            {
                // ToList takes a snapshot of the linked expenses and incomes at this point, so the
                // view gets ready lists. A null collection is passed on as null, not as an empty
                // list.
                Widok.WydatkiPowiazaneZPlanowanaPlatnoscia = _danePowiazaneZPlanowanymiPlatnosciami.Wydatki != null
                    ? _danePowiazaneZPlanowanymiPlatnosciami.Wydatki.ToList()
                    : null;

                Widok.PrzychodyPowiazaneZPlanowanaPlatnoscia = _danePowiazaneZPlanowanymiPlatnosciami.Przychody != null
                    ? _danePowiazaneZPlanowanymiPlatnosciami.Przychody.ToList()
                    : null;
            }
            
            Widok.UstawBindowania(null);
        }
    }
}
