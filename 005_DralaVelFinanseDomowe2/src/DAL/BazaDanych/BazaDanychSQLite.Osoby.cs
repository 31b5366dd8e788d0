/*
 * Turns rows from the person tables and views (Osoba, GrupaOsob, OsobaGrupaOsob, vOsobaPlatnosc)
 * into entity objects, and writes Osoba rows back. Each reader loads a DataTable through
 * _baza.PobierzZawartoscTabeli with an optional where clause. It decodes text columns with
 * MetodyStatyczne.DekodujTekst, decompresses blob columns with ZIP.DekompresujString, converts
 * DataModyfikacji from Unix time, and marks every entity RodzajModyfikacji.BezZmian. Group
 * membership is resolved in memory by matching Osoba rows against OsobaGrupaOsob link rows. Adding
 * a person goes through InsertOsoba, which writes the row and a default Ustawienie.
 * InsertOsobaDoGrupyOsob relies on the state InsertOsoba leaves on the entity to decide whether to
 * add the link row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Zwraca encje z tabeli Osoba.
        /// </summary>
        /// <param name="warunek">Warunek klauzuli SQL where (bez słowa kluczowego 'where'). Jeżeli 'null' lub białe znaki to warunek nie jest brany pod uwagę.</param>
        public override List<Osoba> PobierzOsoby(string warunek = null)
        {
            // The table is disposed at the end of the using block. The ToList call inside it makes
            // the projection run while the table is still in scope; a lazy query returned from
            // here would enumerate rows only after disposal.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("Osoba", warunek))
            {
                var lista = dt.AsEnumerable().Select(c =>
                {
                    // A NULL photo column comes back as DBNull, and casting that to byte[] would
                    // throw. Checking IsDBNull first turns a missing photo into a null array
                    // instead.
                    var zdjecie = Convert.IsDBNull(c["Zdjecie"]) ? null : (byte[])c["Zdjecie"];
                    // Most text columns pass through DekodujTekst, but Haslo and GUID are stored
                    // and read as they are. Columns prefixed Dom map to properties ending in 1,
                    // and columns prefixed Praca map to properties ending in 2. Field<bool> and
                    // Field<DateTime> throw on a NULL value, so those columns must be non-null.
                    // The optional dates use IsDBNull and become null DateTime? values. Notatki is
                    // a compressed blob. DataModyfikacji is an integer Unix timestamp. The entity
                    // starts as BezZmian because it matches the database row.
                    var osoba = new Osoba()
                    {
                        IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                        Podgrupa = MetodyStatyczne.DekodujTekst(c.Field<string>("Podgrupa")),
                        Imie = MetodyStatyczne.DekodujTekst(c.Field<string>("Imie")),
                        Nazwisko = MetodyStatyczne.DekodujTekst(c.Field<string>("Nazwisko")),
                        NazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaWyswietlana")),
                        Usunieto = c.Field<bool>("Usunieto"),
                        Haslo = c.Field<string>("Haslo"),
                        PamietajHaslo = c.Field<bool>("PamietajHaslo"),
                        Waga = Convert.ToInt32(c["Waga"]),
                        ZdjecieBinarnie = zdjecie,
                        DataDodania = c.Field<DateTime>("DataDodania"),
                        WersjaZaakceptowanejLicencji = Convert.ToInt32(c["WersjaZaakceptowanejLicencji"]),
                        MaUprawnieniaUzytkownika = c.Field<bool>("MaUprawnieniaUzytkownika"),
                        NIP = MetodyStatyczne.DekodujTekst(c.Field<string>("NIP")),
                        REGON = MetodyStatyczne.DekodujTekst(c.Field<string>("REGON")),
                        Bank = MetodyStatyczne.DekodujTekst(c.Field<string>("Bank")),
                        NrKonta = MetodyStatyczne.DekodujTekst(c.Field<string>("NrKonta")),
                        Zawod = MetodyStatyczne.DekodujTekst(c.Field<string>("Zawod")),
                        Email1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomEmail")),
                        FAX11 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomFAX1")),
                        FAX21 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomFAX2")),
                        Gmina1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomGmina")),
                        KodPocztowy1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomKodPocztowy")),
                        Ulica1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomUlica")),
                        StronaWWW1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomStronaWWW")),
                        Telefon11 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomTelefon")),
                        Kraj1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomKraj")),
                        Miejscowosc1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomMiejscowosc")),
                        NrDomu1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomNrDomu")),
                        NrLokalu1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomNrLokalu")),
                        Powiat1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomPowiat")),
                        Telefon1Wewnetrzny1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomTelefonWewnetrzny")),
                        Telefon21 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomTelefon2")),
                        Telefon2Wewnetrzny1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomTelefon2Wewnetrzny")),
                        Wojewodztwo1 = MetodyStatyczne.DekodujTekst(c.Field<string>("DomWojewodztwo")),
                        Email2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaEmail")),
                        FAX12 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaFAX1")),
                        FAX22 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaFAX2")),
                        Gmina2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaGmina")),
                        Telefon12 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaTelefon")),
                        Telefon1Wewnetrzny2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaTelefonWewnetrzny")),
                        Telefon22 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaTelefon2")),
                        Telefon2Wewnetrzny2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaTelefon2Wewnetrzny")),
                        Ulica2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaUlica")),
                        Wojewodztwo2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaWojewodztwo")),
                        KodPocztowy2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaKodPocztowy")),
                        Kraj2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaKraj")),
                        Miejscowosc2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaMiejscowosc")),
                        NrDomu2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaNrDomu")),
                        NrLokalu2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaNrLokalu")),
                        Powiat2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaPowiat")),
                        StronaWWW2 = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaStronaWWW")),
                        NazwaFirmy = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaNazwaFirmy")),
                        Stanowisko = MetodyStatyczne.DekodujTekst(c.Field<string>("PracaStanowisko")),
                        DataImienin = Convert.IsDBNull(c["DataImienin"]) ? null : Convert.ToDateTime(c["DataImienin"]) as DateTime?,
                        PrzypominajOImieninach = c.Field<bool>("PrzypominajOImieninach"),
                        DataUrodzin = Convert.IsDBNull(c["DataUrodzin"]) ? null : Convert.ToDateTime(c["DataUrodzin"]) as DateTime?,
                        PrzypominajOUrodzinach = c.Field<bool>("PrzypominajOUrodzinach"),
                        PokazujDodatkowePrzypomnienie1 = c.Field<bool>("PokazujDodatkowePrzypomnienie1"),
                        Przypomnienie1Data = Convert.IsDBNull(c["Przypomnienie1Data"]) ? null : Convert.ToDateTime(c["Przypomnienie1Data"]) as DateTime?,
                        Przypomnienie1Tresc = MetodyStatyczne.DekodujTekst(c.Field<string>("Przypomnienie1Tresc")),
                        PokazujDodatkowePrzypomnienie2 = c.Field<bool>("PokazujDodatkowePrzypomnienie2"),
                        Przypomnienie2Data = Convert.IsDBNull(c["Przypomnienie2Data"]) ? null : Convert.ToDateTime(c["Przypomnienie2Data"]) as DateTime?,
                        Przypomnienie2Tresc = MetodyStatyczne.DekodujTekst(c.Field<string>("Przypomnienie2Tresc")),
                        PokazujDodatkowePrzypomnienie3 = c.Field<bool>("PokazujDodatkowePrzypomnienie3"),
                        Przypomnienie3Data = Convert.IsDBNull(c["Przypomnienie3Data"]) ? null : Convert.ToDateTime(c["Przypomnienie3Data"]) as DateTime?,
                        Przypomnienie3Tresc = MetodyStatyczne.DekodujTekst(c.Field<string>("Przypomnienie3Tresc")),
                        PokazujDodatkowePrzypomnienie4 = c.Field<bool>("PokazujDodatkowePrzypomnienie4"),
                        Przypomnienie4Data = Convert.IsDBNull(c["Przypomnienie4Data"]) ? null : Convert.ToDateTime(c["Przypomnienie4Data"]) as DateTime?,
                        Przypomnienie4Tresc = MetodyStatyczne.DekodujTekst(c.Field<string>("Przypomnienie4Tresc")),
                        Notatki = ZIP.DekompresujString(Convert.IsDBNull(c["Notatki"]) ? null : (byte[])c["Notatki"]),
                        GUID = c.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                    };

                    return osoba;
                }).ToList();
                return lista;
            }
        }

        /// <summary>
        /// Zwraca osoby należące do wskazanej grupy osób.
        /// </summary>
        /// <param name="idGrupy">Identyfikator grupy osób</param>
        /// <param name="warunek">Warunek klauzuli SQL where (bez słowa kluczowego 'where'). Jeżeli 'null' lub białe znaki to warunek nie jest brany pod uwagę.</param>
        public override List<Osoba> PobierzOsobyZGrupy(int idGrupy, string warunek = null)
        {
            // The warunek filter applies only to the Osoba table; every link row is loaded with no
            // filter. Example: idGrupy = 3 and link rows (IdOsoba, IdGrupaOsob) = (1,3), (2,5),
            // (4,3) give ids [1, 4]. The result is those persons among the filtered ones whose
            // IdOsoba is 1 or 4, in the order PobierzOsoby returned them.
            var osoby = PobierzOsoby(warunek);
            var osobyGrupaOsob = PobierzOsobyGrupaOsob(null);
            var idOsobWGrupie = osobyGrupaOsob.Where(w => w.IdGrupaOsob == idGrupy).Select(w => w.IdOsoba).ToArray();
            return osoby.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).ToList();
        }

        /// <summary>
        /// Dodaje osobę do tabeli Osoba i przypisuje ją do wskazanej grupy osób.
        /// </summary>
        public override void InsertOsobaDoGrupyOsob(Osoba osoba, int idGrupaOsob)
        {
            // On success InsertOsoba assigns the new IdOsoba and sets the state to BezZmian. If
            // DodajDoBazy returns -1, both are left as they were.
            InsertOsoba(osoba);

            // The test reads the state left after the insert, so a new person still marked as
            // added does not get a link row.
            if(osoba.RodzajModyfikacji == RodzajModyfikacji.BezZmian)
            {
                var osobaGrupaOsob = new OsobaGrupaOsob();
                osobaGrupaOsob.IdOsoba = osoba.IdOsoba;
                osobaGrupaOsob.IdGrupaOsob = idGrupaOsob;
                // Dodano marks the link entity as new before it is passed to InsertOsobaGrupaOsob.
                osobaGrupaOsob.RodzajModyfikacji = RodzajModyfikacji.Dodano;

                InsertOsobaGrupaOsob(osobaGrupaOsob);
            }
        }
        
        /// <summary>
        /// Zwraca zawartość tabeli Ustawienie.
        /// </summary>
        /// <param name="warunek">Warunek klauzuli SQL where (bez słowa kluczowego 'where'). Jeżeli 'null' lub białe znaki to warunek nie jest brany pod uwagę.</param>
        public override List<Ustawienie> PobierzUstawienia(string warunek = null)
        {
            // Cast does no conversion. Each element returned by PobierzvOsobyUstawienia must
            // already be an Ustawienie, or a derived type, or ToList throws InvalidCastException.
            List<Ustawienie> lista = PobierzvOsobyUstawienia(warunek).Cast<Ustawienie>().ToList(); 
            return lista;
        }
        
        /// <summary>
        /// Zwraca zawartość tabeli GrupaOsob.
        /// </summary>
        /// <param name="warunek">Warunek klauzuli SQL where (bez słowa kluczowego 'where'). Jeżeli 'null' lub białe znaki to warunek nie jest brany pod uwagę.</param>
        public override List<GrupaOsob> PobierzGrupyOsob(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("GrupaOsob", warunek))
            {
                var lista = dt.AsEnumerable().Select(c =>
                {
                    // NazwaGrupy is decoded, but OkresyRozliczeniowe is read as stored. The
                    // calculator settings column is a compressed blob; it is passed to
                    // DekompresujString as null when the column is NULL.
                    var item = new GrupaOsob()
                    {
                        IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                        NazwaGrupy = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupy")), 
                        OkresyRozliczeniowe = c.Field<string>("OkresyRozliczeniowe"),
                        UstawieniaZakladkiKalkulatorZuzyciaEnergii = ZIP.DekompresujString(Convert.IsDBNull(c["UstawieniaZakladkiKalkulatorZuzyciaEnergii"]) ? null : (byte[])c["UstawieniaZakladkiKalkulatorZuzyciaEnergii"]),
                        GUID = c.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                    };

                    return item;
                }).ToList();
                return lista;
            }
        }

        /// <summary>
        /// Zwraca zawartość tabeli OsobaGrupaOsob.
        /// </summary>
        /// <param name="warunek">Warunek klauzuli SQL where (bez słowa kluczowego 'where'). Jeżeli 'null' lub białe znaki to warunek nie jest brany pod uwagę.</param>
        public override List<OsobaGrupaOsob> PobierzOsobyGrupaOsob(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("OsobaGrupaOsob", warunek))
            {
                var lista = dt.AsEnumerable().Select(c =>
                {
                    // Link rows carry only the three identifiers, with no GUID or modification
                    // date.
                    var item = new OsobaGrupaOsob()
                    {
                        IdOsobaGrupaOsob = Convert.ToInt32(c["IdOsobaGrupaOsob"]),
                        IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                        IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                    };
                    return item;
                }).ToList();
                return lista;
            }
        }

        /// <summary>
        /// Zwraca encje z tabeli vOsobaPlatnosc.
        /// </summary>
        /// <param name="warunek">Warunek klauzuli SQL where (bez słowa kluczowego 'where'). Jeżeli 'null' lub białe znaki to warunek nie jest brany pod uwagę.</param>
        public override List<vOsobaPlatnosc> PobierzvOsobaPlatnosci(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vOsobaPlatnosc", warunek))
            {
                var lista = dt.AsEnumerable().Select(c =>
                {
                    // RodzajPlatnosci is stored as an integer and cast straight to the enum. The
                    // cast does not check the value, so a number with no matching member still
                    // yields an enum value.
                    var item = new vOsobaPlatnosc()
                    {
                        IdOsobaPlatnosc = Convert.ToInt32(c["IdOsobaPlatnosc"]),
                        IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                        IdPlatnosc = Convert.ToInt32(c["IdPlatnosc"]),
                        RodzajPlatnosci = (RodzajPlatnosci)Convert.ToInt32(c["RodzajPlatnosci"]),
                        IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                    };
                    return item;
                }).ToList();
                return lista;
            }
        }

        /// <summary>
        /// Writes the Osoba row and, when that succeeds, a default Ustawienie for the new person,
        /// with both writes placed between BeginTran and EndTran. It returns nothing and reports
        /// the outcome through the entity: on success IdOsoba holds the new key and
        /// RodzajModyfikacji is BezZmian.
        /// </summary>
        private void InsertOsoba(Osoba osoba)
        {
            BeginTran();

            // The same parameter builder is used by UpdateOsoba, so the insert and the update
            // write the same set of columns.
            var listaParametrow = utworzKolekcjeParametrowDlaOsoba(osoba);
            var id = _baza.DodajDoBazy("Osoba", listaParametrow);
            // A return of -1 is treated as no row added. In that case the entity is not changed,
            // no setting is written, and EndTran is still called.
            if (id != -1)
            {
                // The caller's object gets the database key here. InsertOsobaDoGrupyOsob reads it
                // right after this method returns.
                osoba.IdOsoba = id;
                osoba.RodzajModyfikacji = RodzajModyfikacji.BezZmian;

                // The currency is chosen from the full currency list, matched to the current
                // culture. Its IdWaluta becomes the new person's default.
                var walutaDomyslana = Waluta.ZwrocDomyslnaWaluteDlaAktualnejKultury(PobierzWaluty(null));
                // The setting is built for the new person's id and takes the person's
                // DataModyfikacji as its own modification time.
                var ustawienie = new Ustawienie(id)
                {
                    IdWaluta = walutaDomyslana.IdWaluta,
                    DataModyfikacji = osoba.DataModyfikacji
                };
                InsertUstawienie(ustawienie);
            }
            EndTran();
        }

        /// <summary>
        /// Edytuje element w tabeli Osoba 
        /// </summary>
        public override void UpdateOsoba(Osoba osoba)
        {
            // A null person is ignored without any database call.
            if (osoba != null)
            {
                var listaParametrow = utworzKolekcjeParametrowDlaOsoba(osoba);
                // The @IdOsoba parameter selects the row to change. The other parameters come from
                // the same builder as the insert.
                _baza.ZmienWBazie("Osoba", listaParametrow, new SQLiteParameter("@IdOsoba", osoba.IdOsoba));

                // The entity is marked unchanged after the update, whatever ZmienWBazie reports.
                osoba.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        
    }
}
