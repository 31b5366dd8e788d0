/*
 * Keeps the database handle for the single-debt window and throws ArgumentNullException when it is
 * null. The class declares no methods of its own.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoStanyJednegoDluguModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;

        #endregion Prywatne

        #region Konstruktory
        public OknoStanyJednegoDluguModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

    }
}
