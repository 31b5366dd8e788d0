/*
 * Loads vehicle refuelling records from the vPojazdTankowanie view of the SQLite database and
 * turns each row into a vPojazdTankowanie object, together with the amounts, texts and vehicle
 * settings stored in it. Stored amounts are decoded with MetodyStatyczne.DekodujKwoteData, which
 * takes the date the value belongs to, and texts are decoded with MetodyStatyczne.DekodujTekst.
 * The vehicle settings are decompressed from a byte array with ZIP.DekompresujString. Two further
 * methods read a single column of the same view and return its decoded, de-duplicated and sorted
 * values as lists of comments and fuel station names. Each method reads through the shared _baza
 * object, and the optional warunek filter is passed on to it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaZIP;
using System.ServiceModel;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region PojazdTankowanie

        /// <summary>
        /// Pobiera dane tankowania pojazdów z DB
        /// </summary>
        /// <param name="warunek">Warunek</param>
        /// <returns>Tankowania</returns>
        public override List<vPojazdTankowanie> PobierzTankowaniaPojazdow(string warunek = null)
        {
            // The optional warunek filter goes unchanged to _baza.PobierzZawartoscTabeli. The
            // using block disposes the table only after ToList has built the whole list, because
            // the Select is lazy and must run while the table is still live.
            using (DataTable ret = _baza.PobierzZawartoscTabeli("vPojazdTankowanie", warunek))
            {
                // Each row becomes exactly one object, in the table's row order. An empty table
                // gives an empty list, not null.
                return ret.AsEnumerable().Select(c =>
                {
                    // Nullable columns are tested with Convert.IsDBNull before conversion.
                    // IdTankowanie, IdPojazd, IdOsoba, IdGrupaOsob, DataDodania and WykluczZAnaliz
                    // are read directly, so a DBNull there throws instead of giving null.
                    // Przebieg, Tankowanie, CenaPaliwa and KolumnaFloat are decoded with the
                    // record's own DataDodania. Each WydatekNKwota is decoded with its expense's
                    // WydatekNDataDodania instead, and is null when either the amount or that date
                    // is DBNull. RodzajPaliwa and RodzajTankowania are cast from int without a
                    // range check. Currency names and abbreviations are taken as stored, without
                    // DekodujTekst.
                    vPojazdTankowanie pt = new vPojazdTankowanie
                    {
                        IdTankowanie = Convert.ToInt32(c["IdTankowanie"]),
                        IdPojazd = Convert.ToInt32(c["IdPojazd"]),
                        IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                        IdWydatek1 = Convert.IsDBNull(c["IdWydatek1"]) ? null : (int?)Convert.ToInt32(c["IdWydatek1"]),
                        IdWydatek2 = Convert.IsDBNull(c["IdWydatek2"]) ? null : (int?)Convert.ToInt32(c["IdWydatek2"]),
                        IdWydatek3 = Convert.IsDBNull(c["IdWydatek3"]) ? null : (int?)Convert.ToInt32(c["IdWydatek3"]),
                        RodzajPaliwa = Convert.IsDBNull(c["RodzajPaliwa"]) ? null : (RodzajPaliwa?)Convert.ToInt32(c["RodzajPaliwa"]),
                        Przebieg = Convert.IsDBNull(c["Przebieg"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Przebieg"), c.Field<DateTime>("DataDodania")),
                        DataDodania = c.Field<DateTime>("DataDodania"),
                        WykluczZAnaliz = c.Field<bool>("WykluczZAnaliz"),
                        Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                        Tankowanie1 = Convert.IsDBNull(c["Tankowanie1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Tankowanie1"), c.Field<DateTime>("DataDodania")),
                        Tankowanie2 = Convert.IsDBNull(c["Tankowanie2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Tankowanie2"), c.Field<DateTime>("DataDodania")),
                        Tankowanie3 = Convert.IsDBNull(c["Tankowanie3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Tankowanie3"), c.Field<DateTime>("DataDodania")),
                        CenaPaliwa1 = Convert.IsDBNull(c["CenaPaliwa1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("CenaPaliwa1"), c.Field<DateTime>("DataDodania")),
                        CenaPaliwa2 = Convert.IsDBNull(c["CenaPaliwa2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("CenaPaliwa2"), c.Field<DateTime>("DataDodania")),
                        CenaPaliwa3 = Convert.IsDBNull(c["CenaPaliwa3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("CenaPaliwa3"), c.Field<DateTime>("DataDodania")),
                        KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")),
                        KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")),
                        KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")),
                        KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")),
                        KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")),
                        KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1")),
                        KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2")),
                        KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3")),
                        KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4")),
                        KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5")),
                        StacjaPaliw = MetodyStatyczne.DekodujTekst(c.Field<string>("StacjaPaliw")),
                        RodzajTankowania1 = Convert.IsDBNull(c["RodzajTankowania1"]) ? null : (RodzajTankowania?)Convert.ToInt32(c["RodzajTankowania1"]),
                        RodzajTankowania2 = Convert.IsDBNull(c["RodzajTankowania2"]) ? null : (RodzajTankowania?)Convert.ToInt32(c["RodzajTankowania2"]),
                        RodzajTankowania3 = Convert.IsDBNull(c["RodzajTankowania3"]) ? null : (RodzajTankowania?)Convert.ToInt32(c["RodzajTankowania3"]),
                        NazwaPojazdu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaPojazdu")),
                        UstawieniaPojazduZserializowane = ZIP.DekompresujString(Convert.IsDBNull(c["UstawieniaPojazdu"]) ? null : (byte[])c["UstawieniaPojazdu"]),
                        IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                        OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                        NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupyOsob")),
                        Wydatek1WalutaNazwaKultury = c.Field<string>("Wydatek1WalutaNazwaKultury"),
                        Wydatek1DataDodania = Convert.IsDBNull(c["Wydatek1DataDodania"]) ? null : (DateTime?)Convert.ToDateTime(c["Wydatek1DataDodania"]),
                        Wydatek1Kwota = Convert.IsDBNull(c["Wydatek1Kwota"]) || Convert.IsDBNull(c["Wydatek1DataDodania"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Wydatek1Kwota"), c.Field<DateTime>("Wydatek1DataDodania")),
                        Wydatek1WalutaSkrot = c.Field<string>("Wydatek1WalutaSkrot"),
                        Wydatek2WalutaNazwaKultury = c.Field<string>("Wydatek2WalutaNazwaKultury"),
                        Wydatek2DataDodania = Convert.IsDBNull(c["Wydatek2DataDodania"]) ? null : (DateTime?)Convert.ToDateTime(c["Wydatek2DataDodania"]),
                        Wydatek2Kwota = Convert.IsDBNull(c["Wydatek2Kwota"]) || Convert.IsDBNull(c["Wydatek2DataDodania"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Wydatek2Kwota"), c.Field<DateTime>("Wydatek2DataDodania")),
                        Wydatek2WalutaSkrot = c.Field<string>("Wydatek2WalutaSkrot"),
                        Wydatek3WalutaNazwaKultury = c.Field<string>("Wydatek3WalutaNazwaKultury"),
                        Wydatek3DataDodania = Convert.IsDBNull(c["Wydatek3DataDodania"]) ? null : (DateTime?)Convert.ToDateTime(c["Wydatek3DataDodania"]),
                        Wydatek3Kwota = Convert.IsDBNull(c["Wydatek3Kwota"]) || Convert.IsDBNull(c["Wydatek3DataDodania"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Wydatek3Kwota"), c.Field<DateTime>("Wydatek3DataDodania")),
                        Wydatek3WalutaSkrot = c.Field<string>("Wydatek3WalutaSkrot"),
                        GUID = c.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                    };
                    // RodzajModyfikacji is set to BezZmian for every loaded record, since a row read
                    // from the database is unchanged. DataModyfikacji is stored as a Unix time integer
                    // and converted back to a DateTime with FromUnixTime.
                    return pt;
                }).ToList();
            }
        }

        #endregion // PojazdTankowanie

        #region PojazdTankowanieTagi

        /// <summary>
        /// Pobiera Pojazdy Tankowan Komentarze
        /// </summary>
        /// <param name="warunek">Warunek</param>
        /// <returns>Lista komentarzy tankowań pojazdów</returns>
        public override List<string> PobierzPojazdyTankowaniaKomentarze(string warunek = null)
        {
            // The database applies distinct to the stored values before they are decoded. The
            // method therefore removes duplicates again after decoding, this time with
            // DaneGlobalne.String_Comparer. The final list follows the comparer's idea of
            // equality, not the database's.
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vPojazdTankowanie", warunek, distinct: true))
            {
                // The order of steps matters. Null or whitespace values are dropped before
                // decoding, so a stored value that decodes to whitespace would still be kept. The
                // decoded strings are then de-duplicated and sorted with the same comparer, so
                // de-duplication and ordering agree. For example, two rows whose comments decode
                // to strings the comparer treats as equal give a single entry. If no row has a
                // non-blank comment, the result is an empty list.
                return base.PobierzKolumneZDataTable(dt, "Komentarz").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)).Distinct(DaneGlobalne.String_Comparer).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        /// <summary>
        /// Pobiera Pojazdy Tankowanie Stacje Paliw
        /// </summary>
        /// <param name="warunek">Warunek</param>
        /// <returns>Lista stacji paliw tankowań pojazdów</returns>
        public override List<string> PobierzPojazdyTankowaniaStacjePaliw(string warunek = null)
        {
            // This uses the same pipeline as the comment list, applied to the StacjaPaliw column
            // of the same view. The distinct done in the database again works on encoded values
            // and is repeated after decoding.
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("StacjaPaliw", "vPojazdTankowanie", warunek, distinct: true))
            {
                // Blank station names are filtered out before decoding. The remaining names are
                // decoded, merged and sorted with DaneGlobalne.String_Comparer, which gives one
                // entry for each distinct name under that comparer.
                return base.PobierzKolumneZDataTable(dt, "StacjaPaliw").Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => MetodyStatyczne.DekodujTekst(s)).Distinct(DaneGlobalne.String_Comparer).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        #endregion // PojazdTankowanieTagi
    }
}
