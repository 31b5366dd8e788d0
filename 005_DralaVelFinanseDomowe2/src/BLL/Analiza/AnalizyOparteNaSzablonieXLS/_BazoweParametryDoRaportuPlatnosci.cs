/*
 * Abstract base for payment-report parameters that adds a shared data source, a currency and
 * statistics comparing the payments sent to analysis with all payments: counts, date ranges and
 * amounts. Subclasses supply a single-currency copy through ZwrocDaneDlaWaluty.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS {
    public abstract class _BazoweParametryDoRaportuPlatnosci : _BazoweParametryAnalizyNaSzablonieXLS {
        protected IKolekcjeDoAnalizy dane;

        public abstract _BazoweParametryDoRaportuPlatnosci ZwrocDaneDlaWaluty(Waluta waluta);

        public Waluta Waluta { get; protected set; }
        public List<Waluta> WalutyWidocznychPlatnosci { get; protected set; }
        
        public int IloscPlatnosciPrzeslanaDoAnalizy { get; set; }
        public int IloscWszystkichPlatnosci { get; set; }

        public DateTime PrzekazaneDataMin { get; set; }
        public DateTime PrzekazaneDataMax { get; set; }
        /// <summary>
        /// The span in days can be fractional: a minimum at noon and a maximum at midnight the next
        /// day gives 0.5.
        /// </summary>
        public double PrzekazaneIloscDni => (PrzekazaneDataMax - PrzekazaneDataMin).TotalDays;
        public decimal PrzekazaneKwota { get; set; }

        public DateTime WszystkieDataMin { get; set; }
        public DateTime WszystkieDataMax { get; set; }
        /// <summary>
        /// Computed the same way as PrzekazaneIloscDni, but over all payments.
        /// </summary>
        public double WszystkieIloscDni => (WszystkieDataMax - WszystkieDataMin).TotalDays;
        public decimal WszystkieKwota { get; set; }
    }
}
