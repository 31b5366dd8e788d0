using System.Linq;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Powiadomienia: powiadomienie pokazane z listy nadchodzących powiadomień Pulpitu (pasek stanu) można odrzucić
    /// (znika z listy i z powiadomień do zakomunikowania prezentera), wszystkie odrzucić albo odświeżyć od razu
    /// (polecenia menu Program).
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// Powiadomienie, którego treść jest na pasku stanu.
        /// </summary>
        private EncjaDoZakomunikowania pokazanePowiadomienie;

        private void utworzPoleceniaPowiadomien()
        {
            var powiadomienia = menuGlowne("Program");
            dodajPolecenie(powiadomienia, "Odśwież powiadomienia", null, (s, e) => prezenter.OdswiezPowiadomienia(true));
            dodajPolecenie(powiadomienia, "Odrzuć pokazane powiadomienie", null, (s, e) => odrzucPowiadomienie());
            dodajPolecenie(powiadomienia, "Odrzuć wszystkie powiadomienia", null, (s, e) => odrzucWszystkiePowiadomienia());
        }

        private void odrzucPowiadomienie()
        {
            if (pokazanePowiadomienie == null)
                return;
            prezenter.UsunEncjeZKolekcjiPowiadomien(pokazanePowiadomienie.Encja);
            Powiadomienia?.Remove(pokazanePowiadomienie);
            pokazanePowiadomienie = null;
            statusLabel.Text = string.Empty;
        }

        private void odrzucWszystkiePowiadomienia()
        {
            prezenter.WyczyscDaneDoZakomunikowania();
            Powiadomienia?.Clear();
            pokazanePowiadomienie = null;
            statusLabel.Text = string.Empty;
        }
    }
}
