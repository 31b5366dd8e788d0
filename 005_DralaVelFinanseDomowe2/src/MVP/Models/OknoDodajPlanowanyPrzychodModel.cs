/*
 * Extends the add-income model with data for planned incomes: the comments and tags already used
 * in a person group's plans, and one planned income fetched by id. It keeps its own reference to
 * the same BazaDanych that is passed to the base constructor.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajPlanowanyPrzychodModel : OknoDodajPrzychodModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Cache for PobierzTagiWPlanach. It is filled on the first call and kept for the life of
        /// this model.
        /// </summary>
        private List<string> tagi;

        #endregion Prywatne

        #region Konstruktory

        public OknoDodajPlanowanyPrzychodModel(BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiPrzychodu dane) : base(bazaDanych, dane)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<string> PobierzKomentarzeWPlanach(int idGrupyOsob)
        {
            // The comments come from the PobierzKomentarzePlany query, filtered only by group, for
            // example "IdGrupaOsob = 5".
            return _bazaDanych.PobierzKomentarzePlany($"{nameof(DAL.Encje.KlasyBazowe.BazowavPlanowanaPlatnosc.IdGrupaOsob)} = {idGrupyOsob}");
        }

        #endregion Metody publiczne

        internal List<string> PobierzTagiWPlanach(int idGrupyOsob)
        {
            // The ?? assignment queries only while tagi is null, so later calls return that same
            // list without another query.
            return tagi ?? (tagi = _bazaDanych.PobierzTagiPlany($"{nameof(vPlanowanyPrzychod.IdGrupaOsob)} = {idGrupyOsob}"));
        }
        internal vPlanowanyPrzychod PobierzPlanowanyPrzychodPoID(int idvPlanowanyPrzychod)
        {
            // The id is matched against IdPlanowanaPlatnosc, and the default value is returned
            // when nothing matches.
            return _bazaDanych.PobierzvPlanowanePrzychody($"{nameof(vPlanowanyPrzychod.IdPlanowanaPlatnosc)}={idvPlanowanyPrzychod}").FirstOrDefault();
        }
    }
}
