/*
 * Gathers every record tied to one person group into a single DanePowiazaneZGrupaOsob result.
 * People, notes and category groups come from the database and model, and the rest is filtered
 * from the view's in-memory collections. For some record kinds the method first collects the ids
 * of the group's parent records (expenses, incomes, receipts, standing orders, receivables,
 * properties, vehicles). It then also picks up child rows that point to those parents, even when
 * the child's own IdGrupaOsob differs. Most filters are deferred LINQ queries, so they read the
 * view's collections whenever the result is enumerated, not when this method runs.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Encje = DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<Views.IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the result in dependency order: each id set must exist before the filters that
        /// look up child rows in it.
        /// </summary>
        public DanePowiazaneZGrupaOsob ZwrocDanePowiazaneZGrupaOsob(int idGrupaOsob)
        {
            List<Encje.Osoba> osoby = _bazaDanych.PobierzOsobyZGrupy(idGrupaOsob);

            IEnumerable<Encje.vWydatek> wydatki = Widok.vWydatki.Where(w => w.IdGrupaOsob == idGrupaOsob);
            // Building the HashSet enumerates the expense query once, so the set holds the expense
            // ids as of this call and gives constant-time lookups in the payment filters below.
            HashSet<int> idWydatkowDoUsuniecia = new HashSet<int>(wydatki.Select(s => s.IdWydatek));

            IEnumerable<Encje.vPrzychod> przychody = Widok.vPrzychody.Where(w => w.IdGrupaOsob == idGrupaOsob);
            HashSet<int> idPrzychodowDoUsuniecia = new HashSet<int>(przychody.Select(s => s.IdPrzychod));

            IEnumerable<Encje.vPlanowanyWydatek> planowaneWydatki = Widok.vPlanowaneWydatki.Where(w => w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vPlanowanyPrzychod> planowanePrzychody = Widok.vPlanowanePrzychody.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vDlug> dlugi = Widok.vDlugi.Where(w => w.IdGrupaOsob == idGrupaOsob);

            // Savings keep only the group's non-deposit resources whose id matches no IdDlug in
            // dlugi, so such rows appear only among the debts. Because dlugi is deferred, it is
            // filtered again for each savings row checked.
            IEnumerable<Encje.vOszczednosc> oszczednosci = Widok.Oszczednosci.Where(w => w.IdGrupaOsob == idGrupaOsob && w.TypZasobuFinansowego != TypZasobuFinansowego.Lokata && !dlugi.Any(a => a.IdDlug == w.IdOszczednosc));

            // ToList fixes the group's expense standing orders now, so the id list on the next
            // line and the returned collection hold the same rows.
            IEnumerable<Encje.vZlecenieStaleWydatek> zleceniaStaleWydatkow = Widok.ZleceniaStaleWydatkow.Where(w => w.IdGrupaOsob == idGrupaOsob).ToList();
            List<int> idZleceniaStaleWydatkow = zleceniaStaleWydatkow.Select(w => w.IdZlecenieStale).ToList();

            IEnumerable<Encje.vZlecenieStalePrzychod> zleceniaStalePrzychodow = Widok.ZleceniaStalePrzychodow.Where(w => w.IdGrupaOsob == idGrupaOsob).ToList();
            List<int> idZleceniaStalePrzychodow = zleceniaStalePrzychodow.Select(w => w.IdZlecenieStale).ToList();

            // Union removes duplicates, so an id present in both the expense and income orders
            // appears once; the HashSet serves the two history filters below.
            HashSet<int> idZlecenStalychPlatnosci = new HashSet<int>(idZleceniaStaleWydatkow.Union(idZleceniaStalePrzychodow));

            // A history row is included if it belongs to the group or to any of the group's
            // expense or income standing orders, even when its own group id differs.
            IEnumerable<Encje.vHistoriaZlecenStalych> historiaZleceniaStaleWydatkow = Widok.HistoriaZlecenStalych.Where(w => w.IdGrupaOsob == idGrupaOsob || idZlecenStalychPlatnosci.Contains(w.IdZlecenieStale));

            IEnumerable<Encje.vZlecenieStaleNadplata> zleceniaStaleWydatkowNadplaty = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => w.IdGrupaOsob == idGrupaOsob || idZlecenStalychPlatnosci.Contains(w.IdZlecenieStale));

            IEnumerable<Encje.vZlecenieStalePrzelewu> zleceniaStalePrzelewow = Widok.ZleceniaStalePrzelewow.Where(w => w.IdGrupaOsob == idGrupaOsob).ToList();
            List<int> idZleceniaStalePrzelewow = zleceniaStalePrzelewow.Select(w => w.IdZlecenieStale).ToList();

            // Transfer history rows with a null IdZlecenieStale are tied to no order, so only the
            // group id can select them; the order check uses List.Contains, a linear scan per row.
            IEnumerable<Encje.vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci = Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdGrupaOsob == idGrupaOsob || (w.IdZlecenieStale != null && idZleceniaStalePrzelewow.Contains(w.IdZlecenieStale.Value)));

            IEnumerable<Encje.vLokata> lokaty = Widok.Lokaty.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.HarmonogramLokaty> harmonogramyLokat = Widok.HarmonogramyLokat.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vHistoriaOperacji> historiaOperacji = Widok.HistoriaOperacji.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.GrupaKategoriaWydatkow> grupyKatWydatkow = _model.PobierzGrupyKatWydatkowDlaGrupyOsob(idGrupaOsob);
            // Builds the expense category tree from the group's category groups and all its
            // categories, ordered by the logged-in user's sorting setting.
            IEnumerable<Encje.KategoriaWydatkow> katWydatkow = Encje.KategoriaWydatkow.UtworzDrzewo(grupyKatWydatkow, _model.PobierzWszystkieKategorieWydatkowDlaGrupyOsob(idGrupaOsob), _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);

            IEnumerable<Encje.GrupaKategoriaPrzychodow> grupyKatPrzychodow = _model.PobierzGrupyKatPrzychodowDlaGrupyOsob(idGrupaOsob);
            // Same tree building for income categories, with the user's income sorting setting.
            IEnumerable<Encje.KategoriaPrzychodow> katPrzychodow = Encje.KategoriaPrzychodow.UtworzDrzewo(grupyKatPrzychodow, _model.PobierzWszystkieKategoriePrzychodowDlaGrupyOsob(idGrupaOsob), _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);

            IEnumerable<Encje.vOgraniczenie> ograniczeniaWydatkow = Widok.OgraniczeniaWydatkow.PobierzWszystkieOgraniczeniaDlaGrupyOsob(idGrupaOsob);
            IEnumerable<Encje.vSzacowanyPrzychod> szacowanePrzychody = Widok.SzacowanePrzychody.PobierzWszystkieSzacowanePrzychodyDlaGrupyOsob(idGrupaOsob);

            IEnumerable<Encje.MiejsceWydatku> miejscaWydatkow = Widok.MiejscaWydatkow.Where(w => w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.MiejscePrzychodu> miejscaPrzychodow = Widok.MiejscaPrzychodow.Where(w => w.IdGrupaOsob == idGrupaOsob);
            // Only events whose Rodzaj is null are taken, so events of any set kind are left out
            // even when they belong to the group.
            IEnumerable<Encje.vWydarzenie> wydarzenia = Widok.Wydarzenia.Where(w => w.Rodzaj == null && w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vParagon> paragony = Widok.Paragony.Where(w => w.IdGrupaOsob == idGrupaOsob);
            HashSet<int> idParagonowDoUsuniecia = new HashSet<int>(paragony.Select(s => s.IdParagon));

            // A receipt payment is included if it belongs to the group or to one of its receipts.
            // It is also included if its IdPlatnosc is in the id set matching its own
            // RodzajPlatnosci. For example, a payment with IdPlatnosc 5 and kind Przychod is not
            // picked up just because expense 5 is in idWydatkowDoUsuniecia.
            IEnumerable<Encje.vParagonPlatnosc> paragonyPlatnosci = Widok.ParagonyPlatnosci.Where(w => w.IdGrupaOsob == idGrupaOsob || idParagonowDoUsuniecia.Contains(w.IdParagon) || (w.RodzajPlatnosci == RodzajPlatnosci.Wydatek && idWydatkowDoUsuniecia.Contains(w.IdPlatnosc)) || (w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodowDoUsuniecia.Contains(w.IdPlatnosc)));

            IEnumerable<Encje.vKorekta> korektyOszczednosci = Widok.KorektyOszczednosci.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vWierzytelnosc> wierzytelnosci = Widok.Wierzytelnosci.Where(w => w.IdGrupaOsob == idGrupaOsob);
            HashSet<int> idWierzytelnosciDoUsuniecia = new HashSet<int>(wierzytelnosci.Select(s => s.IdWierzytelnosc));

            // Repayment history is included by group or by a receivable of the group collected
            // above.
            IEnumerable<Encje.vWierzytelnoscHistoriaSplaty> wierzytelnosciHistoriaSplat = Widok.WierzytelnosciHistoriaSplat.Where(w => w.IdGrupaOsob == idGrupaOsob || idWierzytelnosciDoUsuniecia.Contains(w.IdWierzytelnosc));

            IEnumerable<Encje.vAktywo> aktywa = Widok.Aktywa.Where(w => w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vNieruchomosc> nieruchomosci = Widok.Nieruchomosci.Where(w => w.IdGrupaOsob == idGrupaOsob);
            // The group's property ids let the five property child filters below include rows
            // linked to those properties whatever their own group id.
            HashSet<int> idNieruchomosci = new HashSet<int>(nieruchomosci.Select(s => s.IdNieruchomosc));
            IEnumerable<Encje.vNieruchomoscInwentarz> nieruchomosciInwentarz = Widok.NieruchomosciInwentarz.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vNieruchomoscOdczytLicznika> nieruchomosciOdczytyLicznikow = Widok.NieruchomosciOdczytyLicznikow.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vNieruchomoscUbezpieczenie> nieruchomosciUbezpieczenia = Widok.NieruchomosciUbezpieczenia.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vNieruchomoscRemont> nieruchomosciRemonty = Widok.NieruchomosciRemonty.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vNieruchomoscPlatnosc> nieruchomosciPlatnosci = Widok.NieruchomosciPlatnosci.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc) || w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vMojaDowolnaAnaliza> ustawieniaDowolnychAnaliz = Widok.UstawieniaDowolnychAnaliz.Where(w => w.IdGrupaOsob == idGrupaOsob);

            // Person payments use the same kind-matched expense and income id test as the receipt
            // payments, without the receipt check.
            IEnumerable<Encje.vOsobaPlatnosc> osobyPlatnosci = Widok.OsobyPlatnosci.Where(w => w.IdGrupaOsob == idGrupaOsob || (w.RodzajPlatnosci == RodzajPlatnosci.Wydatek && idWydatkowDoUsuniecia.Contains(w.IdPlatnosc)) || (w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodowDoUsuniecia.Contains(w.IdPlatnosc)));

            IEnumerable<Encje.vPojazd> pojazdy = Widok.Pojazdy.Where(w => w.IdGrupaOsob == idGrupaOsob);
            // The group's vehicle ids serve the five vehicle child filters that follow, each of
            // which matches by vehicle id or by group id.
            HashSet<int> idPojazdow = new HashSet<int>(pojazdy.Select(s => s.IdPojazd));

            IEnumerable<Encje.vPojazdTankowanie> pojazdyTankowania = Widok.PojazdyTankowania.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vPojazdSerwis> pojazdySerwisy = Widok.PojazdySerwisy.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vPojazdUbezpieczenie> pojazdyUbezpieczenia = Widok.PojazdyUbezpieczenia.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vPojazdPrzeglad> pojazdyPrzeglady = Widok.PojazdyPrzeglady.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdGrupaOsob == idGrupaOsob);
            IEnumerable<Encje.vPojazdPlatnosc> pojazdyPlatnosci = Widok.PojazdyPlatnosci.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdGrupaOsob == idGrupaOsob);

            // Notes are fetched with a filter string built from the id, so group 7 gives
            // "IdGrupaOsob=7".
            IEnumerable<Encje.vNotatka> notatki = _bazaDanych.PobierzNotatki($"IdGrupaOsob={idGrupaOsob}");

            IEnumerable<Encje.vHistoriaImportow> importy = Widok.HistoriaImportow.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vDokument> dokumenty = Widok.Dokumenty.Where(w => w.IdGrupaOsob == idGrupaOsob);

            IEnumerable<Encje.vKosz> kosz = Widok.Kosz.Where(w => w.IdGrupaOsob == idGrupaOsob);

            // The result gets the deferred queries as they are; the group's own filters run again
            // whenever its collections are enumerated, while the id sets stay as captured above.
            DanePowiazaneZGrupaOsob wynik = new DanePowiazaneZGrupaOsob(osoby, wydatki, przychody, planowaneWydatki, planowanePrzychody, historiaPrzelewowOszczednosci, zleceniaStaleWydatkow, zleceniaStalePrzychodow, zleceniaStalePrzelewow, historiaZleceniaStaleWydatkow, zleceniaStaleWydatkowNadplaty, lokaty, harmonogramyLokat, historiaOperacji, ograniczeniaWydatkow, szacowanePrzychody, oszczednosci, dlugi, grupyKatWydatkow, katWydatkow, grupyKatPrzychodow, katPrzychodow, miejscaWydatkow, miejscaPrzychodow, wydarzenia, paragony, paragonyPlatnosci, korektyOszczednosci, wierzytelnosci, wierzytelnosciHistoriaSplat, aktywa, nieruchomosci, nieruchomosciInwentarz, nieruchomosciOdczytyLicznikow, nieruchomosciUbezpieczenia, nieruchomosciRemonty, nieruchomosciPlatnosci, ustawieniaDowolnychAnaliz, osobyPlatnosci, pojazdy, pojazdyTankowania, pojazdySerwisy, pojazdyUbezpieczenia, pojazdyPrzeglady, pojazdyPlatnosci, notatki, importy, dokumenty, kosz);

            return wynik;
        }
    }
}
