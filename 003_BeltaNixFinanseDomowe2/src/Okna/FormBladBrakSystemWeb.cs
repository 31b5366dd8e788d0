/*
 * Error dialog that tells the user the System.Web assembly could not be loaded and how to fix it.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy brakuje zestawu System.Web (pełnego .NET Framework).
    /// </summary>
    public class FormBladBrakSystemWeb : BazoweOknoBledu
    {
        public FormBladBrakSystemWeb()
        {
            // Each sentence is translated without its final period, which is added outside t.
            UstawKomunikat(t("Brak biblioteki System.Web"),
                $"{t("Nie można załadować biblioteki System.Web, z której korzysta program")}.\n\n" +
                $"{t("Biblioteka ta jest częścią pełnej wersji .NET Framework 4.8")}.\n" +
                $"{t("Zainstaluj pełną wersję .NET Framework 4.8 i uruchom program ponownie")}.");
        }
    }
}
