/*
 * Lets a type expose its currency only as a short text code.
 */
namespace DralaVel.FinanseDomowe2.BLL.Analiza {
    public interface IPosiadamWalute {
        string WalutaSkrot { get; }
    }
}
