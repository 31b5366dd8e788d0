/*
 * Quarter periods stepping three months from 1 January, so quarters start in January, April, July
 * and October; offsets are limited to 84 days.
 */
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    class OkresKwartalny : AbstractOkres
    {
        public OkresKwartalny(int offset, OkresUzytkownikaEnum typOkresuEnum, DateTime dataRozpoczecia) : base(offset, typOkresuEnum, 84, dataRozpoczecia)
        {
  
        }       

        public override DateTime PrzedzialCzasowy(DateTime data)
        {
            return data.AddMonths(3);
        }

        override public String WygenerujNazweOkresu(DateTime data)
        {
            DateTime pierwszyDzienOkresu = PierwszyDzienOkresuDlaDatyBezOffsetu(data);
            // The label is the KwartalNr result for the offset-free first day, followed by that
            // day's year.
            return string.Format("{0} {1}", pierwszyDzienOkresu.KwartalNr(), pierwszyDzienOkresu.Year  );
        }

        override public int Rok(DateTime data)
        {
            return PierwszyDzienOkresuDlaDatyBezOffsetu(data).Year;
        }
    }
}
