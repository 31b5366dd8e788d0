/*
 * Error dialog for a damaged SQLite data file. It shows where the file is and how to restore the
 * data.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy SQLite zgłasza uszkodzony plik z danymi.
    /// </summary>
    public class FormBladDatabaseIsMalformed : BazoweOknoBledu
    {
        public FormBladDatabaseIsMalformed()
        {
            // The SQLite error text stays untranslated in parentheses. The path comes from the
            // program settings through the base class.
            UstawKomunikat(t("Plik z danymi jest uszkodzony"),
                $"{t("Plik z danymi jest uszkodzony i nie można z niego odczytać danych")} (database disk image is malformed).\n" +
                $"{t("Ścieżka do pliku")}: {SciezkaDoPlikuZDanymi}\n\n" +
                $"{t("Przywróć dane z ostatniej kopii pliku z danymi (program FD2DBTools)")}.\n" +
                $"{t("Uszkodzony plik zachowaj, zanim go zastąpisz")}.");
        }
    }
}
