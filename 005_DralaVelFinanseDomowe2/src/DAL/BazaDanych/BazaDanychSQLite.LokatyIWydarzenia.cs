/*
 * Maps rows of deposit schedules, deposits and calendar events between SQLite tables or views and
 * entity objects, in both directions. Reads fetch a DataTable through _baza. They decode text with
 * MetodyStatyczne.DekodujTekst, decode amounts with DekodujKwoteData keyed on DataDodania, convert
 * DataModyfikacji from Unix time and mark each entity RodzajModyfikacji.BezZmian. Writes build a
 * parameter list in a private helper that applies the matching Koduj* functions, then call
 * DodajDoBazy or ZmienWBazie with the primary key passed separately. Deletes send only the key.
 * Each column encoded on write is decoded the same way on read, so the two sides must change
 * together.
 */
using HtmlAgilityPack;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Pobiera komentarze lokaty z bazy.
        /// </summary>
        /// <param name="warunek">Warunek, dla jakich słów kluczowych pobierane są komentarze.</param>
        /// <returns>Komentarze lokaty.</returns>
        public override List<string> PobierzKomentarzeLokaty(string warunek = null)
        {
            // The query asks for distinct values of the single Komentarz column from the vLokata
            // view, filtered by the optional condition; the DataTable is disposed once the list is
            // built.
            using (DataTable dtLokata = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vLokata", warunek, distinct: true))
            {
                // Blank and whitespace-only comments are dropped and duplicates removed while the
                // values are still in stored form. Decoding comes next, and sorting happens only
                // after decoding, so DaneGlobalne.String_Comparer orders the readable text rather
                // than the encoded one.
                return PobierzKolumneZDataTable(dtLokata, "Komentarz")
                        .Where(w => !String.IsNullOrWhiteSpace(w))
                        .Distinct()
                        .Select(s => MetodyStatyczne.DekodujTekst(s))
                        .OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        /// <summary>
        /// Pobiera pozycje z tabeli HarmonogramLokaty.
        /// </summary>
        /// <param name="warunek">Warunek dla pozycji w tabeli HarmonogramLokaty.</param>
        /// <returns>Harmonogram lokat.</returns>
        public override List<HarmonogramLokaty> PobierzHarmonogramyLokat(string warunek = null)
        {
            // Every row is marked RodzajModyfikacji.BezZmian on read, the same state set after a
            // successful insert or update, so entities loaded from the database and freshly saved
            // ones look alike to callers.
            using (DataTable dtHarmonogramLokaty = _baza.PobierzZawartoscTabeli("HarmonogramLokaty", warunek: warunek))
            {
                // Columns read with Convert.ToInt32 or Field<Boolean>/Field<Decimal> throw on
                // DBNull, so they must be non-null in every row; text fields read with
                // Field<String> come back null instead. KwotaMinimalna and KwotaMaksymalna are
                // decoded with the row's DataDodania, the same value KodujKwoteData receives on
                // write.
                return dtHarmonogramLokaty
                        .AsEnumerable()
                        .Select(c => new HarmonogramLokaty()
                        {
                            IdHarmonogramLokaty = Convert.ToInt32(c["IdHarmonogramLokaty"]),
                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                            Nazwa = MetodyStatyczne.DekodujTekst(c.Field<String>("Nazwa")),
                            Bank = MetodyStatyczne.DekodujTekst(c.Field<String>("Bank")),
                            OkresDepozytu = Convert.ToInt32(c["OkresDepozytu"]),
                            JednostkaDepozytu = (JednostkaDepozytu)Convert.ToInt32(c["JednostkaDepozytu"]),
                            OprocentowanieWSkaliRoku = c.Field<Decimal>("OprocentowanieWSkaliRoku"),
                            OprocentowanieStaleWCalymOkresieLokaty = c.Field<Boolean>("OprocentowanieStaleWCalymOkresieLokaty"),
                            KapitalizacjaOdsetek = (KapitalizacjaOdsetek)Convert.ToInt32(c["KapitalizacjaOdsetek"]),
                            KwotaMinimalna = MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KwotaMinimalna"), Convert.ToDateTime(c["DataDodania"])),
                            KwotaMaksymalna = MetodyStatyczne.DekodujKwoteData(c.Field<Decimal>("KwotaMaksymalna"), Convert.ToDateTime(c["DataDodania"])),
                            WymaganeKontoOsobisteWTymBanku = c.Field<Boolean>("WymaganeKontoOsobisteWTymBanku"),
                            MozliwoscWczesniejszegoZerwaniaLokaty = c.Field<Boolean>("MozliwoscWczesniejszegoZerwaniaLokaty"),
                            WarunkiWczesniejszegoZerwaniaLokaty = MetodyStatyczne.DekodujTekst(c.Field<String>("WarunkiWczesniejszegoZerwaniaLokaty")),
                            PozostaleInformacje = MetodyStatyczne.DekodujTekst(c.Field<String>("PozostaleInformacje")),
                            Komentarz = MetodyStatyczne.DekodujTekst(c.Field<String>("Komentarz")),
                            HarmonogramDodanyPrzezUzytkownika = c.Field<Boolean>("HarmonogramDodanyPrzezUzytkownika"),
                            DataDodania = Convert.ToDateTime(c["DataDodania"]),
                            Widocznosc = c.Field<Boolean>("Widocznosc"),
                            GUID = c.Field<String>("GUID"),
                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian
                        }).ToList();
            }
        }

        /// <summary>
        /// Pobiera pozycje z widoku vLokata.
        /// </summary>
        /// <param name="warunek">Warunek dla pozycji w widoku vLokata.</param>
        /// <returns>Lokaty.</returns>
        public override List<vLokata> PobierzLokaty(string warunek = null)
        {
            using (DataTable dtLokaty = _baza.PobierzZawartoscTabeli("vLokata", warunek: warunek))
            {
                // Every schedule-related column (IdHarmonogramLokaty and the HarmonogramLokaty*
                // fields) and DataZakonczenia are tested with Convert.IsDBNull before conversion
                // and become null when empty, since converting DBNull would throw. The database
                // column AktualizujOszczednosc fills the property
                // AktualizujAutomatycznieOszczednosc. Ordering uses StanLokaty and
                // SzacowanaIloscDniDoKonca, which are properties of the mapped entity, so sorting
                // runs in memory after mapping: first by state, then fewest estimated days left,
                // then newest start date.
                return dtLokaty
                        .AsEnumerable()
                        .Select(c => new vLokata()
                        {
                            IdLokata = Convert.ToInt32(c["IdLokata"]),
                            IdHarmonogramLokaty = !Convert.IsDBNull(c["IdHarmonogramLokaty"]) ? (Int32?)Convert.ToInt32(c["IdHarmonogramLokaty"]) : null,
                            IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                            IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                            JednostkaDepozytu = (JednostkaDepozytu)Convert.ToInt32(c["JednostkaDepozytu"]),
                            Aktywna = c.Field<Boolean>("Aktywna"),
                            Nazwa = MetodyStatyczne.DekodujTekst(c.Field<String>("Nazwa")),
                            Kwota = c.Field<Decimal>("Kwota"),
                            DataRozpoczecia = Convert.ToDateTime(c["DataRozpoczecia"]),
                            OkresLokaty = Convert.ToInt32(c["OkresLokaty"]),
                            Komentarz = MetodyStatyczne.DekodujTekst(c.Field<String>("Komentarz")),
                            InformujGdyKoniecLokaty = c.Field<Boolean>("InformujGdyKoniecLokaty"),
                            IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                            NazwaKultury = c.Field<String>("NazwaKultury"),
                            WalutaSkrot = c.Field<String>("WalutaSkrot"),
                            OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<String>("OsobaNazwaWyswietlana")),
                            HarmonogramLokatyBank = MetodyStatyczne.DekodujTekst(c.Field<String>("HarmonogramLokatyBank")),
                            HarmonogramLokatyNazwa = MetodyStatyczne.DekodujTekst(c.Field<String>("HarmonogramLokatyNazwa")),
                            HarmonogramLokatyOkresDepozytu = !Convert.IsDBNull(c["HarmonogramLokatyOkresDepozytu"]) ? (Int32?)Convert.ToInt32(c["HarmonogramLokatyOkresDepozytu"]) : null,
                            HarmonogramLokatyJednostkaDepozytu = !Convert.IsDBNull(c["HarmonogramLokatyJednostkaDepozytu"]) ? (JednostkaDepozytu?)Convert.ToInt32(c["HarmonogramLokatyJednostkaDepozytu"]) : null,
                            HarmonogramLokatyKapitalizacjaOdsetek = !Convert.IsDBNull(c["HarmonogramLokatyKapitalizacjaOdsetek"]) ? (KapitalizacjaOdsetek?)Convert.ToInt32(c["HarmonogramLokatyKapitalizacjaOdsetek"]) : null,
                            HarmonogramLokatyOprocentowanieWSkaliRoku = !Convert.IsDBNull(c["HarmonogramLokatyOprocentowanieWSkaliRoku"]) ? (Decimal?)c.Field<Decimal>("HarmonogramLokatyOprocentowanieWSkaliRoku") : null,
                            NazwaOszczednosci = MetodyStatyczne.DekodujTekst(c.Field<String>("NazwaOszczednosci")),
                            AktualizujAutomatycznieOszczednosc = c.Field<Boolean>("AktualizujOszczednosc"),
                            DataZakonczenia = !Convert.IsDBNull(c["DataZakonczenia"]) ? (DateTime?)Convert.ToDateTime(c["DataZakonczenia"]) : null,
                            GUID = c.Field<String>("GUID"),
                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian
                        })
                        .OrderBy(o => o.StanLokaty)
                        .ThenBy(o => o.SzacowanaIloscDniDoKonca)
                        .ThenByDescending(t => t.DataRozpoczecia)
                        .ToList();
            }
        }

        /// <summary>
        /// Dodaje harmonogram lokaty do bazy i ustawia stan pozycji powodzonia dodania na RodzajModyfikacji.BezZmian.
        /// </summary>
        /// <param name="harmonogramLokaty">Harmonogram lokaty.</param>
        public override void InsertHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty)
        {
            // The parameter list omits the key, so the database assigns it.
            List<SQLiteParameter> lista = utworzKolekcjeParametrowDlaHarmonogramuLokaty(harmonogramLokaty);
            // DodajDoBazy returns the new row id, and -1 is treated as failure.
            Int32 idHarmonogramLokaty = _baza.DodajDoBazy("HarmonogramLokaty", lista);
            // On failure the entity keeps its old IdHarmonogramLokaty and RodzajModyfikacji, so a
            // caller can still see it as unsaved.
            if (idHarmonogramLokaty != -1)
            {
                harmonogramLokaty.IdHarmonogramLokaty = idHarmonogramLokaty;
                harmonogramLokaty.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Zmienia pozycję harmonogram lokaty w bazie i ustawia stan pozycji powodzonia edycji na RodzajModyfikacji.BezZmian.
        /// </summary>
        /// <param name="harmonogramLokaty">Harmonogram lokaty.</param>
        public override void UpdateHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty)
        {
            // A null argument is ignored silently; nothing is sent to the database and no
            // exception is raised.
            if (harmonogramLokaty != null)
            {
                List<SQLiteParameter> lista = utworzKolekcjeParametrowDlaHarmonogramuLokaty(harmonogramLokaty);
                // The same column list as for insert is used; the key goes in as the separate
                // @IdHarmonogramLokaty parameter that selects the row.
                _baza.ZmienWBazie("HarmonogramLokaty", lista, new SQLiteParameter("@IdHarmonogramLokaty", harmonogramLokaty.IdHarmonogramLokaty));
                // ZmienWBazie returns nothing that is checked here. The state is reset as soon as
                // the call returns, and it stays unchanged only if the call throws.
                harmonogramLokaty.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Builds the column parameters shared by insert and update for a schedule; parameter names
        /// are the column names prefixed with @. The key column is deliberately absent because
        /// insert lets the database generate it and update passes it separately. A null schedule
        /// yields an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaHarmonogramuLokaty(HarmonogramLokaty harmonogramLokaty)
        {
            var lista = new List<SQLiteParameter>();
            if (harmonogramLokaty != null)
            {
                lista.Add(new SQLiteParameter("@IdGrupaOsob", harmonogramLokaty.IdGrupaOsob));
                // Free-text columns pass through KodujTekst, mirroring DekodujTekst in
                // PobierzHarmonogramyLokat.
                lista.Add(new SQLiteParameter("@Bank", MetodyStatyczne.KodujTekst(harmonogramLokaty.Bank)));
                lista.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(harmonogramLokaty.Nazwa)));
                lista.Add(new SQLiteParameter("@OkresDepozytu", harmonogramLokaty.OkresDepozytu));
                // Enum values are stored as their Int32 numbers and cast back to the enum on read.
                lista.Add(new SQLiteParameter("@JednostkaDepozytu", (Int32)harmonogramLokaty.JednostkaDepozytu));
                lista.Add(new SQLiteParameter("@OprocentowanieWSkaliRoku", harmonogramLokaty.OprocentowanieWSkaliRoku));
                lista.Add(new SQLiteParameter("@OprocentowanieStaleWCalymOkresieLokaty", harmonogramLokaty.OprocentowanieStaleWCalymOkresieLokaty));
                lista.Add(new SQLiteParameter("@KapitalizacjaOdsetek", (Int32)harmonogramLokaty.KapitalizacjaOdsetek));
                // Both amounts are encoded together with DataDodania. If DataDodania on an
                // existing schedule is changed and saved, the amounts are re-encoded with the new
                // date in the same update, so the stored pair stays consistent.
                lista.Add(new SQLiteParameter("@KwotaMinimalna", MetodyStatyczne.KodujKwoteData(harmonogramLokaty.KwotaMinimalna, harmonogramLokaty.DataDodania)));
                lista.Add(new SQLiteParameter("@KwotaMaksymalna", MetodyStatyczne.KodujKwoteData(harmonogramLokaty.KwotaMaksymalna, harmonogramLokaty.DataDodania)));
                lista.Add(new SQLiteParameter("@WymaganeKontoOsobisteWTymBanku", harmonogramLokaty.WymaganeKontoOsobisteWTymBanku));
                lista.Add(new SQLiteParameter("@MozliwoscWczesniejszegoZerwaniaLokaty", harmonogramLokaty.MozliwoscWczesniejszegoZerwaniaLokaty));
                lista.Add(new SQLiteParameter("@WarunkiWczesniejszegoZerwaniaLokaty", MetodyStatyczne.KodujTekst(harmonogramLokaty.WarunkiWczesniejszegoZerwaniaLokaty)));
                lista.Add(new SQLiteParameter("@PozostaleInformacje", MetodyStatyczne.KodujTekst(harmonogramLokaty.PozostaleInformacje)));
                lista.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(harmonogramLokaty.Komentarz)));
                lista.Add(new SQLiteParameter("@HarmonogramDodanyPrzezUzytkownika", harmonogramLokaty.HarmonogramDodanyPrzezUzytkownika));
                // DataDodania is stored as a DateTime parameter and read back with
                // Convert.ToDateTime; it also serves as the input for decoding the amounts.
                lista.Add(new SQLiteParameter("@DataDodania", harmonogramLokaty.DataDodania));
                lista.Add(new SQLiteParameter("@Widocznosc", harmonogramLokaty.Widocznosc));
                lista.Add(new SQLiteParameter("@GUID", harmonogramLokaty.GUID));
                // DataModyfikacji is stored as a Unix timestamp number, and the readers turn it
                // back with FromUnixTime.
                lista.Add(new SQLiteParameter("@DataModyfikacji", harmonogramLokaty.DataModyfikacji.ToUnixTime()));
            }

            return lista;
        }

        /// <summary>
        /// Usuwa pozycję z bazy z tabeli HarmonogramLokaty na podstawie klucza głównego.
        /// </summary>
        /// <param name="idHarmonogramLokaty">IdHarmonogramLokaty</param>
        public override void DeleteHarmonogramLokaty(Int32 idHarmonogramLokaty)
        {
            // Deletes the single schedule row whose primary key matches.
            _baza.UsunZBazy("HarmonogramLokaty", new SQLiteParameter("@IdHarmonogramLokaty", idHarmonogramLokaty));
        }

        /// <summary>
        /// Dodaje lokatę do bazy i ustawia stan pozycji powodzonia dodania na RodzajModyfikacji.BezZmian.
        /// </summary>
        /// <param name="lokata">Lokata.</param>
        public override void InsertLokata(Lokata lokata)
        {
            // Same flow as InsertHarmonogramLokaty: the key is generated by the database, copied
            // back only when it is not -1, and only then is the state reset.
            List<SQLiteParameter> lista = utworzKolekcjeParametrowDlaLokaty(lokata);
            Int32 idLokata = _baza.DodajDoBazy("Lokata", lista);
            if (idLokata != -1)
            {
                lokata.IdLokata = idLokata;
                lokata.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Zmienia pozycję lokata w bazie i ustawia stan pozycji powodzonia edycji na RodzajModyfikacji.BezZmian.
        /// </summary>
        /// <param name="lokata">Lokata.</param>
        public override void UpdateLokata(Lokata lokata)
        {
            // A null deposit is ignored without error.
            if (lokata != null)
            {
                List<SQLiteParameter> lista = utworzKolekcjeParametrowDlaLokaty(lokata);
                // The deposit key travels as @IdLokata, separate from the column list built by the
                // helper.
                _baza.ZmienWBazie("Lokata", lista, new SQLiteParameter("@IdLokata", lokata.IdLokata));
                lokata.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Builds the shared insert/update parameters for a deposit. It writes to table Lokata,
        /// while reading goes through the vLokata view; the view's extra display columns, such as
        /// names, currency and schedule details, have no parameters here. A null deposit yields an
        /// empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaLokaty(Lokata lokata)
        {
            var lista = new List<SQLiteParameter>();
            if (lokata != null)
            {
                // The schedule link is written as-is; the reader treats the same column as
                // optional.
                lista.Add(new SQLiteParameter("@IdHarmonogramLokaty", lokata.IdHarmonogramLokaty));
                lista.Add(new SQLiteParameter("@IdOsoba", lokata.IdOsoba));
                lista.Add(new SQLiteParameter("@JednostkaDepozytu", (Int32)lokata.JednostkaDepozytu));
                lista.Add(new SQLiteParameter("@IdOszczednosc", lokata.IdOszczednosc));
                // Nazwa and Komentarz are the only deposit columns encoded with KodujTekst,
                // matching the columns decoded in PobierzLokaty.
                lista.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(lokata.Nazwa)));
                // Kwota is written as a plain value, not through KodujKwoteData, and PobierzLokaty
                // reads it back directly with Field<Decimal>.
                lista.Add(new SQLiteParameter("@Kwota", lokata.Kwota));
                lista.Add(new SQLiteParameter("@DataRozpoczecia", lokata.DataRozpoczecia));
                lista.Add(new SQLiteParameter("@OkresLokaty", lokata.OkresLokaty));
                lista.Add(new SQLiteParameter("@Aktywna", lokata.Aktywna));
                lista.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(lokata.Komentarz)));
                lista.Add(new SQLiteParameter("@InformujGdyKoniecLokaty", lokata.InformujGdyKoniecLokaty));
                // The column name is AktualizujOszczednosc even though the property is
                // AktualizujAutomatycznieOszczednosc; the reader maps them the same way.
                lista.Add(new SQLiteParameter("@AktualizujOszczednosc", lokata.AktualizujAutomatycznieOszczednosc));
                lista.Add(new SQLiteParameter("@GUID", lokata.GUID));
                lista.Add(new SQLiteParameter("@DataModyfikacji", lokata.DataModyfikacji.ToUnixTime()));
            }

            return lista;
        }

        /// <summary>
        /// Usuwa pozycję z bazy z tabeli Lokata na podstawie klucza głównego.
        /// </summary>
        /// <param name="idLokata">IdLokata</param>
        public override void DeleteLokata(Int32 idLokata)
        {
            // Deletes the single deposit row whose primary key matches.
            _baza.UsunZBazy("Lokata", new SQLiteParameter("@IdLokata", idLokata));
        }

        /// <summary>
        /// Pobiera pozycje z widoku vWydarzenie.
        /// </summary>
        /// <param name="warunek">Warunek dla pozycji w widoku vWydarzenie.</param>
        /// <returns>Wydarzenia.</returns>
        public override List<vWydarzenie> PobierzWydarzenia(string warunek = null)
        {
            // Reads events from the vWydarzenie view with the optional condition; the DataTable is
            // disposed after mapping.
            using (DataTable dtWydarzenie = _baza.PobierzZawartoscTabeli("vWydarzenie", warunek: warunek))
            {
                // OdczytaneZBazy is set to true for every event built here. The EventType column
                // fills Typ. Subject, Description, Location and the person name are decoded.
                // RecurrenceInfo, ReminderInfo and OwnerIds are taken unchanged because they are
                // also written without encoding. OwnerId is the only nullable column and is
                // checked for DBNull first.
                return dtWydarzenie
                        .AsEnumerable()
                        .Select(c => new vWydarzenie()
                        {
                            OdczytaneZBazy = true,
                            IdWydarzenie = Convert.ToInt32(c["IdWydarzenie"]),
                            IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                            OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<String>("OsobaNazwaWyswietlana")),
                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                            StartTime = Convert.ToDateTime(c["StartTime"]),
                            EndTime = Convert.ToDateTime(c["EndTime"]),
                            Subject = MetodyStatyczne.DekodujTekst(c.Field<String>("Subject")),
                            Status = Convert.ToInt32(c["Status"]),
                            Description = MetodyStatyczne.DekodujTekst(c.Field<String>("Description")),
                            Label = Convert.ToInt32(c["Label"]),
                            Location = MetodyStatyczne.DekodujTekst(c.Field<String>("Location")),
                            AllDay = Convert.ToBoolean(c["AllDay"]),
                            Typ = Convert.ToInt32(c["EventType"]),
                            RecurrenceInfo = c.Field<String>("RecurrenceInfo"),
                            ReminderInfo = c.Field<String>("ReminderInfo"),
                            OwnerId = !Convert.IsDBNull(c["OwnerId"]) ? (Int32?)Convert.ToInt32(c["OwnerId"]) : null,
                            OwnerIds = c.Field<String>("OwnerIds"),
                            GUID = c.Field<String>("GUID"),
                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian
                        }).ToList();
            }
        }

        /// <summary>
        /// Dodaje wydarzenie do bazy i ustawia stan pozycji powodzonia dodania na RodzajModyfikacji.BezZmian.
        /// </summary>
        /// <param name="wydarzenie">Wydarzenie.</param>
        public override void InsertWydarzenie(Wydarzenie wydarzenie)
        {
            // Same insert flow as the other entities: the new id is copied back and the state
            // reset only when DodajDoBazy does not return -1.
            List<SQLiteParameter> lista = utworzKolekcjeParametrowDlaWydarzenie(wydarzenie);
            Int32 idWydarzenie = _baza.DodajDoBazy("Wydarzenie", lista);
            if (idWydarzenie != -1)
            {
                wydarzenie.IdWydarzenie = idWydarzenie;
                wydarzenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Zmienia pozycję wydarzenia w bazie i ustawia stan pozycji powodzonia edycji na RodzajModyfikacji.BezZmian.
        /// </summary>
        /// <param name="wydarzenie">Wydarzenie.</param>
        public override void UpdateWydarzenie(Wydarzenie wydarzenie)
        {
            // A null event is ignored without error.
            if (wydarzenie != null)
            {
                List<SQLiteParameter> lista = utworzKolekcjeParametrowDlaWydarzenie(wydarzenie);
                // The event key travels as @IdWydarzenie, separate from the column parameters.
                _baza.ZmienWBazie("Wydarzenie", lista, new SQLiteParameter("@IdWydarzenie", wydarzenie.IdWydarzenie));
                wydarzenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Builds the shared insert/update parameters for an event. IdGrupaOsob and
        /// OsobaNazwaWyswietlana are read from the view but are not among the written columns; the
        /// event links to a person through IdOsoba. A null event yields an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaWydarzenie(Wydarzenie wydarzenie)
        {
            var lista = new List<SQLiteParameter>();
            if (wydarzenie != null)
            {
                // StartTime and EndTime are stored as DateTime values and read back with
                // Convert.ToDateTime.
                lista.Add(new SQLiteParameter("@StartTime", wydarzenie.StartTime));
                lista.Add(new SQLiteParameter("@EndTime", wydarzenie.EndTime));
                // Subject, Description and Location are encoded with KodujTekst, mirroring
                // DekodujTekst in PobierzWydarzenia.
                lista.Add(new SQLiteParameter("@Subject", MetodyStatyczne.KodujTekst(wydarzenie.Subject)));
                lista.Add(new SQLiteParameter("@Status", wydarzenie.Status));
                lista.Add(new SQLiteParameter("@Description", MetodyStatyczne.KodujTekst(wydarzenie.Description)));
                lista.Add(new SQLiteParameter("@Label", wydarzenie.Label));
                lista.Add(new SQLiteParameter("@Location", MetodyStatyczne.KodujTekst(wydarzenie.Location)));
                lista.Add(new SQLiteParameter("@AllDay", wydarzenie.AllDay));
                // The Typ property is stored in the EventType column.
                lista.Add(new SQLiteParameter("@EventType", wydarzenie.Typ));
                // RecurrenceInfo, ReminderInfo and OwnerIds are stored as raw strings, with no
                // KodujTekst, so the reader takes them back unchanged.
                lista.Add(new SQLiteParameter("@RecurrenceInfo", wydarzenie.RecurrenceInfo));
                lista.Add(new SQLiteParameter("@ReminderInfo", wydarzenie.ReminderInfo));
                lista.Add(new SQLiteParameter("@IdOsoba", wydarzenie.IdOsoba));
                // OwnerId may be null; the reader turns a stored null back into null.
                lista.Add(new SQLiteParameter("@OwnerId", wydarzenie.OwnerId));
                lista.Add(new SQLiteParameter("@OwnerIds", wydarzenie.OwnerIds));
                lista.Add(new SQLiteParameter("@GUID", wydarzenie.GUID));
                // Stored as a Unix timestamp, like DataModyfikacji of the other entities.
                lista.Add(new SQLiteParameter("@DataModyfikacji", wydarzenie.DataModyfikacji.ToUnixTime()));
            }

            return lista;
        }

        /// <summary>
        /// Usuwa pozycję z bazy z tabeli Wydarzenie na podstawie klucza głównego.
        /// </summary>
        /// <param name="idWydarzenie">idWydarzenie</param>
        public override void DeleteWydarzenie(Int32 idWydarzenie)
        {
            // Deletes the single event row whose primary key matches.
            _baza.UsunZBazy("Wydarzenie", new SQLiteParameter("@IdWydarzenie", idWydarzenie));
        }        
    }    
}
