/*
 * Declares a window confirming a change to a payment's amount, shown before and after as a
 * decimal, a Waluta and a display string. It also holds one Oszczednosc and a method for the
 * difference.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoPotwierdzZmianeKwotyPlatnosciView : IView
    {
        decimal KwotaPrzedZmiana { get; set; }
        Waluta WalutaPrzedZmiana { get; set; }
        string KwotaWyswietlanaPrzedZmiana { get; set; }

        decimal KwotaPoZmianie { get; set; }
        Waluta WalutaPoZmianie { get; set; }
        string KwotaWyswietlanaPoZmianie { get; set; }

        vOszczednosc Oszczednosc { get; set; }
        decimal ZwrocRoznice();
    }
}
