/*
 * Helpers for savings: the footer total for the savings grid, a filter of savings for analyses,
 * and the choice of the default savings for the income and expense windows. The footer total
 * counts non-deposit savings by their current amount and replaces deposit-type savings with the
 * amounts of the active deposits they reference. The default-savings lookups take the logged-in
 * user's window settings first and fall back to the savings flagged Domyslna.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class OszczednosciHelper
    {
        public static decimal PoliczKwoteOszczednosciDoStopkiGridaOszczednosci(IEnumerable<vOszczednosc> oszczednosci, IEnumerable<vLokata> lokaty)
        {
            var oszczednosciBezLokat = oszczednosci?.Where(w => w.TypZasobuFinansowego != TypZasobuFinansowego.Lokata).ToList();

            // Deposit-type savings carry a list of deposit ids; duplicates are removed so a
            // deposit referenced by several savings is counted once.
            var idLokat = oszczednosci?.Where(w => w.TypZasobuFinansowego == TypZasobuFinansowego.Lokata).
                                        SelectMany(s => (s as vOszczednoscLokata).IdLokat).
                                        Distinct().
                                        ToList();

            // Only referenced deposits that are still active count; for ids [3, 5] where deposit 5
            // is inactive, only deposit 3's Kwota is added.
            var oszczednosciLokaty = idLokat?.Count > 0 ? lokaty?.Where(w => idLokat.Contains(w.IdLokata) && w.Aktywna).ToList() : null;

            // A null or empty part adds 0, so the result is 0 when both inputs are null or empty.
            return (oszczednosciBezLokat?.Count > 0 ? oszczednosciBezLokat.Sum(w => w.KwotaAktualna) : 0) +
                   (oszczednosciLokaty?.Count > 0 ? oszczednosciLokaty.Sum(w => w.Kwota) : 0);
        }

        public static List<vOszczednosc> WybierzDoAnaliz(this IEnumerable<vOszczednosc> oszczednosci, bool pominLokaty)
        {
            // When pominLokaty is false only the WykluczZAnaliz flag filters; null input gives an
            // empty list.
            return oszczednosci?.Where(w => (pominLokaty ? w.TypZasobuFinansowego != TypZasobuFinansowego.Lokata : true) && !w.WykluczZAnaliz).ToList() ?? new List<vOszczednosc>();
        }

        internal static vOszczednosc ZwrocDomyslnaOszczednoscDoPrzychodow(IOknoGlowneView wszystkieDane)
        {
            if (wszystkieDane == null)
                return null;

            // A default savings id set in the income window settings takes precedence; if no
            // savings has that id the result is null, with no fallback to the Domyslna flag.
            if (wszystkieDane.ZalogowanyUzytkownik?.UstawieniaProgramu?.UstawieniaOknaPrzychody?.DomyslnaOszczednosc != null)
                return wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.DomyslnaOszczednosc);
            else
            {
                // Without a user setting, the first savings shown in income windows and flagged
                // Domyslna is returned, or null.
                return wszystkieDane.Oszczednosci.Where(w => w.WyswietlWOknachPrzychodow).
                                                  FirstOrDefault(f => f.Domyslna);
            }
        }

        internal static vOszczednosc ZwrocDomyslnaOszczednoscDoWydatkow(IOknoGlowneView wszystkieDane)
        {
            if (wszystkieDane == null)
                return null;

            // The single-category expense window setting is checked before the multi-category one,
            // and both before the Domyslna flag among savings shown in expense windows.
            if (wszystkieDane.ZalogowanyUzytkownik?.UstawieniaProgramu?.UstawieniaOknaWydatki?.DomyslnaOszczednosc != null)
                return wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaWydatki.DomyslnaOszczednosc);
            else if(wszystkieDane.ZalogowanyUzytkownik?.UstawieniaProgramu?.UstawieniaOknaWydatkiWieleKat?.DomyslnaOszczednosc != null)
                return wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaWydatkiWieleKat.DomyslnaOszczednosc);
            else
            {
                return wszystkieDane.Oszczednosci.Where(w => w.WyswietlWOknachWydatkow).
                                                  FirstOrDefault(f => f.Domyslna);
            }
        }
    }
}
