/*
 * Yearly periods starting 1 January, shifted by up to 360 days, and named by the offset-free start
 * year.
 */
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    using BLL = DralaVel.FinanseDomowe2.BLL;

    class OkresRoczny : AbstractOkres
    {
        public OkresRoczny(int offset, OkresUzytkownikaEnum typOkresuEnum, DateTime dataRozpoczecia) : base(offset, typOkresuEnum, 360, dataRozpoczecia)
        {
            
        }

        public override DateTime PrzedzialCzasowy(DateTime data)
        {
            // From 1 January this gives one period per calendar year, so the base walk matches on
            // the first range without looping.
            return data.AddYears(1);
        }

        override public String WygenerujNazweOkresu(DateTime data)
        {
            DateTime pierwszyDzienOkresu = PierwszyDzienOkresuDlaDatyBezOffsetu(data);
            return string.Format("{0}", pierwszyDzienOkresu.Year);
        }

        override public int Rok(DateTime data)
        {
            return PierwszyDzienOkresuDlaDatyBezOffsetu(data).Year;
        }
    }
}
