using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;
using DralaVel.Wspolne.Aktualizacje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Sprawdzanie dostępności nowej wersji programu i zakładka promocji.
    /// </summary>
    public partial class FormGlowny
    {
        private Aktualizacje aktualizacje;

        /// <summary>
        /// Po pokazaniu okna (po zalogowaniu) sprawdza, czy jest nowa wersja programu; jeśli jest, pokazuje okno aktualizacji.
        /// </summary>
        private void utworzPoleceniaAktualizacje()
        {
            Shown += (s, e) =>
            {
                aktualizacje = new Aktualizacje(Application.ExecutablePath, SynchronizationContext.Current);
                aktualizacje.OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone += (o, a) =>
                {
                    // Okno niemodalne: zamyka program (Application.Exit), a pod Mono wyjście wywołane w pętli okna modalnego
                    // nie kończy Application.Run (także gdy po zamknięciu okna wywołać je ponownie).
                    if (aktualizacje.DostepnaJestNowaWersja)
                        new FormDostepnaJestNowaWersja(aktualizacje.SprawdzanyProgram).Show(this);
                };
                aktualizacje.SprawdzCzyDostepnaJestNowaWersja();
            };
            FormClosed += (s, e) => aktualizacje?.Dispose();
        }

        private void dodajStronePromocje()
        {
            dodajStrone("Promocje", null, () => new ZakladkaPromocje());
        }
    }
}
