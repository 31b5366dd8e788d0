using DralaVel.Wspolne;
using DralaVel.Wspolne.Aktualizacje;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace BeltaNix.Aktualizator
{
    /// <summary>
    /// Update.exe: wykonuje instrukcje z pliku update.xml, który zapisał Aktualizator programu (to samo, co jego
    /// skrypt _update.cmd), gdy program się zamknie, i uruchamia program ponownie.
    /// </summary>
    public static class Program
    {
        static void Main(string[] args)
        {
            var instrukcje = File.ReadAllText(args[0], Encoding.Default).Deserializuj<InstrukcjeDlaAktualizatora>();
            czekajNaZamkniecieProgramu(instrukcje.SciezkaDoAktualizowanegoProgramu);
            Wykonaj(instrukcje);
            Plik.UruchomZUprawnieniamiAdmina(instrukcje.SciezkaDoAktualizowanegoProgramu, string.Empty);
        }

        /// <summary>
        /// Usuwa i kopiuje wskazane pliki, potem usuwa pliki i foldery wskazane do usunięcia po aktualizacji.
        /// </summary>
        public static void Wykonaj(InstrukcjeDlaAktualizatora instrukcje)
        {
            foreach (var plik in instrukcje.PlikiDoUsuniecia)
                File.Delete(plik.SciezkaDoPliku);

            foreach (var plik in instrukcje.PlikiDoSkopiowania)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(plik.SciezkaDocelowa));
                File.Copy(plik.SciezkaZrodlowa, plik.SciezkaDocelowa, plik.Nadpisz);
            }

            foreach (var plik in instrukcje.KolekcjaPlikowDoUsunieciaPoAktualizacji)
                File.Delete(plik);

            foreach (var folder in instrukcje.KolekcjaFolderowDoUsunieciaPoAktualizacji)
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
        }

        /// <summary>
        /// Czeka na koniec procesów programu; pod Mono program jest procesem mono, więc czeka, póki proces, który
        /// uruchomił aktualizator (jego numer podaje /proc/self/stat), ma program w wierszu poleceń (po zamknięciu
        /// programu rodzicem jest inny proces).
        /// </summary>
        private static void czekajNaZamkniecieProgramu(string sciezkaDoProgramu)
        {
            foreach (var proces in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(sciezkaDoProgramu)))
                proces.WaitForExit();

            if (File.Exists("/proc/self/stat"))
            {
                string rodzic = "/proc/" + File.ReadAllText("/proc/self/stat").Split(')')[1].Split(' ')[2] + "/cmdline";
                while (wierszPolecen(rodzic).Contains(Path.GetFileName(sciezkaDoProgramu)))
                    Thread.Sleep(200);
            }
        }

        private static string wierszPolecen(string sciezka)
        {
            try
            {
                return File.ReadAllText(sciezka);
            }
            catch (IOException)
            {
                return string.Empty;
            }
        }
    }
}
