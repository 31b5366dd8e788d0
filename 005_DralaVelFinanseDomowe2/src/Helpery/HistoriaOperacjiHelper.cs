/*
 * Turns a history entry's type into display data: a short icon name, and a translated description
 * that is partly HTML. IkonaDlaTypyHistoriiOperacji is an extension method on the type.
 * NazwaOperacjiDlaTypuHistoriiOperacji takes the entry's stored name and a translation callback.
 * Depending on the type, it puts the name in bold after a translated phrase, uses the name as a
 * composite format string filled with translated phrases, or ignores the name. Both methods throw
 * NotSupportedException for types they do not list, so a new TypHistoriiOperacji member needs a
 * case in each.
 */
using System;

namespace DralaVel.FinanseDomowe2.Helpery
{
    /// <summary>
    /// Metody pomocnicze dla operacji na historii operacji
    /// </summary>
    public static class HistoriaOperacjiHelper
    {
        /// <summary>
        /// Zwraca nazwę ikony dla typu akcji na historii operacji
        /// </summary>
        /// <param name="typ">Typ akcji</param>
        /// <returns>Nazwa ikony</returns>
        public static string IkonaDlaTypyHistoriiOperacji(this TypHistoriiOperacji typ)
        {
            // Several types share an icon: every edit maps to "edytuj", and expense, income,
            // transfer and asset deletions map to "delete". Ending and deleting a deposit both map
            // to "lokata_usun", while deleting a receivable has its own icon.
            switch (typ)
            {
                case TypHistoriiOperacji.EdycjaWydatku:
                case TypHistoriiOperacji.EdycjaPrzychodu:
                case TypHistoriiOperacji.EdycjaWierzytelnosci:
                case TypHistoriiOperacji.EdycjaAktywa:
                    return "edytuj";
                case TypHistoriiOperacji.UsuniecieWydatku:
                case TypHistoriiOperacji.UsunieciePrzychodu:
                case TypHistoriiOperacji.UsunieciePrzelewuMiedzyOszczednosciami:
                case TypHistoriiOperacji.UsuniecieAktywa:
                    return "delete";
                case TypHistoriiOperacji.DodaniePrzychodu:
                    return "add";
                case TypHistoriiOperacji.DodanieWydatku:
                    return "minus";
                case TypHistoriiOperacji.PrzelewZOszczednosci:
                    return "przelew_z";
                case TypHistoriiOperacji.PrzelewNaOszczednosc:
                    return "przelew_na";
                case TypHistoriiOperacji.DodanieLokaty:
                    return "lokata_dodaj";
                case TypHistoriiOperacji.ZakonczenieLokaty:
                case TypHistoriiOperacji.UsuniecieLokaty:
                    return "lokata_usun";
                case TypHistoriiOperacji.KorektaOszczednosci:
                    return "korekta_oszczednosci";
                case TypHistoriiOperacji.KorektaDlugu:
                    return "korekta_dlugu";
                case TypHistoriiOperacji.DodanieWierzytelnosci:
                    return "wierzytelnosci_dodaj";
                case TypHistoriiOperacji.UsuniecieWierzytelnosci:
                    return "wierzytelnosci_usun";
                case TypHistoriiOperacji.ZwrotWierzytelnosci:
                    return "wierzytelnosci_zakoncz";
                case TypHistoriiOperacji.ImportDanych:
                    return "import";
                case TypHistoriiOperacji.DodanieAktywa:
                    return "dodanie_aktywa";
                default:
                    // Unlike the exception in the description method, this one reaches the caller
                    // unwrapped.
                    throw new NotSupportedException("Nieobsługiwany typ operacji TypHistoriiOperacji");
            }
        }


