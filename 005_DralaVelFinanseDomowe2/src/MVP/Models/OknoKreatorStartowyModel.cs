/*
 * Supplies the start wizard with the list of currencies read from the BazaDanych handle given to
 * the constructor. The constructor throws ArgumentNullException when that handle is null.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoKreatorStartowyModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;

        #endregion Prywatne

        #region Konstruktory

        public OknoKreatorStartowyModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        /// <summary>
        /// Each call reads the currencies again; nothing is cached.
        /// </summary>
        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }

        #endregion Metody publiczne
    }
}
