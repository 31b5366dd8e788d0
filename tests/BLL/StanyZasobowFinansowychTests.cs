/*
 * Tests for ManagerStanowZasobowFinansowych, built over the main window's lists, in the case where
 * a transfer's currency is missing from the window's currency list. podsumowaniePrzelewu saves a
 * Portfel with the subaccounts Skarbonka and Koperta and one transfer, opens the main window, and
 * removes the user's currency from WidokGlowny.Waluty. It then returns the single
 * PrzelewNaSubkonto entry the manager generates for Portfel. Each test checks that the entry's
 * currency and signed amount survive the missing currency.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    /// <summary>
    /// Stany portfela z subkontami Skarbonka i Koperta (menedżer stanów nad listami okna głównego, jak w oknach salda),
    /// gdy waluty przelewu nie ma na liście walut okna.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class StanyZasobowFinansowychTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Builds an active cash saving in the user's currency, dated ten days ago. nadrzedna links
        /// it to a parent; null makes it top level.
        /// </summary>
        private Oszczednosc nowa(string nazwa, int? nadrzedna = null) => new Oszczednosc
        {
            Nazwa = nazwa, IdOszczednoscNadrzedna = nadrzedna, IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Today.AddDays(-10),
            TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Aktywna = true,
            GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        /// <summary>Przelew z pierwszej oszczędności na drugą zapisany w pliku; zwraca wpis podsumowania przelewów portfela.</summary>
        private BazowyStan podsumowaniePrzelewu(string z, string na, decimal kwota)
        {
            var portfel = nowa("Portfel");
            // The subaccounts read portfel.IdOszczednosc as their parent, so Portfel must be saved
            // first to get its id.
            Baza.ZapiszOszczednosci(new[] { portfel });
            var oszczednosci = new[] { portfel, nowa("Skarbonka", portfel.IdOszczednosc), nowa("Koperta", portfel.IdOszczednosc) };
            Baza.ZapiszOszczednosci(oszczednosci.Skip(1));
            // Looks up a saving by name; Single requires the three names to stay distinct.
            Func<string, Oszczednosc> o = nazwa => oszczednosci.Single(s => s.Nazwa == nazwa);
            // A same-currency transfer with multiplier 1, dated yesterday, from saving z to saving
            // na.
            Baza.ZapiszHistoriePezelewowOszczednosci(new[] { new HistoriaPrzelewowOszczednosci { IdOszczednoscZ = o(z).IdOszczednosc, IdOszczednoscNa = o(na).IdOszczednosc,
                IdWalutaZ = Uzytkownik.Waluta.IdWaluta, IdWalutaNa = Uzytkownik.Waluta.IdWaluta, IdOsoba = Uzytkownik.IdOsoba, Mnoznik = 1m, KwotaPrzelewu = kwota,
                AktualizujAutomatycznieOszczednosci = true, DataPrzelewu = DateTime.Today.AddDays(-1), GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The window is opened after the data is written, so its lists contain the savings and
            // the transfer.
            OtworzOknoGlowne();
            // waluty przelewu brak na liście walut okna
            WidokGlowny.Waluty = new BindingList<Waluta>(WidokGlowny.Waluty.Where(w => w.IdWaluta != Uzytkownik.Waluta.IdWaluta).ToList());
            using (var manager = new ManagerStanowZasobowFinansowych(WidokGlowny))
                return manager.WygenerujStany(portfel.IdOszczednosc).Single(s => s.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.PrzelewNaSubkonto);
        }

        [Fact]
        public void PrzelewNaSubkontoWWalucieSpozaListyWalut()
        {
            var podsumowanie = podsumowaniePrzelewu("Portfel", "Skarbonka", 100m);
            Assert.Equal(Uzytkownik.Waluta.IdWaluta, podsumowanie.IdWaluta);
            // A transfer of 100 from Portfel to its subaccount shows as -100 on Portfel's summary,
            // still in the user's currency.
            Assert.Equal(-100m, podsumowanie.KwotaOperacji);
        }

        [Fact]
        public void PrzelewMiedzySubkontamiWWalucieSpozaListyWalut()
        {
            var podsumowanie = podsumowaniePrzelewu("Skarbonka", "Koperta", 50m);
            Assert.Equal(Uzytkownik.Waluta.IdWaluta, podsumowanie.IdWaluta);
            // A transfer of 50 between two subaccounts shows as +50 on the parent's summary.
            Assert.Equal(50m, podsumowanie.KwotaOperacji);
        }
    }
}
