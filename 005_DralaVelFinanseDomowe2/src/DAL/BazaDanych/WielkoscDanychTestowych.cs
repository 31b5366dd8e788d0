namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    ///
    /// <summary>
    /// Możliwe wielkości danych testowych.
    /// </summary>
    public enum WielkoscDanychTestowych
    {
        /// <summary>
        /// Brak means no test data. The values after DoScreenow run from smallest to largest, so
        /// their order matters if compared.
        /// </summary>
        Brak,
        DoScreenow,
        Male,
        Srednie,
        Duze,
        XDuze,
        XXDuze,
        XXXDuze
    }
}
