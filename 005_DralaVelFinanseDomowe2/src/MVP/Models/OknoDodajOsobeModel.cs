/*
 * Supplies the add-person window with people, person groups and the subgroup names used in a
 * chosen group. All of these are read through the BazaDanych handle given to the constructor, and
 * nothing here writes data.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajOsobeModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;

        #endregion Prywatne

        #region Konstruktory

        public OknoDodajOsobeModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<Osoba> PobierzOsoby(string warunek = null)
        {
            return _bazaDanych.PobierzOsoby(warunek);
        }
        public List<Osoba> PobierzOsobyZGrupy(int idGrupyOsob, string warunek = null)
        {
            return _bazaDanych.PobierzOsobyZGrupy(idGrupyOsob, warunek);
        }
        public List<GrupaOsob> PobierzWszystkieGrupyOsob()
        {
            return _bazaDanych.PobierzGrupyOsob();
        }

        #endregion Metody publiczne

        /// <summary>
        /// Builds the subgroup list from the people of one group. Names are de-duplicated, blank or
        /// null ones are dropped, and the rest are sorted with DaneGlobalne.String_Comparer. For
        /// Podgrupa values "B", "", "a", "B" the result holds "B" and "a" once each, in the
        /// comparer's order. A null list from the query gives an empty array instead of null.
        /// </summary>
        internal string[] PobierzDostepnePodgrupyOsob(int idGrupaOsob)
        {
            return PobierzOsobyZGrupy(idGrupaOsob)?
                .Select(s => s.Podgrupa).Distinct()
                .Where(w => !string.IsNullOrEmpty(w))
                .OrderBy(o => o, DaneGlobalne.String_Comparer)
                .ToArray() ?? new string[0];
        }
    }
}
