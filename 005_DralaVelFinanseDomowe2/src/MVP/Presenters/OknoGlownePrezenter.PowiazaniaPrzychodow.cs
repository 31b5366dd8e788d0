/*
 * Collects and removes the records that link incomes to other entities, for the main window
 * presenter. ZwrocDanePowiazaneZPrzychodami filters the view's collections down to the income-kind
 * payment links for receipts, properties, people and vehicles, the entities those links point to,
 * and the planned incomes and standing-order history entries that the incomes reference through
 * IdEncjaPowiazana. usunPowiazaniaPrzychodowZEncjami takes such a set, marks each link for
 * deletion, passes the links to _bazaDanych and drops them from the view's collections.
 * usunPowiazanieZPrzychodem clears an income's own IdEncjaPowiazana and stamps its modification
 * time. The two AktualizujWyswietlanePrzychody overloads pass refresh requests to
 * _grupowaniePrzychodow.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody
        /// <summary>
        /// Builds the related-data set for the given income ids from the collections exposed by
        /// wszystkieDane. A null or empty id sequence never yields null: it falls through to an
        /// object holding ten empty lists.
        /// </summary>
        public static DanePowiazaneZPrzychodami ZwrocDanePowiazaneZPrzychodami(IEnumerable<int> idPrzychodow, IOknoGlowneView wszystkieDane)
        {
            if (idPrzychodow?.Any() ?? false)
            {
                // A link counts only if its payment kind is Przychod and its IdPlatnosc is one of
                // the ids. For ids {5}, a receipt link with IdPlatnosc 5 and kind Przychod is
                // kept, but a link with IdPlatnosc 5 of another kind is skipped.
                var paragonyPlatnosci = wszystkieDane.ParagonyPlatnosci
                    .Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodow.Contains(w.IdPlatnosc));
                // The receipts kept are those referenced by at least one selected link, so a
                // receipt used by two matching links still appears once. Properties, people and
                // vehicles below follow the same link-then-entity pattern.
                var paragony = wszystkieDane.Paragony
                    .Where(w => paragonyPlatnosci.Any(a => a.IdParagon == w.IdParagon));
                var nieruchomosciPlatnosci = wszystkieDane.NieruchomosciPlatnosci
                    .Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodow.Contains(w.IdPlatnosc));
                var nieruchomosci = wszystkieDane.Nieruchomosci
                    .Where(w => nieruchomosciPlatnosci.Any(a => a.IdNieruchomosc == w.IdNieruchomosc));
                var osobyPlatnosci = wszystkieDane.OsobyPlatnosci
                    .Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodow.Contains(w.IdPlatnosc));
                var osoby = wszystkieDane.Osoby
                    .Where(w => osobyPlatnosci.Any(a => a.IdOsoba == w.IdOsoba));
                var pojazdyPlatnosci = wszystkieDane.PojazdyPlatnosci
                    .Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodow.Contains(w.IdPlatnosc));
                var pojazdy = wszystkieDane.Pojazdy
                    .Where(w => pojazdyPlatnosci.Any(a => a.IdPojazd == w.IdPojazd));
                // For an income whose TypPrzychodu is Planowany, IdEncjaPowiazana holds the id of
                // a planned income. The cast to int is only reached after the null check. ToList
                // fixes the id list at the moment of this call.
                var idPlanowanePrzychody = wszystkieDane.vPrzychody
                    .Where(w => idPrzychodow.Contains(w.IdPrzychod) && vPrzychod.JestPrzychodem(w) && w.TypPrzychodu == TypPrzychodu.Planowany && w.IdEncjaPowiazana != null)
                    .Select(s => (int)s.IdEncjaPowiazana)
                    .ToList();
                var planowanePrzychody = wszystkieDane.vPlanowanePrzychody
                    .Where(w => idPlanowanePrzychody.Contains(w.IdPlanowanyPrzychod));
                // Same selection for incomes of type ZlecenieStale, where IdEncjaPowiazana holds a
                // standing-order history id.
                var idHistorieZlecenStalychPrzychodow = wszystkieDane.vPrzychody
                    .Where(w => idPrzychodow.Contains(w.IdPrzychod) && vPrzychod.JestPrzychodem(w) && w.TypPrzychodu == TypPrzychodu.ZlecenieStale && w.IdEncjaPowiazana != null)
                    .Select(s => (int)s.IdEncjaPowiazana)
                    .ToList();
                // The type test plus the TypZleceniaStalego.Przychod check keep only income
                // history entries, so the following as-cast never produces null.
                var historieZlecenStalych = wszystkieDane.HistoriaZlecenStalych
                    .Where(w => w is vHistoriaZlecenStalychPrzychodow && w.TypZleceniaStalego == TypZleceniaStalego.Przychod && idHistorieZlecenStalychPrzychodow.Contains(w.IdHistoriaZlecenStalych))
                    .Select(w => w as vHistoriaZlecenStalychPrzychodow);

                // Apart from the two id lists, every collection is passed to the constructor as a
                // still-unevaluated LINQ query over the view's collections.
                var danePowiazaneZPrzychodami = new DanePowiazaneZPrzychodami(paragonyPlatnosci, paragony, nieruchomosciPlatnosci, nieruchomosci,
                    osobyPlatnosci, osoby, pojazdyPlatnosci, pojazdy, planowanePrzychody, historieZlecenStalych);

                return danePowiazaneZPrzychodami;
            }

            // Empty lists are used instead of nulls, so callers can enumerate every property
            // without null checks.
            return new DanePowiazaneZPrzychodami(new List<vParagonPlatnosc>(), new List<vParagon>(), 
                new List<vNieruchomoscPlatnosc>(), new List<vNieruchomosc>(), new List<vOsobaPlatnosc>(), new List<Osoba>(), new List<vPojazdPlatnosc>(), 
                new List<vPojazd>(), new List<vPlanowanyPrzychod>(), new List<vHistoriaZlecenStalychPrzychodow>());
        }

        /// <summary>
        /// Usunięcie wszystkich powiązań powiązanych encji danego przychodu (paragony, nieruchomości, osoby, pojazdy)
        /// </summary>
        /// <param name="przychody"></param>
        private void usunPowiazaniaPrzychodowZEncjami(IEnumerable<vPrzychod> przychody)
        {
            // Uses the overload that takes income objects. Each block below still guards against a
            // null result or null collections.
            var danePowiazaneZPrzychodami = ZwrocDanePowiazaneZPrzychodami(przychody);

            // Each of the four link kinds goes through the same three steps: mark the links, save
            // them, then remove them from the view.
            if (danePowiazaneZPrzychodami?.ParagonyPlatnosci?.Any() ?? false)
            {
                foreach (var paragonPlatnosc in danePowiazaneZPrzychodami.ParagonyPlatnosci)
                {
                    if (paragonPlatnosc != null)
                    {
                        // A link marked Dodano is set to BezZmian instead of Usunieto. A link in
                        // any other state is marked Usunieto.
                        if (paragonPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            paragonPlatnosc.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            paragonPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                // The save runs only after every link in the group has its new RodzajModyfikacji
                // set.
                _bazaDanych.ZapiszParagonyPlatnosc(danePowiazaneZPrzychodami.ParagonyPlatnosci);

                // The ids are copied to a list before any Remove call. The loop then walks a fixed
                // list rather than a query that may read the collection it is changing.
                var idParagonyPlatnosci = danePowiazaneZPrzychodami.ParagonyPlatnosci
                    .Select(s => s.IdParagonPlatnosc)
                    .ToList();
                foreach (var idParagonPlatnosc in idParagonyPlatnosci)
                {
                    // Links are matched by id, not by reference. An id with no match in the view
                    // is skipped.
                    var usuwanyParagonPlatnosc = Widok.ParagonyPlatnosci.FirstOrDefault(w => w.IdParagonPlatnosc == idParagonPlatnosc);

                    if (usuwanyParagonPlatnosc != null)
                    {
                        Widok.ParagonyPlatnosci.Remove(usuwanyParagonPlatnosc);
                    }
                }
            }

            // Property payment links: same mark, save and remove steps, matched by
            // IdNieruchomoscPlatnosc.
            if (danePowiazaneZPrzychodami?.NieruchomosciPlatnosci?.Any() ?? false)
            {
                foreach (var nieruchomoscPlatnosc in danePowiazaneZPrzychodami.NieruchomosciPlatnosci)
                {
                    if (nieruchomoscPlatnosc != null)
                    {
                        if (nieruchomoscPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            nieruchomoscPlatnosc.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            nieruchomoscPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                _bazaDanych.ZapiszNieruchomosciPlatnosc(danePowiazaneZPrzychodami.NieruchomosciPlatnosci);

                var idNieruchomosciPlatnosci = danePowiazaneZPrzychodami.NieruchomosciPlatnosci
                    .Select(s => s.IdNieruchomoscPlatnosc)
                    .ToList();
                foreach (var idNieruchomoscPlatnosc in idNieruchomosciPlatnosci)
                {
                    var usuwanaNieruchosocscPlatnosc = Widok.NieruchomosciPlatnosci.FirstOrDefault(w => w.IdNieruchomoscPlatnosc == idNieruchomoscPlatnosc);

                    if (usuwanaNieruchosocscPlatnosc != null)
                    {
                        Widok.NieruchomosciPlatnosci.Remove(usuwanaNieruchosocscPlatnosc);
                    }
                }
            }

            // Person payment links: same steps, matched by IdOsobaPlatnosc.
            if (danePowiazaneZPrzychodami?.OsobyPlatnosci?.Any() ?? false)
            {
                foreach (var osobaPlatnosc in danePowiazaneZPrzychodami.OsobyPlatnosci)
                {
                    if (osobaPlatnosc != null)
                    {
                        if (osobaPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            osobaPlatnosc.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            osobaPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                _bazaDanych.ZapiszOsobyPlatnosc(danePowiazaneZPrzychodami.OsobyPlatnosci);

                var idOsobyPlatnosci = danePowiazaneZPrzychodami.OsobyPlatnosci
                    .Select(s => s.IdOsobaPlatnosc)
                    .ToList();
                foreach (var idOsobaPlatnosc in idOsobyPlatnosci)
                {
                    var usuwanaOsobaPlatnosc = Widok.OsobyPlatnosci.FirstOrDefault(w => w.IdOsobaPlatnosc == idOsobaPlatnosc);

                    if (usuwanaOsobaPlatnosc != null)
                    {
                        Widok.OsobyPlatnosci.Remove(usuwanaOsobaPlatnosc);
                    }
                }
            }

            // Vehicle payment links: same steps, saved with ZapiszPlatnosciPojazdow and matched by
            // IdPojazdPlatnosc.
            if (danePowiazaneZPrzychodami?.PojazdyPlatnosci?.Any() ?? false)
            {
                foreach (var pojazdPlatnosc in danePowiazaneZPrzychodami.PojazdyPlatnosci)
                {
                    if (pojazdPlatnosc != null)
                    {
                        if (pojazdPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            pojazdPlatnosc.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            pojazdPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                _bazaDanych.ZapiszPlatnosciPojazdow(danePowiazaneZPrzychodami.PojazdyPlatnosci);

                var idPojazdyPlatnosci = danePowiazaneZPrzychodami.PojazdyPlatnosci
                    .Select(s => s.IdPojazdPlatnosc)
                    .ToList();
                foreach (var idPojazdPlatnosc in idPojazdyPlatnosci)
                {
                    var usuwanaOsobaPlatnosc = Widok.PojazdyPlatnosci.FirstOrDefault(w => w.IdPojazdPlatnosc == idPojazdPlatnosc);

                    if (usuwanaOsobaPlatnosc != null)
                    {
                        Widok.PojazdyPlatnosci.Remove(usuwanaOsobaPlatnosc);
                    }
                }
            }
        }

        /// <summary>
        /// Aktualizacja wyświetlanych przychodów dla wybranego grupowania
        /// </summary>
        /// <param name="id">ID grupowania do wyświetlenia</param>
        public void AktualizujWyswietlanePrzychody(object id)
        {
            // Refreshes the visible incomes for a single grouping, identified by the untyped id.
            _grupowaniePrzychodow.OdswiezWidocznePrzychody(id);
        }

        /// <summary>
        /// Aktualizacja wyświetlanych przychodów dla wszystkich grupowań na podstawie przedziału dat
        /// </summary>
        /// <param name="przedzialDat">Przedział dat uzywany jako filtr do wyświetlenia</param>
        public void AktualizujWyswietlanePrzychody(KeyValuePair<DateTime, DateTime> przedzialDat)
        {
            // Refreshes the visible incomes across all groupings, filtered by the date range given
            // as a Key/Value pair of start and end dates.
            _grupowaniePrzychodow.OdswiezWidocznePrzychody(przedzialDat);
        }

        /// <summary>
        /// Usunięcie powiązania z przychodami encji przychodu oraz jego ID w tej powiązanej encji
        /// </summary>
        /// <param name="przychody"></param>
        private void usunPowiazanieZPrzychodami(IEnumerable<vPrzychod> przychody)
        {
            // A null or empty sequence does nothing. Null items are handled inside
            // usunPowiazanieZPrzychodem.
            if (przychody?.Any() ?? false)
            {
                foreach (var przychod in przychody)
                {
                    usunPowiazanieZPrzychodem(przychod);
                }
            }
        }

        /// <summary>
        /// Usunięcie powiązania z przychodami encji przychodu oraz jego ID w tej powiązanej encji
        /// </summary>
        /// <param name="przychod"></param>
        private void usunPowiazanieZPrzychodem(vPrzychod przychod)
        {
            if (przychod != null)
            {
                // Once this is null, ZwrocDanePowiazaneZPrzychodami no longer picks up this
                // income's planned income or standing-order history, because both lookups require
                // a non-null IdEncjaPowiazana. Any lookup that needs those records must run before
                // this clear.
                przychod.IdEncjaPowiazana = null;
                // Only the link and the UTC timestamp change here. The income's RodzajModyfikacji
                // is left as it is, and nothing in this method saves the change.
                przychod.DataModyfikacji = DateTime.UtcNow;
            }
        }
        #endregion
    }
}
