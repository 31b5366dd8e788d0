/*
 * Main-window view with module checks that can show a notification for an EncjaDoZakomunikowania,
 * optionally forcing the notification window to close.
 */
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IDaneDlaRaportowNaPulpit : IOknoGlowneView, IView, IModulJestZalaczony
    {
        void PokazPowiadomienie(EncjaDoZakomunikowania encjaDoZakomunikowania, bool wymusZamkniecieOknaPowiadomien);
    }
}
