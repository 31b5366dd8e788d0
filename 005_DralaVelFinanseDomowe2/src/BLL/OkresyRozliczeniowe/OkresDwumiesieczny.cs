/*
 * Two-month periods stepping from 1 January, so they start in January, March, May, July, September
 * and November; offsets are limited to 56 days.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    class OkresDwumiesieczny : AbstractOkres
    {
        public OkresDwumiesieczny(int offset, OkresUzytkownikaEnum typOkresuEnum, DateTime dataRozpoczecia) : base(offset, typOkresuEnum, 56, dataRozpoczecia)
        {

        }

        override public String WygenerujNazweOkresu(DateTime data)
        {
            DateTime pierwszyDzienOkresu = PierwszyDzienOkresuDlaDatyBezOffsetu(data);
            // Names the start month, the month after it and the year, using current-culture month
            // names; a period starting 1 March 2023 gives March - April 2023 in English.
            return string.Format("{0} - {1} {2}", pierwszyDzienOkresu.ToString("MMMM"), pierwszyDzienOkresu.AddMonths(1).ToString("MMMM"), pierwszyDzienOkresu.Year);
        }

        override public int Rok(DateTime data)
        {
            return PierwszyDzienOkresuDlaDatyBezOffsetu(data).Year;
        }


        public override DateTime PrzedzialCzasowy(DateTime data)
        {
            return data.AddMonths(2);
        }
    }
}
