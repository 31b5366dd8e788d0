namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Enum programowych wartości do wyboru importu danych.
    /// </summary>
    public enum ImporterDanych
    {
        /// <summary>
        /// No explicit values, so Plik is 0, HistoriaRachunkuBankowego 1 and FD1 2, and reordering
        /// changes them.
        /// </summary>
        Plik,
        HistoriaRachunkuBankowego,
        FD1
    }
}
