/*
 * Merges a received DaneDoSynchronizacji into the open data file and into the main window's
 * in-memory lists, all between one BeginTran and EndTran. scalDane calls the generic scal once per
 * record kind and adds up the results. scal converts each received record with Encja() and matches
 * it to a local record by GUID. It then inserts the record or replaces the local one through the
 * supplied callbacks, and puts the saved object, or a view reread from the file, into the window
 * list. Every call reads and writes the shared _bazaDanych and _wszystkieDane, so records merged
 * earlier are visible to later kinds.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class Synchronizator
    {
        /// <summary>
        /// Scala dane odebrane z innego urządzenia z plikiem danych i listami okna głównego, w jednej
        /// transakcji. Rekordy łączy GUID: nieznany jest dodawany, znany zmieniany tylko wtedy, gdy
        /// odebrany był modyfikowany później. Encja() rodzaju szuka rekordów, na które wskazuje, po GUID
        /// w listach okna głównego, więc rodzaje idą tak, by wskazywane były już scalone: grupa i osoby,
        /// kategorie i miejsca, oszczędności i długi, lokaty, zlecenia stałe i ich historia, płatności
        /// planowane, paragony, nieruchomości i pojazdy, wydatki i przychody, na końcu rekordy
        /// wskazujące wydatki (tankowania, remonty...). Zwraca liczbę dodanych i zmienionych rekordów.
        /// </summary>
        private int scalDane(DaneDoSynchronizacji odebrane)
        {
            // The model is built over the same database object the inserts go through, and the
            // reread lambdas below use it to fetch the views the window lists hold.
            var baza = _bazaDanych;
            var dane = _wszystkieDane;
            var model = new OknoGlowneModel(baza);
            // The logged-in user's group id attaches new persons to that group and filters the
            // view lookups for import history, savings and assets.
            int grupa = dane.ZalogowanyUzytkownik.IdGrupaOsob;
            int zmiany = 0;

            // EndTran sits in the finally block, so it runs both after a full merge and after any
            // scal throws part way through.
            baza.BeginTran();
            try
            {
                // Grupa tylko ta sama (ten sam plik danych u źródła); rekordy innej trafiają do grupy zalogowanego.
                zmiany += scal(new[] { odebrane.GrupaOsob }.Where(g => g != null && g.Id == dane.ZalogowanyUzytkownik.GrupaOsob?.GUID), dane.GrupyOsob,
                    baza.InsertGrupaOsob,
                    (n, s) => { n.IdGrupaOsob = s.IdGrupaOsob; baza.UpdateGrupaOsob(n); });
                // Each update lambda copies the local key onto the received record before saving
                // it. The update therefore overwrites the existing row rather than using whatever
                // key the sender had, and the same pattern repeats for every kind below.
                zmiany += scal(odebrane.Osoby, dane.Osoby,
                    n => baza.InsertOsobaDoGrupyOsob(n, grupa),
                    (n, s) => { n.IdOsoba = s.IdOsoba; baza.UpdateOsoba(n); });
                zmiany += scal(odebrane.GrupyKategoriiWydatkow, dane.GrupyKategoriiWydatkow,
                    n => baza.InsertGrupaKategoriaWydatkow(n, false),
                    (n, s) => { n.IdGrupaKategoriaWydatkow = s.IdGrupaKategoriaWydatkow; baza.UpdateGrupaKategoriaWydatkow(n); });
                zmiany += scal(odebrane.GrupyKategoriiPrzychodow, dane.GrupyKategoriiPrzychodow,
                    n => baza.InsertGrupaKategoriaPrzychodow(n, false),
                    (n, s) => { n.IdGrupaKategoriaPrzychodow = s.IdGrupaKategoriaPrzychodow; baza.UpdateGrupaKategoriaPrzychodow(n); });
                zmiany += scal(odebrane.KategorieWydatkow, dane.KategorieWydatkow,
                    baza.InsertKategoriaWydatkow,
                    (n, s) => { n.IdKategoriaWydatkow = s.IdKategoriaWydatkow; baza.UpdateKategoriaWydatkow(n); });
                zmiany += scal(odebrane.KategoriePrzychodow, dane.KategoriePrzychodow,
                    baza.InsertKategoriaPrzychodow,
                    (n, s) => { n.IdKategoriaPrzychodow = s.IdKategoriaPrzychodow; baza.UpdateKategoriaPrzychodow(n); });
                zmiany += scal(odebrane.MiejscaWydatkow, dane.MiejscaWydatkow,
                    baza.InsertMiejsceWydatku,
                    (n, s) => { n.IdMiejsceWydatku = s.IdMiejsceWydatku; baza.UpdateMiejsceWydatku(n); });
                zmiany += scal(odebrane.MiejscaPrzychodow, dane.MiejscaPrzychodow,
                    baza.InsertMiejscePrzychodu,
                    (n, s) => { n.IdMiejscePrzychodu = s.IdMiejscePrzychodu; baza.UpdateMiejscePrzychodu(n); });
                // The window holds vHistoriaImportow views, so after the insert the group's
                // history is read again and the row with the id the insert assigned is taken. The
                // insert must set IdHistoriaImportu, or First throws and the exception leaves
                // scalDane.
                zmiany += scal<HistoriaImportow, vHistoriaImportow>(odebrane.HistoriaImportow, dane.HistoriaImportow,
                    baza.InsertHistoriaImportow,
                    (n, s) => { n.IdHistoriaImportu = s.IdHistoriaImportu; baza.UpdateHistoriaImportow(n); },
                    n => model.PobierzHistorieImportowDlaGrupyOsob(grupa).First(h => h.IdHistoriaImportu == n.IdHistoriaImportu));

                // Oszczędności i długi (dług to oszczędność) wracają z pliku jako widoki swojego typu.
                Func<Oszczednosc, vOszczednosc> oszczednoscZPliku = n => model.PobierzvOszczednosciDlaGrupyOsob(grupa).First(o => o.IdOszczednosc == n.IdOszczednosc);
                zmiany += scal<Oszczednosc, vOszczednosc>(odebrane.Oszczednosci, dane.Oszczednosci,
                    baza.InsertOszczednosc,
                    (n, s) => { n.IdOszczednosc = s.IdOszczednosc; baza.UpdateOszczednosc(n); },
                    oszczednoscZPliku);
                // Debts are matched against and added to the same dane.Oszczednosci list as
                // savings, so a debt GUID already present as a saving is treated as an existing
                // record. The count is kept apart so it can gate the rebuild below.
                int dlugi = scal<Oszczednosc, vOszczednosc>(odebrane.Dlugi, dane.Oszczednosci,
                    baza.InsertOszczednosc,
                    (n, s) => { n.IdOszczednosc = s.IdOszczednosc; baza.UpdateOszczednosc(n); },
                    oszczednoscZPliku);
                // The window's debt list is derived from the savings list, so it is rebuilt only
                // when at least one debt was inserted or replaced. With 0 changed debts the old
                // list stays.
                if (dlugi > 0)
                    dane.vDlugi = new BindingList<vDlug>(model.WyciagnijvDlugiZOszczednosci(dane.Oszczednosci));
                zmiany += dlugi;
                // Corrections, transfers and documents get their view by the new id in one call
                // instead of filtering a group list.
                zmiany += scal<Korekta, vKorekta>(odebrane.KorektyOszczednosci, dane.KorektyOszczednosci,
                    baza.InsertKorekta,
                    (n, s) => { n.IdKorektaOszczednosci = s.IdKorektaOszczednosci; baza.UpdateKorekta(n); },
                    n => model.PobierzvKorekta(n.IdKorektaOszczednosci));
                zmiany += scal(odebrane.HarmonogramyLokat, dane.HarmonogramyLokat,
                    baza.InsertHarmonogramLokaty,
                    (n, s) => { n.IdHarmonogramLokaty = s.IdHarmonogramLokaty; baza.UpdateHarmonogramLokaty(n); });
                zmiany += scal(odebrane.Lokaty, dane.Lokaty,
                    baza.InsertLokata,
                    (n, s) => { n.IdLokata = s.IdLokata; baza.UpdateLokata(n); });

                // Ograniczenia i szacowane przychody trzyma obiekt okna, który sam je zapisuje i dopisuje do swojej listy.
                zmiany += scal(odebrane.OgraniczeniaWydatkow, dane.OgraniczeniaWydatkow?.Ograniczenia.ToList(),
                    n => dane.OgraniczeniaWydatkow.ZapiszOgraniczenie(n),
                    (n, s) => { n.IdOgraniczenie = s.IdOgraniczenie; baza.UpdateOgraniczenie(n); });
                // Same pattern as the limits above: null object means 0 changes, and the copy only
                // serves GUID lookups while ZapiszSzacowanyPrzychod keeps the window's own list.
                zmiany += scal(odebrane.SzacowanePrzychody, dane.SzacowanePrzychody?.vSzacowanePrzychody.ToList(),
                    n => dane.SzacowanePrzychody.ZapiszSzacowanyPrzychod(n),
                    (n, s) => { n.IdSzacowanyPrzychod = s.IdSzacowanyPrzychod; baza.UpdateSzacowanyPrzychod(n); });

                // The three standing-order kinds share one insert and one update method but are
                // each matched against their own window list.
                zmiany += scal(odebrane.ZleceniaStaleWydatkow, dane.ZleceniaStaleWydatkow,
                    baza.InsertZlecenieStale,
                    (n, s) => { n.IdZlecenieStale = s.IdZlecenieStale; baza.UpdateZlecenieStale(n); });
                zmiany += scal(odebrane.ZleceniaStalePrzychodow, dane.ZleceniaStalePrzychodow,
                    baza.InsertZlecenieStale,
                    (n, s) => { n.IdZlecenieStale = s.IdZlecenieStale; baza.UpdateZlecenieStale(n); });
                zmiany += scal(odebrane.ZleceniaStalePrzelewow, dane.ZleceniaStalePrzelewow,
                    baza.InsertZlecenieStale,
                    (n, s) => { n.IdZlecenieStale = s.IdZlecenieStale; baza.UpdateZlecenieStale(n); });
                // Expense and income standing-order history both go into
                // dane.HistoriaZlecenStalych. A record added from the first batch is therefore
                // found as existing if the second batch carries the same GUID.
                zmiany += scal(odebrane.HistoriaZlecenStalychWydatkow, dane.HistoriaZlecenStalych,
                    baza.InsertHistoriaZlecenStalych,
                    (n, s) => { n.IdHistoriaZlecenStalych = s.IdHistoriaZlecenStalych; baza.UpdateHistoriaZlecenStalych(n); });
                zmiany += scal(odebrane.HistoriaZlecenStalychPrzychodow, dane.HistoriaZlecenStalych,
                    baza.InsertHistoriaZlecenStalych,
                    (n, s) => { n.IdHistoriaZlecenStalych = s.IdHistoriaZlecenStalych; baza.UpdateHistoriaZlecenStalych(n); });
                // Standing-transfer history and plain transfer history are both
                // HistoriaPrzelewowOszczednosci rows, merged in two passes into one list. A null
                // element simply yields 0.
                foreach (var przelewy in new IEnumerable<EncjaBazowa>[] { odebrane.HistoriaZlecenStalychPrzelewow, odebrane.HistoriaPrzelewow })
                    zmiany += scal<HistoriaPrzelewowOszczednosci, vHistoriaPrzelewowOszczednosci>(przelewy, dane.HistoriaPrzelewowOszczednosci,
                        baza.InsertHistoriaPrzelewowOszczednosci,
                        (n, s) => { n.IdHistoriaPrzelewow = s.IdHistoriaPrzelewow; baza.UpdateHistoriaPrzelewowOszczednosci(n); },
                        n => model.PobierzvHistoriaPrzelewowOszczednosci(n.IdHistoriaPrzelewow));

                // Płatności planowane okno trzyma też razem, na jednej liście.
                zmiany += scal(odebrane.PlanowaneWydatki, dane.vPlanowaneWydatki,
                    n => { baza.InsertPlanowanaPlatnosc(n); dane.vPlanowanePlatnosci.Add(n); },
                    (n, s) => { n.IdPlanowanaPlatnosc = s.IdPlanowanaPlatnosc; baza.UpdatePlanowanaPlatnosc(n); zamien(dane.vPlanowanePlatnosci, s, n); });
                zmiany += scal(odebrane.PlanowanePrzychody, dane.vPlanowanePrzychody,
                    n => { baza.InsertPlanowanaPlatnosc(n); dane.vPlanowanePlatnosci.Add(n); },
                    (n, s) => { n.IdPlanowanaPlatnosc = s.IdPlanowanaPlatnosc; baza.UpdatePlanowanaPlatnosc(n); zamien(dane.vPlanowanePlatnosci, s, n); });

                zmiany += scal(odebrane.Paragony, dane.Paragony,
                    baza.InsertParagon,
                    (n, s) => { n.IdParagon = s.IdParagon; baza.UpdateParagon(n); });
                zmiany += scal(odebrane.Nieruchomosci, dane.Nieruchomosci,
                    baza.InsertNieruchomosc,
                    (n, s) => { n.IdNieruchomosc = s.IdNieruchomosc; baza.UpdateNieruchomosc(n); });
                zmiany += scal(odebrane.Pojazdy, dane.Pojazdy,
                    baza.InsertPojazd,
                    (n, s) => { n.IdPojazd = s.IdPojazd; baza.UpdatePojazd(n); });
                // With the one-type overload, the object Encja() returns must already be the type
                // held in vWydatki, and that same object is what ends up in the list.
                zmiany += scal(odebrane.Wydatki, dane.vWydatki,
                    baza.InsertWydatek,
                    (n, s) => { n.IdWydatek = s.IdWydatek; baza.UpdateWydatek(n); });
                zmiany += scal(odebrane.Przychody, dane.vPrzychody,
                    baza.InsertPrzychod,
                    (n, s) => { n.IdPrzychod = s.IdPrzychod; baza.UpdatePrzychod(n); });

                // Assets are reread from the group's asset views by the id the insert assigned,
                // like import history above.
                zmiany += scal<Aktywo, vAktywo>(odebrane.Aktywa, dane.Aktywa,
                    baza.InsertAktywo,
                    (n, s) => { n.IdAktywo = s.IdAktywo; baza.UpdateAktywo(n); },
                    n => model.PobierzAktywaDlaGrupyOsob(grupa).First(a => a.IdAktywo == n.IdAktywo));
                zmiany += scal(odebrane.Wierzytelnosci, dane.Wierzytelnosci,
                    baza.InsertWierzytelnosc,
                    (n, s) => { n.IdWierzytelnosc = s.IdWierzytelnosc; baza.UpdateWierzytelnosc(n); });
                zmiany += scal(odebrane.WierzytelnosciHistoriaSplat, dane.WierzytelnosciHistoriaSplat,
                    baza.InsertWierzytelnoscHistoriaSplaty,
                    (n, s) => { n.IdWierzytelnoscHistoriaSplaty = s.IdWierzytelnoscHistoriaSplaty; baza.UpdateWierzytelnoscHistoriaSplaty(n); });

                // Insurance, renovations, meter readings, inventory and the vehicle records come
                // after the properties, vehicles and expenses they refer to.
                zmiany += scal(odebrane.NieruchomoscUbezpieczenia, dane.NieruchomosciUbezpieczenia,
                    baza.InsertNieruchomoscUbezpieczenie,
                    (n, s) => { n.IdUbezpieczenie = s.IdUbezpieczenie; baza.UpdateNieruchomoscUbezpieczenie(n); });
                zmiany += scal(odebrane.NieruchomoscRemonty, dane.NieruchomosciRemonty,
                    baza.InsertNieruchomoscRemont,
                    (n, s) => { n.IdRemont = s.IdRemont; baza.UpdateNieruchomoscRemont(n); });
                zmiany += scal(odebrane.NieruchomoscOdczytyLicznikow, dane.NieruchomosciOdczytyLicznikow,
                    baza.InsertNieruchomoscOdczytLicznika,
                    (n, s) => { n.IdOdczytLicznika = s.IdOdczytLicznika; baza.UpdateNieruchomoscOdczytLicznika(n); });
                zmiany += scal(odebrane.NieruchomoscInwentarze, dane.NieruchomosciInwentarz,
                    baza.InsertNieruchomoscInwentarz,
                    (n, s) => { n.IdInwentarz = s.IdInwentarz; baza.UpdateNieruchomoscInwentarz(n); });
                zmiany += scal(odebrane.PojazdTankowania, dane.PojazdyTankowania,
                    baza.InsertPojazdTankowanie,
                    (n, s) => { n.IdTankowanie = s.IdTankowanie; baza.UpdatePojazdTankowanie(n); });
                zmiany += scal(odebrane.PojazdSerwisy, dane.PojazdySerwisy,
                    baza.InsertPojazdSerwis,
                    (n, s) => { n.IdSerwis = s.IdSerwis; baza.UpdatePojazdSerwis(n); });
                zmiany += scal(odebrane.PojazdPrzeglady, dane.PojazdyPrzeglady,
                    baza.InsertPojazdPrzeglad,
                    (n, s) => { n.IdPrzeglad = s.IdPrzeglad; baza.UpdatePojazdPrzeglad(n); });
                zmiany += scal(odebrane.PojazdUbezpieczenia, dane.PojazdyUbezpieczenia,
                    baza.InsertPojazdUbezpieczenie,
                    (n, s) => { n.IdUbezpieczenie = s.IdUbezpieczenie; baza.UpdatePojazdUbezpieczenie(n); });

                zmiany += scal(odebrane.Wydarzenia, dane.Wydarzenia,
                    baza.InsertWydarzenie,
                    (n, s) => { n.IdWydarzenie = s.IdWydarzenie; baza.UpdateWydarzenie(n); });
                // Each document's view is fetched by the id the insert assigned.
                zmiany += scal<Dokument, vDokument>(odebrane.Dokumenty, dane.Dokumenty,
                    baza.InsertDokument,
                    (n, s) => { n.IdDokument = s.IdDokument; baza.UpdateDokument(n); },
                    n => model.PobierzDokument(n.IdDokument));
                zmiany += scal(odebrane.DowolneAnalizy, dane.UstawieniaDowolnychAnaliz,
                    baza.InsertMojaDowolnaAnaliza,
                    (n, s) => { n.IdMojaDowolnaAnaliza = s.IdMojaDowolnaAnaliza; baza.UpdateMojaDowolnaAnaliza(n); });
                zmiany += scal(odebrane.Notatki, dane.Notatki,
                    baza.InsertNotatka,
                    (n, s) => { n.IdNotatka = s.IdNotatka; baza.UpdateNotatka(n); });
            }
            finally
            {
                baza.EndTran();
            }
            // Each inserted or replaced record counts 1, debts included. Records skipped as not
            // newer, or not of the expected type, count 0.
            return zmiany;
        }

        /// <summary>
        /// Rodzaj, którego Encja() jest tym samym obiektem, który trzyma lista okna głównego.
        /// </summary>
        private int scal<TLokalna>(IEnumerable<EncjaBazowa> odebrane, IList<TLokalna> lokalne,
            Action<TLokalna> dodaj, Action<TLokalna, TLokalna> zmien) where TLokalna : Encja
        {
            // The identity function puts the very object that was saved into the window list, both
            // on insert and on replace.
            return scal(odebrane, lokalne, dodaj, zmien, n => n);
        }

        /// <summary>
        /// Jeden rodzaj rekordów: dodaj(nowy) zapisuje nowy rekord, zmien(nowy, stary) przepisuje
        /// na odebrany rekord identyfikator lokalnego i zapisuje go w jego miejsce; naListe(nowy) daje
        /// to, co trzyma lista okna głównego (widok rekordu odczytany z pliku, gdy Encja() to encja bazowa).
        /// </summary>
        private int scal<TZapis, TLokalna>(IEnumerable<EncjaBazowa> odebrane, IList<TLokalna> lokalne,
            Action<TZapis> dodaj, Action<TZapis, TLokalna> zmien, Func<TZapis, TLokalna> naListe) where TZapis : Encja where TLokalna : Encja
        {
            // A kind that was not received, or a window list that is not loaded, yields 0 without
            // touching the database.
            if (odebrane == null || lokalne == null)
                return 0;

            int zmiany = 0;
            foreach (var encjaSync in odebrane)
            {
                // Encja() builds the local entity from the sync record using the window lists to
                // resolve references. If the result is not TZapis, the as cast gives null and the
                // record is skipped without being counted.
                var nowa = encjaSync.Encja(_wszystkieDane) as TZapis;
                if (nowa == null)
                    continue;

                // GUID lookup is a linear scan per received record, and with duplicate GUIDs the
                // first local match wins.
                var stara = lokalne.FirstOrDefault(l => l.GUID == encjaSync.Id);
                if (stara == null)
                {
                    // The modification kind is set before the callbacks, so the save already
                    // carries it.
                    nowa.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                    dodaj(nowa);
                    // naListe runs after dodaj, so the id assigned by the insert is available to
                    // view lookups. Adding to the list makes a later record with the same GUID in
                    // the same batch count as existing.
                    lokalne.Add(naListe(nowa));
                }
                else if ((encjaSync.DataModyfikacji ?? DateTime.MinValue) > (stara.DataModyfikacji ?? DateTime.MinValue))
                {
                    nowa.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
                    zmien(nowa, stara);
                    // zmien saves first; only then does the list entry get swapped for the saved
                    // record or its reread view.
                    zamien(lokalne, stara, naListe(nowa));
                }
                else
                    continue;
                zmiany++;
            }
            return zmiany;
        }

        private static void zamien<T>(IList<T> lista, T stary, T nowy)
        {
            // IndexOf uses the element's equality, so the old item must be in the list. Otherwise
            // the indexer gets -1 and throws ArgumentOutOfRangeException.
            lista[lista.IndexOf(stary)] = nowy;
        }
    }
}
