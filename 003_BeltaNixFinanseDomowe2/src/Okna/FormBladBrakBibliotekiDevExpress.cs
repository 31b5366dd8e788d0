/*
 * Builds the error window for DevExpress assemblies that failed to load, with a translated title
 * and a message that names the program folder and asks for a reinstall.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy nie udało się załadować któregoś z zestawów DevExpress.
    /// </summary>
    public class FormBladBrakBibliotekiDevExpress : BazoweOknoBledu
    {
        public FormBladBrakBibliotekiDevExpress()
        {
            // Only the sentences pass through t() for translation; the periods, line breaks and
            // folder path are added outside it, and the path is read from Application.StartupPath
            // when the window is created.
            UstawKomunikat(t("Brak bibliotek DevExpress"),
                $"{t("Nie można załadować bibliotek DevExpress, z których korzysta program")}.\n\n" +
                $"{t("Pliki DevExpress.*.dll powinny znajdować się w folderze programu")}: {System.Windows.Forms.Application.StartupPath}\n\n" +
                $"{t("Pobierz program ponownie ze strony www.home-budget.example i zainstaluj go od nowa")}.");
        }
    }
}
