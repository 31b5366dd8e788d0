/*
 * Adds read-only operation-history values to the shared expense and income members: a nullable id
 * and balance, the culture of their currency and a display string for the balance. IPosiadamWalute
 * and IKluczGlowny are listed again, although the base already brings them.
 */
using System.Globalization;

using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Analiza;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public interface ICzescWspolna_vWydatekvPrzychodSaldo : ICzescWspolna_vWydatekvPrzychod, IPosiadamWalute, IKluczGlowny
    {
        int? IdHistoriaOperacji { get; }
        decimal? HistoriaOperacjiSaldo { get; }
        string HistoriaOperacjiWalutaNazwaKultury { get; }
        CultureInfo HistoriaOperacjiCultureInfo { get; }
        string HistoriaOperacjiSaldoWyswietlane { get; }
    }
}
