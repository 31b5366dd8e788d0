/*
 * Tests the import history tab and the delete-imported-data dialog against the shared data-file
 * fixture from PlikDanychZOknemGlownym. przygotujImport stores one import with a 45.50 expense
 * tied to it and a 23.10 expense that is not, then opens the main window, so each test can tell
 * imported data from other data. The first test clicks through a real forms grid and reads the
 * modal preview by reflection. The second drives the delete dialog and reads the file back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DevExpress.XtraGrid;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.ImportDanych
{
    /// <summary>
    /// Zakładka Historia importów: przycisk w komórce „Zaimportowane dane” otwiera podgląd danych tego importu;
    /// okno usuwania zaimportowanych danych (Narzędzia → Usuń zaimportowane dane) usuwa je z pliku danych.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class HistoriaImportowTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Import z wydatkiem 45,50 oraz wydatek 23,10 spoza importu; okno główne otwarte po nich.
        /// </summary>
        private void przygotujImport()
        {
            // One timestamp is shared by every record below.
            var teraz = Teraz;
            // First fails if the file has no PLN currency.
            var pln = Baza.PobierzWaluty().First(w => w.Skrot == "PLN");
            var konto = new Oszczednosc { IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = pln.IdWaluta, Nazwa = "Konto", DataDodania = teraz, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            Baza.InsertOszczednosc(konto);
            var kategoria = new KategoriaWydatkow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Zakupy", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            Baza.InsertKategoriaWydatkow(kategoria);
            var import = new HistoriaImportow { IdOsoba = Uzytkownik.IdOsoba, DataDodania = teraz, ZrodloImportowanychDanych = (ZrodloImportowanychDanych)100,
                DataRozpoczeciaImportu = teraz, DataZakonczeniaImportu = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            // The insert fills import.IdHistoriaImportu, which the expenses below refer to.
            Baza.InsertHistoriaImportow(import);
            // Only the 45.5 expense gets IdHistoriaImportu. The 23.1 expense gets null, so it
            // belongs to no import.
            foreach (var kwota in new[] { 45.5m, 23.1m })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = konto.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = pln.IdWaluta,
                    Kwota = kwota, DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, IdHistoriaImportu = kwota == 45.5m ? import.IdHistoriaImportu : (int?)null });
            // The main window opens after the inserts, so its lists include them.
            OtworzOknoGlowne();
        }

        [Fact]
        public void PrzyciskWKomorceOtwieraPodgladWydatkowImportu()
        {
            przygotujImport();
            // Collects the amounts shown in the preview. It stays empty if the preview never
            // opens, and the final assertion then fails.
            var podgladu = new List<decimal>();
            using (var forma = new Form())
            using (var zamykanie = new Timer { Interval = 100 })
            {
                // The tab is bound to the main view and its import history list, and hosted in a
                // real form so its grid creates its rows.
                var zakladka = new ZakladkaHistoriaImportow { Dane = WidokGlowny, DataSource = WidokGlowny.HistoriaImportow, Dock = DockStyle.Fill };
                forma.Controls.Add(zakladka);
                forma.Show();
                // Lets the shown form finish creating and laying out its controls before the grid
                // is read.
                Application.DoEvents();
                // podgląd jest oknem modalnym: zegar odczytuje jego wydatki i zamyka go
                zamykanie.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.OfType<FormPodgladZaimportowanychDanych>().FirstOrDefault();
                    // Timer ticks that fire before the preview exists do nothing.
                    if (okno == null) return;
                    // Reads the preview grid through its private field name, so renaming that
                    // field breaks the test.
                    var wydatki = (GridControl)typeof(FormPodgladZaimportowanychDanych).GetField("wydatkiGridControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
                    podgladu.AddRange(((IEnumerable<vWydatek>)wydatki.DataSource).Select(w => w.Kwota));
                    okno.Close();
                };
                // Started before the click, because the click does not return until the modal
                // preview is closed.
                zamykanie.Start();

                // kliknięcie lewym przyciskiem myszy w przycisk komórki „Zaimportowane dane” pierwszego wiersza
                var tabela = zakladka.GridControl.Controls.OfType<DataGridView>().Single();
                // Finds the column by the caption held in each column's Tag, so column order does
                // not matter.
                int kolumna = tabela.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Caption == "Zaimportowane dane").Index;
                var komorka = tabela.GetCellDisplayRectangle(kolumna, 0, false);
                // Calls the non-public OnCellMouseClick directly with a left click at the centre
                // of the row-0 cell, instead of sending real mouse input.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabela,
                    new object[] { new DataGridViewCellMouseEventArgs(kolumna, 0, komorka.Width / 2, komorka.Height / 2, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                forma.Close();
            }
            // Only the imported 45.5 expense appears; 23.1 is not part of the import.
            Assert.Equal(new[] { 45.5m }, podgladu);
        }

        [Fact]
        public void UsuniecieZaimportowanychDanychZostawiaWpisHistoriiGdyNieZaznaczono()
        {
            przygotujImport();
            // Single: setup leaves exactly one import.
            var import = WidokGlowny.HistoriaImportow.Single();
            using (var okno = new FormUsunZaimportowaneDane(PrezenterGlowny.ZwrocDanePowiazaneZHistoriaImportu(import), import))
            {
                // zaznaczone od razu jest usunięcie wydatków; wpis historii zostaje
                Assert.True(okno.UsunWydatki);
                okno.UsunWpisZHistoriiImportow = false;
                // The main presenter removes the data using the dialog's choices, inside the using
                // block so the dialog is still alive.
                PrezenterGlowny.UsunHistoriaImportow(okno);
            }
            // Only the expense outside the import, 23.1, remains in the file.
            Assert.Equal(new[] { 23.1m }, ZPliku(b => b.PobierzvWydatki("IdGrupaOsob=" + Grupa.IdGrupaOsob).Select(w => w.Kwota).ToList()));
            // The history entry stays because its removal was unchecked.
            Assert.Equal(new[] { import.IdHistoriaImportu }, ZPliku(b => b.PobierzHistorieImportow("IdGrupaOsob=" + Grupa.IdGrupaOsob).Select(h => h.IdHistoriaImportu).ToList()));
        }
    }
}
