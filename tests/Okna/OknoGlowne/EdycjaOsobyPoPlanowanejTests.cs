/*
 * Checks that renaming a person after editing that person's planned expense reaches the
 * planned-expense list. The main window is opened over one planned expense, the expense is edited
 * through its dialog, and then the person is edited through theirs.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Edycja osoby po edycji jej planowanej płatności: nazwa osoby trafia do płatności bez wyjątku.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void OsobaEdytowanaPoEdycjiJejPlanowanegoWydatkuMaWNimNowaNazwe()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // One planned expense of 650, due three days ahead and belonging to the logged-in
            // user, is the only item on the planned-payments page.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = dodajKategorie("Opłaty").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Czynsz", Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(3),
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Planowane płatności");
                // The edit command acts on the selected planned expense; the amount is changed to
                // 720 and confirmed with the dialog's OK button.
                zOknem<FormDodajEdytujPlanowanyWydatek>(() => polecenie(okno, "Planowanie", "Edytuj planowaną płatność").PerformClick(), dialog =>
                {
                    dialog.Kwota = 720m;
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                pokazStrone(okno, "Osoby");
                // Same user, new display name, confirmed the same way.
                zOknem<FormDodajEdytujOsobe>(() => polecenie(okno, "Osoby", "Edytuj osobę").PerformClick(), dialog =>
                {
                    dialog.NazwaWyswietlana = "Ania";
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });

                // Single requires the list to still hold exactly one planned expense, which now
                // carries the new display name.
                Assert.Equal("Ania", okno.vPlanowaneWydatki.Single().OsobaNazwaWyswietlana);
            }
        }
    }
}
