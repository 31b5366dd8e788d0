/*
 * Checks bulk editing of expenses in a spreadsheet form without showing the form. Two expenses are
 * stored directly and the main window is loaded. The form is built with only a Kwota column, and
 * one cell is changed through the spreadsheet document. The save button handler is then run, and
 * both the data file and the main view's expense list must hold the new amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Narzedzia
{
    /// <summary>
    /// Zbiorcza edycja wydatków w arkuszu (Wydatki → Edytuj wydatki w arkuszu): zmieniona kwota trafia do pliku danych i do
    /// listy wydatków okna głównego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class EdycjaWArkuszuTests : PlikDanychZOknemGlownym
    {
        [Fact]
        public void KwotaZmienionaWArkuszuJestZapisanaWPlikuIWLiscieWydatkow()
        {
            // One timestamp is reused so every entity gets the same modification time.
            var teraz = Teraz;
            var grupaKategorii = new GrupaKategoriaWydatkow { NazwaGrupy = "Żywność", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupaKategorii });
            var kategoria = new KategoriaWydatkow { NazwaKategorii = "Pieczywo", IdGrupaKategoriaWydatkow = grupaKategorii.IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszKategorieWydatkow(new[] { kategoria });
            var portfel = new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszOszczednosci(new[] { portfel });
            // Two expenses of 12.50 and 40 in one category and wallet are dated today.
            Baza.ZapiszWydatki(new[] { 12.50m, 40m }.Select(kwota => new Wydatek { Kwota = kwota, IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc,
                IdWaluta = Uzytkownik.Waluta.IdWaluta, IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz,
                RodzajModyfikacji = RodzajModyfikacji.Dodano }).ToList());
            OtworzOknoGlowne();

            // Sorting by amount fixes the row order, so 40 is the second data row.
            var wydatki = WidokGlowny.vWydatki.OrderBy(w => w.Kwota).ToList();
            // Only Kwota is passed as a column, so it lands in spreadsheet column 1 beside the
            // hidden Id column.
            var kolumny = new Dictionary<string, GridColumn> { { "Kwota", new GridColumn { FieldName = "Kwota", Caption = "Kwota", Visible = true, VisibleIndex = 0 } } };
            using (var okno = new FormEdycjaWydatkowSpreadSheet(wydatki, kolumny, WidokGlowny, Baza))
            {
                // The spreadsheet control is a non-public field declared on the base form type, so
                // the lookup uses that type rather than the runtime one.
                var arkusz = (SpreadsheetControl)typeof(FormEdycjaDanychSpreadSheet).GetField("spreadsheetControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
                // wiersz 0 to nagłówek, kolumna 0 (ukryta) to Id wydatku, kolumna 1 to kwota
                Assert.Equal(40d, arkusz.Document.Worksheets[0].Cells[2, 1].Value.NumericValue);
                // The document edit replaces 40 with 45 without any user interaction.
                arkusz.Document.Worksheets[0].Cells[2, 1].Value = 45d;
                // kliknięcie przycisku zapisu pod arkuszem (okno nie jest pokazywane)
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno.Controls.Find("zapiszButton", true).Single(), new object[] { EventArgs.Empty });
                // An OK result means the handler accepted the edits.
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }

            // The 12.50 expense must be unchanged and the 40 must be 45, both in a fresh read of
            // the file and in the main window's list.
            Assert.Equal(new[] { 12.50m, 45m }, ZPliku(b => b.PobierzvWydatki()).Select(w => w.Kwota).OrderBy(k => k));
            Assert.Equal(new[] { 12.50m, 45m }, WidokGlowny.vWydatki.Select(w => w.Kwota).OrderBy(k => k));
        }
    }
}
