/*
 * Gives the add-group window read access to person groups and to the people in one group,
 * forwarding each request to the database object supplied at construction, which must not be null.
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
    public class OknoDodajGrupeOsobModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        public OknoDodajGrupeOsobModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        #region Obsługa okna

        /// <summary>
        /// The optional condition text is passed through unchanged; when it is omitted, null
        /// reaches PobierzGrupyOsob on the database.
        /// </summary>
        public List<GrupaOsob> PobierzGrupyOsob(String warunek = null)
        {
            return _bazaDanych.PobierzGrupyOsob(warunek);
        }

        public List<Osoba> PobierzOsobyZGrupy(Int32 idGrupyOsob)
        {
            return _bazaDanych.PobierzOsobyZGrupy(idGrupyOsob);
        }
        #endregion Obsługa okna
    }
}
