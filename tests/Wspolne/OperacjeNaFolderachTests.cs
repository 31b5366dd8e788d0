/*
 * Checks the folder helpers on a new temporary folder: that it is writable, whether it holds files
 * with or without subfolders, and how a missing folder is reported.
 */
using System.IO;
using DralaVel.Wspolne.OperacjeNaFolderach;
using Xunit;

namespace FinanseDomowe2.Tests.Wspolne
{
    public class OperacjeNaFolderachTests
    {
        [Fact]
        public void FolderDoZapisuBrakujacyIZawartosc()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

            Assert.False(Folder.JestTylkoDoOdczytu(folder));
            Assert.True(Folder.MoznaUtworzycPlikW(folder));
            Assert.False(Folder.ZawieraPliki(folder, true));

            Directory.CreateDirectory(Path.Combine(folder, "pod"));
            File.WriteAllText(Path.Combine(folder, "pod", "a.txt"), "a");
            // The only file sits in a subfolder, so it counts only when the second argument is
            // true.
            Assert.False(Folder.ZawieraPliki(folder, false));
            Assert.True(Folder.ZawieraPliki(folder, true));

            var brak = Path.Combine(folder, "brak");
            // A missing folder is reported as read-only and as not existing.
            Assert.True(Folder.JestTylkoDoOdczytu(brak));
            Assert.False(Folder.Istnieje(brak));
        }
    }
}
