/*
 * Exchange-rate providers the program can choose from. Values are implicit, so NBP tables B and C,
 * declared last, get 3 and 4 rather than following table A at 0.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.KursyWalut {
    public enum ZrodloKursowWalut {
        [Description("NBP - kursy średnie walut obcych – tabela A")]
        NBP_A,

        [Description("Yahoo! Finance")]
        YahooFinance,

        [Description("European Central Bank")]
        EuropeanCentralBank,

        [Description("NBP - kursy średnie walut obcych – tabela B")]
        NBP_B,

        [Description("NBP - Kursy kupna i sprzedaży walut obcych – tabela C")]
        NBP_C,
    }
}
