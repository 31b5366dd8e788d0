/*
 * Extends the add-expense model with planned-expense data: the comments and tags from a person
 * group's plans, and one planned expense looked up by id. All of it is read from the BazaDanych
 * that is also handed to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajPlanowanyWydatekModel : OknoDodajWydatekModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Holds the tag list after the first PobierzTagiWPlanach call, so the database is read
        /// once per model.
        /// </summary>
        private List<string> tagi;

        #endregion Prywatne

        #region Konstruktory

        public OknoDodajPlanowanyWydatekModel(BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane) : base(bazaDanych, dane)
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
            // Uses the same PobierzKomentarzePlany query as the planned-income model, filtered by
            // group only.
            return _bazaDanych.PobierzKomentarzePlany($"{nameof(DAL.Encje.KlasyBazowe.BazowavPlanowanaPlatnosc.IdGrupaOsob)} = {idGrupyOsob}");
        }

        /// <summary>
        /// Only the first call queries; the list stored in tagi is returned from then on.
        /// </summary>
        public List<string> PobierzTagiWPlanach(int idGrupyOsob) => tagi ?? (tagi = _bazaDanych.PobierzTagiPlany($"{nameof(vPlanowanyWydatek.IdGrupaOsob)} = {idGrupyOsob}"));

        internal vPlanowanyWydatek PobierzPlanowanyWydatekPoID(int idvPlanowanyWydatek)
        {
            // The id is compared with IdPlanowanaPlatnosc, and the default value is returned when
            // no row matches.
            return _bazaDanych.PobierzvPlanowaneWydatki($"{nameof(vPlanowanyWydatek.IdPlanowanaPlatnosc)}={idvPlanowanyWydatek}").FirstOrDefault();
        }

        #endregion Metody publiczne
    }
}
