namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy SQLite odmawia zapisu do pliku z danymi tylko do odczytu.
    /// </summary>
    public class FormBladReadOnlyDatabase : BazoweOknoBledu
    {
        public FormBladReadOnlyDatabase()
        {
            UstawKomunikat(t("Plik z danymi jest tylko do odczytu"),
                $"{t("Nie można zapisać danych, ponieważ plik z danymi jest tylko do odczytu")} (attempt to write a readonly database).\n" +
                $"{t("Ścieżka do pliku")}: {SciezkaDoPlikuZDanymi}\n\n" +
                $"{t("Upewnij się, czy masz odpowiednie uprawnienia, czy plik nie jest zablokowany przez inny program, czy nie ma ustawionych atrybutów tylko-do-odczytu")}.\n" +
                $"{t("Spróbuj przenieść plik w inne miejsce")}.");
        }
    }
}
