/*
 * Orders assets and fixes the asset type of three vAktywo subclasses. vAktywoComparer sorts by
 * TypAktywa, then name ignoring case, then Kwota, then DataDodania. Each subclass overrides
 * zwrocTypAktywa to return one constant.
 */
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vAktywoComparer : IComparer<vAktywo>
    {

        public int Compare(vAktywo x, vAktywo y)
        {
            if (x == null && y == null)
                return 0;

            // A null sorts before any asset, so in an ascending sort null entries come first.
            if (x == null)
                return -1;

            if (y == null)
                return 1;

            var wynik = x.TypAktywa.CompareTo(y.TypAktywa);

            // Ordinal and case-insensitive: "abc" and "ABC" tie and fall through to Kwota, while
            // "abc" precedes "abd".
            if (wynik == 0)
                wynik = string.Compare(x.Nazwa, y.Nazwa, System.StringComparison.OrdinalIgnoreCase);

            if (wynik == 0)
                wynik = x.Kwota.CompareTo(y.Kwota);

            if (wynik == 0)
                wynik = x.DataDodania.CompareTo(y.DataDodania);

            return wynik;
        }
    }

    public class vAktywoNieruchomosc : vAktywo
    {

        protected override TypAktywa zwrocTypAktywa()
        {
            return TypAktywa.AktywoZNieruchomosci;
        }

        public vAktywoNieruchomosc()
        {
        }
    }

    public class vAktywoLokata : vAktywo
    {

        protected override TypAktywa zwrocTypAktywa()
        {
            return TypAktywa.AktywoZLokaty;
        }

        public vAktywoLokata()
        {
        }
    }

    public class vAktywoOszczednosc : vAktywo
    {

        protected override TypAktywa zwrocTypAktywa()
        {
            return TypAktywa.AktywoZOszczednosci;
        }

        public vAktywoOszczednosc()
        {
        }
    }
}
