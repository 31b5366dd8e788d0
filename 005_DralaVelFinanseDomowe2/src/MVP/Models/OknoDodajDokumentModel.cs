/*
 * Supplies the add-document window with the names and tags already used in the documents of one
 * group, read through a BazaDanych instance. Names are queried on every call, while tags are
 * loaded once and kept in a field for the life of the model.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajDokumentModel : BazowyModel
    {
        #region Pola prywatne...

        private readonly BazaDanych _bazaDanych;

        /// <summary>
        /// Null until the first PobierzTagiWDokumentach call stores the query result here.
        /// </summary>
        private List<String> tagi;

        #endregion


        #region Konstruktory...

        public OknoDodajDokumentModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        #endregion


        #region Metody publiczne...

        public List<string> PobierzNazwyWDokumentach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzNazwyWDokumentach(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
        }

        public List<String> PobierzTagiWDokumentach(int idGrupyOsob)
        {
            // Only the first call queries the database; later calls return the stored list
            // instance, whatever group id they pass.
            if (tagi == null)
            {
                tagi = _bazaDanych.PobierzTagiWDokumentach(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
            }

            return tagi;
        }

        #endregion        
    }
}
