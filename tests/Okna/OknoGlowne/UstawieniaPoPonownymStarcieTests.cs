/*
 * Checks that layout and options chosen in the main window survive closing it and opening a new
 * window built from the stored settings row. The first window hides the Bilans tile and enables
 * the quick-analysis tile through the dashboard menu, setting its range and monthly split. It also
 * turns on values in the savings trend and hides the Zawod column in Osoby. After closing, the row
 * read from the file is checked for the serialized flags. It is then passed as UstawieniaProgramu
 * to a second window, whose controls must show the same state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Osoby;
using BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne zamknięte i otwarte znów na tym samym pliku danych ma kafelki Pulpitu i ustawienia
    /// Szybkiej analizy, opcję Trendu oszczędzania i ukrytą kolumnę Osób takie, jak je zostawiono; wiersz ustawień je trzyma.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void UstawieniaPulpituIZakladekZostajaPoPonownymOtwarciuOkna()
        {
            var poczatek = DateTime.Today.AddMonths(-5);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Pulpit");
                // The × button sits in the Bilans tile's parent container, so it is found beside
                // ucBilans rather than inside it.
                wszystkie(okno).OfType<ucBilans>().Single().Parent.Controls.OfType<Button>().Single(b => b.Text == "×").PerformClick();
                DXPopupMenu menu = null;
                // The handler keeps the menu the widget view would show and cancels its display,
                // so the item can be checked directly in code.
                pole<WidgetView>(wszystkie(okno).OfType<RaportyUI>().Single(), "widgetView").PopupMenuShowing += (s, e) => { menu = e.Menu; e.Cancel = true; };
                var pulpit = wszystkie(okno).OfType<ucOszczednosci>().Single().Parent.Parent;
                // The cursor is placed over the dashboard's first child and the context menu shown
                // there; menu must be filled by the handler above for the next line to work.
                Cursor.Position = pulpit.Controls[0].PointToScreen(new Point(4, 4));
                pulpit.ContextMenuStrip.Show(pulpit, pulpit.PointToClient(Cursor.Position));
                ((DXMenuCheckItem)menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Szybka analiza danych")).Checked = true;
                // Message-loop passes let the newly checked tile be created before ucAnaliza is
                // looked up.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                var analiza = wszystkie(okno).OfType<ucAnaliza>().Single();
                var zakres = pole<PopupContainerEdit>(analiza, "popupContainerEditZakres");
                // The date and split editors live in the range popup, which is opened before they
                // are set and closed after both are set.
                zakres.ShowPopup();
                pole<DateEdit>(analiza, "dateEditPoczatek").EditValue = poczatek;
                pole<LookUpEdit>(analiza, "lookUpEditPodzialDanych").EditValue = PodzialWyswietlanychDanych.NaMiesiace;
                zakres.ClosePopup();

                pokazStrone(okno, "Trend oszczędzania");
                pole<CheckEdit>(wszystkie(wszystkie(okno).OfType<ZakladkaTrendOszczedzania>().Single()).OfType<ucWspolczynnikOszczedzania>().Single(), "pokazujWartosciCheckEdit").Checked = true;
                pokazStrone(okno, "Osoby");
                wszystkie(okno).OfType<ZakladkaOsoby>().Single().GridView.Columns["Zawod"].Visible = false;
                // Settings are expected in the file only after Close; the using block merely
                // disposes the window.
                okno.Close();
            }

            // Reads the settings row for this user's IdOsoba from the saved file; Single expects
            // exactly one row.
            var ustawienia = ZPliku(b => b.PobierzvOsobyUstawienia("IdOsoba=" + Uzytkownik.IdOsoba).Single());
            Assert.Contains("<PokazujBilans>false</PokazujBilans>", ustawienia.UstawieniaKontrolkiPulpit);
            Assert.Contains("<PokazujWartosci>true</PokazujWartosci>", ustawienia.UstawieniaKontrolkiTrendOszczedzania);
            // Only the presence of the grid layout is checked here; its effect is verified by
            // reopening.
            Assert.NotNull(ustawienia.UstawieniaTabeliOsoby);

            // The second window gets a new user object carrying only the read settings, the group
            // and the currency, so nothing carries over from the first window's memory.
            using (var okno = otworz(new Uzytkownik { UstawieniaProgramu = ustawienia, GrupaOsob = Grupa, Waluta = Uzytkownik.Waluta }))
            {
                pokazStrone(okno, "Pulpit");
                Assert.Empty(wszystkie(okno).OfType<ucBilans>());
                var analiza = wszystkie(okno).OfType<ucAnaliza>().Single();
                // The start date must return exactly, five months before today.
                Assert.Equal(poczatek, analiza.Poczatek);
                Assert.Equal(PodzialWyswietlanychDanych.NaMiesiace, analiza.GrupowanieWydatkow);
                pokazStrone(okno, "Trend oszczędzania");
                Assert.True(pole<CheckEdit>(wszystkie(wszystkie(okno).OfType<ZakladkaTrendOszczedzania>().Single()).OfType<ucWspolczynnikOszczedzania>().Single(), "pokazujWartosciCheckEdit").Checked);
                pokazStrone(okno, "Osoby");
                Assert.False(wszystkie(okno).OfType<ZakladkaOsoby>().Single().GridView.Columns["Zawod"].Visible);
            }
        }
    }
}
