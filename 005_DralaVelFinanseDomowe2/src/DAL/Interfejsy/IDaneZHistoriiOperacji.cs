/*
 * Read-only operation-history fields held on an entity, filled from a vHistoriaOperacji by
 * UstawDaneZHistoriiOperacji and emptied by WyczyscDaneZHistoriiOperacji; the nullable id and
 * balance allow an empty state.
 */
using System.Globalization;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.DAL.Interfejsy
{
    public interface IDaneZHistoriiOperacji
    {
        int? IdHistoriaOperacji { get; }
        decimal? HistoriaOperacjiSaldo { get; }
        string HistoriaOperacjiWalutaNazwaKultury { get; }
        CultureInfo HistoriaOperacjiCultureInfo { get; }

        void WyczyscDaneZHistoriiOperacji();

        void UstawDaneZHistoriiOperacji(vHistoriaOperacji historiaOperacji);
    }
}
