/*
 * Holds five sequences (Tankowania, Serwisy, Ubazpieczenia, Przeglady, Platnosci) stored as the
 * constructor receives them and reports the row count of each.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZPojazdem: _DanePowiazaneZUsuwanaEncja
    {
        private readonly IEnumerable<vPojazdTankowanie> _tankowania;
        private readonly IEnumerable<vPojazdSerwis> _serwisy;
        private readonly IEnumerable<vPojazdUbezpieczenie> _ubezpieczenia;
        private readonly IEnumerable<vPojazdPrzeglad> _przeglady;
        private readonly IEnumerable<vPojazdPlatnosc> _platnosci;

        public IEnumerable<vPojazdTankowanie> Tankowania => _tankowania;
        public IEnumerable<vPojazdSerwis> Serwisy => _serwisy;
        public IEnumerable<vPojazdUbezpieczenie> Ubazpieczenia => _ubezpieczenia;
        public IEnumerable<vPojazdPrzeglad> Przeglady => _przeglady;
        public IEnumerable<vPojazdPlatnosc> Platnosci => _platnosci;

        public DanePowiazaneZPojazdem(IEnumerable<vPojazdTankowanie> tankowania, IEnumerable<vPojazdSerwis> serwisy, IEnumerable<vPojazdUbezpieczenie> ubezpieczenia, IEnumerable<vPojazdPrzeglad> przeglady, IEnumerable<vPojazdPlatnosc> platnosci)
        {
            this._tankowania = tankowania;
            this._serwisy = serwisy;
            this._ubezpieczenia = ubezpieczenia;
            this._przeglady = przeglady;
            this._platnosci = platnosci;
        }

        /// <summary>
        /// Returns five counts in constructor order, with a null sequence counted as 0. For
        /// example, 3 Tankowania and 1 Przeglad give {3, 0, 0, 1, 0}. Each call enumerates every
        /// sequence again.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>() { Tankowania != null ? Tankowania.Count() : 0, Serwisy != null ? Serwisy.Count() : 0,
                    Ubazpieczenia != null ? Ubazpieczenia.Count() : 0, Przeglady != null ? Przeglady.Count() : 0, Platnosci != null ? Platnosci.Count() : 0 };
        }
    }
}
