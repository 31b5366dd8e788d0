/*
 * Shows the spending limits to be deleted for one year. The constructor sorts them by period
 * start, category name and culture name into its own list. Inicjalizuj then gives the year and
 * that list to the view and sets up bindings.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunOgraniczeniaWRokuPrezenter : BazowyPrezenter<IOknoUsunOgraniczeniaWRokuView>
    {
        private readonly DanePowiazaneZOgraniczeniem _danePowiazaneZOgraniczeniem;
        private readonly int _rok;
        private readonly List<vOgraniczenie> _ograniczeniaDoUsuniecia;

        public OknoUsunOgraniczeniaWRokuPrezenter(IOknoUsunOgraniczeniaWRokuView widok, DanePowiazaneZOgraniczeniem danePowiazaneZOgraniczeniem,
            IEnumerable<vOgraniczenie> ograniczeniaDoUsuniecia, int rok)
            : base(widok)
        {
            _danePowiazaneZOgraniczeniem = danePowiazaneZOgraniczeniem;
            _rok = rok;

            // ToList copies the sorted items, so later changes to the passed sequence do not reach
            // the view. A null sequence throws ArgumentNullException.
            _ograniczeniaDoUsuniecia = ograniczeniaDoUsuniecia.OrderBy(w => w.OkresRozliczeniowyDataPoczatkowa).ThenBy(w => w.NazwaKategorii).ThenBy(w => w.NazwaKultury).ToList();

            this.Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.Rok = _rok;
            Widok.OgraniczeniaDoUsuniecia = _ograniczeniaDoUsuniecia;

            Widok.UstawBindowania();
        }
    }
}
