/*
 * Looks up planned expenses and planned incomes by lists of ids for the delete window. Each method
 * calls the database with a null condition and then keeps, in memory, the rows whose id is in the
 * given list. A null list gives an empty result without any query.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoUsunCokolwiekModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;

        #endregion Prywatne

        #region Konstruktory

        public OknoUsunCokolwiekModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<vPlanowanyWydatek> PobierzPlanowaneWydatki(IEnumerable<int> idPlanowanychWydatlkow)
        {
            if (idPlanowanychWydatlkow != null)
            {
                var planowaneWydatki = _bazaDanych.PobierzvPlanowaneWydatki(null);

                // Rows are matched on IdPlanowanyWydatek. For ids {3, 7} only rows 3 and 7 stay,
                // and ids that have no row are simply absent.
                return planowaneWydatki.Where(w => idPlanowanychWydatlkow.Contains(w.IdPlanowanyWydatek)).ToList();
            }

            return new List<vPlanowanyWydatek>();
        }

        public List<vPlanowanyPrzychod> PobierzPlanowanePrzychody(IEnumerable<int> idPlanowanychPrzychodow)
        {
            if (idPlanowanychPrzychodow != null)
            {
                var planowanePrzychody = _bazaDanych.PobierzvPlanowanePrzychody(null);

                // The same in-memory match, here on IdPlanowanyPrzychod.
                return planowanePrzychody.Where(w => idPlanowanychPrzychodow.Contains(w.IdPlanowanyPrzychod)).ToList();
            }

            return new List<vPlanowanyPrzychod>();
        }

        #endregion Metody publiczne
    }
}
