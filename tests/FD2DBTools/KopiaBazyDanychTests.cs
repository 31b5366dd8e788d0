/*
 * Drives the database tool's backup through its static settings. A database file and a backup
 * folder are set and persisted with ZapiszDoRejestru, then read back by a fresh settings object.
 * The copy fails while the folder is missing and succeeds once it exists.
 */
using System.IO;
using System.Linq;
using BeltaNix.FD2_DB_Tools;
using Xunit;

namespace FinanseDomowe2.Tests.FD2DBTools
{
    public class KopiaBazyDanychTests
    {
        [Fact]
        public void KopiaDoFolderuZapisanegoWUstawieniach()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var plikBazy = Path.Combine(folder, "FinanseDomowe2.db");
            File.WriteAllText(plikBazy, "dane");
            var folderKopii = Path.Combine(folder, "kopie");

            // what the tool's window saves
            Program.Ustawienia.SciezkaDoBazyDanych = plikBazy;
            Program.Ustawienia.SciezkaDoFolderuKopiiBazyDanych = folderKopii;
            Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = true;
            Program.Ustawienia.ZapiszDoRejestru();

            // A new settings object constructed with this name reads the persisted values, so the
            // assertions prove the save round-trips rather than echoing the in-memory object.
            var odczytane = new UstawieniaProgramu("FD2DBTools.Tests");
            Assert.Equal(folderKopii, odczytane.SciezkaDoFolderuKopiiBazyDanych);
            Assert.True(odczytane.TworzKopieBazyPrzyZamykaniu);

            // a missing backup folder is a failed copy
            Assert.False(Program.ZrobKopieBazyDanych());

            Directory.CreateDirectory(folderKopii);
            Assert.True(Program.ZrobKopieBazyDanych());
            // Single fails if more than one file lands in the folder; the copy keeps the base name
            // with a suffix after an underscore, and keeps the original content.
            var kopia = Directory.GetFiles(folderKopii).Single();
            Assert.StartsWith("FinanseDomowe2_", Path.GetFileName(kopia));
            Assert.Equal("dane", File.ReadAllText(kopia));
        }
    }
}
