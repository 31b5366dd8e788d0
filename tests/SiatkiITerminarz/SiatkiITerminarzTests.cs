using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.SiatkiITerminarz
{
    /// <summary>
    /// Siatki zakładek na ekranie: nadchodzące serwisy zakładki Pojazdy.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class SiatkiITerminarzTests : PlikDanychZOknemGlownym
    {
        private static T pole<T>(object obiekt, string nazwa) =>
            (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);

        [Fact]
        public void NadchodzacySerwisPojazduJestWidocznyWSiatce()
        {
            OtworzOknoGlowne();
            // menedżer okresów okna głównego (jak FormGlowny.ManagerOkresow: ten z prezentera)
            ((Dictionary<string, object>)typeof(WidokTestowy).GetField("wartosci", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(RemotingServices.GetRealProxy(WidokGlowny)))[nameof(WidokGlowny.ManagerOkresow)] = PrezenterGlowny.ManagerOkresow;
            using (var forma = new Form { Width = 1200, Height = 900 })
            using (var koszty = new ucKosztyUtrzymaniaPojazdow { Dock = DockStyle.Fill })
            {
                forma.Controls.Add(koszty);
                forma.Show();
                koszty.Tankowania = new BindingList<vPojazdTankowanie>();
                koszty.Ubezpieczenia = new BindingList<vPojazdUbezpieczenie>();
                koszty.Przeglady = new BindingList<vPojazdPrzeglad>();
                koszty.InnePlatnosci = new BindingList<vPojazdPlatnosc>();
                koszty.Serwisy = new BindingList<vPojazdSerwis> { new vPojazdSerwis { IdSerwis = 5, IdPojazd = 1, OpisNaprawy = "Olej", DataPrzypomnienia = DateTime.Today.AddDays(10) } };
                koszty.DataSource = WidokGlowny;
                koszty.Pojazdy = new BindingList<vPojazd> { new vPojazdSamochodOsobowy { IdPojazd = 1, Nazwa = "Skoda" } };
                Application.DoEvents();

                // siatka rośnie o wiersz serwisu ponad nagłówek (22), więc wiersz i jego przycisk „Wykonaj” są na ekranie
                var siatka = pole<DevExpress.XtraGrid.GridControl>(koszty, "nadchodzaceSerwisyGridControl");
                Assert.True(siatka.Visible);
                Assert.True(siatka.Height > 22 + 10, siatka.Height.ToString());
            }
        }
    }
}
