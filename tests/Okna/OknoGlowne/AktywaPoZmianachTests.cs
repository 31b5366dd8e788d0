/*
 * Checks that the Aktywa tab and the all-assets analysis both show the savings account and the
 * property that is marked as shown in assets. They show these from startup, and the asset list
 * also shows them after a new asset is added. Both tests seed the same data through
 * otworzZKontemIDomem.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraCharts;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Zakładka Aktywa (aktywa wyświetlane): od startu programu i po dodaniu aktywa ma oszczędności i nieruchomości
    /// pokazywane w aktywach, jak po odświeżeniu; analiza wszystkich aktywów bierze te same.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>
        /// Adds an account and a property with PokazujWAktywach set before the main window opens on
        /// the given page. Both therefore come from the initial load.
        /// </summary>
        private FormGlowny otworzZKontemIDomem(string strona)
        {
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            Baza.InsertNieruchomosc(new vNieruchomosc { Nazwa = "Dom", Kwota = 300000m, PokazujWAktywach = true, IdGrupaOsob = Grupa.IdGrupaOsob, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            return otworz(strona);
        }

        [Fact]
        public void AktywaMajaOszczednosciINieruchomosciOdStartuIPoDodaniuAktywa()
        {
            using (var okno = otworzZKontemIDomem("Aktywa"))
            {
                // Names are sorted and joined with "|", so the check does not depend on list
                // order.
                Func<string> aktywa = () => string.Join("|", okno.AktywaWyswietlane.Select(a => a.Nazwa).OrderBy(n => n));
                Assert.Equal("Dom|Konto", aktywa());
                // The new asset is created through the main window's command, filled with a name
                // and an amount of 1500.
                zOknemIOK<FormDodajEdytujAktywo>(() => polecenie(okno, "Aktywa", "Dodaj aktywo").PerformClick(), d => { d.Nazwa = "Obraz"; d.Kwota = 1500m; });
                // The new asset appears beside the existing two without any explicit refresh.
                Assert.Equal("Dom|Konto|Obraz", aktywa());
            }
        }

        [Fact]
        public void AnalizaWszystkichAktywowMaOszczednosciINieruchomosci()
        {
            using (var okno = otworzZKontemIDomem("Analiza szczegółowa"))
            {
                var zakladka = pole<ZakladkaAnalizaPivot>(okno, "zakladkaAnalizaPivot");
                // The all-assets percentage analysis is passed in the user's currency code.
                zakladka.PrzekazDoAnalizy(Analizator.AktywaProcentowo(Uzytkownik.Waluta.Skrot), TypAnalizy.Aktywa, RodzajDanychDoAnalizy.Wszystkie);
                // Five rounds of message processing let the chart rebuild after the data is
                // passed.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                var wykres = pole<ChartControl>(pole<Control>(zakladka, "analizaDanychControl"), "analizaChartControl");
                // All point arguments from every series are sorted and joined, so exactly the
                // house and the account must appear, once each.
                Assert.Equal("Dom|Konto", string.Join("|", wykres.Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>()).Select(p => p.Argument).OrderBy(a => a)));
            }
        }
    }
}