        /// <summary>
        /// Zwraca opis akcji dla np. elementu na stronie głównej, w trendzie
        /// </summary>
        /// <param name="typ">Typ operacji</param>
        /// <param name="nazwaHistoriiOperacji">Nazwa operacji</param>
        /// <param name="przetlumacz">Funkcja do tłumacznia frazy</param>
        /// <returns>Opis akcji</returns>
        public static string NazwaOperacjiDlaTypuHistoriiOperacji(TypHistoriiOperacji typ, string nazwaHistoriiOperacji, Func<string, string> przetlumacz)
        {
            // Any exception from the switch, from String.Format or from przetlumacz is rethrown as
            // a plain Exception carrying the type and name. Callers therefore see
            // NotSupportedException or FormatException only as the InnerException.
            try
            {
                switch (typ)
                {
                    case TypHistoriiOperacji.EdycjaWydatku:
                        // The name is placed as is between <b> tags after the translated phrase,
                        // so the result is markup meant for a display that renders HTML tags.
                        return $"{przetlumacz("Zmiana wydatku")} <b>{nazwaHistoriiOperacji}</b>";
                    case TypHistoriiOperacji.UsuniecieWydatku:
                        // Deleting an expense or income shows only the translated phrase; the
                        // stored name is not used.
                        return $"{przetlumacz("Usunięcie wydatku")}";

                    case TypHistoriiOperacji.DodanieWydatku:
                        return $"{przetlumacz("Dodanie nowego wydatku")} <b>{nazwaHistoriiOperacji}</b>";

                    case TypHistoriiOperacji.EdycjaPrzychodu:
                        return $"{przetlumacz("Zmiana przychodu")} <b>{nazwaHistoriiOperacji}</b>";
                    case TypHistoriiOperacji.UsunieciePrzychodu:
                        return $"{przetlumacz("Usunięcie przychodu")}";

                    case TypHistoriiOperacji.DodaniePrzychodu:
                        return $"{przetlumacz("Dodanie nowego przychodu")} <b>{nazwaHistoriiOperacji}</b>";

                    case TypHistoriiOperacji.PrzelewZOszczednosci:
                        // Here the stored name is itself the format string: {0} receives the
                        // translated "Przelew z" and {1} the translated "na". With an identity
                        // translator, the name "{0} A {1} B" gives "Przelew z A na B". Literal
                        // braces in the name must be doubled. A placeholder above {1} throws
                        // FormatException and a null name throws ArgumentNullException, and the
                        // catch below wraps both.
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Przelew z"), przetlumacz("na"));
                    case TypHistoriiOperacji.PrzelewNaOszczednosc:
                        // The same name "{0} A {1} B" gives "Przelew na A z B" here, because this
                        // case passes the phrases for the receiving side.
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Przelew na"), przetlumacz("z"));
                    case TypHistoriiOperacji.UsunieciePrzelewuMiedzyOszczednosciami:
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Usunięcie przelewu z"), przetlumacz("na"));

                    case TypHistoriiOperacji.DodanieLokaty:
                        return $"{przetlumacz("Dodanie lokaty")} <b>{nazwaHistoriiOperacji}</b>";

                    case TypHistoriiOperacji.ZakonczenieLokaty:
                        return $"{przetlumacz("Zakończenie lokaty")} <b>{nazwaHistoriiOperacji}</b>";
                    case TypHistoriiOperacji.UsuniecieLokaty:
                        return $"{przetlumacz("Usunięcie lokaty")} <b>{nazwaHistoriiOperacji}</b>";
                    case TypHistoriiOperacji.KorektaOszczednosci:
                        // Only {0} is supplied, so a name using {1} fails with FormatException. A
                        // name with no placeholder comes back unchanged, without the translated
                        // phrase.
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Korekta oszczędności"));
                    case TypHistoriiOperacji.KorektaDlugu:
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Korekta długu"));
                    case TypHistoriiOperacji.DodanieWierzytelnosci:
                        // The receivable cases follow the same one-argument rule as the
                        // corrections.
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Pożyczka dla"));
                    case TypHistoriiOperacji.ZwrotWierzytelnosci:
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Zwrot pożyczki od"));
                    case TypHistoriiOperacji.UsuniecieWierzytelnosci:
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Usunięcie wierzytelności dla"));
                    case TypHistoriiOperacji.EdycjaWierzytelnosci:
                        return String.Format(nazwaHistoriiOperacji, przetlumacz("Zmiana wierzytelności dla"));

                    case TypHistoriiOperacji.ImportDanych:
                        // The name is ignored, and only the translated phrase is returned.
                        return przetlumacz("Import danych");

                    case TypHistoriiOperacji.DodanieAktywa:
                        return $"{przetlumacz("Dodanie aktywa")} <b>{nazwaHistoriiOperacji}</b>";

                    case TypHistoriiOperacji.EdycjaAktywa:
                        return $"{przetlumacz("Zmiana aktywa")} <b>{nazwaHistoriiOperacji}</b>";

                    case TypHistoriiOperacji.UsuniecieAktywa:
                        // Unlike expense and income deletion, asset deletion keeps the name in
                        // bold.
                        return $"{przetlumacz("Usunięcie aktywa")} <b>{nazwaHistoriiOperacji}</b>";

                    default:
                        throw new NotSupportedException($"Nieznany typ operacji '{typ}'");
                }
            }
            catch (Exception e)
            {
                // The new message puts the type and the name on separate lines and keeps the
                // original exception as InnerException.
                throw new Exception($"TypHistoriiOperacji: '{typ}'\n NazwaHistoriiOperacji: {nazwaHistoriiOperacji}",e);
            }
        }
    }
}
