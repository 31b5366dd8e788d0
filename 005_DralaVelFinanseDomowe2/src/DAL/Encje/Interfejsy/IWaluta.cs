namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    /// <summary>
    /// Implemented by view entities that carry the currency of their amounts, by its short code
    /// (Waluta.Skrot). The culture name that formats them is named NazwaKultury in some entities
    /// and WalutaNazwaKultury in others, so it is not part of this interface.
    /// </summary>
    public interface IWaluta
    {
        string WalutaSkrot { get; set; }
    }
}
