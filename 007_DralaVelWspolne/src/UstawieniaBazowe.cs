using DralaVel.Wspolne.ObslugaRejestru;
using System.Collections.Generic;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Ustawienia programu trzymane w rejestrze pod kluczem Software\QuaraRen\{nazwa projektu};
    /// odczytywane przy tworzeniu, zapisywane przez ZapiszDoRejestru. Zapis podaje też ścieżkę
    /// do programu (wartość "Path"), po której inne programy go znajdują.
    /// </summary>
    public abstract class UstawieniaBazowe
    {
        private const string KLUCZ_PRODUCENTA = "Software\\QuaraRen\\";

        public string SciezkaWRejestrze { get; }
        public string SciezkaDoProgramu { get; }
        public DziennikZdarzen.DziennikZdarzen DziennikZdarzen { get; } = new DziennikZdarzen.DziennikZdarzen();

        protected UstawieniaBazowe(string nazwaProjektu, string sciezkaDoProgramu)
        {
            SciezkaWRejestrze = KLUCZ_PRODUCENTA + nazwaProjektu;
            SciezkaDoProgramu = sciezkaDoProgramu;
            OdczytajZRejestru();
        }

        protected virtual void OdczytajZRejestru(Dictionary<string, object> parametry = null)
        {
        }

        public virtual void ZapiszDoRejestru()
        {
            Rejestr.Zapisz(SciezkaWRejestrze, "Path", SciezkaDoProgramu);
        }
    }
}
