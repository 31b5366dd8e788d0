using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Same 0 and 1 split as the first two members of TypEncjiPowiazanej.
    /// </summary>
    public enum RodzajPlatnosci
    {
        [Description("Wydatek")]
        Wydatek = 0,
        [Description("Przychód")]
        Przychod = 1,
        /// <summary>
        /// Operacja, która nie jest ani wydatkiem, ani przychodem (np. stan oszczędności lub długu).
        /// </summary>
        [Description("Nie ustalono")]
        NieUstalono = -1
    }
}
