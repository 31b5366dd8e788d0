/*
 * Declares a window confirming a change of savings for a payment. It holds the currencies and
 * savings before and after, the savings to choose from and a single expense amount.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoPotwierdzZmianeOszczednosciPlatnosciView : IView
    {
        Waluta WalutaPrzedZmiana { get; set; }
        Waluta WalutaPoZmianie { get; set; }

        vOszczednosc OszczednoscPrzedZmiana { get; set; }
        vOszczednosc OszczednoscPoZmianie { get; set; }
        List<vOszczednosc> DostepneOszczednosci { get; set; }

        decimal KwotaWydatku { get; set; }
    }
}
