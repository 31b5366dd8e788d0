/*
 * Holds one row of pivot data for the meter analyses. The analysis classes bind their row, column
 * and value fields to its properties by nameof, so renaming a property here renames the bound
 * field with it.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci
{
    public class RoznicaOdczytuLicznika : IPosiadamWalute
    {
        public string NazwaOkresu { get; set; }
        public string NazwaOkresuDoAnaliz { get; set; }
        public int RokZNazwyOkresu { get; set; }
        public string NazwaNieruchomosci { get; set; }
        public DateTime DataOdczytu { get; set; }
        public string Taryfa { get; set; }
        public decimal RoznicaOdczytu { get; set; }
        public string NumerLicznika { get; set; }
        public string Strefa { get; set; }

        /// <summary>
        /// Initialised to an empty string, so it is not null unless it is explicitly assigned null.
        /// </summary>
        public string WalutaSkrot { get; set; } = string.Empty;
    }
}
