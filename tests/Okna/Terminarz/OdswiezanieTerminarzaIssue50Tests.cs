using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Terminarz od startu programu (issue 50): zmiana w oknie danych, które terminarz pokazuje, jest w nim od razu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PlanowanyWydatekEdytowanyZTerminarzaMaWNimNowaKwoteIDate()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Czynsz", Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(3),
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Terminarz");
                var kalendarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz").SchedulerControl;
                zOknem<FormDodajEdytujPlanowanyWydatek>(() => kalendarz.ShowEditAppointmentForm(kalendarz.VisibleAppointments.Single(a => a.Subject.StartsWith("Czynsz"))), dialog =>
                {
                    dialog.Kwota = 720m;
                    dialog.PlanowanaDataWykonania = DateTime.Today.AddDays(5);
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });

                var wpis = kalendarz.VisibleAppointments.Single(a => a.Subject.StartsWith("Czynsz"));
                Assert.Contains("720", wpis.Subject);
                Assert.Equal(DateTime.Today.AddDays(5), wpis.Start);
            }
        }

        [Fact]
        public void UrodzinyZmienioneWOsobiePrzyOtwartymTerminarzuSaWNimRazZNowaData()
        {
            using (var okno = otworz())
            {
                pokazStrone(okno, "Osoby");
                pokazStrone(okno, "Terminarz");
                var terminarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz");
                foreach (var data in new[] { new DateTime(1990, 5, 14), new DateTime(1990, 6, 20) })
                    zOknem<FormDodajEdytujOsobe>(() => polecenie(okno, "Osoby", "Edytuj osobę").PerformClick(), dialog =>
                    {
                        dialog.PrzypominajOUrodzinach = true;
                        dialog.DataUrodzin = data;
                        pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                    });

                Assert.Equal(new DateTime(1990, 6, 20), terminarz.Wydarzenia.Single(w => w.OwnerId == (int)RodzajWydarzenia.UrodzinyOsoby).StartTime);
            }
        }
    }
}
