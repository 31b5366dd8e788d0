/*
 * Holds spending-pace chart data: the current period's name, how many days into it today is, the
 * chosen currency, and each period's amount keyed by period name.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit
{
    public class DaneNaWykresTempoWydatkow
    {
        public int IloscOkresowRozliczeniowychWstecz { get; set; }
        public string NazwaAktualnegoOkresuRozliczeniowego { get; set; }
        public int AktualnyDzienOkresuRozliczeniowego { get; set; }
        public  Waluta Waluta { get; set; }
        public Dictionary<string, decimal> DaneNaWykres { get; private set; } = new Dictionary<string, decimal>();
    }
}
