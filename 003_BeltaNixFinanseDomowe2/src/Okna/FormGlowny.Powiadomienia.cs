using System.Linq;
using DralaVel.FinanseDomowe2;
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

        /// <summary>
        /// Zegar powiadomień prezentera (co 10 minut, pierwszy raz po starcie, od razu po "Odśwież powiadomienia")
        /// wypełnia jego powiadomienia do zakomunikowania i zgłasza zmianę "Powiadomienia": pierwsze z nich trafia
        /// na pasek stanu.
        /// </summary>
        private void prezenter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Powiadomienia" && e is MyPropertyChangedEventArgs m && m.ListChangedType == System.ComponentModel.ListChangedType.Reset)
                PokazPowiadomienie(prezenter.DaneDoZakomunikowania.FirstOrDefault(), false);
        }

        private void odrzucPowiadomienie()
        {
            if (pokazanePowiadomienie == null)
                return;
            prezenter.UsunEncjeZKolekcjiPowiadomien(pokazanePowiadomienie.Encja);
            Powiadomienia?.Remove(Powiadomienia.FirstOrDefault(p => p.TypEncji == pokazanePowiadomienie.TypEncji && p.IdEncja == pokazanePowiadomienie.IdEncja));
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
