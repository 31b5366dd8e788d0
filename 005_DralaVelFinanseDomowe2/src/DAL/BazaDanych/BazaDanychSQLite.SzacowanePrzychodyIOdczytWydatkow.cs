/*
 * Turns income places, estimated incomes and expense groups and categories into SQLite parameters
 * and back, with all database work going through the shared _baza object. On the write side, each
 * entity is flattened into a list of named parameters. Text goes through KodujTekst, while amounts
 * and the year go through a Koduj...Data call that takes DataDodania as its second argument, and
 * DataModyfikacji is stored as Unix time. The read side undoes these steps: DekodujTekst for text
 * and FromUnixTime for the modification date. Insert and update put RodzajModyfikacji back to
 * BezZmian after the call to _baza, and every row that is read starts in that state too.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region Metody prywatne

        /// <summary>
        /// Metoda tworzy kolekcję parametrów dla miejsca przychodu
        /// </summary>
        /// <param name="miejscePrzychodu">Instancja obiektu MiejscePrzychodu, dla którego tworzona jest kolekcja parametrów SQLite</param>
        /// <returns>Kolekcja parametrów SQLite dla miejsca przychodu</returns>
        private List<SQLiteParameter> utworzKolekcjeParametrowMiejscPrzychodow(MiejscePrzychodu miejscePrzychodu)
        {
            // A null income place gives an empty list rather than an exception, so the caller
            // still gets a valid, empty collection.
            List<SQLiteParameter> listaParametrow = new List<SQLiteParameter>();
            if (miejscePrzychodu != null)
            {
                // DataDodania goes in as it is, yet the same value is the second argument when
                // KolumnaFloat1..10 are encoded below, so those stored numbers depend on this
                // date.
                listaParametrow.Add(new SQLiteParameter("@DataDodania", miejscePrzychodu.DataDodania));
                listaParametrow.Add(new SQLiteParameter("@IdGrupaOsob", miejscePrzychodu.IdGrupaOsob));
                // Each text property is passed through KodujTekst before it is bound, so the
                // column holds the encoded form and readers must call DekodujTekst, as the read
                // methods below do.
                listaParametrow.Add(new SQLiteParameter("@Nazwa", miejscePrzychodu.Nazwa.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Bank", miejscePrzychodu.Bank1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@NrKonta", miejscePrzychodu.NrKonta1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Email", miejscePrzychodu.Email1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@FAX1", miejscePrzychodu.FAX11.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@FAX2", miejscePrzychodu.FAX21.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Gmina", miejscePrzychodu.Gmina1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KodPocztowy", miejscePrzychodu.KodPocztowy1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Komentarz", miejscePrzychodu.Komentarz1.KodujTekst()));
                // The parameter is named @Adres but takes its value from Ulica1; likewise
                // @KontaktAdres below is filled from Ulica2.
                listaParametrow.Add(new SQLiteParameter("@Adres", miejscePrzychodu.Ulica1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@StronaWWW", miejscePrzychodu.StronaWWW1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Telefon", miejscePrzychodu.Telefon11.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Kraj", miejscePrzychodu.Kraj1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Miejscowosc", miejscePrzychodu.Miejscowosc1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@NIP", miejscePrzychodu.NIP1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@NrDomu", miejscePrzychodu.NrDomu1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@NrLokalu", miejscePrzychodu.NrLokalu1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@REGON", miejscePrzychodu.REGON1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Powiat", miejscePrzychodu.Powiat1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@TelefonWewnetrzny", miejscePrzychodu.Telefon1Wewnetrzny1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Telefon2", miejscePrzychodu.Telefon21.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Telefon2Wewnetrzny", miejscePrzychodu.Telefon2Wewnetrzny1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@Wojewodztwo", miejscePrzychodu.Wojewodztwo1.KodujTekst()));
                // From here on, the properties ending in 2 fill the @Kontakt... parameters, e.g.
                // Email2 goes to @KontaktEmail and FAX12 to @KontaktFAX1, while the properties
                // ending in 1 above filled the plain names.
                listaParametrow.Add(new SQLiteParameter("@KontaktEmail", miejscePrzychodu.Email2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktFAX1", miejscePrzychodu.FAX12.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktFAX2", miejscePrzychodu.FAX22.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktGmina", miejscePrzychodu.Gmina2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktTelefon", miejscePrzychodu.Telefon12.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktTelefonWewnetrzny", miejscePrzychodu.Telefon1Wewnetrzny2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktTelefon2", miejscePrzychodu.Telefon22.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktTelefon2Wewnetrzny", miejscePrzychodu.Telefon2Wewnetrzny2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktAdres", miejscePrzychodu.Ulica2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktWojewodztwo", miejscePrzychodu.Wojewodztwo2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktKodPocztowy", miejscePrzychodu.KodPocztowy2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktKraj", miejscePrzychodu.Kraj2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktMiejscowosc", miejscePrzychodu.Miejscowosc2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktNrDomu", miejscePrzychodu.NrDomu2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktNrLokalu", miejscePrzychodu.NrLokalu2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktPowiat", miejscePrzychodu.Powiat2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KontaktStronaWWW", miejscePrzychodu.StronaWWW2.KodujTekst()));
                // The ten generic string columns are encoded the same way as the named text
                // fields.
                listaParametrow.Add(new SQLiteParameter("@KolumnaString1", miejscePrzychodu.KolumnaString1.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString2", miejscePrzychodu.KolumnaString2.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString3", miejscePrzychodu.KolumnaString3.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString4", miejscePrzychodu.KolumnaString4.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString5", miejscePrzychodu.KolumnaString5.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString6", miejscePrzychodu.KolumnaString6.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString7", miejscePrzychodu.KolumnaString7.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString8", miejscePrzychodu.KolumnaString8.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString9", miejscePrzychodu.KolumnaString9.KodujTekst()));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString10", miejscePrzychodu.KolumnaString10.KodujTekst()));
                // A null KolumnaFloat stays a null decimal? and is never encoded; only a present
                // value is passed through KodujKwoteData together with DataDodania. The cast gives
                // both branches of the conditional the same nullable type.
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat1", miejscePrzychodu.KolumnaFloat1 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat1.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat2", miejscePrzychodu.KolumnaFloat2 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat2.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat3", miejscePrzychodu.KolumnaFloat3 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat3.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat4", miejscePrzychodu.KolumnaFloat4 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat4.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat5", miejscePrzychodu.KolumnaFloat5 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat5.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat6", miejscePrzychodu.KolumnaFloat6 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat6.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat7", miejscePrzychodu.KolumnaFloat7 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat7.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat8", miejscePrzychodu.KolumnaFloat8 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat8.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat9", miejscePrzychodu.KolumnaFloat9 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat9.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat10", miejscePrzychodu.KolumnaFloat10 == null ? (decimal?)null : miejscePrzychodu.KolumnaFloat10.Value.KodujKwoteData(miejscePrzychodu.DataDodania)));
                // GUID is bound without encoding, unlike the text fields above.
                listaParametrow.Add(new SQLiteParameter("@GUID", miejscePrzychodu.GUID));
                // DataModyfikacji is stored as a Unix time number; the readers in this class turn
                // it back with Convert.ToInt64(...).FromUnixTime().
                listaParametrow.Add(new SQLiteParameter("@DataModyfikacji", miejscePrzychodu.DataModyfikacji.ToUnixTime()));
            }
            // The id of the income place is not in the list, so the same collection can be used
            // for both an insert and an update keyed by a separate parameter.
            return listaParametrow;
        }
        #endregion

        #region Miejsca przychodów

        /// <summary>
        /// Metoda usuwa miejsce przychodu o podanym identyfikatorze z bazy danych
        /// </summary>
        /// <param name="idMiejscePrzychodu">Identyfikator miejsca przychodu, które ma zostać usunięte z bazy danych</param>
        public override void DeleteMiejscePrzychodu(int idMiejscePrzychodu)
        {
            // The row is picked by the single @IdMiejscePrzychodu parameter given next to the
            // table name.
            this._baza.UsunZBazy("MiejscePrzychodu", new SQLiteParameter("@IdMiejscePrzychodu", idMiejscePrzychodu));
        }

        #endregion

        #region Szacowane przychody

        /// <summary>
        /// Builds the parameters, inserts the row and, on success, copies the new id back into the
        /// entity and marks it as unchanged.
        /// </summary>
        public override void InsertSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod)
        {
            var coll = utworzKolekcjeParametrowDlaSzacowanegoPrzychodu(szacowanyPrzychod);
            int idPlatnosc = this._baza.DodajDoBazy("SzacowanyPrzychod", coll);
            // -1 from DodajDoBazy is taken as "not added": the entity keeps its old id and
            // RodzajModyfikacji, so it still shows as not saved.
            if (idPlatnosc != -1)
            {
                szacowanyPrzychod.IdSzacowanyPrzychod = idPlatnosc;
                szacowanyPrzychod.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Null input does nothing. Otherwise the row whose IdSzacowanyPrzychod matches the entity
        /// is rewritten with every column from the parameter list.
        /// </summary>
        public override void UpdateSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod)
        {
            if (szacowanyPrzychod != null)
            {
                var coll = this.utworzKolekcjeParametrowDlaSzacowanegoPrzychodu(szacowanyPrzychod);
                // The key travels as a separate parameter; it is not part of coll, which holds
                // only the data columns.
                this._baza.ZmienWBazie("SzacowanyPrzychod", coll, new SQLiteParameter("@IdSzacowanyPrzychod", szacowanyPrzychod.IdSzacowanyPrzychod));
                // The entity is marked BezZmian straight after ZmienWBazie; no result of that call
                // is read before doing so.
                szacowanyPrzychod.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Metoda usuwa szacowany przychód o podanym identyfikatorze z bazy danych.
        /// </summary>
        /// <param name="idSzacowanyPrzychod">Identyfikator szacowanego przychodu, który ma zostać usunięty</param>
        public override void DeleteSzacowanyPrzychod(int idSzacowanyPrzychod)
        {
            // Deletes by @IdSzacowanyPrzychod only; the other columns play no part.
            _baza.UsunZBazy("SzacowanyPrzychod", new SQLiteParameter("@IdSzacowanyPrzychod", idSzacowanyPrzychod));
        }

        /// <summary>
        /// Flattens an estimated income into parameters; null gives an empty list. The row id is
        /// left out so that both insert and update can use the list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaSzacowanegoPrzychodu(SzacowanyPrzychod szacowanyPrzychod)
        {
            List<SQLiteParameter> listaParametrow = new List<SQLiteParameter>();
            if (szacowanyPrzychod != null)
            {
                listaParametrow.Add(new SQLiteParameter("@IdGrupaOsob", szacowanyPrzychod.IdGrupaOsob));
                listaParametrow.Add(new SQLiteParameter("@IdUstawienieOkresu", szacowanyPrzychod.IdUstawienieOkresu));
                listaParametrow.Add(new SQLiteParameter("@IdWaluta", szacowanyPrzychod.IdWaluta));
                listaParametrow.Add(new SQLiteParameter("@OkresRozliczeniowyNazwa", szacowanyPrzychod.OkresRozliczeniowyNazwa.KodujTekst()));
                // The year and the amount below are both encoded with DataDodania as their second
                // argument, so the year is not stored as a plain number.
                listaParametrow.Add(new SQLiteParameter("@RokSzacowanegoPrzychodu", szacowanyPrzychod.RokSzacowanegoPrzychodu.KodujIntaData(szacowanyPrzychod.DataDodania)));
                // The period's start and end dates go in without any encoding, unlike the period
                // name on the line above.
                listaParametrow.Add(new SQLiteParameter("@OkresRozliczeniowyDataPoczatkowa", szacowanyPrzychod.OkresRozliczeniowyDataPoczatkowa));
                listaParametrow.Add(new SQLiteParameter("@OkresRozliczeniowyDataKoncowa", szacowanyPrzychod.OkresRozliczeniowyDataKoncowa));
                listaParametrow.Add(new SQLiteParameter("@SzacowanaKwotaPrzychodu", szacowanyPrzychod.SzacowanaKwotaPrzychodu.KodujKwoteData(szacowanyPrzychod.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@DataDodania", szacowanyPrzychod.DataDodania));
                // GUID and DataDodania are bound as they are; only DataModyfikacji is turned into
                // Unix time.
                listaParametrow.Add(new SQLiteParameter("@GUID", szacowanyPrzychod.GUID));
                listaParametrow.Add(new SQLiteParameter("@DataModyfikacji", szacowanyPrzychod.DataModyfikacji.ToUnixTime()));
            }
            return listaParametrow;
        }
        #endregion

        #region GUW - Gospodarstwo Użytkujące Wydatki

        #region Pobieranie zawartości widoków

        /// <summary>
        /// The condition is passed through unchanged to the table read; each row is mapped by
        /// tk.MapujWydatek.
        /// </summary>
        public override List<vWydatek> PobierzvWydatki(string warunek = null)
        {
            // The condition text goes to PobierzZawartoscTabeli unchanged, and null means no
            // condition is passed. The using block disposes the DataTable once the method returns.
            using (DataTable tabela = this._baza.PobierzZawartoscTabeli("vWydatek", warunek))
            {
                // Select is lazy, so ToList is what maps every row while the table is still open
                // inside the using block; a new tk instance maps each row.
                return tabela.AsEnumerable().Select(dr => new tk().MapujWydatek(dr)).ToList();
            }
        }

        #endregion

        #region Pobieranie zawartości tabel

        /// <summary>
        /// Reads expense category groups and maps each row to an entity marked BezZmian, since it
        /// has just been loaded.
        /// </summary>
        public override List<GrupaKategoriaWydatkow> PobierzGrupyKategoriiWydatkow(string warunek = null)
        {
            using (DataTable tabela = this._baza.PobierzZawartoscTabeli("GrupaKategoriaWydatkow", warunek))
            {
                // Convert.ToInt32 accepts the 64-bit integers SQLite returns, but it throws on
                // DBNull, as does Field<bool>; the id, Waga, Kolor, the flag columns and
                // DataModyfikacji must therefore be non-null. Ikona is the one column checked for
                // DBNull. Kolor holds a packed ARGB int: -16777216 is 0xFF000000, which
                // Color.FromArgb reads as opaque black.
                return tabela.AsEnumerable().Select(dr => new GrupaKategoriaWydatkow
                {
                    IdGrupaKategoriaWydatkow = Convert.ToInt32(dr["IdGrupaKategoriaWydatkow"]),
                    GUID = dr.Field<string>("GUID"),
                    IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                    NazwaGrupy = dr.Field<string>("NazwaGrupy").DekodujTekst(),
                    Waga = Convert.ToInt32(dr["Waga"]),
                    Widocznosc = dr.Field<bool>("Widocznosc"),
                    IkonaBinarnie = Convert.IsDBNull(dr["Ikona"]) ? null : (byte[])dr["Ikona"],
                    Kolor = Color.FromArgb(Convert.ToInt32(dr["Kolor"])),
                    Skrot = dr.Field<string>("Skrot").DekodujTekst(),
                    MoznaDodacPlatnosc = dr.Field<bool>("MoznaDodacPlatnosc"),
                    DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                    RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                }).ToList();
            }
        }

        /// <summary>
        /// Reads expense categories with the same mapping rules as the groups, plus the Usuniety
        /// flag and the two charity flags.
        /// </summary>
        public override List<KategoriaWydatkow> PobierzKategorieWydatkow(string warunek = null)
        {
            using (DataTable tabela = this._baza.PobierzZawartoscTabeli("KategoriaWydatkow", warunek))
            {
                // IdGrupaKategoriaWydatkow and IdTakiejSamejGrupy may be DBNull and then become
                // null int?, so a category can exist with no group. The column
                // DomDlaZlecStalPowiazanegoZKontemBankowym is read into the property with the
                // longer DomyslnaDla... name.
                return tabela.AsEnumerable().Select(dr => new KategoriaWydatkow
                {
                    IdKategoriaWydatkow = Convert.ToInt32(dr["IdKategoriaWydatkow"]),
                    GUID = dr.Field<string>("GUID"),
                    IdGrupaKategoriaWydatkow = Convert.IsDBNull(dr["IdGrupaKategoriaWydatkow"]) ? (int?)null : Convert.ToInt32(dr["IdGrupaKategoriaWydatkow"]),
                    IdTakiejSamejGrupy = Convert.IsDBNull(dr["IdTakiejSamejGrupy"]) ? (int?)null : Convert.ToInt32(dr["IdTakiejSamejGrupy"]),
                    IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                    NazwaKategorii = dr.Field<string>("NazwaKategorii").DekodujTekst(),
                    Usuniety = dr.Field<bool>("Usuniety"),
                    Widocznosc = dr.Field<bool>("Widocznosc"),
                    Waga = Convert.ToInt32(dr["Waga"]),
                    IkonaBinarnie = Convert.IsDBNull(dr["Ikona"]) ? null : (byte[])dr["Ikona"],
                    Kolor = Color.FromArgb(Convert.ToInt32(dr["Kolor"])),
                    DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym = dr.Field<bool>("DomDlaZlecStalPowiazanegoZKontemBankowym"),
                    Skrot = dr.Field<string>("Skrot").DekodujTekst(),
                    MoznaDodacPlatnosc = dr.Field<bool>("MoznaDodacPlatnosc"),
                    Dobroczynnosc_Uwzglednij = dr.Field<bool>("Dobroczynnosc_Uwzglednij"),
                    Dobroczynnosc_PomniejszaPrzychody = dr.Field<bool>("Dobroczynnosc_PomniejszaPrzychody"),
                    DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                    RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                }).ToList();
            }
        }

        #endregion

        #endregion
    }
}
