/*
 * Checks the generic SQLite wrapper on a new file: creating a table in a transaction, inserting
 * rows, schema queries and a row count with a condition. It then reopens the file to read the rows
 * back in order.
 */
using System.Data.SQLite;
using System.IO;
using DralaVel.BazaDanych.SQLite;
using Xunit;

namespace FinanseDomowe2.Tests.BazaDanych
{
    public class SQLiteDataBaseTests
    {
        [Fact]
        public void TabelaWPlikuDanychZapisIOdczyt()
        {
            var plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "dane.db");

            using (var baza = new SQLiteDataBase(plik))
            {
                baza.WykonajPolecenieWTransakcji("CREATE TABLE Wpis (Id INTEGER PRIMARY KEY AUTOINCREMENT, Nazwa TEXT NOT NULL, Kwota NUMERIC DEFAULT 0)");
                // The file is new, so AUTOINCREMENT gives the first row id 1, which is the value
                // DodajDoBazy returns.
                var id = baza.DodajDoBazy("Wpis", new[] { new SQLiteParameter("@Nazwa", "czynsz"), new SQLiteParameter("@Kwota", 1250.5m) });
                // Kwota is left out, so this row takes the column default of 0. That is why the
                // count with Kwota > 0 is 1 and not 2.
                baza.DodajDoBazy("Wpis", new[] { new SQLiteParameter("@Nazwa", "prąd") });

                Assert.Equal(1, id);
                Assert.True(baza.IstniejeTabela("Wpis"));
                Assert.True(baza.IstniejeKolumnaWTabeli("Wpis", "Kwota"));
                Assert.Contains(baza.PobierzInformacjeOTabeli("Wpis").Kolumny, k => k.ColumnName == "Id" && k.IsKey);
                Assert.Equal(1, baza.IloscRekordowWTabeli("Wpis", "Kwota > 0"));
            }

            using (var baza = new SQLiteDataBase(plik))
            {
                var wiersze = baza.PobierzZawartoscTabeli("Wpis", null, "ORDER BY Id");
                Assert.Equal(2, wiersze.Rows.Count);
                Assert.Equal("czynsz", wiersze.Rows[0]["Nazwa"]);
                // A NUMERIC column may return a non-decimal type, so the value is converted before
                // it is compared.
                Assert.Equal(1250.5m, System.Convert.ToDecimal(wiersze.Rows[0]["Kwota"]));
                Assert.Equal("prąd", wiersze.Rows[1]["Nazwa"]);
            }
        }
    }
}
