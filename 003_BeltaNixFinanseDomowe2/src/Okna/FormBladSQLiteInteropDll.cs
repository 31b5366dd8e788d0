/*
 * Error dialog shown when the native SQLite interop library fails to load.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy nie udało się załadować natywnej biblioteki SQLite.
    /// </summary>
    public class FormBladSQLiteInteropDll : BazoweOknoBledu
    {
        public FormBladSQLiteInteropDll()
        {
            // StartupPath puts the folder the program runs from into the message, so the user
            // knows where the library should be.
            UstawKomunikat(t("Brak biblioteki SQLite"),
                $"{t("Nie można załadować biblioteki SQLite.Interop.dll, przez którą program odczytuje plik z danymi")}.\n\n" +
                $"{t("Biblioteka powinna znajdować się w folderze programu")}: {System.Windows.Forms.Application.StartupPath}\n\n" +
                $"{t("Pobierz program ponownie ze strony www.home-budget.example i zainstaluj go od nowa")}.");
        }
    }
}
