/*
 * Periods of a fixed number of days counted from 1 January; the walk restarts every calendar year.
 */
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    class OkresDowolny : AbstractOkres
    {
        /// <summary>
        /// The maximum offset is one less than the length: 7-day periods allow offsets from -6 to
        /// 6, and 1-day periods allow none.
        /// </summary>
        public OkresDowolny(int offset, int liczbaDni, OkresUzytkownikaEnum typOkresuEnum, DateTime dataRozpoczecia) : base(offset, typOkresuEnum, liczbaDni - 1 , dataRozpoczecia)
        {
            LiczbaDni = liczbaDni;
        }

        override public String WygenerujNazweOkresu(DateTime data)
        {
            DateTime pierwszyDzienOkresu = PierwszyDzienOkresuDlaDatyBezOffsetu(data);
            DateTime ostatniDzienOkresu = OstatniDzienOkresuDlaDatyBezOffsetu(data);
            // One-day periods are named by a single date and longer ones by first - last; both
            // dates are the offset-free bounds.
            if (LiczbaDni.HasValue && LiczbaDni.Value == 1)
                return String.Format("{0}", pierwszyDzienOkresu.ToShortDateString());
            else
                return String.Format("{0} - {1}", pierwszyDzienOkresu.ToShortDateString(), ostatniDzienOkresu.ToShortDateString());
        }

        override public int Rok(DateTime data)
        {
            return PierwszyDzienOkresuDlaDatyBezOffsetu(data).Year;
        }

        public override DateTime PrzedzialCzasowy(DateTime data)
        {
            // A length of 0 returns the same date, which the base treats as a period that does not
            // advance.
            return data.AddDays(LiczbaDni.Value);
        }
    }
}
