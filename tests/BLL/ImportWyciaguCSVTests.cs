/*
 * Imports a bank statement in CSV, written to a temporary file, through the bank-history importer
 * for that bank. It checks the raw rows read and the expenses and incomes built from them. The
 * options receive the file path as their connection string, and PolaczZeZrodlemDanych reads the
 * file. The results are then taken from WierszeDoZaimportowania, Wydatki and Przychody. The nested
 * class gives the importer empty lists of currencies, people, accounts, debts, places, categories,
 * standing orders and comments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Banki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    public class ImportWyciaguCSVTests
    {
        // Wyciąg w układzie Citi Handlowego: nagłówek, potem data (dd/MM/yyyy), opis, kwota, waluta, konto.
        private const string Wyciag =
            "Data,Opis,Kwota,Waluta,Konto\r\n" +
            "\"05/03/2024\",\"Zakupy, sklep spożywczy\",\"-123.45\",\"PLN\",\"Konto osobiste\"\r\n" +
            "\"28/02/2024\",\"Wynagrodzenie luty\",\"5000.00\",\"PLN\",\"Konto osobiste\"\r\n" +
            "\"29/02/2024\",\"Opłata za kartę\",\"-7,50\",\"PLN\",\"Konto osobiste\"\r\n";

        [Fact]
        public void WyciagCSV_DajeWydatkiIPrzychodyZDatamiIKwotami()
        {
            // A GUID-based name in the temp folder gives each run its own file. The finally block
            // deletes it even when an assertion fails.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(plik, Wyciag);
            try
            {
                // The source value selects the options for this bank's statement format.
                // ConnString is then set to the file path that the importer opens when connecting.
                var opcje = OpcjeImportuHistoriaRachunkuBankowego.UtworzInstancje(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_CitiBank, new DaneUzywaneWProgramie());
                opcje.ConnString = plik;
                using (var importer = new ImportHRB_CitiBank(null, opcje))
                {
                    importer.PolaczZeZrodlemDanych(opcje);

                    // Rows are sorted by row number so the index checks do not depend on
                    // collection order. Only the three data rows count, not the header.
                    var wiersze = importer.WierszeDoZaimportowania.OrderBy(w => w.NumerWiersza).ToList();
                    Assert.Equal(3, wiersze.Count);
                    // Dates are read day first, so the first row gives the 5th day of the third
                    // month, not the 3rd day of the fifth.
                    Assert.Equal(new DateTime(2024, 3, 5), wiersze[0].Data);
                    Assert.Equal(-123.45m, wiersze[0].Kwota);
                    // The comma inside the quoted description stays part of the title instead of
                    // splitting the field.
                    Assert.Equal("Zakupy, sklep spożywczy", wiersze[0].Tytul);
                    Assert.Equal(new DateTime(2024, 2, 28), wiersze[1].Data);
                    Assert.Equal(5000m, wiersze[1].Kwota);
                    // The third row's amount uses a decimal comma instead of a dot and must still
                    // come out as −7.5.
                    Assert.Equal(-7.5m, wiersze[2].Kwota);

                    // ujemne kwoty stają się wydatkami (kwota bez znaku), dodatnie przychodami
                    Assert.Equal(new[] { 123.45m, 7.5m }, importer.Wydatki.Select(w => w.Kwota).ToArray());
                    // The expenses are the first and third rows in file order. The second row,
                    // with 5000, becomes the only income.
                    Assert.Equal(new[] { new DateTime(2024, 3, 5), new DateTime(2024, 2, 29) }, importer.Wydatki.Select(w => w.DataDodania).ToArray());
                    Assert.Equal(5000m, importer.Przychody.Single().Kwota);
                    Assert.Equal(new DateTime(2024, 2, 28), importer.Przychody.Single().DataDodania);
                }
            }
            finally
            {
                File.Delete(plik);
            }
        }

        /// <summary>
        /// Every property returns a fresh, empty collection, so the assertions depend only on the
        /// file contents.
        /// </summary>
        private class DaneUzywaneWProgramie : IImportDaneUzywaneWProgramie
        {
            public BindingList<Waluta> Waluty { get; } = new BindingList<Waluta>();
            public BindingList<Osoba> UzywaneOsoby { get; } = new BindingList<Osoba>();
            public BindingList<vOszczednosc> UzywaneOszczednosci { get; } = new BindingList<vOszczednosc>();
            public BindingList<vOszczednosc> UzywaneOszczednosciWPrzelewach { get; } = new BindingList<vOszczednosc>();
            public BindingList<vDlug> UzywaneDlugi { get; } = new BindingList<vDlug>();
            public BindingList<MiejsceWydatku> UzywaneMiejscaWydatkow { get; } = new BindingList<MiejsceWydatku>();
            public BindingList<MiejscePrzychodu> UzywaneMiejscaPrzychodow { get; } = new BindingList<MiejscePrzychodu>();
            public List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; } = new List<KategoriaWydatkow>();
            public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; } = new List<KategoriaPrzychodow>();
            public BindingList<vZlecenieStaleWydatek> UzywaneZleceniaStaleWydatkow { get; } = new BindingList<vZlecenieStaleWydatek>();
            public BindingList<vZlecenieStalePrzychod> UzywaneZleceniaStalePrzychodow { get; } = new BindingList<vZlecenieStalePrzychod>();
            public BindingList<vZlecenieStalePrzelewu> UzywaneZleceniaStalePrzelewow { get; } = new BindingList<vZlecenieStalePrzelewu>();
            public List<string> UzywaneKomentarzeWWydatkach { get; } = new List<string>();
            public List<string> UzywaneKomentarzeWPrzychodach { get; } = new List<string>();
            public List<string> UzywaneKomentarzeWPrzelewach { get; } = new List<string>();
        }
    }
}
