namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    /// <summary>
    /// Dodanie tego Interfejsu do Encji spowoduje, że Obserwatory Analiz Dowolnych będą brały pod uwagę stan encji por podstawie pola:
    /// UwzglednijWStanachOszczednosci.
    /// Przykładem takiej Encji jest vPlatnosc.
    /// </summary>
    public interface IEncjaWplywaNaStanOszczednosci
    {
        /// <summary>
        /// Analyses read this flag only on entities that implement this interface.
        /// </summary>
        bool UwzglednijWStanachOszczednosci { get; }
    }
}
