/*
 * Implements the BazaDanych contract with no storage behind it. Every read override returns a
 * newly created empty list, and the single-record PobierzKosz lookup returns the default value.
 * Every insert, update and delete override, and every schema, view and connection hook, has an
 * empty body. Nothing is kept between calls: there are no fields, so any mix or order of calls
 * gives the same results. A caller can use an instance wherever a BazaDanych is expected. Data it
 * is asked to save is dropped, and later reads come back empty.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// The class has no fields, so each instance is interchangeable with any other. Overriding
    /// every data member means no call reaches base-class logic that would need a real connection.
    /// The exceptions are whatever the BazaDanych constructor itself runs and any members this
    /// class does not override.
    /// </summary>
    public class PustaBazaDanych: BazaDanych
    {
        /// <summary>
        /// Passes null as the first base argument and TypBazyDanych.EmptyDb as the database type.
        /// Anything in BazaDanych that branches on the type therefore sees EmptyDb. The constructor
        /// body adds nothing, so all setup comes from the base constructor receiving those two
        /// values.
        /// </summary>
        public PustaBazaDanych()
            :base(null, DralaVel.BazaDanych.TypBazyDanych.EmptyDb)
        {
        }

        #region puste metody aktualizacji struktury bazy danych i widok첸이
        /// <summary>
        /// The override is empty, so whenever the base class calls this structure-update step, no
        /// schema change or query is run.
        /// </summary>
        protected override void aktualizujStruktureBazyDanych()
        {
        }

        /// <summary>
        /// The view-update step is empty as well, so no views are created or refreshed. It stays
        /// consistent with utworzPoleceniaTworzaceWidoki, which yields no commands.
        /// </summary>
        protected override void aktualizujWidokiWBazie()
        {
        }

        /// <summary>
        /// The connectionString argument is ignored and no connection object is created. Code that
        /// later expects an open connection must not rely on this path to provide one.
        /// </summary>
        protected override void otworzPolaczenieZBaza(string connectionString)
        {
        }

        /// <summary>
        /// Returns a new list on every call, so a caller that appends commands to the result
        /// changes only its own copy. With zero commands, any loop that executes the returned
        /// statements runs zero times and deletes nothing.
        /// </summary>
        protected override List<string> utworzPoleceniaKasujaceDane()
        {
            return new List<string>();
        }

        /// <summary>
        /// Table-creation commands are empty in the same way. Any step that runs them one by one
        /// finishes at once without touching storage.
        /// </summary>
        protected override List<string> utworzPoleceniaTworzaceTabele()
        {
            return new List<string>();
        }

        /// <summary>
        /// An empty trigger-command list means a loop over the triggers does nothing. A fresh list
        /// is built each time, so no shared state can build up between calls.
        /// </summary>
        protected override List<string> utworzPoleceniaTworzaceTrigery()
        {
            return new List<string>();
        }

        /// <summary>
        /// The view-creation commands come back empty, which matches the empty
        /// aktualizujWidokiWBazie override above.
        /// </summary>
        protected override List<string> utworzPoleceniaTworzaceWidoki()
        {
            return new List<string>();
        }

        /// <summary>
        /// Default-data commands are empty too, so no seed rows exist. Reads that might otherwise
        /// find default records still return empty lists.
        /// </summary>
        protected override List<string> utworzPoleceniaWpisujaceDaneDomyslne()
        {
            return new List<string>();
        }

        /// <summary>
        /// The hook for a database found to be empty does nothing, so whichever caller triggers it
        /// gets no side effects.
        /// </summary>
        protected override void wykonajGdyBazaJestPusta()
        {
        }
        #endregion

        #region metody do pobrania danych z bazy, z pomini巳iem parametr闚 decyduj젺ych o warunku WHERE
        /// <summary>
        /// The warunek filter is ignored. Any condition string, including null or malformed text,
        /// gives the same empty result without being parsed or checked.
        /// </summary>
        public override List<vOsobaUstawienia> PobierzvOsobyUstawienia(string warunek = null)
        {
            return new List<vOsobaUstawienia>();
        }
        #endregion
    
        #region pozostałe metody: pobierają puste listy, niczego nie zapisują
        /// <summary>
        /// From here on, each read returns a freshly allocated empty list and never null. A caller
        /// can take Count or enumerate without a null check, and can add to the result without
        /// affecting later calls. The warunek argument is never read, so it has no effect on the
        /// result.
        /// </summary>
        public override List<Osoba> PobierzOsoby(string warunek = null) { return new List<Osoba>(); }
        /// <summary>
        /// idGrupyOsob is not checked, so zero, negative or unknown group ids all yield the same
        /// empty list rather than an error.
        /// </summary>
        public override List<Osoba> PobierzOsobyZGrupy(int idGrupyOsob, string warunek = null) { return new List<Osoba>(); }
        public override List<Ustawienie> PobierzUstawienia(string warunek = null) { return new List<Ustawienie>(); }
        public override List<GrupaOsob> PobierzGrupyOsob(string warunek = null) { return new List<GrupaOsob>(); }
        public override List<OsobaGrupaOsob> PobierzOsobyGrupaOsob(string warunek = null) { return new List<OsobaGrupaOsob>(); }
        /// <summary>
        /// Both warunek and orderBy are ignored. An empty list has nothing to sort, so the ordering
        /// argument could not change the outcome anyway.
        /// </summary>
        public override List<vDlug> PobierzvDlugi(string warunek = null, string orderBy = null) { return new List<vDlug>(); }
        public override List<vOszczednosc> PobierzvOszczednosci(string warunek = null, string orderBy = null) { return new List<vOszczednosc>(); }
        public override List<vHistoriaPrzelewowOszczednosci> PobierzvHistoriaPrzelewowOszczednosci(string warunek = null) { return new List<vHistoriaPrzelewowOszczednosci>(); }
        /// <summary>
        /// Expense reads are empty whatever the filter, so any total a caller computes by adding up
        /// the returned items comes out as zero.
        /// </summary>
        public override List<vWydatek> PobierzvWydatki(string warunek = null) { return new List<vWydatek>(); }
        public override List<vPrzychod> PobierzvPrzychody(string warunek = null) { return new List<vPrzychod>(); }
        /// <summary>
        /// Returns the same empty shape as PobierzvOsobyUstawienia above. The permission-related
        /// variant behaves no differently here, because neither one reads its filter.
        /// </summary>
        public override List<vOsobaUstawienia> PobierzvOsobyUstawieniaZUprawnieniamiUzytkownika(string warunek = null) { return new List<vOsobaUstawienia>(); }
        public override List<vKorekta> PobierzvKorektyOszczednosci(string warunek = null) { return new List<vKorekta>(); }
        public override List<vWydarzenie> PobierzWydarzenia(string warunek = null) { return new List<vWydarzenie>(); }
        public override List<GrupaKategoriaWydatkow> PobierzGrupyKategoriiWydatkow(string warunek = null) { return new List<GrupaKategoriaWydatkow>(); }
        public override List<KategoriaWydatkow> PobierzKategorieWydatkow(string warunek = null) { return new List<KategoriaWydatkow>(); }
        public override List<MiejsceWydatku> PobierzMiejscaWydatkow(string warunek = null) { return new List<MiejsceWydatku>(); }
        public override List<GrupaKategoriaPrzychodow> PobierzGrupyKategoriiPrzychodow(string warunek = null) { return new List<GrupaKategoriaPrzychodow>(); }
        public override List<KategoriaPrzychodow> PobierzKategoriePrzychodow(string warunek = null) { return new List<KategoriaPrzychodow>(); }
        public override List<MiejscePrzychodu> PobierzMiejscaPrzychodow(string warunek = null) { return new List<MiejscePrzychodu>(); }
        /// <summary>
        /// No currencies are returned. Code that looks up a currency by id or code in this list
        /// will find no match and must handle that case itself.
        /// </summary>
        public override List<Waluta> PobierzWaluty(string warunek = null) { return new List<Waluta>(); }
        public override List<vZlecenieStaleWydatek> PobierzvZleceniaStaleWydatkow(string warunek = null) { return new List<vZlecenieStaleWydatek>(); }
        public override List<vHistoriaZlecenStalychWydatkow> PobierzvHistorieZlecenStalychWydatkow(string warunek = null) { return new List<vHistoriaZlecenStalychWydatkow>(); }
        public override List<vZlecenieStalePrzychod> PobierzvZleceniaStalePrzychodow(string warunek = null) { return new List<vZlecenieStalePrzychod>(); }
        public override List<vHistoriaZlecenStalychPrzychodow> PobierzvHistorieZlecenStalychPrzychodow(string warunek = null) { return new List<vHistoriaZlecenStalychPrzychodow>(); }
        public override List<vZlecenieStalePrzelewu> PobierzvZleceniaStalePrzelewow(string warunek = null) { return new List<vZlecenieStalePrzelewu>(); }
        public override List<vPlanowanyPrzychod> PobierzvPlanowanePrzychody(string warunek = null) { return new List<vPlanowanyPrzychod>(); }
        public override List<vPlanowanyWydatek> PobierzvPlanowaneWydatki(string warunek = null) { return new List<vPlanowanyWydatek>(); }
        /// <summary>
        /// The deposit-schedule read is empty and not filtered. Each call creates a separate list
        /// instance, so two results are never the same reference.
        /// </summary>
        public override List<HarmonogramLokaty> PobierzHarmonogramyLokat(string warunek = null) { return new List<HarmonogramLokaty>(); }
        public override List<vLokata> PobierzLokaty(string warunek = null) { return new List<vLokata>(); }
        public override List<vHistoriaOperacji> PobierzHistorieOperacji(string warunek = null) { return new List<vHistoriaOperacji>(); }
        public override List<vOgraniczenie> PobierzOgraniczenia(string warunek = null) { return new List<vOgraniczenie>(); }
        public override List<vParagon> PobierzParagony(string warunek = null) { return new List<vParagon>(); }
        public override List<vParagonPlatnosc> PobierzvParagonPlatnosci(string warunek = null) { return new List<vParagonPlatnosc>(); }
        /// <summary>
        /// The unused-category id reads return empty Int32 lists. A caller that treats listed ids
        /// as removable will therefore find nothing to remove.
        /// </summary>
        public override List<Int32> PobierzNIEuzywaneKategorieWydatkow(string warunek = null) { return new List<Int32>(); }
        public override List<Int32> PobierzNIEuzywanePODkategorieWydatkow(string warunek = null) { return new List<Int32>(); }
        public override List<Int32> PobierzNIEuzywaneKategoriePrzychodow(string warunek = null) { return new List<Int32>(); }
        public override List<Int32> PobierzNIEuzywanePODkategoriePrzychodow(string warunek = null) { return new List<Int32>(); }
        /// <summary>
        /// The comment, tag and name lists that follow all return empty string lists. Any
        /// suggestion or autocomplete source built from them has no entries, whatever filter is
        /// passed.
        /// </summary>
        public override List<String> PobierzKomentarzeDlugi(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeOszczednosci(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeWydatki(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzePrzychody(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzePrzelewyOszczednosci(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzePlany(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeZleceniaStaleWydatki(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeZleceniaStalePrzychody(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeZleceniaStalePrzelewow(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeWierzytelnosci(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiWydatki(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiPrzychody(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiPlany(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiZleceniaStaleWydatki(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiZleceniaStalePrzychody(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzNazwyHarmonogramyLokat(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzBankiHarmonogramyLokat(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeHarmonogramyLokat(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzNazwyLokaty(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeLokaty(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiParagony(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeParagony(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzKomentarzeKorektyOszczednosci(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzTagiPrzelewyOszczednosci(string warunek = null) { return new List<String>(); }
        /// <summary>
        /// nrKolumny is ignored without any range check, so any column number, even zero or a
        /// negative one, returns an empty list rather than throwing.
        /// </summary>
        public override List<String> PobierzWartosciWpisaneDoKolumnyTekstowejWydatki(int nrKolumny, string warunek = null) { return new List<String>(); }
        /// <summary>
        /// The income variant behaves the same way: the column number and filter are both unused,
        /// and the result is always a new empty list.
        /// </summary>
        public override List<String> PobierzWartosciWpisaneDoKolumnyTekstowejPrzychody(int nrKolumny, string warunek = null) { return new List<String>(); }
        /// <summary>
        /// The import mapping reads return no rules. Any matching done against them finds no
        /// mapping for an incoming operation.
        /// </summary>
        public override List<ImportOperacjaKategoria> PobierzImportOperacjeKategorie(string warunek = null) { return new List<ImportOperacjaKategoria>(); }
        public override List<ImportOpisTransakcjiRodzajOperacji> PobierzImportOpisyTransakcjiRodzajeOperacji(string warunek = null) { return new List<ImportOpisTransakcjiRodzajOperacji>(); }
        public override List<ImportNazwaKontaOszczednosc> PobierzImportNazwyKontOszczednosci(string warunek = null) { return new List<ImportNazwaKontaOszczednosc>(); }
        public override List<ImportOperacjaMiejsce> PobierzImportOperacjeMiejsca(string warunek = null) { return new List<ImportOperacjaMiejsce>(); }
        /// <summary>
        /// The imported-expense key list is empty. A caller that compares new keys against it to
        /// skip repeats will find no match for any key.
        /// </summary>
        public override List<string> PobierzKluczeZaimportowanychWydatkow(string warunek = null) { return new List<string>(); }
        /// <summary>
        /// The same holds for income keys: comparing against this empty list flags nothing as
        /// already imported.
        /// </summary>
        public override List<string> PobierzKluczeZaimportowanychPrzychodow(string warunek = null) { return new List<string>(); }
        public override List<vWierzytelnosc> PobierzvWierzytelnosci(string warunek = null) { return new List<vWierzytelnosc>(); }
        public override List<vWierzytelnoscHistoriaSplaty> PobierzvWierzytelnosciHistoriaSplat(string warunek = null) { return new List<vWierzytelnoscHistoriaSplaty>(); }
        public override List<vAktywo> PobierzvAktywa(string warunek = null) { return new List<vAktywo>(); }
        /// <summary>
        /// The vehicle reads from here on return empty lists. A count or sum a caller takes over
        /// them yields zero.
        /// </summary>
        public override List<vPojazd> PobierzPojazdy(string warunek = null) { return new List<vPojazd>(); }
        public override List<vPojazdTankowanie> PobierzTankowaniaPojazdow(string warunek = null) { return new List<vPojazdTankowanie>(); }
        public override List<String> PobierzPojazdyTankowaniaKomentarze(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzPojazdyTankowaniaStacjePaliw(string warunek = null) { return new List<String>(); }
        public override List<vPojazdPrzeglad> PobierzPrzegladyPojazdow(string warunek = null) { return new List<vPojazdPrzeglad>(); }
        public override List<String> PobierzPojazdyPrzegladyKomentarze(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzPojazdyPrzegladyMiejsca(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzPojazdyPrzegladyOpisy(string warunek = null) { return new List<String>(); }
        public override List<vPojazdSerwis> PobierzSerwisyPojazdow(string warunek = null) { return new List<vPojazdSerwis>(); }
        public override List<String> PobierzPojazdySerwisyOpisyNapraw(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzPojazdySerwisyMiejscaNapraw(string warunek = null) { return new List<String>(); }
        public override List<vPojazdUbezpieczenie> PobierzUbezpieczeniaPojazdow(string warunek = null) { return new List<vPojazdUbezpieczenie>(); }
        public override List<String> PobierzPojazdyUbezpieczeniaKomentarze(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzPojazdyUbezpieczeniaUbezpieczyciele(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzPojazdyUbezpieczeniaZakresyUbezpieczen(string warunek = null) { return new List<String>(); }
        public override List<vPojazdPlatnosc> PobierzPlatnosciPojazdow(string warunek = null) { return new List<vPojazdPlatnosc>(); }
        /// <summary>
        /// The property-related reads that follow likewise ignore their filters and return new
        /// empty lists of the declared element type.
        /// </summary>
        public override List<vNieruchomosc> PobierzvNieruchomosci(string warunek = null) { return new List<vNieruchomosc>(); }
        public override List<vNieruchomoscInwentarz> PobierzvNieruchomoscInwentarze(string warunek = null) { return new List<vNieruchomoscInwentarz>(); }
        public override List<String> PobierzNieruchomoscInwentarzeKomentarze(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzNieruchomoscInwentarzeNazwyGrup(string warunek = null) { return new List<String>(); }
        public override List<vNieruchomoscOdczytLicznika> PobierzvNieruchomoscOdczytyLicznikow(string warunek = null) { return new List<vNieruchomoscOdczytLicznika>(); }
        public override List<String> PobierzNieruchomoscOdczytyLicznikowKomentarze(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzNieruchomoscOdczytyLicznikowTaryfy(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzNieruchomoscOdczytyLicznikowNumeryLicznikow(string warunek = null) { return new List<String>(); }
        public override List<vNieruchomoscUbezpieczenie> PobierzvNieruchomoscUbezpieczenia(string warunek = null) { return new List<vNieruchomoscUbezpieczenie>(); }
        public override List<String> PobierzvNieruchomoscUbezpieczeniaKomentarze(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzvNieruchomoscUbezpieczeniaUbezpieczyciele(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzvNieruchomoscUbezpieczeniaZakresyUbezpieczen(string warunek = null) { return new List<String>(); }
        public override List<vNieruchomoscRemont> PobierzvNieruchomoscRemonty(string warunek = null) { return new List<vNieruchomoscRemont>(); }
        public override List<String> PobierzvNieruchomoscRemontyOpisyRemontow(string warunek = null) { return new List<String>(); }
        public override List<String> PobierzvNieruchomoscRemontyWykonawcy(string warunek = null) { return new List<String>(); }
        public override List<vNieruchomoscPlatnosc> PobierzvNieruchomoscPlatnosci(string warunek = null) { return new List<vNieruchomoscPlatnosc>(); }
        /// <summary>
        /// Saved analyses come back empty, which matches InsertMojaDowolnaAnaliza below discarding
        /// whatever it receives.
        /// </summary>
        public override List<vMojaDowolnaAnaliza> PobierzMojeDowolneAnalizy(string warunek = null) { return new List<vMojaDowolnaAnaliza>(); }
        public override List<vOsobaPlatnosc> PobierzvOsobaPlatnosci(string warunek = null) { return new List<vOsobaPlatnosc>(); }
        public override List<vNotatka> PobierzNotatki(string warunek = null) { return new List<vNotatka>(); }
        public override List<vHistoriaImportow> PobierzHistorieImportow(string warunek = null) { return new List<vHistoriaImportow>(); }
        public override List<vSzacowanyPrzychod> PobierzSzacowanePrzychody(string warunek = null) { return new List<vSzacowanyPrzychod>(); }
        public override List<vDokument> PobierzDokumenty(string warunek = null) { return new List<vDokument>(); }
        public override List<string> PobierzNazwyWDokumentach(string warunek = null) { return new List<string>(); }
        public override List<string> PobierzTagiWDokumentach(string warunek = null) { return new List<string>(); }
        public override List<vZlecenieStaleNadplata> PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob(string warunek = null) { return new List<vZlecenieStaleNadplata>(); }
        /// <summary>
        /// This list overload of PobierzKosz is empty like the other reads. The same method name is
        /// also overloaded below with an int parameter.
        /// </summary>
        public override List<vKosz> PobierzKosz(string warunek = null) { return new List<vKosz>(); }
        /// <summary>
        /// Returns default(vKosz) for every idKosz. That is null if vKosz is a reference type, or a
        /// zero-filled value if it is a struct, so callers cannot rely on receiving a populated
        /// record.
        /// </summary>
        public override vKosz PobierzKosz(int idKosz) { return default(vKosz); }
        /// <summary>
        /// Write operations begin here. Every Insert, Update and Delete override has an empty body,
        /// so arguments are never inspected: null entities and any id values are accepted without
        /// an exception. Nothing written is visible to later reads, which stay empty.
        /// </summary>
        public override void InsertOsobaDoGrupyOsob(Osoba osoba, int idGrupyOsob) { }
        /// <summary>
        /// UpdateOsoba does not read the passed entity, so none of its fields are changed or
        /// validated by this call.
        /// </summary>
        public override void UpdateOsoba(Osoba osoba) { }
        /// <summary>
        /// The id is not looked up, so deleting a record that does not exist returns normally, like
        /// any other delete.
        /// </summary>
        public override void DeleteOsoba(int idOsoba) { }
        public override void InsertOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc) { }
        public override void UpdateOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc) { }
        public override void DeleteOsobaPlatnosc(int idOsobaPlatnosc) { }
        public override void InsertUstawienie(Ustawienie ustawienie) { }
        public override void UpdateUstawienie(Ustawienie ustawienie) { }
        public override void DeleteUstawienie(int idOsoba) { }
        public override void InsertGrupaOsob(GrupaOsob nowaGrupaOsob) { }
        public override void UpdateGrupaOsob(GrupaOsob nowaGrupaOsob) { }
        public override void DeleteGrupaOsob(int idGrupaOsob) { }
        public override void InsertOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob) { }
        public override void UpdateOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob) { }
        public override void DeleteOsobaGrupaOsob(int idOsobaGrupaOsob) { }
        /// <summary>
        /// The utworzAutomatycznieKategoriePowiazanaZGrupa flag is ignored. With true or false, no
        /// group is stored and no linked category is created.
        /// </summary>
        public override void InsertGrupaKategoriaWydatkow(GrupaKategoriaWydatkow grupaKategoriaWydatkow, Boolean utworzAutomatycznieKategoriePowiazanaZGrupa = true) { }
        public override void UpdateGrupaKategoriaWydatkow(GrupaKategoriaWydatkow grupaKategoriaWydatkow) { }
        public override void DeleteGrupaKategoriaWydatkow(int idGrupaKategoriaWydatkow) { }
        public override void InsertKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow) { }
        public override void UpdateKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow) { }
        public override void DeleteKategoriaWydatkow(int idKategoriaWydatkow) { }
        /// <summary>
        /// The income group insert ignores the same flag, so neither the group nor an automatic
        /// category appears in PobierzKategoriePrzychodow afterwards.
        /// </summary>
        public override void InsertGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow, Boolean utworzAutomatycznieKategoriePowiazanaZGrupa = true) { }
        public override void UpdateGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow) { }
        public override void DeleteGrupaKategoriaPrzychodow(int idGrupaKategoriaPrzychodow) { }
        public override void InsertKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow) { }
        public override void UpdateKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow) { }
        public override void DeleteKategoriaPrzychodow(int idKategoriaPrzychodow) { }
        /// <summary>
        /// The expense insert keeps nothing, so a following PobierzvWydatki still returns an empty
        /// list.
        /// </summary>
        public override void InsertWydatek(Wydatek wydatek) { }
        public override void UpdateWydatek(Wydatek wydatek) { }
        public override void DeleteWydatek(int idWydatek) { }
        public override void InsertPrzychod(Przychod przychod) { }
        public override void UpdatePrzychod(Przychod przychod) { }
        public override void DeletePrzychod(int idPrzychod) { }
        public override void InsertOszczednosc(Oszczednosc oszczednosc) { }
        public override void UpdateOszczednosc(Oszczednosc oszczednosc) { }
        public override void DeleteOszczednosc(int idOszczednosc) { }
        public override void InsertKorekta(Korekta korekta) { }
        public override void UpdateKorekta(Korekta korekta) { }
        public override void DeleteKorekta(int idKorekta) { }
        public override void InsertMiejsceWydatku(MiejsceWydatku miejsceWydatku) { }
        public override void UpdateMiejsceWydatku(MiejsceWydatku miejsceWydatku) { }
        public override void DeleteMiejsceWydatku(int idMiejsceWydatku) { }
        public override void InsertMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu) { }
        public override void UpdateMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu) { }
        public override void DeleteMiejscePrzychodu(int idMiejscePrzychodu) { }
        public override void InsertWaluta(Waluta waluta) { }
        public override void UpdateWaluta(Waluta waluta) { }
        public override void DeleteWaluta(int idWaluta) { }
        public override void InsertHistoriaPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci) { }
        public override void UpdateHistoriaPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci) { }
        public override void DeleteHistoriaPrzelewowOszczednosci(int idHistoriaPrzelewowOszczednosci) { }
        /// <summary>
        /// This takes the BazowaPlanowanaPlatnosc base type, so any planned payment subtype is
        /// accepted and dropped the same way. Planned reads stay empty.
        /// </summary>
        public override void InsertPlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc) { }
        public override void UpdatePlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc) { }
        public override void DeletePlanowanaPlatnosc(int idPlanowanaPlatnosc) { }
        public override void InsertWydarzenie(Wydarzenie wydarzenie) { }
        public override void UpdateWydarzenie(Wydarzenie wydarzenie) { }
        public override void DeleteWydarzenie(int idWydarzenie) { }
        /// <summary>
        /// It also accepts the BazoweZlecenieStale base type for every standing-order subtype.
        /// Nothing is recorded, so the three standing-order reads above keep returning empty lists.
        /// </summary>
        public override void InsertZlecenieStale(BazoweZlecenieStale zlecenieStale) { }
        public override void UpdateZlecenieStale(BazoweZlecenieStale zlecenieStale) { }
        public override void DeleteZlecenieStale(int idZlecenieStale) { }
        public override void InsertHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych) { }
        public override void UpdateHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych) { }
        public override void DeleteHistoriaZlecenStalych(int idHistoriaZlecenStalych) { }
        /// <summary>
        /// The operation history insert is a no-op, so PobierzHistorieOperacji never reflects
        /// writes made through this instance.
        /// </summary>
        public override void InsertHistorieOperacji(HistoriaOperacji operacja) { }
        public override void UpdateHistorieOperacji(HistoriaOperacji operacja) { }
        public override void DeleteHistoriaOperacji(int idHistoriaOperacji) { }
        public override void InsertHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty) { }
        public override void UpdateHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty) { }
        public override void DeleteHarmonogramLokaty(int idHarmonogramLokaty) { }
        public override void InsertLokata(Lokata lokata) { }
        public override void UpdateLokata(Lokata lokata) { }
        public override void DeleteLokata(int idLokata) { }
        public override void InsertOgraniczenie(Ograniczenie ograniczenie) { }
        public override void UpdateOgraniczenie(Ograniczenie ograniczenie) { }
        public override void DeleteOgraniczenie(int idOgraniczenie) { }
        public override void InsertParagon(Paragon paragon) { }
        public override void UpdateParagon(Paragon paragon) { }
        public override void DeleteParagon(int idParagon) { }
        public override void InsertParagonPlatnosc(ParagonPlatnosc paragonPlatnosc) { }
        public override void UpdateParagonPlatnosc(ParagonPlatnosc paragonPlatnosc) { }
        public override void DeleteParagonPlatnosc(int idParagonPlatnosc) { }
        /// <summary>
        /// The import mapping writes ignore their arguments, so mappings added here are never seen
        /// by PobierzImportOperacjeKategorie.
        /// </summary>
        public override void InsertImport_OperacjaKategoria(ImportOperacjaKategoria iok) { }
        public override void UpdateImport_OperacjaKategoria(ImportOperacjaKategoria iok) { }
        public override void DeleteImport_OperacjaKategoria(int id) { }
        public override void InsertImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro) { }
        public override void UpdateImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro) { }
        public override void DeleteImport_OpisTransakcjiRodzajOperacji(int id) { }
        public override void InsertImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko) { }
        public override void UpdateImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko) { }
        public override void DeleteImport_NazwaKontaOszczednosc(int id) { }
        public override void InsertImport_OperacjaMiejsce(ImportOperacjaMiejsce iom) { }
        public override void UpdateImport_OperacjaMiejsce(ImportOperacjaMiejsce iom) { }
        public override void DeleteImport_OperacjaMiejsce(int id) { }
        /// <summary>
        /// Receivable writes are discarded. PobierzvWierzytelnosci and the repayment history read
        /// keep returning empty lists.
        /// </summary>
        public override void InsertWierzytelnosc(Wierzytelnosc wierzytelnosc) { }
        public override void UpdateWierzytelnosc(Wierzytelnosc wierzytelnosc) { }
        public override void DeleteWierzytelnosc(int idWierzytelnosc) { }
        public override void InsertWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty) { }
        public override void UpdateWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty) { }
        public override void DeleteWierzytelnoscHistoriaSplaty(int idWierzytelnoscHistoriaSplaty) { }
        public override void InsertAktywo(Aktywo aktywo) { }
        public override void UpdateAktywo(Aktywo aktywo) { }
        public override void DeleteAktywo(int idAktywo) { }
        /// <summary>
        /// Vehicle writes keep nothing, so later vehicle, refuelling, inspection, service,
        /// insurance and payment reads all stay empty.
        /// </summary>
        public override void InsertPojazd(Pojazd pojazd) { }
        public override void UpdatePojazd(Pojazd pojazd) { }
        public override void DeletePojazd(int idPojazd) { }
        public override void InsertPojazdPrzeglad(PojazdPrzeglad przeglad) { }
        public override void UpdatePojazdPrzeglad(PojazdPrzeglad przeglad) { }
        public override void DeletePojazdPrzeglad(int idPrzeglad) { }
        public override void InsertPojazdSerwis(PojazdSerwis serwis) { }
        public override void UpdatePojazdSerwis(PojazdSerwis serwis) { }
        public override void DeletePojazdSerwis(int idSerwis) { }
        public override void InsertPojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie) { }
        public override void UpdatePojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie) { }
        public override void DeletePojazdUbezpieczenie(int idUbezpieczenie) { }
        public override void InsertPojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc) { }
        public override void UpdatePojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc) { }
        public override void DeletePojazdPlatnosc(int idPojazdPlatnosc) { }
        public override void InsertPojazdTankowanie(PojazdTankowanie tankowanie) { }
        public override void UpdatePojazdTankowanie(PojazdTankowanie tankowanie) { }
        public override void DeletePojazdTankowanie(int idTankowanie) { }
        /// <summary>
        /// Property writes drop their entities the same way. Every property-related read stays
        /// empty no matter how many inserts are made.
        /// </summary>
        public override void InsertNieruchomosc(Nieruchomosc nieruchomosc) { }
        public override void UpdateNieruchomosc(Nieruchomosc nieruchomosc) { }
        public override void DeleteNieruchomosc(int idNieruchomosc) { }
        public override void InsertNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz) { }
        public override void UpdateNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz) { }
        public override void DeleteNieruchomoscInwentarz(int idNieruchomoscInwentarz) { }
        public override void InsertNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika) { }
        public override void UpdateNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika) { }
        public override void DeleteNieruchomoscOdczytLicznika(int idNieruchomoscOdczytLicznika) { }
        public override void InsertNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie) { }
        public override void UpdateNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie) { }
        public override void DeleteNieruchomoscUbezpieczenie(int idUbezpieczenie) { }
        public override void InsertNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont) { }
        public override void UpdateNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont) { }
        public override void DeleteNieruchomoscRemont(int idRemont) { }
        public override void InsertNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc) { }
        public override void UpdateNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc) { }
        public override void DeleteNieruchomoscPlatnosc(int idNieruchomoscPlatnosc) { }
        public override void InsertMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza) { }
        public override void UpdateMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza) { }
        public override void DeleteMojaDowolnaAnaliza(int idMojaDowolnaAnaliza) { }
        public override void InsertNotatka(Notatka notatka) { }
        public override void UpdateNotatka(Notatka notatka) { }
        public override void DeleteNotatka(int idNotatka) { }
        /// <summary>
        /// The import history insert stores nothing, so PobierzHistorieImportow has no entries to
        /// return.
        /// </summary>
        public override void InsertHistoriaImportow(HistoriaImportow historia) { }
        public override void UpdateHistoriaImportow(HistoriaImportow historia) { }
        public override void DeleteHistoriaImportow(int idHistoriaImportu) { }
        public override void InsertSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod) { }
        public override void UpdateSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod) { }
        public override void DeleteSzacowanyPrzychod(int idSzacowanyPrzychod) { }
        public override void InsertDokument(Dokument dokument) { }
        public override void UpdateDokument(Dokument dokument) { }
        public override void DeleteDokument(int idDokument) { }
        /// <summary>
        /// The overpayment insert ignores its argument.
        /// PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob therefore stays empty.
        /// </summary>
        public override void InsertNadplata(ZlecenieStaleNadplata nadplata) { }
        /// <summary>
        /// UpdateNadplate also does nothing with the passed overpayment.
        /// </summary>
        public override void UpdateNadplate(ZlecenieStaleNadplata nadplata) { }
        public override void DeleteNadplata(int idNadplata) { }
        /// <summary>
        /// The Kosz insert and update keep nothing. Both PobierzKosz overloads keep returning an
        /// empty list and a default value respectively.
        /// </summary>
        public override void InsertKosz(Kosz kosz) { }
        public override void UpdateKosz(Kosz kosz) { }
        /// <summary>
        /// doAktualizacji is never enumerated. If the caller passes a lazily evaluated sequence,
        /// its query and any side effects inside it do not run. idNowaOsoba is also unused.
        /// </summary>
        public override void UpdateKoszIdOsoba(IEnumerable<Kosz> doAktualizacji, int idNowaOsoba) { }
        /// <summary>
        /// DeleteKosz accepts any id without a lookup and returns normally.
        /// </summary>
        public override void DeleteKosz(int idKosz) { }
        #endregion
    }
}
