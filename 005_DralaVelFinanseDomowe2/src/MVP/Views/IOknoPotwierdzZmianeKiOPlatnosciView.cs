/*
 * Declares a window confirming a change to a payment's amount and savings. It shows each amount
 * before and after as a decimal, a Waluta and a display string.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoPotwierdzZmianeKiOPlatnosciView : IView
    {
        decimal KwotaPrzedZmiana { get; set; }
        Waluta WalutaPrzedZmiana { get; set; }
        string KwotaWyswietlanaPrzedZmiana { get; set; }

        decimal KwotaPoZmianie { get; set; }
        Waluta WalutaPoZmianie { get; set; }
        string KwotaWyswietlanaPoZmianie { get; set; }

        /// <summary>
        /// Returns the difference as a decimal computed by the implementer; this interface does not
        /// define the formula.
        /// </summary>
        decimal ZwrocRoznice();

        vOszczednosc OszczednoscPrzedZmiana { get; set; }
        vOszczednosc OszczednoscPoZmianie { get; set; }
        List<vOszczednosc> DostepneOszczednosci { get; set; }
    }
}
