/*
 * Feeds a confirmation dialog for deleting a planned income. The view receives the income itself
 * and the incomes linked to it, so the user can see what the deletion affects. No database or
 * model is used, and bindings get null.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPlanowanyPrzychodPrezenter : BazowyPrezenter<IOknoUsunPlanowanyPrzychodView>
    {
        private readonly vPlanowanyPrzychod _vPlanowanyPrzychodDoUsuniecia;
        private readonly DanePowiazaneZPlanowanymPrzychodem _danePowiazaneZPlanowanymPrzychodem;

        /// <summary>
        /// Both arguments are required; a null one throws before any view property is set.
        /// </summary>
        public OknoUsunPlanowanyPrzychodPrezenter(IOknoUsunPlanowanyPrzychodView widok, vPlanowanyPrzychod vPlanowanyPrzychodDoUsuniecia, DanePowiazaneZPlanowanymPrzychodem danePowiazaneZPlanowanymPrzychodem) : base(widok)
        {
            if (vPlanowanyPrzychodDoUsuniecia == null)
            {
                throw new ArgumentNullException("vPlanowanyPrzychodDoUsuniecia");
            }
            if (danePowiazaneZPlanowanymPrzychodem == null)
            {
                throw new ArgumentNullException("DanePowiazaneZPlanowanymPrzychodem");
            }
            _vPlanowanyPrzychodDoUsuniecia = vPlanowanyPrzychodDoUsuniecia;
            _danePowiazaneZPlanowanymPrzychodem = danePowiazaneZPlanowanymPrzychodem;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.vPlanowanyPrzychodDoUsuniecia = _vPlanowanyPrzychodDoUsuniecia;
            if (_danePowiazaneZPlanowanymPrzychodem != null)
            {
                // ToList gives the view its own list built from the linked incomes. When Przychody
                // is null, the view gets null rather than an empty list.
                Widok.PrzychodyPowiazaneZPlanowanaPlatnoscia = _danePowiazaneZPlanowanymPrzychodem.Przychody?.ToList();
            }
            Widok.UstawBindowania(null);
        }
    }
}
