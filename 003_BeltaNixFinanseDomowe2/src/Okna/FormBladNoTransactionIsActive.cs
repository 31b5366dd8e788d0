namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy zapis do pliku z danymi przerwał się w połowie transakcji.
    /// </summary>
    public class FormBladNoTransactionIsActive : BazoweOknoBledu
    {
        public FormBladNoTransactionIsActive()
        {
            UstawKomunikat(t("Błąd zapisu danych"),
                $"{t("Zapis danych został przerwany i ostatnie zmiany mogły nie zostać zapisane")} (no transaction is active).\n" +
                $"{t("Ścieżka do pliku")}: {SciezkaDoPlikuZDanymi}\n\n" +
                $"{t("Uruchom program ponownie i sprawdź ostatnio wprowadzone dane")}.\n" +
                $"{t("Upewnij się, czy plik nie jest zablokowany przez inny program (np. program synchronizujący pliki lub antywirusowy)")}.");
        }
    }
}
