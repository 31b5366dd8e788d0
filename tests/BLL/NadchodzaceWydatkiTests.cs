/*
 * Checks that a monthly standing order for expenses produces the upcoming expenses up to the end
 * of the current settlement period. The view is built from a dictionary of property values. These
 * are a user whose settings show standing orders among expenses, a period manager for a
 * calendar-year period, the one order, and an empty order history. NadchodzaceWydatki is created
 * over that view, and its NadchodzacePlatnosci are listed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.NadchodzacePlatnosci;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    public class NadchodzaceWydatkiTests
    {
        [Fact]
        public void MiesieczneZlecenieStale_GenerujeWydatkiDoKoncaOkresuRozliczeniowego()
        {
            int rok = DateTime.Today.Year;
            var ustawienia = new vOsobaUstawienia { PokazujZleceniaStaleWydatkowWWydatkach = true };
            ustawienia.KonfiguracjaModulow[103] = true; // moduł zleceń stałych wydatków
            var uzytkownik = new Uzytkownik
            {
                UstawieniaProgramu = ustawienia,
                // okres rozliczeniowy: rok kalendarzowy, więc bieżący okres kończy się 31 grudnia
                GrupaOsob = new GrupaOsob { OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Roczny, new DateTime(rok, 1, 1), 0, null) }
            };
            var zlecenie = new vZlecenieStaleWydatek
            {
                IdZlecenieStale = 7,
                Nazwa = "Czynsz",
                Kwota = 850m,
                Czestotliwosc = Czestotliwosc.CoMiesiac,
                DataRozpoczecia = new DateTime(rok, 1, 15),
                Aktywne = true,
            };
            // The next run date starts at the start date, so the first generated expense falls on
            // the start date itself.
            zlecenie.DataWykonaniaNastepnegoZleceniaTegoTypu = zlecenie.DataRozpoczecia;

            var widok = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
            {
                { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                { nameof(IOknoGlowneView.ManagerOkresow), new MenadzerOkresow(uzytkownik) },
                { nameof(IOknoGlowneView.ZleceniaStaleWydatkow), new BindingList<vZlecenieStaleWydatek> { zlecenie } },
                { nameof(IOknoGlowneView.HistoriaZlecenStalych), new BindingList<vHistoriaZlecenStalych>() },
            });

            using (var nadchodzace = new NadchodzaceWydatki(widok))
            {
                var wydatki = nadchodzace.NadchodzacePlatnosci.ToList();

                // A start on the 15th of the first month and a period ending with the last month
                // give twelve dates: the 15th of each month of the year.
                Assert.Equal(Enumerable.Range(1, 12).Select(m => new DateTime(rok, m, 15)), wydatki.Select(w => w.DataDodania.Date));
                Assert.All(wydatki, w => Assert.Equal(850m, w.Kwota));
                // Each generated expense refers back to its order through IdEncjaPowiazana, here
                // the order's id 7.
                Assert.All(wydatki, w => Assert.Equal(7, w.IdEncjaPowiazana));
                // każdy wygenerowany wydatek ma własny identyfikator
                Assert.Equal(12, wydatki.Select(w => w.IdWydatek).Distinct().Count());
            }
        }
    }
}
