using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Pojazdy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.OsobyPojazdyNieruchomosci
{
    /// <summary>
    /// Średnie zużycie paliwa z tankowań do pełna: paliwo po pierwszym tankowaniu przez przebieg między nimi.
    /// </summary>
    public class SrednieZuzyciePaliwaTests
    {
        private static vPojazdTankowanie tankowanie(decimal litry, decimal przebieg) =>
            new vPojazdTankowanie { RodzajPaliwa = RodzajPaliwa.Benzyna, Tankowanie1 = litry, Przebieg = przebieg, DataDodania = new DateTime(2026, 12, 14) };

        [Fact]
        public void DwaTankowaniaTegoSamegoDniaDajaLitryNaStoKilometrow()
        {
            // okno tankowania zapisuje samą datę; lista po edycji ma późniejsze tankowanie na początku
            var tankowania = new List<vPojazdTankowanie> { tankowanie(30m, 100900m), tankowanie(40m, 100500m) };
            using (var zuzycie = new SrednieZuzyciePaliwa(null, tankowania))
                Assert.Equal(7.50m, zuzycie.PoliczDlaPaliwa(RodzajPaliwa.Benzyna));
        }
    }
}
