using System.Text.RegularExpressions;
using DralaVel.Wspolne.DziennikZdarzen;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy nie udało się odczytać pliku user.config z ustawieniami programu;
    /// podaje ścieżkę tego pliku wyczytaną z wpisu dziennika zdarzeń.
    /// </summary>
    public class FormBladOdczytuUstawien : BazoweOknoBledu
    {
        public FormBladOdczytuUstawien(Zdarzenie zdarzenie)
        {
            SciezkaDoPlikuUstawien = znajdzSciezkeDoPlikuUstawien(zdarzenie?.TrescWpisu);

            UstawKomunikat(t("Nie można odczytać ustawień programu"),
                $"{t("Plik z ustawieniami programu jest uszkodzony i nie można go odczytać")}.\n" +
                $"{t("Ścieżka do pliku")}: {SciezkaDoPlikuUstawien}\n\n" +
                $"{t("Usuń ten plik i uruchom program ponownie")}.\n" +
                $"{t("Plik z danymi nie zostanie zmieniony, a ustawienia okien wrócą do domyślnych")}.");
        }

        /// <summary>
        /// Ścieżka pliku user.config z treści wpisu; gdy jej tam nie ma, cała treść wpisu.
        /// </summary>
        public string SciezkaDoPlikuUstawien { get; private set; }

        /// <summary>
        /// Wpis zawiera komunikat wyjątku konfiguracji, np. "... (C:\Users\x\AppData\Local\...\user.config line 5)";
        /// bierze tekst od litery dysku (lub pierwszego ukośnika) do "\user.config" włącznie.
        /// </summary>
        private static string znajdzSciezkeDoPlikuUstawien(string trescWpisu)
        {
            if (string.IsNullOrEmpty(trescWpisu)) return string.Empty;

            Match dopasowanie = Regex.Match(trescWpisu, @"([A-Za-z]:\\|\\\\|/)[^\r\n""'()]*?\\user\.config", RegexOptions.IgnoreCase);
            return dopasowanie.Success ? dopasowanie.Value : trescWpisu;
        }
    }
}
