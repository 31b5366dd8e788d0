/*
 * Calendar-month periods stepped from 1 January, shifted by at most 28 days either way, and named
 * by month and year.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    class OkresMiesieczny : AbstractOkres
    {
        public OkresMiesieczny(int offset, OkresUzytkownikaEnum typOkresuEnum, DateTime dataRozpoczecia) : base(offset, typOkresuEnum, 28, dataRozpoczecia)
        {

        }

        override public String WygenerujNazweOkresu(DateTime data)
        {
            DateTime pierwszyDzienOkresu = PierwszyDzienOkresuDlaDatyBezOffsetu(data);
            return string.Format("{0} {1}", pierwszyDzienOkresu.ToString("MMMM"), pierwszyDzienOkresu.Year);
        }

        override public int Rok(DateTime data)
        {
            return PierwszyDzienOkresuDlaDatyBezOffsetu(data).Year;
        }

        public override DateTime PrzedzialCzasowy(DateTime data)
        {
            DateTime dzis = data.Date;
            // AddMonths throws ArgumentOutOfRangeException past DateTime.MaxValue, so the final
            // month ends at the largest representable date instead.
            if (dzis >= DateTime.MaxValue.AddMonths(-1))
                return DateTime.MaxValue;

            return data.AddMonths(1);
        }
    }
}
