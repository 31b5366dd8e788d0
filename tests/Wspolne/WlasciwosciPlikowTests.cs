/*
 * Checks file properties of a text file and a ZIP archive: name parts, folder name and line
 * contents; adding a file under a folder inside the archive and reading it back; and what a
 * missing file returns.
 */
using System.IO;
using DralaVel.Wspolne.WlasciwosciPlikow;
using Xunit;

namespace FinanseDomowe2.Tests.Wspolne
{
    public class WlasciwosciPlikowTests
    {
        [Fact]
        public void PlikTekstowyIArchiwumZIP()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var sciezkaTXT = Path.Combine(folder, "notatka.txt");
            File.WriteAllLines(sciezkaTXT, new[] { "pierwsza", "druga" });

            var txt = new PlikTXT(sciezkaTXT);
            Assert.Equal("notatka.txt", txt.NazwaPliku);
            Assert.Equal("notatka", txt.NazwaPlikuBezRozszerzenia);
            Assert.Equal(".txt", txt.RozszerzeniePliku);
            // Only the containing folder's own name is expected, not its full path.
            Assert.Equal(Path.GetFileName(folder), txt.NazwaFolderuZawierajacego);
            Assert.Equal(new[] { "pierwsza", "druga" }, txt.ZwrocZawartoscPlikuTekstowego());

            var zip = new PlikZIP(Path.Combine(folder, "archiwum.zip"));
            // The third argument is the folder inside the archive, so the entry becomes
            // "dane/kopia.txt"; the source file stays on disk.
            zip.DodajPlikDoArchiwum(sciezkaTXT, "kopia.txt", "dane");
            Assert.True(File.Exists(sciezkaTXT));
            Assert.Equal(new[] { "dane/kopia.txt" }, zip.ZawartoscArchiwum);
            // WriteAllLines ends every line with NewLine, so the entry's text ends with one as
            // well.
            Assert.Equal("pierwsza" + System.Environment.NewLine + "druga" + System.Environment.NewLine, zip.ZwrocZawartoscPlikuTekstowego("dane/kopia.txt"));

            var brak = new PlikTXT(Path.Combine(folder, "brak.txt"));
            Assert.False(brak.PlikIstnieje);
            // For a missing file, the name is empty and the modification date is null.
            Assert.Equal(string.Empty, brak.NazwaPliku);
            Assert.Null(brak.DataModyfikacjiPliku);
        }
    }
}
