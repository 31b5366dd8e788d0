/*
 * Holds five sequences (Inwentarz, OdczytyLicznikow, Ubezpieczenia, Remonty, Platnosci) exactly as
 * the constructor receives them and reports how many rows each holds. The fields keep the passed
 * references with no null checks, so a null argument is allowed and shows up as a count of 0.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZNieruchomoscia : _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vNieruchomoscInwentarz> _inwentarz;
        private readonly IEnumerable<vNieruchomoscOdczytLicznika> _odczytyLicznikow;
        private readonly IEnumerable<vNieruchomoscUbezpieczenie> _ubezpieczenia;
        private readonly IEnumerable<vNieruchomoscRemont> _remonty;
        private readonly IEnumerable<vNieruchomoscPlatnosc> _platnosci;

        public IEnumerable<vNieruchomoscInwentarz> Inwentarz => _inwentarz;
        public IEnumerable<vNieruchomoscOdczytLicznika> OdczytyLicznikow => _odczytyLicznikow;
        public IEnumerable<vNieruchomoscUbezpieczenie> Ubezpieczenia => _ubezpieczenia;
        public IEnumerable<vNieruchomoscRemont> Remonty => _remonty;
        public IEnumerable<vNieruchomoscPlatnosc> Platnosci => _platnosci;

        public DanePowiazaneZNieruchomoscia(IEnumerable<vNieruchomoscInwentarz> inwentarz, IEnumerable<vNieruchomoscOdczytLicznika> odczytyLicznikow, IEnumerable<vNieruchomoscUbezpieczenie> ubezpieczenia, IEnumerable<vNieruchomoscRemont> remonty, IEnumerable<vNieruchomoscPlatnosc> platnosci)
        {
            this._inwentarz = inwentarz;
            this._odczytyLicznikow = odczytyLicznikow;
            this._ubezpieczenia = ubezpieczenia;
            this._remonty = remonty;
            this._platnosci = platnosci;
        }

        /// <summary>
        /// Returns five counts in constructor order. A null sequence counts as 0, and a lazy
        /// sequence is enumerated again by Count() on every call. For example, 2 Inwentarz rows and
        /// 4 Platnosci give {2, 0, 0, 0, 4}.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>() { Inwentarz != null ? Inwentarz.Count() : 0, OdczytyLicznikow != null ? OdczytyLicznikow.Count() : 0,
                    Ubezpieczenia != null ? Ubezpieczenia.Count() : 0, Remonty != null ? Remonty.Count() : 0, Platnosci != null ? Platnosci.Count() : 0 };

        }
    }
}
