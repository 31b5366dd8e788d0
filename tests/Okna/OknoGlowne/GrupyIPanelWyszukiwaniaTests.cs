/*
 * Two tests of the main window's grids. The first checks that the energy calculator's room group
 * rows carry per-room daily totals and that these add up to the footer total. The second checks
 * that the income grid's find panel filters on comment text. The first test edits the calculator's
 * private device list in place. The second seeds a savings account, an income group, a category
 * and two incomes in the database before the window opens, so the grid loads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne: wiersze grup z sumami grup (kalkulator zużycia energii) i panel wyszukiwania (Przychody).
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void KalkulatorPokazujeWierszKazdegoPomieszczeniaZJegoDziennymZuzyciem()
        {
            using (var okno = otworz("Zużycie energii"))
            {
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                var urzadzenia = pole<IList<KalkulatorZuzyciaEnergii.Urzadzenie>>(kalkulator, "urzadzenia");
                // Starting from an empty list keeps the expected group rows and totals down to the
                // three devices added here.
                urzadzenia.Clear();
                urzadzenia.Add(new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Czajnik", Moc = 2000m, Ilosc = 1, CzasPracyGodz = 1 });
                urzadzenia.Add(new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Mikrofalówka", Moc = 1000m, Ilosc = 1, CzasPracyGodz = 1 });
                urzadzenia.Add(new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 2, Pomieszczenie = "Salon", Nazwa = "Telewizor", Moc = 500m, Ilosc = 1, CzasPracyGodz = 2 });
                var tabela = kalkulator.GridControl.Controls.OfType<DataGridView>().Single();
                // The column is found by the field name of the GridColumn kept in its Tag, so its
                // position in the table does not matter.
                var dzien = tabela.Columns.Cast<DataGridViewColumn>().Single(k => ((DevExpress.XtraGrid.Columns.GridColumn)k.Tag).FieldName == "ZuzycieDzien");
                // wiersz pomieszczenia: jego nazwa i suma dzienna jego urządzeń; sumy pomieszczeń dają razem sumę w stopce
                Assert.Equal(new[] { "Kuchnia [Ilość urządzeń: 2] 3 kWh", "Salon [Ilość urządzeń: 1] 1 kWh" }, tabela.Rows.Cast<DataGridViewRow>()
                    .Where(w => w.Cells[0].Value.ToString().Contains("[")).Select(w => w.Cells[0].Value + " " + w.Cells[dzien.Index].Value));
                // The footer summary equals the two room totals together: 3 + 1 = 4.
                Assert.Equal(4m, ((DevExpress.XtraGrid.Columns.GridColumn)dzien.Tag).SummaryItem.SummaryValue);
            }
        }

        [Fact]
        public void PanelWyszukiwaniaPrzychodowZostawiaPrzychodyZeSlowemKomentarza()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            // The category uses the group's id, which is only read after the group has been saved.
            var pensja = new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszKategoriePrzychodow(new[] { pensja });
            foreach (var komentarz in new[] { "Premia za styczeń", "Zwrot podatku" })
                Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                    Kwota = 100m, Komentarz = komentarz, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz("Przychody"))
            {
                var grid = pole<GridPrzychody>(pole<ZakladkaPrzychody>(okno, "zakladkaPrzychody"), "gridPrzychody");
                // Builds the Komentarz column menu afresh on every call and clicks the single item
                // with the given caption.
                Action<string> menu = polecenie => grid.GridView.CreateColumnMenu(grid.GridView.Columns.ColumnByFieldName("Komentarz")).Items.OfType<DXMenuItem>().Single(i => i.Caption == polecenie).GenerateClickEvent();
                menu("Show Find Panel");
                // After Show Find Panel, the one visible TextBox among the grid's controls is
                // taken as the panel.
                var panel = grid.GridControl.Controls.OfType<TextBox>().Single(t => t.Visible);
                Assert.Equal(grid.GridView.OptionsFind.FindNullPrompt, panel.Controls[0].Text);
                panel.Text = "stycz";
                // "stycz" occurs only in the first comment, so one income stays displayed.
                Assert.Equal(new[] { "Premia za styczeń" }, okno.ZwrocPrzychodyWyswietlane().Select(p => p.Komentarz));
                menu("Hide Find Panel");
                Assert.False(panel.Visible);
                // Hiding the panel drops the filter and brings back both incomes.
                Assert.Equal(2, okno.ZwrocPrzychodyWyswietlane().Count);
            }
        }
    }
}
