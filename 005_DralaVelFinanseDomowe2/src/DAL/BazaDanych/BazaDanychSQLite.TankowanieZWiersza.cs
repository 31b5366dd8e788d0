/*
 * Builds a vPojazdTankowanie entity from one SQLite result row. Nullable columns are tested with
 * Convert.IsDBNull and become null when empty. Stored amounts are decoded with DekodujKwoteData
 * keyed on the row's DataDodania, and text columns pass through DekodujTekst. The modification
 * stamp is converted from a numeric value, and the modification kind is fixed before the entity is
 * returned.
 */
using System;
using System.Data;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    using DralaVel.BazaDanych;
    using System.Data.SQLite;

    /// <summary>
    /// Klasa bazy danych SQLite
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Metoda tworzy tankowanie z wiersza tabeli.
        /// </summary>
        /// <param name="drv">Wiersz tabeli PojazdTankowanie</param>
        /// <returns>Tankowanie.</returns>
        private static vPojazdTankowanie PojazdTankowanieZWiersza(DataRow drv)
        {
            // The three identifier columns are read with Convert.ToInt32 without a DBNull check,
            // so an empty value in any of them throws instead of producing a partial entity.
            vPojazdTankowanie vpt = new vPojazdTankowanie
            {
                IdTankowanie = Convert.ToInt32(drv["IdTankowanie"]),
                IdPojazd = Convert.ToInt32(drv["IdPojazd"]),
                IdOsoba = Convert.ToInt32(drv["IdOsoba"])
            };

            // aktualizować razem z MySQL
            vpt.IdWydatek1 = !Convert.IsDBNull(drv["IdWydatek"]) ? Convert.ToInt32(drv["IdWydatek"]) : new int?();
            // The stored integer is cast to the enum without a range check, so an unlisted number
            // still yields a RodzajPaliwa value.
            vpt.RodzajPaliwa = !Convert.IsDBNull(drv["RodzajPaliwa"]) ? (RodzajPaliwa)Convert.ToInt32(drv["RodzajPaliwa"]) : new RodzajPaliwa?();

            // Przebieg and every amount below are decoded with DataDodania as the second argument,
            // so DataDodania must be present in each row that has any filled amount.
            vpt.Przebieg =
                !Convert.IsDBNull(drv["Przebieg"])
                    ? drv.Field<decimal>("Przebieg").DekodujKwoteData(drv.Field<DateTime>("DataDodania"))
                    : new decimal?();

            // Field<DateTime> on a non-nullable type throws on DBNull, so a row without
            // DataDodania fails here even when every amount column is empty.
            vpt.DataDodania = drv.Field<DateTime>("DataDodania");
            vpt.WykluczZAnaliz = drv.Field<bool>("WykluczZAnaliz");
            // Field<string> returns null for a DBNull cell, and that null is what DekodujTekst
            // receives; the same holds for the string columns below.
            vpt.Komentarz = drv.Field<string>("Komentarz").DekodujTekst();
            // The three fill amounts and the three prices below follow the same pattern as
            // Przebieg: null stays null, and any other value is decoded with the row's date.
            vpt.Tankowanie1 = !Convert.IsDBNull(drv["Tankowanie1"]) ? drv.Field<decimal>("Tankowanie1").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.Tankowanie2 = !Convert.IsDBNull(drv["Tankowanie2"]) ? drv.Field<decimal>("Tankowanie2").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.Tankowanie3 = !Convert.IsDBNull(drv["Tankowanie3"]) ? drv.Field<decimal>("Tankowanie3").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.CenaPaliwa1 = !Convert.IsDBNull(drv["CenaPaliwa1"]) ? drv.Field<decimal>("CenaPaliwa1").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.CenaPaliwa2 = !Convert.IsDBNull(drv["CenaPaliwa2"]) ? drv.Field<decimal>("CenaPaliwa2").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.CenaPaliwa3 = !Convert.IsDBNull(drv["CenaPaliwa3"]) ? drv.Field<decimal>("CenaPaliwa3").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.KolumnaFloat1 = !Convert.IsDBNull(drv["KolumnaFloat1"]) ? drv.Field<decimal>("KolumnaFloat1").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.KolumnaFloat2 = !Convert.IsDBNull(drv["KolumnaFloat2"]) ? drv.Field<decimal>("KolumnaFloat2").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.KolumnaFloat3 = !Convert.IsDBNull(drv["KolumnaFloat3"]) ? drv.Field<decimal>("KolumnaFloat3").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.KolumnaFloat4 = !Convert.IsDBNull(drv["KolumnaFloat4"]) ? drv.Field<decimal>("KolumnaFloat4").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.KolumnaFloat5 = !Convert.IsDBNull(drv["KolumnaFloat5"]) ? drv.Field<decimal>("KolumnaFloat5").DekodujKwoteData(drv.Field<DateTime>("DataDodania")) : new decimal?();
            vpt.KolumnaString1 = drv.Field<string>("KolumnaString1").DekodujTekst();
            vpt.KolumnaString2 = drv.Field<string>("KolumnaString2").DekodujTekst();
            vpt.KolumnaString3 = drv.Field<string>("KolumnaString3").DekodujTekst();
            vpt.KolumnaString4 = drv.Field<string>("KolumnaString4").DekodujTekst();
            vpt.KolumnaString5 = drv.Field<string>("KolumnaString5").DekodujTekst();
            vpt.StacjaPaliw = drv.Field<string>("StacjaPaliw").DekodujTekst();

            // Uses the same nullable enum pattern as RodzajPaliwa.
            vpt.RodzajTankowania1 =
                !Convert.IsDBNull(drv["RodzajTankowania"])
                    ? (RodzajTankowania)Convert.ToInt32(drv["RodzajTankowania"])
                    : new RodzajTankowania?();

            // GUID is copied as stored, without DekodujTekst, unlike the other text columns.
            vpt.GUID = drv.Field<string>("GUID");

            // Convert.ToInt64 throws on DBNull, so DataModyfikacji must be filled in every row.
            vpt.DataModyfikacji = Convert.ToInt64(drv["DataModyfikacji"]).FromUnixTime();
            // Every entity built here is marked Zmieniono, whatever state it has in the table.
            vpt.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;

            return vpt;
        }
    }
}
