/*
 * Prepares a dialog listing the estimated incomes of one year that are about to be deleted. The
 * constructor orders the rows once, by settlement period start and then by NazwaKultury.
 * Inicjalizuj then passes the year and that list to the view before binding.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunSzacowanePrzychodyWRokuPrezenter : BazowyPrezenter<IOknoUsunSzacowanePrzychodyWRokuView>
    {
        private readonly DanePowiazaneZSzacowanymPrzychodem _danePowiazaneZSzacowanymPrzychodem;
        private readonly int _rok;
        private readonly List<vSzacowanyPrzychod> _szacowanePrzychodyDoUsuniecia;
        
        public OknoUsunSzacowanePrzychodyWRokuPrezenter(IOknoUsunSzacowanePrzychodyWRokuView widok,
            DanePowiazaneZSzacowanymPrzychodem danePowiazaneZSzacowanymPrzychodem,
            IEnumerable<vSzacowanyPrzychod> szacowanePrzychodyDoUsuniecia, int rok) : base(widok)
        {
            _danePowiazaneZSzacowanymPrzychodem = danePowiazaneZSzacowanymPrzychodem;
            _rok = rok;
            // ToList stores a sorted snapshot, so two rows with the same period start appear in
            // NazwaKultury order. No guard precedes this line, so a null sequence makes OrderBy
            // throw ArgumentNullException.
            _szacowanePrzychodyDoUsuniecia = szacowanePrzychodyDoUsuniecia.OrderBy(w => w.OkresRozliczeniowyDataPoczatkowa).ThenBy(w => w.NazwaKultury).ToList();
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // Both values are set before UstawBindowania so the bindings pick them up.
            Widok.Rok = _rok;
            Widok.SzacowanePrzychodyDoUsuniecia = _szacowanePrzychodyDoUsuniecia;
            Widok.UstawBindowania();
        }
    }
}
