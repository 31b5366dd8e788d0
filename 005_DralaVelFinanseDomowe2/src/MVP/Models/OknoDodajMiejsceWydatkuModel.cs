/*
 * Reads, for the add-expense-place window, the expense places of one person group from the
 * database held since construction; the constructor throws ArgumentNullException for a null
 * database.
 */
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajMiejsceWydatkuModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;

        #region Konstruktory
        public OknoDodajMiejsceWydatkuModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }
        #endregion Konstruktory

        #region Obsługa okna

        public List<MiejsceWydatku> PobierzMiejscaWydatkow(int idGrupyOsob)
        {
            // The group id is written into a condition text, so id 3 gives "IdGrupaOsob = 3", and
            // the database's list is returned as is.
            return _bazaDanych.PobierzMiejscaWydatkow($"IdGrupaOsob = {idGrupyOsob}");
        }
        #endregion Obsługa okna
    }
}
