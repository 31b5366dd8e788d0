/*
 * Checks the built-in expense and income category lists: the groceries group holds the bread
 * subcategory, and every group and subcategory icon converts to a non-empty byte array.
 */
using System.Linq;
using DralaVel.FinanseDomowe2;
using DralaVel.Wspolne;
using Xunit;

namespace FinanseDomowe2.Tests.DAL
{
    public class TlumaczeniaTests
    {
        [Fact]
        public void DomyslneKategorieMajaIkonyZZasobowProgramu()
        {
            var wydatki = Tlumaczenia.KategorieWydatkow();
            var przychody = Tlumaczenia.KategoriePrzychodow();

            Assert.Contains("Pieczywo", wydatki.Single(g => g.Nazwa == "Artykuły spożywcze").Podkategorie.Select(p => p.Nazwa));
            // Group icons and their subcategory icons are flattened into one list, so a single
            // assertion covers both levels.
            var ikony = wydatki.Concat(przychody).SelectMany(g => new[] { g.Ikona }.Concat(g.Podkategorie.Select(p => p.Ikona))).ToList();
            Assert.All(ikony, ikona => Assert.NotEmpty(Konwersje.ImageToByteArray(ikona)));
        }
    }
}
