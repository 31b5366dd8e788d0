namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Kurs waluty oszczędności względem wspólnej waluty (WalutaBazowa), w której pokazywane są
    /// kwoty wszystkich oszczędności: Kurs to liczba jednostek waluty oszczędności za jedną
    /// jednostkę waluty bazowej, więc kwota we wspólnej walucie to kwota oszczędności / Kurs.
    /// </summary>
    public class KursWalutyOszczednosci
    {
        public Waluta WalutaBazowa { get; set; }

        public decimal Kurs { get; set; }
    }
}
