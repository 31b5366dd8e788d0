using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public class PustaBazaDanych: BazaDanych
    {
        /// <summary>
        /// Passes null as the connection string to the base constructor; otwórzPolaczenieZBaza
        /// ignores its argument here, so null never reaches a connection.
        /// </summary>
        public PustaBazaDanych()
            :base(null)
        {
        }

        #region puste metody aktualizacji struktury bazy danych i widok첸이
        protected override void aktualizujStruktureBazyDanych()
        {
        }

        protected override void aktualizujWidokiWBazie()
        {
        }

        protected override void otworzPolaczenieZBaza(string connectionString)
        {
        }

        protected override List<string> utworzPoleceniaKasujaceDane()
        {
            return new List<string>();
        }

        protected override List<string> utworzPoleceniaTworzaceTabele()
        {
            return new List<string>();
        }

        protected override List<string> utworzPoleceniaTworzaceTrigery()
        {
            return new List<string>();
        }

        protected override List<string> utworzPoleceniaTworzaceWidoki()
        {
            return new List<string>();
        }

        protected override List<string> utworzPoleceniaWpisujaceDaneDomyslne()
        {
            return new List<string>();
        }

        protected override void wykonajGdyBazaJestPusta()
        {
        }
        #endregion

        #region metody do pobrania danych z bazy, z pomini巳iem parametr闚 decyduj젺ych o warunku WHERE
        /// <summary>
        /// The filter argument is ignored and a new empty list is returned on every call, so
        /// callers may add to it without affecting later results.
        /// </summary>
        public override List<vOsobaUstawienia> PobierzvOsobyUstawienia(string warunek = null)
        {
            return new List<vOsobaUstawienia>();
        }
        #endregion
    }
}
