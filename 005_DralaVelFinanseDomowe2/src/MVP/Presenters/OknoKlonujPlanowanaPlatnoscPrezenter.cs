/*
 * Drives the dialog for cloning a planned payment. It requires the source payment, passes it and
 * its name to the view, and offers five fixed frequencies for the copies. The OK button depends
 * only on the view's list of occurrence dates. No model is created, so the view is bound with null
 * and there is nothing to dispose.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoKlonujPlanowanaPlatnoscPrezenter : BazowyPrezenter<IOknoKlonujPlanowanaPlatnoscView>
    {
        private readonly BazowavPlanowanaPlatnosc _vPlanowanaPlatnosc;

        /// <summary>
        /// Inicjalizuje nową instancje OknoKlonujPlanowanaPlatnoscPrezenter
        /// </summary>
        /// <param name="vPlanowanaPlatnosc">Planowana płatność dla kórej ma być utworzona</param>
        public OknoKlonujPlanowanaPlatnoscPrezenter(
            IOknoKlonujPlanowanaPlatnoscView widok,
            BazowavPlanowanaPlatnosc vPlanowanaPlatnosc)
            : base(widok)
        {
            if (vPlanowanaPlatnosc == null)
                throw new ArgumentNullException("PlanowanaPlatnosc");

            _vPlanowanaPlatnosc = vPlanowanaPlatnosc;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.vPlanowanaPlatnosc = _vPlanowanaPlatnosc;
            Widok.NazwaPlanowanejPlatnosci = _vPlanowanaPlatnosc.Nazwa;

            Widok.Czestotliwosci = WygenerujCzestotliwosci();

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// Unlike the full enum, only daily, weekly, two-weekly, monthly and yearly are offered, in
        /// that order, each labelled with its description.
        /// </summary>
        private Dictionary<Czestotliwosc, string> WygenerujCzestotliwosci()
        {
            var czestotliwosci = new Dictionary<Czestotliwosc, string>();

            foreach (Czestotliwosc czestotliwosc in new Czestotliwosc[] { Czestotliwosc.CoDziennie, Czestotliwosc.CoTydzien,
                Czestotliwosc.CoDwaTygodnie, Czestotliwosc.CoMiesiac, Czestotliwosc.CoRok })
            {
                czestotliwosci.Add(czestotliwosc, czestotliwosc.GetEnumDescription());
            }

            return czestotliwosci;
        }

        /// <summary>
        /// Waliduje formę i na tej podstawie włącza lub wyłącza na widoku przycisk OK
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            // The null-conditional gives null when DatyWystapienia is null, and null > 0 is false,
            // so OK stays disabled until at least one date exists. Example: an empty list gives 0
            // > 0, which is false.
            var wyniki = Widok.DatyWystapienia?.Count > 0;

            return wyniki;
        }
    }
}
