namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy SQLite nie może otworzyć pliku z danymi lub plik nie jest bazą danych.
    /// </summary>
    public class FormBladUnableToOpenDatabaseFile : BazoweOknoBledu
    {
        public FormBladUnableToOpenDatabaseFile()
        {
            UstawKomunikat(t("Nie można otworzyć pliku z danymi"),
                $"{t("Nie można otworzyć pliku z danymi")} (unable to open database file).\n" +
                $"{t("Ścieżka do pliku")}: {SciezkaDoPlikuZDanymi}\n\n" +
                $"{t("Plik nie istnieje, nie jest plikiem z danymi programu albo dostęp do niego jest zablokowany")}.\n" +
                $"{t("Upewnij się, czy masz odpowiednie uprawnienia, czy plik nie jest zablokowany przez inny program, czy nie ma ustawionych atrybutów tylko-do-odczytu")}.");
        }
    }
}
