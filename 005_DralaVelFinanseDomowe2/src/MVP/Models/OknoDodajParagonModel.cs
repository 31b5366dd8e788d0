/*
 * Backs the add-receipt window with three per-group reads from the database: people ordered by
 * vOsobaUstawieniaComparer, comments used on receipts, and tags used on receipts, the last kept in
 * the tagi field after the first load.
 */
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajParagonModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Null until the first PobierzTagiWParagonach call fills it.
        /// </summary>
        private List<String> tagi;

        #region Konstruktory
        public OknoDodajParagonModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }
        #endregion Konstruktory

        #region Obsługa okna

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }

        internal List<string> PobierzTagiWParagonach(int idGrupyOsob)
        {
            // Only the first call queries the database; later calls return that same list instance
            // whatever group id they pass, so a first call with 4 and then a call with 5 both
            // yield group 4's tags.
            if (tagi == null)
            {
                tagi = _bazaDanych.PobierzTagiParagony($"IdGrupaOsob = {idGrupyOsob}");
            }
            return tagi;
        }

        public List<string> PobierzKomentarzeWParagonach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeParagony($"IdGrupaOsob = {idGrupyOsob}");
        }
        #endregion Obsługa okna
    }
}
