using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Security.Principal;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Drobne funkcje wspólne dla wszystkich programów.
    /// </summary>
    public static class Wspolne
    {
        /// <summary>
        /// Czy komputer ma działające połączenie sieciowe?
        /// </summary>
        public static bool JestPolaczonyZInternetem()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Liczba bajtów w megabajtach.
        /// </summary>
        public static double BytesToMegabytes(this long bajty)
        {
            return bajty / 1024d / 1024d;
        }

        /// <summary>
        /// Otwiera plik w programie, który system przypisał do jego rodzaju (poza Windows przez xdg-open).
        /// </summary>
        public static void UruchomPlikWDomyslnymProgramie(string sciezka)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(new ProcessStartInfo(sciezka) { UseShellExecute = true });
            else
                Process.Start("xdg-open", "\"" + sciezka + "\"");
        }

        /// <summary>
        /// Otwiera adres strony w domyślnej przeglądarce.
        /// </summary>
        public static void OtworzURL(string adres)
        {
            if (string.IsNullOrWhiteSpace(adres))
                return;

            UruchomPlikWDomyslnymProgramie(adres);
        }

        /// <summary>
        /// Uruchamia skrypt wsadowy (.cmd) w osobnym oknie wiersza poleceń i nie czeka na jego koniec
        /// (skrypt aktualizacji czeka na zamknięcie programu).
        /// </summary>
        public static void UruchomPlikCMD(string sciezka)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(new ProcessStartInfo("cmd.exe", "/c \"\"" + sciezka + "\"\"") { UseShellExecute = true, WorkingDirectory = System.IO.Path.GetDirectoryName(sciezka) });
            else
                UruchomPlikWDomyslnymProgramie(sciezka);
        }

        /// <summary>
        /// Czy program działa z uprawnieniami administratora (poza Windows: jako root)?
        /// </summary>
        public static bool ProgramJestUruchomionyWTrybieAdmina()
        {
            using (var tozsamosc = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(tozsamosc).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// Rozmiar w bajtach zapisany czytelnie, np. 1536 daje "1,5 KB".
        /// </summary>
        public static string BytesToString(this long bajty)
        {
            string[] jednostki = { "B", "KB", "MB", "GB", "TB" };
            double rozmiar = bajty;
            var jednostka = 0;

            while (Math.Abs(rozmiar) >= 1024 && jednostka < jednostki.Length - 1)
            {
                rozmiar /= 1024;
                jednostka++;
            }

            return string.Format("{0:0.#} {1}", rozmiar, jednostki[jednostka]);
        }
    }
}
