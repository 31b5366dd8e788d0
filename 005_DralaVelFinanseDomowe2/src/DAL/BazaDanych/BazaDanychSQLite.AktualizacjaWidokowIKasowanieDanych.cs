/*
 * Keeps the SQLite database's views in step with the current schema, supplies the command list
 * that empties all user data, and reads or writes currency and operation-history rows.
 * aktualizujWidokiWBazie gathers DROP VIEW and creation commands from a series of checks. Some
 * checks look at view columns, others at a version number embedded in a view's SQL. It then runs
 * every gathered command through _baza in one transaction. utworzPoleceniaKasujaceDane only
 * returns commands and leaves running them to its caller. The read methods turn DataTable rows
 * from _baza into entities marked BezZmian, and the write methods restore that mark after saving.
 */
using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Data;
using System.ServiceModel;
using DralaVel.Wspolne.Extensions;
using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Implementacja bazy danych dla formatu SQLite
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Loads every row of NieruchomoscOdczytLicznika and rebuilds each one as an entity marked
        /// Zmieniono. Text columns are decoded with DekodujTekst, and amount columns with
        /// DekodujKwoteData keyed on that row's DataOdczytu.
        /// </summary>
        private void naprawStrefyWNieruchomoscOdczytLicznika()
        {
            var nazwaTabeli = "NieruchomoscOdczytLicznika";
            _baza.PobierzInformacjeOTabeli(nazwaTabeli);
            var dt = _baza.PobierzZawartoscTabeli(nazwaTabeli);
            // A null table means no entities are built at all.
            if (dt != null)
            {
                var listaEncji = new List<NieruchomoscOdczytLicznika>();
                foreach (DataRow row in dt.AsEnumerable())
                {
                    // Each KolumnaFloat cell is checked for DBNull first and becomes null, because
                    // Field<decimal> cannot read DBNull into a non-nullable decimal. Only non-null
                    // cells are decoded, using the same DataOdczytu as Odczyt. TypLicznika is
                    // narrowed to byte before the enum cast.
                    listaEncji.Add(new NieruchomoscOdczytLicznika
                    {
                        IdOdczytLicznika = Convert.ToInt32(row["IdOdczytLicznika"]),
                        IdOsoba = Convert.ToInt32(row["IdOsoba"]),
                        IdNieruchomosc = Convert.ToInt32(row["IdNieruchomosc"]),
                        DataOdczytu = Convert.ToDateTime(row["DataOdczytu"]),
                        Odczyt = row.Field<decimal>("Odczyt").DekodujKwoteData(row.Field<DateTime>("DataOdczytu")),
                        NumerLicznika = row.Field<string>("NumerLicznika").DekodujTekst(),
                        Taryfa = row.Field<string>("Taryfa").DekodujTekst(),
                        TypLicznika = (TypLicznika)(byte)Convert.ToInt32(row["TypLicznika"]),
                        Komentarz = row.Field<string>("Komentarz").DekodujTekst(),
                        KolumnaFloat1 = Convert.IsDBNull(row["KolumnaFloat1"]) ? (decimal?)null : row.Field<decimal>("KolumnaFloat1").DekodujKwoteData(row.Field<DateTime>("DataOdczytu")),
                        KolumnaFloat2 = Convert.IsDBNull(row["KolumnaFloat2"]) ? (decimal?)null : row.Field<decimal>("KolumnaFloat2").DekodujKwoteData(row.Field<DateTime>("DataOdczytu")),
                        KolumnaFloat3 = Convert.IsDBNull(row["KolumnaFloat3"]) ? (decimal?)null : row.Field<decimal>("KolumnaFloat3").DekodujKwoteData(row.Field<DateTime>("DataOdczytu")),
                        KolumnaFloat4 = Convert.IsDBNull(row["KolumnaFloat4"]) ? (decimal?)null : row.Field<decimal>("KolumnaFloat4").DekodujKwoteData(row.Field<DateTime>("DataOdczytu")),
                        KolumnaFloat5 = Convert.IsDBNull(row["KolumnaFloat5"]) ? (decimal?)null : row.Field<decimal>("KolumnaFloat5").DekodujKwoteData(row.Field<DateTime>("DataOdczytu")),
                        KolumnaString1 = row.Field<string>("KolumnaString1").DekodujTekst(),
                        KolumnaString2 = row.Field<string>("KolumnaString2").DekodujTekst(),
                        KolumnaString3 = row.Field<string>("KolumnaString3").DekodujTekst(),
                        KolumnaString4 = row.Field<string>("KolumnaString4").DekodujTekst(),
                        KolumnaString5 = row.Field<string>("KolumnaString5").DekodujTekst(),
                        WykluczZAnaliz = row.Field<bool>("WykluczZAnaliz"),
                        RodzajModyfikacji = RodzajModyfikacji.Zmieniono
                    });
                }
            }
        }

        /// <summary>
        /// Finds stale views and queues their rebuild. Each failed check appends DROP VIEW IF
        /// EXISTS for the affected views, followed by the creation commands. When several checks
        /// fail, the same creation commands are appended several times.
        /// </summary>
        protected override void aktualizujWidokiWBazie()
        {
            // Commands pile up here in the order the checks run. Nothing changes in the database
            // until the single transaction at the end, so a failing command there affects the
            // whole batch rather than leaving half the checks applied.
            var listaPolecen = new List<string>();
            //Utworzenie nowych widoków jeśli zachodzi zmiana w wewnętrzej strukturze bazy
            if (!IstniejeKolumnaWWidoku("vWydatek", "KategoriaWydatkowIkonaGrupy") ||
                !IstniejeKolumnaWWidoku("vWydatek", "KategoriaWydatkowKolorGrupy") ||

                !IstniejeKolumnaWWidoku("vPrzychod", "KategoriaPrzychodowIkonaGrupy") ||
                !IstniejeKolumnaWWidoku("vPrzychod", "KategoriaPrzychodowKolorGrupy") ||

                !IstniejeKolumnaWWidoku("vZlecenieStalePrzychod", "KategoriaPrzychodowKolorGrupy") ||
                !IstniejeKolumnaWWidoku("vZlecenieStaleWydatek", "KategoriaWydatkowKolorGrupy") ||

                !IstniejeKolumnaWWidoku("vPlanowanyPrzychod", "KategoriaPrzychodowKolorGrupy") ||
                !IstniejeKolumnaWWidoku("vPlanowanyPrzychod", "KategoriaPrzychodowIkonaGrupy") ||

                !IstniejeKolumnaWWidoku("vPlanowanyWydatek", "KategoriaWydatkowIkonaGrupy") ||
                !IstniejeKolumnaWWidoku("vPlanowanyWydatek", "KategoriaWydatkowKolorGrupy") ||

                !IstniejeKolumnaWWidoku("vWydatek", "HistoriaOperacjiSaldo") ||
                !IstniejeKolumnaWWidoku("vPrzychod", "HistoriaOperacjiSaldo"))
            {
                // One missing column in any of these views drops the whole group of income,
                // expense, planned-payment, standing-order and standing-order-history views, not
                // only the view that lacks the column. The group is then recreated.
                listaPolecen.Add($"DROP VIEW IF EXISTS vWydatek;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vPrzychod;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vPlanowanaPlatnosc;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vPlanowanyPrzychod;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vPlanowanyWydatek;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vZlecenieStaleWydatek;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vZlecenieStalePrzychod;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vHistoriaZlecenStalychWydatkow;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vHistoriaZlecenStalychPrzychodow;");
                listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
            }

            //Sprawdzenie czy widok Dlug jest poprawny jeśli nie to go uaktualnij
            using (var dt = _baza.ZwrocWynikZapytania("SELECT sql FROM sqlite_master WHERE type = 'view' AND name = 'Dlug'"))
            {
                // The stored CREATE statement of Dlug comes from sqlite_master. No row means the
                // view does not exist, and the else branch treats that exactly like an outdated
                // version.
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    var wiersz = dt.Rows[0][0] as string;
                    // The version is the text between the last comma before WersjaWidoku and the
                    // literal "as WersjaWidoku", trimmed. Example: for "SELECT a, b, 2 as
                    // WersjaWidoku FROM t" the prefix is "SELECT a, b, 2 as ", its last comma
                    // follows b, and the slice " 2 " trims to "2". SQL without WersjaWidoku gives
                    // null.
                    string wersjaWidoku = wiersz.Contains("WersjaWidoku") ? wiersz.Substring(wiersz.Substring(0, wiersz.IndexOf("WersjaWidoku")).LastIndexOf(",") + 1, wiersz.IndexOf("as WersjaWidoku") - wiersz.Substring(0, wiersz.IndexOf("WersjaWidoku")).LastIndexOf(",") - 1).Trim() : null;
                    // Only the exact string "2" counts as current. Null or any other value drops
                    // Dlug and appends both the table and the view creation commands.
                    if (wersjaWidoku != "2")
                    {
                        listaPolecen.Add($"DROP VIEW IF EXISTS Dlug;");
                        listaPolecen.AddRange(utworzPoleceniaTworzaceTabele());
                        listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
                    }
                }
                else
                {
                    listaPolecen.Add($"DROP VIEW IF EXISTS Dlug;");
                    listaPolecen.AddRange(utworzPoleceniaTworzaceTabele());
                    listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
                }
            }

            // vNieruchomoscOdczytLicznika is rebuilt when either its expense amount column or its
            // currency culture column is missing.
            if (!IstniejeKolumnaWWidoku("vNieruchomoscOdczytLicznika", "WydatekKwota") || !IstniejeKolumnaWWidoku("vNieruchomoscOdczytLicznika", "WydatekWalutaNazwaKultury"))
            {
                listaPolecen.Add($"DROP VIEW IF EXISTS vNieruchomoscOdczytLicznika;");
                listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
            }

            // These checks read the database as it is now, not as the commands queued above will
            // leave it. So vWydatek and vPrzychod may be dropped and recreated a second time
            // within the same transaction.
            if (!IstniejeKolumnaWWidoku("vWydatek", "IdHistoriaOperacji") ||
                !IstniejeKolumnaWWidoku("vPrzychod", "IdHistoriaOperacji"))
            {
                listaPolecen.Add($"DROP VIEW IF EXISTS vWydatek;");
                listaPolecen.Add($"DROP VIEW IF EXISTS vPrzychod;");
                listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
            }

            // One missing column in vWierzytelnoscHistoriaSplaty is enough to drop and recreate
            // that view.
            if (!IstniejeKolumnaWWidoku("vWierzytelnoscHistoriaSplaty", "WierzytelnoscDataPozyczenia"))
            {
                listaPolecen.Add($"DROP VIEW IF EXISTS vWierzytelnoscHistoriaSplaty;");
                listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
            }

            // vZlecenieStalePrzelew uses the same version extraction and the same threshold as
            // Dlug. When it is missing or its version is not "2", it also gets both table and view
            // creation commands.
            using (var dt = _baza.ZwrocWynikZapytania("SELECT sql FROM sqlite_master WHERE type = 'view' AND name = 'vZlecenieStalePrzelew'"))
            {
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    var wiersz = dt.Rows[0][0] as string;
                    string wersjaWidoku = wiersz.Contains("WersjaWidoku") ? wiersz.Substring(wiersz.Substring(0, wiersz.IndexOf("WersjaWidoku")).LastIndexOf(",") + 1, wiersz.IndexOf("as WersjaWidoku") - wiersz.Substring(0, wiersz.IndexOf("WersjaWidoku")).LastIndexOf(",") - 1).Trim() : null;
                    if (wersjaWidoku != "2")
                    {
                        listaPolecen.Add($"DROP VIEW IF EXISTS vZlecenieStalePrzelew;");
                        listaPolecen.AddRange(utworzPoleceniaTworzaceTabele());
                        listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
                    }
                }
                else
                {
                    listaPolecen.Add($"DROP VIEW IF EXISTS vZlecenieStalePrzelew;");
                    listaPolecen.AddRange(utworzPoleceniaTworzaceTabele());
                    listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
                }
            }

            // vHistoriaOperacji is also versioned, but unlike Dlug and vZlecenieStalePrzelew, a
            // missing or outdated view gets only the view creation commands, not the table ones.
            using (var dt = _baza.ZwrocWynikZapytania("SELECT sql FROM sqlite_master WHERE type = 'view' AND name = 'vHistoriaOperacji'"))
            {
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    var wiersz = dt.Rows[0][0] as string;
                    string wersjaWidoku = wiersz.Contains("WersjaWidoku") ? wiersz.Substring(wiersz.Substring(0, wiersz.IndexOf("WersjaWidoku")).LastIndexOf(",") + 1, wiersz.IndexOf("as WersjaWidoku") - wiersz.Substring(0, wiersz.IndexOf("WersjaWidoku")).LastIndexOf(",") - 1).Trim() : null;
                    if (wersjaWidoku != "2")
                    {
                        listaPolecen.Add($"DROP VIEW IF EXISTS vHistoriaOperacji;");
                        listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
                    }
                }
                else
                {
                    listaPolecen.Add($"DROP VIEW IF EXISTS vHistoriaOperacji;");
                    listaPolecen.AddRange(utworzPoleceniaTworzaceWidoki());
                }
            }

            //Wykonanie utworzonych zapytań
            _baza.WykonajPoleceniaWTransakcji(listaPolecen);
        }

        /// <summary>
        /// Returns, without running them, the statements that empty the data tables, drop the
        /// listed indexes and clear sqlite_sequence. Inside each group, detail tables come before
        /// the table they belong to: the Pojazd* tables before Pojazd, the Nieruchomosc* tables
        /// before Nieruchomosc, WierzytelnoscHistoriaSplaty before Wierzytelnosc, ParagonPlatnosc
        /// before Paragon, and ZlecenieStaleNadplata before ZlecenieStale.
        /// </summary>
        protected override List<string> utworzPoleceniaKasujaceDane()
        {
            // Each DROP INDEX uses IF EXISTS, so a database lacking any of these indexes does not
            // fail the batch. The last statement empties sqlite_sequence, where SQLite keeps the
            // last AUTOINCREMENT value per table. With the tables already empty, new ids start
            // again from 1.
            return new List<string>()
            {
                "DELETE FROM \"Dokument\";",
                "DELETE FROM \"SzacowanyPrzychod\";",
                "DELETE FROM \"HistoriaImportow\";",
                "DELETE FROM \"Notatka\";",

                //Dane pojazdu
                "DELETE FROM \"PojazdTankowanie\";",
                "DELETE FROM \"PojazdSerwis\";",
                "DELETE FROM \"PojazdPrzeglad\";",
                "DELETE FROM \"PojazdUbezpieczenie\";",
                "DELETE FROM \"PojazdPlatnosc\";",
                "DELETE FROM \"Pojazd\";",

                //Dane nieruchomości
                "DELETE FROM \"NieruchomoscInwentarz\";",
                "DELETE FROM \"NieruchomoscOdczytLicznika\";",
                "DELETE FROM \"NieruchomoscUbezpieczenie\";",
                "DELETE FROM \"NieruchomoscRemont\";",
                "DELETE FROM \"NieruchomoscPlatnosc\";",
                "DELETE FROM \"Nieruchomosc\";",

                //Wierzytelności
                "DELETE FROM \"WierzytelnoscHistoriaSplaty\";",
                "DELETE FROM \"Wierzytelnosc\";",

                //Płatności grupowe
                "DELETE FROM \"ParagonPlatnosc\";",
                "DELETE FROM \"Paragon\";",

                //Ograniczenia
                "DELETE FROM \"Ograniczenie\";",

                //Przychody i wydatki
                "DELETE FROM \"HistoriaOperacji\";",
                "DELETE FROM \"HistoriaPrzelewowOszczednosci\";",
                "DELETE FROM \"HistoriaZlecenStalych\";",
                "DELETE FROM \"PlanowanaPlatnosc\";",
                "DELETE FROM \"HarmonogramLokaty\";",
                "DELETE FROM \"Lokata\";",
                "DELETE FROM \"Wydarzenie\";",
                "DELETE FROM \"Oszczednosc_Korekta\";",
                "DELETE FROM \"Import_OperacjaKategoria\";",
                "DELETE FROM \"Import_OpisTransakcjiRodzajOperacji\";",
                "DELETE FROM \"Import_NazwaKontaOszczednosc\";",
                "DELETE FROM \"Import_OperacjaMiejsce\";",
                "DELETE FROM \"Aktywo\";",
                "DELETE FROM \"MojaDowolnaAnaliza\";",
                //Zlecenie stałe nadpłaty
                "DELETE FROM \"ZlecenieStaleNadplata\";",
                "DELETE FROM \"ZlecenieStale\";",

                "DELETE FROM \"MiejsceWydatku\";",
                "DELETE FROM \"MiejscePrzychodu\";",

                "DELETE FROM \"Wydatek\";",
                "DELETE FROM \"Przychod\";",

                "DELETE FROM \"Oszczednosc\";",
                "DELETE FROM \"KategoriaWydatkow\";",
                "DELETE FROM \"KategoriaPrzychodow\";",
                "DELETE FROM \"GrupaKategoriaWydatkow\";",
                "DELETE FROM \"GrupaKategoriaPrzychodow\";",
                "DELETE FROM \"Ustawienie\";",
                //Persony usuwamy po tym jak wszystkie ich dane
                //zostały wykasowane i oczyszczone
                "DELETE FROM \"OsobaGrupaOsob\";",
                "DELETE FROM \"Osoba\";",


                "DELETE FROM \"GrupaOsob\";",
                //Walutę usuwamy na końcu jeśli wszystkie dane zostały wykasowane
                //i oczyszczone
                "DELETE FROM \"Waluta\";",

                //Po usunięciu wszystkich elementów zbędne są także zdefiniowane indexy
                "DROP INDEX IF EXISTS \"MiejsceWydatku_UK_GrupaOsobNazwa\"",
                "DROP INDEX IF EXISTS \"PK_IdMiejsceWydatku\"",
                "DROP INDEX IF EXISTS \"MiejscePrzychodu_UK_GrupaOsobNazwa\"",
                "DROP INDEX IF EXISTS \"PK_IdMiejscePrzychodu\"",
                "DROP INDEX IF EXISTS \"OsobaGrupaOsob_UK_OsobaGrupaOsob\"",
                "DROP INDEX IF EXISTS \"PK_IdGrupaKategoriaPrzychodow\"",
                "DROP INDEX IF EXISTS \"PK_IdGrupaKategoriaWydatkow\"",
                "DROP INDEX IF EXISTS \"PK_IdGrupaOsob\"",
                "DROP INDEX IF EXISTS \"PK_IdHarmonogramLokaty\"",
                "DROP INDEX IF EXISTS \"PK_IdHistoriaPrzelewowOszczednosci\"",
                "DROP INDEX IF EXISTS \"PK_IdHistoriaZlecenStalych\"",
                "DROP INDEX IF EXISTS \"PK_IdKategoriaPrzychodow\"",
                "DROP INDEX IF EXISTS \"PK_IdKategoriaWydatkow\"",
                "DROP INDEX IF EXISTS \"PK_IdLokata\"",
                "DROP INDEX IF EXISTS \"PK_IdOgraniczenie\"",
                "DROP INDEX IF EXISTS \"PK_IdOsoba\"",
                "DROP INDEX IF EXISTS \"PK_IdOszczednosc\"",
                "DROP INDEX IF EXISTS \"PK_IdPlanowanaPlatnosc\"",
                "DROP INDEX IF EXISTS \"PK_IdPrzychod\"",
                "DROP INDEX IF EXISTS \"PK_IdWaluta\"",
                "DROP INDEX IF EXISTS \"PK_IdWydatek\"",
                "DROP INDEX IF EXISTS \"PK_IdZlecenieStaleNadplata\"",
                "DROP INDEX IF EXISTS \"PK_IdZlecenieStale\"",
                "DROP INDEX IF EXISTS \"PK_WydarzenieIdWydarzenie\"",
                "DROP INDEX IF EXISTS \"PK_HistoriaOperacjiIdHistoriaOperacji\"",
                "DROP INDEX IF EXISTS \"PK_ParagonIdParagon\"",
                "DROP INDEX IF EXISTS \"PK_IdKorektaOszczednosci\"",
                "DROP INDEX IF EXISTS \"PK_Import_OperacjaKategoria\"",
                "DROP INDEX IF EXISTS \"PK_Import_OpisTransakcjiRodzajOperacji\"",
                "DROP INDEX IF EXISTS \"PK_Import_NazwaKontaOszczednosc\"",
                "DROP INDEX IF EXISTS \"PK_Import_OperacjaMiejsce\"",
                "DROP INDEX IF EXISTS \"PK_IdWierzytelnosc\"",
                "DROP INDEX IF EXISTS \"PK_IdWierzytelnoscHistoriaSplaty\"",
                "DROP INDEX IF EXISTS \"PK_IdAktywo\"",

                "DROP INDEX IF EXISTS \"PK_IdNieruchomosc\"",
                "DROP INDEX IF EXISTS \"PK_IdNieruchomoscInwentarz\"",
                "DROP INDEX IF EXISTS \"PK_IdNieruchomoscOdczytLicznika\"",
                "DROP INDEX IF EXISTS \"PK_IdNieruchomoscUbezpieczenie\"",
                "DROP INDEX IF EXISTS \"PK_IdNieruchomoscRemont\"",
                "DROP INDEX IF EXISTS \"PK_IdNieruchomoscPlatnosc\"",
                "DROP INDEX IF EXISTS \"PK_IdMojaDowolnaAnaliza\"",
                "DROP INDEX IF EXISTS \"PK_IdParagonPlatnosc\"",

                "DROP INDEX IF EXISTS \"PK_IdPojazd\"",
                "DROP INDEX IF EXISTS \"PK_IdTankowanie\"",
                "DROP INDEX IF EXISTS \"PK_IdSerwis\"",
                "DROP INDEX IF EXISTS \"PK_IdPrzeglad\"",
                "DROP INDEX IF EXISTS \"PK_IdUbezpieczenie\"",
                "DROP INDEX IF EXISTS \"PK_IdPojazdPlatnosc\"",

                "DROP INDEX IF EXISTS \"PK_IdNotatka\"",

                "DROP INDEX IF EXISTS \"PK_IdHistoriaImportu\"",
                "DROP INDEX IF EXISTS \"PK_IdSzacowanyPrzychod\"",
                "DROP INDEX IF EXISTS \"PK_IdDokument\"",

                //Na końcu zerujemy licznik encji
                "DELETE FROM \"sqlite_sequence\"",
            };
        }

        /// <summary>
        /// Returns the Waluta rows matching the optional warunek, which is handed to
        /// PobierzZawartoscTabeli unchanged. Nr maps DBNull to null. Text columns are taken as
        /// stored, without DekodujTekst. Every entity starts as BezZmian, because it matches the
        /// database row.
        /// </summary>
        public override List<Waluta> PobierzWaluty(string warunek = null)
        {
            using (var dt = _baza.PobierzZawartoscTabeli("Waluta", warunek))
            {
                // ToList runs the projection inside the using block, so all rows are read before
                // the DataTable is disposed. Returning the lazy Select instead would enumerate it
                // after disposal.
                return dt.AsEnumerable().Select(row =>
                {
                    return new Waluta
                    {
                        IdWaluta = Convert.ToInt32(row["IdWaluta"]),
                        Nr = Convert.IsDBNull(row["Nr"]) ? (int?) null : Convert.ToInt32(row["Nr"]),
                        Nazwa = row.Field<string>("Nazwa"),
                        Skrot = row.Field<string>("Skrot"),
                        NazwaKultury = row.Field<string>("NazwaKultury"),
                        Symbol = row.Field<string>("Symbol"),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                    };
                }).ToList();
            }
        }

        /// <summary>
        /// Reads the vHistoriaOperacji view into entities, newest Data first. Kwota and Saldo stay
        /// null for DBNull cells; otherwise they are decoded with DekodujKwoteData keyed on the
        /// row's Data. DataModyfikacji is stored as a Unix time number and turned into a date with
        /// FromUnixTime.
        /// </summary>
        public override List<vHistoriaOperacji> PobierzHistorieOperacji(string warunek = null)
        {
            using (var dt = _baza.PobierzZawartoscTabeli("vHistoriaOperacji", warunek))
            {
                // OrderByDescending is a stable sort, so rows sharing the same Data keep the order
                // in which the view returned them.
                return dt.AsEnumerable().Select(row =>
                {
                    // Names of the operation, the savings account and the person are decoded.
                    // WalutaSkrot and the culture name, taken from the view's WalutaNazwaKultury
                    // column, are used as stored.
                    return new vHistoriaOperacji
                    {
                        IdHistoriaOperacji = Convert.ToInt32(row["IdHistoriaOperacji"]),
                        IdOszczednosc = Convert.IsDBNull(row["IdOszczednosc"]) ? (int?) null : Convert.ToInt32(row["IdOszczednosc"]),
                        IdOsoba = Convert.ToInt32(row["IdOsoba"]),
                        IdGrupaOsob = Convert.ToInt32(row["IdGrupaOsob"]),
                        IdWaluta = Convert.IsDBNull(row["IdWaluta"]) ? (int?) null : Convert.ToInt32(row["IdWaluta"]),
                        IdEncjaPowiazana = Convert.IsDBNull(row["IdEncjaPowiazana"]) ? (int?) null : Convert.ToInt32(row["IdEncjaPowiazana"]),
                        Nazwa = row.Field<string>("Nazwa").DekodujTekst(),
                        Kwota = Convert.IsDBNull(row["Kwota"]) ? (decimal?) null : row.Field<decimal>("Kwota").DekodujKwoteData(row.Field<DateTime>("Data")),
                        Saldo = Convert.IsDBNull(row["Saldo"]) ? (decimal?) null : row.Field<decimal>("Saldo").DekodujKwoteData(row.Field<DateTime>("Data")),
                        Data = row.Field<DateTime>("Data"),
                        AktualizujSaldo = row.Field<bool>("AktualizujSaldo"),
                        TypOperacji = (TypHistoriiOperacji)Convert.ToInt32(row["TypOperacji"]),
                        GUID = row.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(row["DataModyfikacji"]).FromUnixTime(),
                        WalutaSkrot = row.Field<string>("WalutaSkrot"),
                        NazwaKultury = row.Field<string>("WalutaNazwaKultury"),
                        NazwaOszczednosci = row.Field<string>("NazwaOszczednosci").DekodujTekst(),
                        OsobaNazwaWyswietlana = row.Field<string>("OsobaNazwaWyswietlana").DekodujTekst(),
                        DataOperacji = Convert.IsDBNull(row["DataOperacji"]) ? (DateTime?) null : Convert.ToDateTime(row["DataOperacji"]),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                    };
                }).OrderByDescending(o => o.Data).ToList();
            }
        }

        /// <summary>
        /// Adds a new currency row. When DodajDoBazy returns an id other than -1, that id is
        /// written back to the entity and the entity is marked BezZmian. With -1 the entity keeps
        /// its previous id and modification state.
        /// </summary>
        public override void InsertWaluta(Waluta waluta)
        {
            // The same parameter builder serves UpdateWaluta, so both methods write the same set
            // of columns.
            var parametry = utworzKolekcjeParametrowDlaWalutaow(waluta);
            var idWaluta = _baza.DodajDoBazy("Waluta", parametry);
            if (idWaluta != -1)
            {
                waluta.IdWaluta = idWaluta;
                waluta.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Writes the currency's columns to the row with its IdWaluta and then marks the entity
        /// BezZmian. A null argument does nothing.
        /// </summary>
        public override void UpdateWaluta(Waluta waluta)
        {
            if (waluta != null)
            {
                var parametry = utworzKolekcjeParametrowDlaWalutaow(waluta);
                // IdWaluta travels as its own @IdWaluta parameter, separate from the column
                // parameters built above.
                _baza.ZmienWBazie("Waluta", parametry, new SQLiteParameter("@IdWaluta", waluta.IdWaluta));
                waluta.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
    }
}
