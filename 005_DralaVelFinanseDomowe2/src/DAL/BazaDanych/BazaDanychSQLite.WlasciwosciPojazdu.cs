/*
 * Builds a vehicle object of any type derived from vPojazd out of one DataRow returned by the
 * SQLite database. Each nullable column is checked for DBNull and becomes null. Text columns go
 * through MetodyStatyczne.DekodujTekst. Numeric columns are decoded together with the row's
 * DataDodania value. The Ustawienia and Notatki blobs go through ZIP.DekompresujString, and the
 * finished object is marked as unmodified.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;
using System;
using System.Data;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {

        /// <summary>
        /// Generic, so callers can get vPojazd or a subclass from the same row mapping. The row
        /// must contain every column named below, or the indexer throws.
        /// </summary>
        private T ustawWlasciwosciPojazdu<T>(DataRow dr) where T : vPojazd, new()
        {
            // The new() constraint is what allows creating T here without knowing the concrete
            // type.
            var vPojazd = new T();
            // IdPojazd, IdOsoba and IdGrupaOsob are read without a DBNull check, so a NULL in any
            // of them makes Convert.ToInt32 throw.
            vPojazd.IdPojazd = Convert.ToInt32(dr["IdPojazd"]);
            vPojazd.IdOsoba = Convert.ToInt32(dr["IdOsoba"]);
            // The stored integer is cast straight to the enum with no range check. For example, 2
            // becomes (RodzajSilnika)2 whether or not that member is defined.
            vPojazd.RodzajSilnika = !Convert.IsDBNull(dr["RodzajSilnika"]) ? (RodzajSilnika?)Convert.ToInt32(dr["RodzajSilnika"]) : null;
            vPojazd.RodzajPaliwa = !Convert.IsDBNull(dr["RodzajPaliwa"]) ? (RodzajPaliwa?)Convert.ToInt32(dr["RodzajPaliwa"]) : null;
            vPojazd.Nazwa = MetodyStatyczne.DekodujTekst(dr.Field<string>("Nazwa"));
            // Decoding Przebieg, Wartosc, RokProdukcji and the KolumnaFloat columns takes
            // DataDodania as a second argument. DataDodania is only read when the value is
            // non-null, and then it must not be NULL, since Field<DateTime> throws on DBNull.
            vPojazd.Przebieg = !Convert.IsDBNull(dr["Przebieg"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Przebieg"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.Wlasciciel = MetodyStatyczne.DekodujTekst(dr.Field<string>("Wlasciciel"));
            vPojazd.AdresWlasciciela = MetodyStatyczne.DekodujTekst(dr.Field<string>("AdresWlasciciela"));
            vPojazd.Wartosc = !Convert.IsDBNull(dr["Wartosc"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Wartosc"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.IdWaluta = !Convert.IsDBNull(dr["IdWaluta"]) ? Convert.ToInt32(dr["IdWaluta"]) : (int?)null;
            // These flags use Field<bool> on a non-nullable type, so each column must hold a value
            // in every row.
            vPojazd.PokazujWAktywach = dr.Field<bool>("PokazujWAktywach");
            vPojazd.Nowy = dr.Field<bool>("Nowy");
            vPojazd.Sprzedany = dr.Field<bool>("Sprzedany");
            vPojazd.Uszkodzony = dr.Field<bool>("Uszkodzony");
            vPojazd.WSerwisie = dr.Field<bool>("WSerwisie");
            vPojazd.Pozyczony = dr.Field<bool>("Pozyczony");
            // The year uses the integer variant of the date-keyed decoding rather than the decimal
            // one.
            vPojazd.RokProdukcji = !Convert.IsDBNull(dr["RokProdukcji"]) ? MetodyStatyczne.DekodujIntaData(Convert.ToInt32(dr["RokProdukcji"]), dr.Field<DateTime>("DataDodania")) : (int?)null;
            // The photo bytes are assigned as stored, with no decoding or decompression, unlike
            // the Ustawienia and Notatki blobs further down.
            vPojazd.ZdjecieBinarnie = Convert.IsDBNull(dr["Zdjecie"]) ? null : (byte[])dr["Zdjecie"];
            vPojazd.Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz"));
            vPojazd.DataDodania = dr.Field<DateTime>("DataDodania");
            vPojazd.DataZakupu = !Convert.IsDBNull(dr["DataZakupu"]) ? Convert.ToDateTime(dr["DataZakupu"]) : (DateTime?)null;
            vPojazd.WykluczZAnaliz = dr.Field<bool>("WykluczZAnaliz");
            vPojazd.KolumnaFloat1 = !Convert.IsDBNull(dr["KolumnaFloat1"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat2 = !Convert.IsDBNull(dr["KolumnaFloat2"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat3 = !Convert.IsDBNull(dr["KolumnaFloat3"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat4 = !Convert.IsDBNull(dr["KolumnaFloat4"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat5 = !Convert.IsDBNull(dr["KolumnaFloat5"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat6 = !Convert.IsDBNull(dr["KolumnaFloat6"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat7 = !Convert.IsDBNull(dr["KolumnaFloat7"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat8 = !Convert.IsDBNull(dr["KolumnaFloat8"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat9 = !Convert.IsDBNull(dr["KolumnaFloat9"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat9"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            vPojazd.KolumnaFloat10 = !Convert.IsDBNull(dr["KolumnaFloat10"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat10"), dr.Field<DateTime>("DataDodania")) : (decimal?)null;
            // The ten generic string columns are decoded the same way as Nazwa and Komentarz,
            // while the ten float columns above use the date-keyed number decoding.
            vPojazd.KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1"));
            vPojazd.KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2"));
            vPojazd.KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3"));
            vPojazd.KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4"));
            vPojazd.KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5"));
            vPojazd.KolumnaString6 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString6"));
            vPojazd.KolumnaString7 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString7"));
            vPojazd.KolumnaString8 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString8"));
            vPojazd.KolumnaString9 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString9"));
            vPojazd.KolumnaString10 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString10"));
            // A NULL blob is passed on as null instead of being skipped, so DekompresujString
            // receives the column as it is.
            vPojazd.UstawieniaPojazduZserializowane = ZIP.DekompresujString(Convert.IsDBNull(dr["Ustawienia"]) ? null : (byte[])dr["Ustawienia"]);
            // Zalaczniki, GUID, WalutaSkrot and WalutaNazwaKultury are taken verbatim, without the
            // DekodujTekst step.
            vPojazd.Zalaczniki = dr.Field<string>("Zalaczniki");
            vPojazd.Notatki = ZIP.DekompresujString(Convert.IsDBNull(dr["Notatki"]) ? null : (byte[])dr["Notatki"]);
            vPojazd.GUID = dr.Field<string>("GUID");
            // DataModyfikacji is stored as an integer Unix timestamp and converted back to
            // DateTime by the FromUnixTime extension.
            vPojazd.DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime();
            vPojazd.IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]);
            // The person display name and group name are columns from outside the vehicle data, so
            // the query feeding this method has to supply them as well.
            vPojazd.OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<string>("OsobaNazwaWyswietlana"));
            vPojazd.NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupyOsob"));
            vPojazd.WalutaSkrot = dr.Field<string>("WalutaSkrot");
            vPojazd.WalutaNazwaKultury = dr.Field<string>("WalutaNazwaKultury");
            // This is assigned after every property, so the returned object always starts as
            // BezZmian, whatever the earlier assignments did.
            vPojazd.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            return vPojazd;
        }
    }
}
