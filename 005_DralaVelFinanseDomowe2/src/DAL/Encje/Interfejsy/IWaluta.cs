namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    /// <summary>
    /// Implemented by view entities that carry the currency of their amounts: the short code
    /// (Waluta.Skrot) and the culture name (Waluta.NazwaKultury) used to format them.
    /// </summary>
    public interface IWaluta
    {
        string WalutaSkrot { get; set; }
        string NazwaKultury { get; set; }
    }
}
