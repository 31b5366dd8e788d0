/*
 * Reads per-person settings rows from two SQLite views and turns each row into a vOsobaUstawienia.
 * Both public reads fetch a DataTable through _baza.PobierzZawartoscTabeli, passing their optional
 * warunek through unchanged. They then send every row through the one private mapper and build the
 * list before the table is disposed. The mapper decodes text with MetodyStatyczne.DekodujTekst,
 * converts numbers, dates and enums, decompresses byte-array columns with ZIP.DekompresujString,
 * and marks each result with RodzajModyfikacji.BezZmian. No state is kept between calls, so every
 * call reads the view again.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.ObslugaZIP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel.Channels;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Returns one vOsobaUstawienia per row of vOsobaUstawienie, in the row order of the
        /// returned DataTable, since no sorting is applied here. The method adds no filter of its
        /// own, so any narrowing of rows comes from the view itself or from warunek.
        /// MaUprawnieniaUzytkownika is only mapped, never tested. With no matching rows the result
        /// is an empty list, not null.
        /// </summary>
        public override List<vOsobaUstawienia> PobierzvOsobyUstawieniaZUprawnieniamiUzytkownika(String warunek = null)
        {
            // The view name is the only difference from PobierzvOsobyUstawienia. warunek is passed
            // through unchanged to PobierzZawartoscTabeli.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vOsobaUstawienie", warunek, null))
            {
                // ToList maps every row while the DataTable is still inside the using block. A
                // lazy query would run only after the table has been disposed. A single row that
                // fails conversion makes the whole call throw, so no partial list is returned.
                return dt.AsEnumerable().Select((s) => dataRowNavOsobaUstawienia(s)).ToList();
            }
        }
        /// <summary>
        /// Reads settings for all people through vOsobaWszyscyUstawienie, using the same row
        /// mapping as the users-only variant.
        /// </summary>
        public override List<vOsobaUstawienia> PobierzvOsobyUstawienia(String warunek = null)
        {
            // If this view lacks a column the mapper reads, the query itself still succeeds. The
            // failure shows up only while rows are being mapped, and only if the view returns at
            // least one row. An empty view returns an empty list even when columns are missing.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vOsobaWszyscyUstawienie", warunek, null))
            {
                // The list is materialised before the using block disposes the table, for the same
                // reason as in the users-only read.
                return dt.AsEnumerable().Select((s) => dataRowNavOsobaUstawienia(s)).ToList();
            }
        }
        /// <summary>
        /// Maps one row of either settings view to a vOsobaUstawienia. Both views must expose the
        /// same column set, because one mapper serves both. A missing column throws
        /// ArgumentException from the DataRow indexer and aborts the whole list. Several property
        /// names differ from their columns: the Dom* columns fill the properties ending in 1 and
        /// the Praca* columns fill those ending in 2. Zdjecie goes to ZdjecieBinarnie,
        /// OstatnioWybranaAnaliza to OstatniaAnalizaXML, WalutaNazwaKultury to NazwaKultury, and
        /// KonfiguracjaGource and KonfiguracjaModulow to their XML-suffixed properties.
        /// </summary>
        private vOsobaUstawienia dataRowNavOsobaUstawienia(DataRow dr)
        {
            // Integer columns go through Convert.ToInt32, which accepts any numeric type the
            // provider boxes. A stored 3 becomes 3, but a value above Int32.MaxValue throws
            // OverflowException. Field<bool> and Field<DateTime> throw on DBNull, so those columns
            // must never be NULL. Nullable dates and byte arrays are guarded with IsDBNull first.
            // Field<String> returns null for DBNull. Enum values are cast from their integer, so a
            // number with no matching member gives an undefined enum value without an exception.
            // Haslo, FolderWskazywaniaZalacznikow, the UstawieniaTabeli columns, GUID and the
            // Waluta columns are stored as they are read, without DekodujTekst.
            var tmp = new vOsobaUstawienia()
            {
                IdOsoba = Convert.ToInt32(dr["IdOsoba"]),
                IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                IdOsobaGrupaOsob = Convert.ToInt32(dr["IdOsobaGrupaOsob"]),
                Podgrupa = MetodyStatyczne.DekodujTekst(dr.Field<String>("Podgrupa")),
                Imie = MetodyStatyczne.DekodujTekst(dr.Field<String>("Imie")),
                Nazwisko = MetodyStatyczne.DekodujTekst(dr.Field<String>("Nazwisko")),
                NazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<String>("NazwaWyswietlana")),
                Usunieto = dr.Field<bool>("Usunieto"),

                Haslo = dr.Field<String>("Haslo"),
                PamietajHaslo = dr.Field<bool>("PamietajHaslo"),
                Waga = Convert.ToInt32(dr["Waga"]),
                ZdjecieBinarnie = Convert.IsDBNull(dr["Zdjecie"]) ? null : (Byte[])dr["Zdjecie"],

                DataDodania = dr.Field<DateTime>("DataDodania"),
                WersjaZaakceptowanejLicencji = Convert.ToInt32(dr["WersjaZaakceptowanejLicencji"]),

                NazwaGrupy = MetodyStatyczne.DekodujTekst(dr.Field<String>("NazwaGrupy")),
                MaUprawnieniaUzytkownika = dr.Field<bool>("MaUprawnieniaUzytkownika"),

                //---- dane podstawowe ----
                REGON = MetodyStatyczne.DekodujTekst(dr.Field<String>("REGON")),
                NIP = MetodyStatyczne.DekodujTekst(dr.Field<String>("NIP")),
                Bank = MetodyStatyczne.DekodujTekst(dr.Field<String>("Bank")),
                NrKonta = MetodyStatyczne.DekodujTekst(dr.Field<String>("NrKonta")),
                Zawod = MetodyStatyczne.DekodujTekst(dr.Field<String>("Zawod")),
                //dane teleadresowe domowe (1)
                Email1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomEmail")),
                FAX11 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomFAX1")),
                FAX21 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomFAX2")),
                Gmina1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomGmina")),
                KodPocztowy1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomKodPocztowy")),
                Ulica1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomUlica")),
                StronaWWW1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomStronaWWW")),
                Telefon11 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomTelefon")),
                Kraj1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomKraj")),
                Miejscowosc1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomMiejscowosc")),
                NrDomu1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomNrDomu")),
                NrLokalu1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomNrLokalu")),
                Powiat1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomPowiat")),
                Telefon1Wewnetrzny1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomTelefonWewnetrzny")),
                Telefon21 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomTelefon2")),
                Telefon2Wewnetrzny1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomTelefon2Wewnetrzny")),
                Wojewodztwo1 = MetodyStatyczne.DekodujTekst(dr.Field<String>("DomWojewodztwo")),
                //dane teleadresowe z pracy (2)
                NazwaFirmy = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaNazwaFirmy")),
                Stanowisko = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaStanowisko")),
                Email2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaEmail")),
                FAX12 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaFAX1")),
                FAX22 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaFAX2")),
                Gmina2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaGmina")),
                Telefon12 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaTelefon")),
                Telefon1Wewnetrzny2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaTelefonWewnetrzny")),
                Telefon22 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaTelefon2")),
                Telefon2Wewnetrzny2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaTelefon2Wewnetrzny")),
                Ulica2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaUlica")),
                Wojewodztwo2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaWojewodztwo")),
                KodPocztowy2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaKodPocztowy")),
                Kraj2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaKraj")),
                Miejscowosc2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaMiejscowosc")),
                NrDomu2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaNrDomu")),
                NrLokalu2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaNrLokalu")),
                Powiat2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaPowiat")),
                StronaWWW2 = MetodyStatyczne.DekodujTekst(dr.Field<String>("PracaStronaWWW")),
                //alerty
                DataImienin = Convert.IsDBNull(dr["DataImienin"]) ? null : (DateTime?)Convert.ToDateTime(dr["DataImienin"]),
                PrzypominajOImieninach = dr.Field<bool>("PrzypominajOImieninach"),
                DataUrodzin = Convert.IsDBNull(dr["DataUrodzin"]) ? null : (DateTime?)Convert.ToDateTime(dr["DataUrodzin"]),
                PrzypominajOUrodzinach = dr.Field<bool>("PrzypominajOUrodzinach"),
                PokazujDodatkowePrzypomnienie1 = dr.Field<bool>("PokazujDodatkowePrzypomnienie1"),
                Przypomnienie1Data = Convert.IsDBNull(dr["Przypomnienie1Data"]) ? null : (DateTime?)Convert.ToDateTime(dr["Przypomnienie1Data"]),
                Przypomnienie1Tresc = MetodyStatyczne.DekodujTekst(dr.Field<String>("Przypomnienie1Tresc")),
                PokazujDodatkowePrzypomnienie2 = dr.Field<bool>("PokazujDodatkowePrzypomnienie2"),
                Przypomnienie2Data = Convert.IsDBNull(dr["Przypomnienie2Data"]) ? null : (DateTime?)Convert.ToDateTime(dr["Przypomnienie2Data"]),
                Przypomnienie2Tresc = MetodyStatyczne.DekodujTekst(dr.Field<String>("Przypomnienie2Tresc")),
                PokazujDodatkowePrzypomnienie3 = dr.Field<bool>("PokazujDodatkowePrzypomnienie3"),
                Przypomnienie3Data = Convert.IsDBNull(dr["Przypomnienie3Data"]) ? null : (DateTime?)Convert.ToDateTime(dr["Przypomnienie3Data"]),
                Przypomnienie3Tresc = MetodyStatyczne.DekodujTekst(dr.Field<String>("Przypomnienie3Tresc")),
                PokazujDodatkowePrzypomnienie4 = dr.Field<bool>("PokazujDodatkowePrzypomnienie4"),
                Przypomnienie4Data = Convert.IsDBNull(dr["Przypomnienie4Data"]) ? null : (DateTime?)Convert.ToDateTime(dr["Przypomnienie4Data"]),
                Przypomnienie4Tresc = MetodyStatyczne.DekodujTekst(dr.Field<String>("Przypomnienie4Tresc")),
                //ustawienia programu
                SprawdzajPolozenieBazyDanych = dr.Field<bool>("SprawdzajPolozenieBazyDanych"),
                PrzyciagajOknoDoKrawedziEkranu = dr.Field<bool>("PrzyciagajOknoDoKrawedziEkranu"),
                //ustawienia wydatkow
                PokazujPlanowaneWydatkiWWydatkach = dr.Field<bool>("PokazujPlanowaneWydatkiWWydatkach"),
                PokazujPlanowanePrzychodyWPrzychodach = dr.Field<bool>("PokazujPlanowanePrzychodyWPrzychodach"),
                PokazujZleceniaStaleWydatkowWWydatkach = dr.Field<bool>("PokazujZleceniaStaleWydatkowWWydatkach"),
                PokazujZleceniaStalePrzychodowWPrzychodach = dr.Field<bool>("PokazujZleceniaStalePrzychodowWPrzychodach"),
                PokazujLokatyWOszczednosciach = dr.Field<bool>("PokazujLokatyWOszczednosciach"),
                PokazujPlanowanePrzychodyWTerminarzu = dr.Field<bool>("PokazujPlanowanePrzychodyWTerminarzu"),
                PokazujPlanowaneWydatkiWTerminarzu = dr.Field<bool>("PokazujPlanowaneWydatkiWTerminarzu"),
                PokazujZleceniaStalePrzychodowWTerminarzu = dr.Field<bool>("PokazujZleceniaStalePrzychodowWTerminarzu"),
                PokazujZleceniaStaleWydatkowWTerminarzu = dr.Field<bool>("PokazujZleceniaStaleWydatkowWTerminarzu"),
                PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu = dr.Field<bool>("PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu"),
                FolderWskazywaniaZalacznikow = dr.Field<String>("FolderWskazywaniaZalacznikow"),
                PokazPanelEdycjiKatPrzychodow = dr.Field<bool>("PokazPanelEdycjiKatPrzychodow"),
                PokazPanelEdycjiKatWydatkow = dr.Field<bool>("PokazPanelEdycjiKatWydatkow"),
                SortowanieKategoriiWydatkow = (SortowanieKategorii)Convert.ToInt32(dr["SortowanieKategoriiWydatkow"]),
                SortowanieKategoriiPrzychodow = (SortowanieKategorii)Convert.ToInt32(dr["SortowanieKategoriiPrzychodow"]),
                InformujOPlanowanychPlatnosciachPoTerminie = dr.Field<bool>("InformujOPlanowanychPlatnosciachPoTerminie"),
                InformujOLokatachZblizajacychSieDoKonca = dr.Field<bool>("InformujOLokatachZblizajacychSieDoKonca"),
                UstawieniaTabeliWydatki = dr.Field<String>("UstawieniaTabeliWydatki"),
                UstawieniaTabeliPrzychody = dr.Field<String>("UstawieniaTabeliPrzychody"),
                UstawieniaTabeliOszczednosci = dr.Field<String>("UstawieniaTabeliOszczednosci"),
                UstawieniaTabeliDlugi = dr.Field<String>("UstawieniaTabeliDlugi"),
                UstawieniaTabeliZleceniaStaleWydatki = dr.Field<String>("UstawieniaTabeliZleceniaStaleWydatki"),
                UstawieniaTabeliZleceniaStalePrzychody = dr.Field<String>("UstawieniaTabeliZleceniaStalePrzychody"),
                UstawieniaKontrolkiPulpit = dr.Field<String>("UstawieniaKontrolkiPulpit"),
                GrupowaniePrzychodow = (PodzialWyswietlanychDanych)Convert.ToInt32(dr["GrupowaniePrzychodow"]),
                GrupowanieWydatkow = (PodzialWyswietlanychDanych)Convert.ToInt32(dr["GrupowanieWydatkow"]),
                UstawieniaOknaWydatkiXML = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaOknaWydatki"]) ? null : (Byte[])dr["UstawieniaOknaWydatki"]),
                UstawieniaOknaPrzychodyXML = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaOknaPrzychody"]) ? null : (Byte[])dr["UstawieniaOknaPrzychody"]),
                UstawieniaOknaWydatkiWieleKatXML = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaOknaWydatkiWieleKat"]) ? null : (Byte[])dr["UstawieniaOknaWydatkiWieleKat"]),
                //Ustawienia analiz
                UstawieniaAnaliz = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaAnaliz"]) ? null : (Byte[])dr["UstawieniaAnaliz"]),
                OstatniaAnalizaXML = ZIP.DekompresujString(Convert.IsDBNull(dr["OstatnioWybranaAnaliza"]) ? null : (Byte[])dr["OstatnioWybranaAnaliza"]),
                //ustawienia panelu bocznego - tabela aktywa
                UstawieniaTabeliAktywa = dr.Field<String>("UstawieniaTabeliAktywa"),
                UstawieniaTabeliMiejscaWydatkow = dr.Field<String>("UstawieniaTabeliMiejscaWydatkow"),
                UstawieniaTabeliMiejscaPrzychodow = dr.Field<String>("UstawieniaTabeliMiejscaPrzychodow"),
                UstawieniaTabeliOsoby = dr.Field<String>("UstawieniaTabeliOsoby"),
                UstawieniaKontrolkiTrendOszczedzania = dr.Field<String>("UstawieniaKontrolkiTrendOszczedzania"),
                PokazujAlerty = dr.Field<bool>("PokazujAlerty"),
                KonfiguracjaPrzyciskowSkrotow = dr.Field<String>("KonfiguracjaPrzyciskowSkrotow"),
                KonfiguracjaGourceXML = dr.Field<String>("KonfiguracjaGource"),
                KonfiguracjaModulowXML = dr.Field<String>("KonfiguracjaModulow"),
                WybranaZakladkaWydatkow = MetodyStatyczne.DekodujTekst(dr.Field<String>("WybranaZakladkaWydatkow")),
                WybranaZakladkaPrzychodow = MetodyStatyczne.DekodujTekst(dr.Field<String>("WybranaZakladkaPrzychodow")),
                TrybDodawaniaWydatku = (TrybDodawaniaWydatku)Convert.ToInt32(dr["TrybDodawaniaWydatku"]),
                PokazNaglowek = dr.Field<bool>("PokazNaglowek"),
                ZrodloKursowWalut = (BLL.KursyWalut.ZrodloKursowWalut)Convert.ToInt32(dr["ZrodloKursowWalut"]),
                UstawieniaKontrolkiKosztyPojazdow = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaKontrolkiKosztyPojazdow"]) ? null : (Byte[])dr["UstawieniaKontrolkiKosztyPojazdow"]),
                UstawieniaKontrolkiNieruchomosci = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaKontrolkiNieruchomosci"]) ? null : (Byte[])dr["UstawieniaKontrolkiNieruchomosci"]),
                WydatkiPrzychodyFormatDatyGodziny = dr.Field<String>("WydatkiPrzychodyFormatDatyGodziny"),
                UstawieniaTabeliWierzytelnosci = dr.Field<String>("UstawieniaTabeliWierzytelnosci"),
                UstawieniaTabeliHistoriaOperacji = dr.Field<String>("UstawieniaTabeliHistoriaOperacji"),
                UstawieniaTabeliHistoriaPrzelewow = dr.Field<String>("UstawieniaTabeliHistoriaPrzelewow"),
                UstawieniaTabeliHistoriaSplatWierzytelnosci = dr.Field<String>("UstawieniaTabeliHistoriaSplatWierzytelnosci"),
                UstawieniaTabeliHistoriaZlecenStalych = dr.Field<String>("UstawieniaTabeliHistoriaZlecenStalych"),
                UstawieniaTabeliKorekty = dr.Field<String>("UstawieniaTabeliKorekty"),
                UstawieniaTabeliLokaty = dr.Field<String>("UstawieniaTabeliLokaty"),
                UstawieniaTabeliMojeAnalizy = dr.Field<String>("UstawieniaTabeliMojeAnalizy"),
                Ograniczenia_PokazujNaOkres = dr.Field<bool>("Ograniczenia_PokazujNaOkres"),
                Ograniczenia_PokazujNaRok = dr.Field<bool>("Ograniczenia_PokazujNaRok"),
                UstawieniaKontrolkiNadchodzaceWydatki = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaKontrolkiNadchodzaceWydatki"]) ? null : (Byte[])dr["UstawieniaKontrolkiNadchodzaceWydatki"]),
                UstawieniaKontrolkiNadchodzacePrzychody = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaKontrolkiNadchodzacePrzychody"]) ? null : (Byte[])dr["UstawieniaKontrolkiNadchodzacePrzychody"]),
                IdWaluta = Convert.ToInt32(dr["IdWaluta"]),
                NazwaKultury = dr.Field<String>("WalutaNazwaKultury"),
                WalutaSkrot = dr.Field<String>("WalutaSkrot"),
                // inne pola
                GUID = dr.Field<String>("GUID"),
                DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian,
            };
            // DataModyfikacji has been converted from the stored Int64 through FromUnixTime.
            // RodzajModyfikacji is not taken from the row: it is always set to BezZmian, so a
            // freshly read object never counts as modified. Callers that save changes depend on
            // this starting state.
            return tmp;
        }
    }
}
