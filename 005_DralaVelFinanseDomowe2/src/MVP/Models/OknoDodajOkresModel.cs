/*
 * Holds, for the add-period window, a database object checked for null at construction, and adds
 * no methods to BazowyModel.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajOkresModel : BazowyModel
    {
        #region Pola

        private readonly BazaDanych _bazaDanych;
        #endregion Pola

        #region Konstruktory
        /// <summary>
        /// Throws ArgumentNullException when bazaDanych is null, so the field is never null after
        /// construction.
        /// </summary>
        public OknoDodajOkresModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }
        #endregion Konstruktory
    }
}
