/*
 * Seven-day periods counted from 1 January, so each week starts on the weekday of that 1 January
 * moved by an offset of at most 6 days.
 */
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    class OkresTygodniowy : AbstractOkres
    {
        public OkresTygodniowy(int offset, OkresUzytkownikaEnum typOkresuEnum, DateTime dataRozpoczecia) : base(offset, typOkresuEnum, 6, dataRozpoczecia)
        {

        }

        override public String WygenerujNazweOkresu(DateTime data)
        {
            DateTime pierwszyDzienOkresu = PierwszyDzienOkresuDlaDatyBezOffsetu(data);
            // The label is the TydzienWRoku result for the offset-free first day, followed by that
            // day's year.
            return string.Format("{0} {1}", pierwszyDzienOkresu.TydzienWRoku(), pierwszyDzienOkresu.Year);
        }

        override public int Rok(DateTime data)
        {
            return PierwszyDzienOkresuDlaDatyBezOffsetu(data).Year;
        }

        public override DateTime PrzedzialCzasowy(DateTime data)
        {
            return data.AddDays(7);
        }
    }
}
