using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Pojazdy
{
    /// <summary>
    /// Holds the vehicle and its refuelings until Dispose clears both references.
    /// </summary>
    public class SrednieZuzyciePaliwa : IDisposable
    {
        private vPojazd _pojazd;
        private List<vPojazdTankowanie> _tankowaniaDlaPojazdu;


        public SrednieZuzyciePaliwa(vPojazd pojazd, List<vPojazdTankowanie> tankowaniaDlaPojazdu)
        {
            _pojazd = pojazd;
            _tankowaniaDlaPojazdu = tankowaniaDlaPojazdu;
        }

        public void Dispose()
        {
            _pojazd = null;
            _tankowaniaDlaPojazdu = null;
        }


        /// <summary>
        /// Średnie zużycie na 100 jednostek przebiegu: paliwo zatankowane po pierwszym tankowaniu przez przebieg
        /// od pierwszego do ostatniego tankowania (40 l przy 100 500 km i 30 l przy 100 900 km daje 7,50).
        /// Tankowania tego samego dnia (okno zapisuje samą datę) idą według przebiegu. Zero, gdy tankowań z ilością
        /// i przebiegiem jest mniej niż dwa albo przebieg nie rośnie.
        /// </summary>
        public decimal PoliczDlaPaliwa(RodzajPaliwa rodzajPaliwa)
        {
            decimal r = decimal.Zero;

            var obliczGetMe = wybierzTankowaniaPasujaceDoPaliwa(rodzajPaliwa, _tankowaniaDlaPojazdu).OrderBy(o => o.DataDodania).ThenBy(o => o.Przebieg).Select(s => new KeyValuePair<decimal?, decimal?>(s.IloscZatankowanegoPaliwa(rodzajPaliwa), s.Przebieg)).ToList();
            obliczGetMe = obliczGetMe.Where(w => w.Key.HasValue && w.Value.HasValue).ToList();
            if (obliczGetMe.Count < 2)
                return r;

            var przebieg = obliczGetMe.Last().Value.Value - obliczGetMe.First().Value.Value;
            if (przebieg > decimal.Zero)
                r = obliczGetMe.Skip(1).Sum(s => s.Key.Value) * 100 / przebieg;

            return r;
        }

        /// <summary>
        /// A null list yields an empty list, so callers never receive null.
        /// </summary>
        private List<vPojazdTankowanie> wybierzTankowaniaPasujaceDoPaliwa(RodzajPaliwa rodzajPaliwa, List<vPojazdTankowanie> tankowaniaDlaPojazdu)
        {
            if(tankowaniaDlaPojazdu != null)
                return tankowaniaDlaPojazdu.Where(w => w.PasujeDoPaliwa(rodzajPaliwa)).ToList();
            else
                return new List<vPojazdTankowanie>();
        }
    }
}
