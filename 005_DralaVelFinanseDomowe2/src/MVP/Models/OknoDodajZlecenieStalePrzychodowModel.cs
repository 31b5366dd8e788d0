/*
 * Extends the add-income model with lists of the comments and tags already used in a person
 * group's standing income orders. Both lists are queried with a condition such as "IdGrupaOsob =
 * 4".
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajZlecenieStalePrzychodowModel : OknoDodajPrzychodModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Cache for the standing-order tags, filled on the first call.
        /// </summary>
        private List<string> tagi;

        #endregion Prywatne

        #region Konstruktory

        public OknoDodajZlecenieStalePrzychodowModel(BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiPrzychodu dane) : base(bazaDanych, dane)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<string> PobierzKomentarzeWZleceniachStalychPrzychodow(int idGrupyOsob)
        {
            // Comments are filtered only by the person group, not by any single order.
            return _bazaDanych.PobierzKomentarzeZleceniaStalePrzychody($"{nameof(vZlecenieStalePrzychod.IdGrupaOsob)} = {idGrupyOsob}");
        }

        #endregion Metody publiczne

        /// <summary>
        /// The first call queries and stores the list in tagi. Every later call on this instance
        /// returns that stored list.
        /// </summary>
        internal List<string> PobierzTagiWZleceniachStalychPrzychodow(int idGrupyOsob) => tagi
            ?? (tagi = _bazaDanych.PobierzTagiZleceniaStalePrzychody($"{nameof(vZlecenieStalePrzychod.IdGrupaOsob)} = {idGrupyOsob}"));
    }
}
