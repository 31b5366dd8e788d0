/*
 * Prepares and starts a gource visualisation of the lines held in Dane. WyswietlGraf first checks
 * whether the data folder already holds the batch file, the data file and gource.exe. If it does,
 * it writes the batch and data files and launches the batch. If not, it downloads a ZIP from one
 * of two configured URLs, and the download-completed handler unpacks it and then follows the same
 * display path. Progress values and state names go to the shared Postep object throughout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaFolderach;

namespace DralaVel.FinanseDomowe2.BLL.Gource
{
    public class ObslugaGrafow
    {
        /// <summary>
        /// Lista stringów postaci 1300425600
        /// </summary>
        public List<string> Dane { get; set; }

        public IPasekPostepu Postep { get; set; }

        public KonfiguracjaGource Konfiguracja { get; set; }

        /// <summary>
        /// Sprawdza czy istnieje build gource w folderze lokalnym czyli w miejscu z którego uruchamiana jest aplikacja
        /// </summary>
        public bool IstniejeGourceWKataloguLokalnym
        {
            get
            {
                string sciezka = System.IO.Path.Combine(Konfiguracja.SciezkaDanych, Konfiguracja.NazwaPlikuBat);
                string sciezkaPliku = System.IO.Path.Combine(Konfiguracja.SciezkaDanych, Konfiguracja.NazwaPlikuDanych);
                string sciezkaGource = System.IO.Path.Combine(Konfiguracja.SciezkaDanych, "gource.exe");

                if (Plik.SprawdzCzyIstnieje(sciezka) && Plik.SprawdzCzyIstnieje(sciezkaPliku) &&
                    Plik.SprawdzCzyIstnieje(sciezkaGource) && Folder.Istnieje(Konfiguracja.SciezkaDanych))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Dane keeps the caller's list reference, so entries added to it before WyswietlGraf runs
        /// still reach the data file.
        /// </summary>
        public ObslugaGrafow(KonfiguracjaGource konfiguracja, List<string> dane, IPasekPostepu postep)
        {            
            Konfiguracja = konfiguracja;
            Postep = postep;
            Dane = dane;
        }

        public void WyswietlGraf()
        {
            try
            {
                // Progress is reset before either branch runs, so a percentage left from an
                // earlier run is not shown.
                Postep.ProcentWykonania = 0;
                Postep.NazwaStanu = "Rozpoczęcie pobierania danych";

                if (!IstniejeGourceWKataloguLokalnym)
                {
                    //Nie ma wszystkiego w katalogu domowym, musze się zaciągnąć i pobrać
                    PobierzGourceZInternetu();
                }
                else
                {
                    //Jest w katalogu domowym
                    WyswietlGrafZBiezacychDanych();
                }
            }
            catch (Exception Ex)
            {

                throw Ex;
            }
        }

        private void WyswietlGrafZBiezacychDanych()
        {
            //Utworzenie pliku baczowego
            UtworzBaczowke();

            // The data file is overwritten on every display, one list entry per line; the batch
            // file names it as gource's input.
            File.WriteAllLines(System.IO.Path.Combine(Konfiguracja.SciezkaDanych, Konfiguracja.NazwaPlikuDanych), Dane);

            //Uruchomienie pliku baczowego
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(System.IO.Path.Combine(Konfiguracja.SciezkaDanych, Konfiguracja.NazwaPlikuBat));
            else
                // Poza Windows plik wykonuje sh w folderze modułu; polecenie gource to, jak dla cmd.exe, gource.exe z tego folderu.
                Process.Start(new ProcessStartInfo("sh", $"-c 'gource() {{ sh ./gource.exe \"$@\"; }}; . ./{Konfiguracja.NazwaPlikuBat}'")
                    { WorkingDirectory = Konfiguracja.SciezkaDanych, UseShellExecute = false });
        }

        private void PobierzGourceZInternetu()
        {
            using (WebClient client = new WebClient())
            {
                // Both handlers are attached before any download starts, so no progress or
                // completion event is missed.
                client.DownloadProgressChanged += (s, e) =>
                {
                    Postep.ProcentWykonania = e.ProgressPercentage;
                    Postep.NazwaStanu = $"Pobieranie modułu do wyświetlania grafów";
                };

                // Runs after the asynchronous download ends, sets progress to 100 and continues
                // only if Rozpakuj reports success; otherwise nothing is displayed.
                client.DownloadFileCompleted += (s, e) =>
                {
                    Postep.NazwaStanu = $"Zakończono pobieranie modułu do wyświetlania grafów";
                    Postep.ProcentWykonania = 100;

                    if (Rozpakuj())
                    {
                        UtworzBaczowke();
                        WyswietlGrafZBiezacychDanych();
                    }
                };

                // Each URL is probed with a 5000 limit before it is used, and Url2 is tried only
                // when Url1 fails. If both fail, only the state name changes. The download is
                // asynchronous, so this method returns before the file arrives.
                if (Plik.SprawdzCzyIstniejeURL(Konfiguracja.Url1, 5000))
                {
                    client.DownloadFileAsync(new Uri(Konfiguracja.Url1), Konfiguracja.SciezkaTempZNazwaPliku);
                }
                else if (Plik.SprawdzCzyIstniejeURL(Konfiguracja.Url2, 5000))
                {
                    client.DownloadFileAsync(new Uri(Konfiguracja.Url2), Konfiguracja.SciezkaTempZNazwaPliku);
                }
                else
                {
                    Postep.NazwaStanu = $"Nie udało się pobrać modułu do wyświetlania grafów";
                }
            }
        }

        private bool Rozpakuj()
        {
            // Extracts the downloaded archive into the application's main directory; the returned
            // flag decides whether the completed handler goes on to display.
            return Plik.RozpakujPlikZIP(Konfiguracja.SciezkaTempZNazwaPliku, Konfiguracja.GlownyKatalogAplikacji, null, false);
        }

        private void UtworzBaczowke()
        {
            // Builds one command line from the configured title, seconds-per-day, logo and idle
            // fragments, appended with no separator added here, then a fixed bloom intensity, with
            // the data file last. With all fragments empty and data file d.txt, the second line
            // reads "gource -bloom-intensity 0.3 d.txt".
            string zawartosc =
                $"@echo off\n" +
                $"gource" +
                $"{Konfiguracja.GetTytul}" +
                $"{Konfiguracja.GetSekundyNaDzien}" +
                $"{Konfiguracja.GetLogo}" +
                $"{Konfiguracja.GetBezczynnosc}" +
                " -bloom-intensity 0.3" +
                $" {Konfiguracja.NazwaPlikuDanych}";


            File.WriteAllText(System.IO.Path.Combine(Konfiguracja.SciezkaDanych, Konfiguracja.NazwaPlikuBat), zawartosc);
        }    
    }
}
