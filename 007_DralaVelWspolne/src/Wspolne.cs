using System;
using System.Diagnostics;
using System.Net.NetworkInformation;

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
