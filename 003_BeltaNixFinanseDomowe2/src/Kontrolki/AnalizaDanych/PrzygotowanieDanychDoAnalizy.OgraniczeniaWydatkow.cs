using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        #region prywatne metody 'obliczOgraniczeniaWydatkow'

        /// <summary>
        /// Zwraca listę wydatków z ostatniego okresu (miesiąca) dla każdej kategorii wydatków z obliczoną
        /// kwotą ogólną oraz z obliczonymi kwotami (z wydatkami w walucie głównej) ogólnymi oraz dla ostatniego okresu
        /// </summary>
        /// <param name="przekazaneWydatki"></param>
        /// <param name="kolekcje"></param>
        /// <returns></returns>
        private List<vWydatek> obliczOgraniczeniaWydatkowDlaKategorii(List<vWydatek> przekazaneWydatki,
            IOknoGlowneView kolekcje)
        {
            // Parsowanie listy do IEnumerable int
            var idPodkategoriiWydatkow = new HashSet<int>(
                kolekcje?.KategorieWydatkow?.Where(w => w.IdTakiejSamejGrupy == null).Select(s => s.IdKategoriaWydatkow) ??
                new List<int>());

            // pobranie listy wszystkich wydatków ostatniego okresu, gdzie kategoria wydatków jest kategorią główną
            var wydatkiOstatnichOkresow = przekazaneWydatki?.Where(w => idPodkategoriiWydatkow.Contains(w.IdKategoriaWydatkow))
                                          .ToList() ?? new List<vWydatek>();            
            
            // tworzenie listy wydatków głównych tych, które mają ustawiony kwotę ogólną ale nie mają wydatków
            var wydatkiDodatkowe = wydatkiOstatnichOkresow.GroupBy(g => new
                {g.IdWaluta, g.RokZNazwyOkresu, g.NazwaOkresuDoAnaliz, g.IdKategoriaWydatkow})
                .Select(s => utworzPustyWydatek(s, kolekcje?.KategorieWydatkow))
                .GroupBy(g => new {g.IdWaluta, g.RokZNazwyOkresu, g.NazwaOkresuDoAnaliz, g.IdGrupaKategoriaWydatkow})
                .SelectMany(s =>
                {
                    // Placeholders with no parent group are all kept, one per currency, period and
                    // category.
                    if (s.Key.IdGrupaKategoriaWydatkow == null)
                        return s.ToList();

                    // Several subcategories of one parent in the same currency and period produce
                    // identical placeholders, so only the first is kept to avoid adding the parent
                    // more than once.
                    return new List<vWydatek> {s.First()};
                })
                .ToList();

            // połączenie wydatków ostatnich okresów wraz z wydatkami dodatkowymi
            var wszystkieWydatkiOstatnichOkresow = przekazaneWydatki.Concat(wydatkiDodatkowe).ToList();

            // obliczenie ogólnych ograniczeń wydatków            
            kolekcje?.OgraniczeniaWydatkow.PoliczOgraniczenia(wszystkieWydatkiOstatnichOkresow,
                kolekcje.vWydatki?.Concat(wydatkiDodatkowe).ToList(), kolekcje);

            // zwrócenie listy wydatków w ostatnim okresie z przypisanymi wartościami, gdzie kategoria wydatków jest kategorią główną
            // parsowanie listy (z możliwymi wydatkami dodatkowymi) do IEnumerable int
            var idKategoriiWydatkow = new HashSet<int>(kolekcje?.KategorieWydatkow?
                .Where(w => w.IdTakiejSamejGrupy != null).Select(s => s.IdKategoriaWydatkow) ??  new List<int>());
            // Only expenses in categories that belong to a group and that received a per-period
            // limit are returned, so placeholders whose category got no limit are dropped here.
            var wydatki = wszystkieWydatkiOstatnichOkresow
                .Where(w => idKategoriiWydatkow.Contains(w.IdKategoriaWydatkow) && w.KwotaOgraniczeniaNaOkres != null)
                .ToList();

            // The result may also contain zero-amount placeholders with a negative IdWydatek,
            // which lets a category with a limit but no spending still appear.
            return wydatki;
        }

        /// <summary>
        /// Tworzy na podstawie jednego z istniejących wydatków utworzony na potrzeby wydatek dla kategorii wydatku z podstawową wartością
        /// zero dla odczytu danych wyłącznie kilku pól z niego (ilość typów wydatków dla kategoriiu wydatków oraz kwota ogólna wydatków dla kategoriiu wydatków)
        /// (jest ustawione odpowiednie Id kartegorii wydatku lub podkategorii wydatku
        /// (jeżeli dla kategorii nie dodano podkategorii, to i tak zwracana jest podkategoria - w jej id jest ujemna wartość Id oryginalnego id wydatku)
        /// </summary>
        /// <param name="grupaWydatkow"></param>
        /// <param name="kategorieWydatkow"></param>
        /// <returns></returns>
        private vWydatek utworzPustyWydatek(IEnumerable<vWydatek> grupaWydatkow,
            IEnumerable<KategoriaWydatkow> kategorieWydatkow)
        {
            // pobranie jednego z gropy wydatków
            var dowolnyWydatek = grupaWydatkow.First();

            // The group key always includes IdKategoriaWydatkow, so any element of the group gives
            // the same category id to look up.
            var kategoriaDlaPodkategorii = kategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == dowolnyWydatek.IdKategoriaWydatkow);

            // If the expense's category belongs to a group, the placeholder is moved up to that
            // parent category; otherwise it keeps the expense's own category when no parent is
            // found.
            if (kategoriaDlaPodkategorii?.IdGrupaKategoriaWydatkow != null)
                kategoriaDlaPodkategorii = kategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == kategoriaDlaPodkategorii.IdGrupaKategoriaWydatkow);

            // utworzenie wydatku z podstawowymi wartosciami
            var pustyWydatek = new vWydatek
            {
                IdWydatek = dowolnyWydatek.IdWydatek * -1,
                DataDodania = dowolnyWydatek.DataDodania,
                IdGrupaOsob = dowolnyWydatek.IdGrupaOsob,
                IdGrupaWydatkow = dowolnyWydatek.IdGrupaWydatkow,
                IdMiejsceWydatku = dowolnyWydatek.IdMiejsceWydatku,
                IdOsoba = dowolnyWydatek.IdOsoba,
                IdOszczednosc = dowolnyWydatek.IdOszczednosc,
                IdWaluta = dowolnyWydatek.IdWaluta,
                NazwaKultury = dowolnyWydatek.NazwaKultury,
                WalutaSkrot = dowolnyWydatek.WalutaSkrot,
                NazwaMiejscaWydatku = dowolnyWydatek.NazwaMiejscaWydatku,
                NazwaOszczednosci = dowolnyWydatek.NazwaOszczednosci,
                OsobaNazwaWyswietlana = dowolnyWydatek.OsobaNazwaWyswietlana,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek,
                TypWydatku = TypWydatku.Normalny,
                WykluczZAnaliz = dowolnyWydatek.WykluczZAnaliz,
                AktualizujAutomatycznieOszczednosc = dowolnyWydatek.AktualizujAutomatycznieOszczednosc,
                Kwota = 0,
                NazwaOkresu = dowolnyWydatek.NazwaOkresu,
                NrOkresuWRoku = dowolnyWydatek.NrOkresuWRoku,
                IdKategoriaWydatkow = kategoriaDlaPodkategorii?.IdKategoriaWydatkow ?? dowolnyWydatek.IdKategoriaWydatkow,
                IdGrupaKategoriaWydatkow = kategoriaDlaPodkategorii?.IdGrupaKategoriaWydatkow ?? dowolnyWydatek.IdGrupaKategoriaWydatkow,
                KategoriaWydatkowNazwaGrupy =
                    kategoriaDlaPodkategorii?.NazwaKategorii ?? dowolnyWydatek.KategoriaWydatkowNazwaGrupy,
                NazwaKategorii = kategoriaDlaPodkategorii?.NazwaKategorii ?? dowolnyWydatek.NazwaKategorii,
                KwotaOgraniczeniaNaOkres = null,
                KwotaOgraniczeniaLaczna = null,
                KwotaWydatkowNaOkres = null,
                KwotaWydatkowLaczna = null
            };

            // The limit and spending amounts start as null and are filled in later by
            // PoliczOgraniczenia; Kwota is zero so the placeholder adds nothing to totals.
            return pustyWydatek;
        }

        #endregion

        #region prywatne metody 'obliczOgraniczeniaWydatkowDlaPodkategorii'

        /// <summary>
        /// Zwraca listę wydatków z ostatniego okresu (miesiąca) dla każda podkategoria wydatków z obliczoną
        /// kwotą ogólną oraz z obliczonymi kwotami (z wydatkami w walucie głównej) ogólnymi oraz dla ostatniego okresu
        /// </summary>
        /// <param name="przekazaneWydatki"></param>
        /// <param name="kolekcje"></param>
        /// <returns></returns>
        private List<vWydatek> obliczOgraniczeniaWydatkowDlaPodkategorii(List<vWydatek> przekazaneWydatki,
            IOknoGlowneView kolekcje)
        {
            // obliczenie ograniczeń
            kolekcje?.OgraniczeniaWydatkow.PoliczOgraniczenia(przekazaneWydatki, kolekcje.vWydatki, kolekcje);

            // zwrócenie listy wydatków w ostatnim okresie z przypisanymi wartościami, gdzie kategoria wydatków jest podkategorią 
            // - parsowanie listy do IEnumerable int
            var idPodkategoriiWydatkow = new HashSet<int>(
                kolekcje?.KategorieWydatkow?.Where(w => w.IdTakiejSamejGrupy == null).Select(s => s.IdKategoriaWydatkow) ?? new List<int>());
            // This filter uses categories with IdTakiejSamejGrupy equal to null, and only expenses
            // that received a per-period limit are kept.
            var wydatki = przekazaneWydatki.Where(w =>
                idPodkategoriiWydatkow.Contains(w.IdKategoriaWydatkow) && w.KwotaOgraniczeniaNaOkres != null).ToList();
            // Unlike the category variant, no placeholders are added here, so subcategories with a
            // limit but no spending in the passed list are not returned.
            return wydatki;
        }

        #endregion
    }
}
