namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy w dzienniku zdarzeń jest błąd aktualizacji programu (pobierania lub rozpakowania fd2.zip, dostępu do folderu programu).
    /// </summary>
    public class FormBladPodczasAktualizacji : BazoweOknoBledu
    {
        public FormBladPodczasAktualizacji()
        {
            UstawKomunikat(t("Błąd podczas aktualizacji programu"),
                $"{t("Nie udało się pobrać lub zainstalować nowej wersji programu")}.\n\n" +
                $"{t("Najczęściej przyczyną jest brak uprawnień do zapisu w folderze programu")}: {System.Windows.Forms.Application.StartupPath}\n" +
                $"{t("Zamknij program Finanse domowe 2 i uruchom ponownie jako administrator")}.\n\n" +
                $"{t("Jeśli błąd się powtórzy, pobierz program ponownie ze strony www.home-budget.example")}.");
        }
    }
}
