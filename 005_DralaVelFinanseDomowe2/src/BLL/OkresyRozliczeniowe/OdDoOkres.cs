/*
 * Okres with an added end date; the copying constructor takes type, start, offset and day count
 * from another Okres and sets DataZakonczenia from its second argument.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    public class OdDoOkres : Okres
    {
        public DateTime DataZakonczenia { set; get; }
        public OdDoOkres() : base()
        {
        }

        public OdDoOkres(Okres pojOkres, DateTime doKiedy)
        {
            DataRozpoczecia = pojOkres.DataRozpoczecia;
            DataZakonczenia = doKiedy;
            TypOkresu = pojOkres.TypOkresu;
            Offset = pojOkres.Offset;
            LiczbaDni = pojOkres.LiczbaDni;
        }
    }
}
