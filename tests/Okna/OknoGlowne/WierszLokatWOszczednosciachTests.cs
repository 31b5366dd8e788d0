using System;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Newtonsoft.Json;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wiersz lokat na zakładce Oszczędności (zbudowany przez prezenter, IdOszczednosc -1): jego menu ma tylko stany w czasie,
    /// a polecenia menu Oszczędności, gdy jest wybrany, nie zapisują nic dla oszczędności, której nie ma.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PoleceniaOszczednosciNaWierszuLokatNicNieZapisuja()
        {
            var konto = dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            Baza.InsertLokata(new Lokata { Nazwa = "Roczna", Kwota = 1000m, IdOszczednosc = konto.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, OkresLokaty = 12, DataRozpoczecia = DateTime.Today,
                Aktywna = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            Func<string> stan = () => ZPliku(b => JsonConvert.SerializeObject(new object[] { b.PobierzvOszczednosci().Select(o => new { o.IdOszczednosc, o.Domyslna, o.DataModyfikacji }),
                b.PobierzHistorieOperacji().Count }));
            var przed = stan();
            using (var okno = otworz())
            {
                var menu = menuWiersza(okno, "Oszczędności", "Roczna", "Stany oszczędności w czasie");
                Assert.Equal("Stany oszczędności w czasie", string.Join("|", menu.Items.Cast<ToolStripItem>().Select(i => i.Text)));
                zOknem<FormStanyJednejOszczednosci>(() => menu.Items[0].PerformClick(), d => d.Close()); // jedyne polecenie działa na wierszu lokat
                // kliknięty wiersz lokat jest wybrany: polecenia menu okna dla niego nie działają
                foreach (var tytul in new[] { "Usuń oszczędność", "Korekta stanu oszczędności", "Zamień subkonto na oszczędność", "Ustaw jako domyślną oszczędność" })
                    wykonaj(okno, "Oszczędności", tytul);
                var dokument = false;
                zOknem<FormDodajDokument>(() => polecenie(okno, "Oszczędności", "Dodaj dokument oszczędności").PerformClick(), d => { dokument = true; d.Close(); });
                Assert.False(dokument);
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                Assert.Equal(przed, stan());
            }
        }
    }
}
