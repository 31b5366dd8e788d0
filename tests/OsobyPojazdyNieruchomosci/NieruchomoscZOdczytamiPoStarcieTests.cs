/*
 * Seeds two properties, each with one reading for every meter type, straight into the data file,
 * and only then opens the main window, so the Nieruchomości tab loads them on first display. It
 * then selects that tab, finds the DataGridView hosted by the tile view's grid and clicks its rows
 * in the order first, second, first. After each click it checks that the selected property and the
 * electricity chart follow the click.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.OsobyPojazdyNieruchomosci
{
    /// <summary>
    /// Nieruchomość z odczytami liczników zapisanymi przed otwarciem zakładki Nieruchomości (jak po ponownym
    /// starcie programu) kliknięta na liście pokazuje wykresy odczytów, także po kliknięciu innej i powrocie.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class NieruchomoscZOdczytamiPoStarcieTests : PlikDanychZOknemGlownym
    {
        [Fact]
        public void KlikniecieNieruchomosciZOdczytamiPokazujeWykres()
        {
            foreach (var nazwa in new[] { "Mieszkanie", "Dom" })
            {
                var nieruchomosc = new vNieruchomosc { Nazwa = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                // The insert has to fill in IdNieruchomosc on the object, because the readings
                // below are linked to the property through it.
                Baza.InsertNieruchomosc(nieruchomosc);
                // Four readings per property, all 1000 on today's date, so every meter type has
                // data to chart.
                foreach (var typ in new[] { TypLicznika.Prad, TypLicznika.Woda, TypLicznika.Gaz, TypLicznika.Cieplo })
                    Baza.InsertNieruchomoscOdczytLicznika(new NieruchomoscOdczytLicznika { IdNieruchomosc = nieruchomosc.IdNieruchomosc, IdOsoba = Uzytkownik.IdOsoba, TypLicznika = typ,
                        Odczyt = 1000m, DataOdczytu = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            }
            using (var okno = PokazFormGlowny())
            {
                var zakladki = Pole<XtraTabControl>(okno, "xtraTabControl");
                // jak klik w nagłówek strony
                ((TabControl)zakladki).SelectedTab = zakladki.TabPages.Cast<XtraTabPage>().Single(p => p.Text == "Nieruchomości");
                // Pumps messages so the handlers of the tab change run before the nested controls
                // are read.
                Application.DoEvents();
                var zarzadzanie = Pole<ucZarzadzanieNieruchomosciami>(Pole<ZakladkaNieruchomosci>(okno, "zakladkaNieruchomosci"), "zarzadzanieNieruchomosciami");
                var kafelki = Pole<TileView>(zarzadzanie, "tileViewNieruchomosci");
                // Single() fails if the grid hosts no DataGridView or more than one.
                var tabela = kafelki.GridControl.Controls.OfType<DataGridView>().Single();

                // klik w kafelek pierwszej, drugiej i znów pierwszej nieruchomości
                foreach (var wiersz in new[] { 0, 1, 0 })
                {
                    // OnCellMouseClick is protected, so it is invoked through reflection with a
                    // left single click at column 0 of the given row.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabela,
                        new object[] { new DataGridViewCellMouseEventArgs(0, wiersz, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    Application.DoEvents();
                    // Assert.Same checks identity: the selection must be the very row object of
                    // the tile view, not a copy.
                    Assert.Same(kafelki.GetRow(wiersz), zarzadzanie.WybranaNieruchomosc);
                    Assert.True(Pole<Control>(zarzadzanie, "ucWykresDlaOdczytowLicznikaPradu").Visible);
                }
            }
        }
    }
}
