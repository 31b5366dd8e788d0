/*
 * Prepares a window listing the spending limits and estimated incomes tied to a settlement period.
 * The constructor rejects a null period or null data, then calls Inicjalizuj. That method passes
 * the period and the sorted lists to the view, decides which tabs to show and sets up bindings.
 * The Sa methods read the lists back from the view, so they reflect whatever the view holds.
 */
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunDaneZwiazaneZOkresemPrezenter : BazowyPrezenter<IOknoUsunDaneZwiazaneZOkresemView>
    {
        private readonly DanePowiazaneZOkresemRozliczeniowym _danePowiazaneZOkresemRozliczeniowym;
        private readonly AbstractOkres _okresRozliczeniowy;

        public OknoUsunDaneZwiazaneZOkresemPrezenter(IOknoUsunDaneZwiazaneZOkresemView widok, DanePowiazaneZOkresemRozliczeniowym danePowiazaneZOkresemRozliczeniowym,
            AbstractOkres okresRozliczeniowy)
            : base(widok)
        {
            // Both checks run before any field or the view is touched.
            if (danePowiazaneZOkresemRozliczeniowym == null)
                throw new ArgumentNullException("DanePowiazaneZOkresemRozliczeniowym");

            if (okresRozliczeniowy == null)
                throw new ArgumentNullException("AbstractOkres");

            _danePowiazaneZOkresemRozliczeniowym = danePowiazaneZOkresemRozliczeniowym;
            _okresRozliczeniowy = okresRozliczeniowy;

            this.Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            this.Widok.OkresRozliczeniowy = _okresRozliczeniowy;
            if (_danePowiazaneZOkresemRozliczeniowym != null)
            {
                // Sorts by category name, then newest year first, then period start, so Food
                // limits for 2024 and 2023 list 2024 first. A null source leaves the view list
                // null.
                this.Widok.OgraniczeniaPowiazaneZOkresem
                    = _danePowiazaneZOkresemRozliczeniowym.OgraniczeniaWydatkow?.OrderBy(o => o.NazwaKategorii).ThenByDescending(t => t.RokOgraniczenia).ThenBy(t => t.OkresRozliczeniowyDataPoczatkowa).ToList();
                // Sorts newest year first, then by period start.
                this.Widok.SzacowanePrzychodyPowiazaneZOkresem
                    = _danePowiazaneZOkresemRozliczeniowym.SzacowanePrzychody?.OrderByDescending(o => o.RokSzacowanegoPrzychodu).ThenBy(o => o.OkresRozliczeniowyDataPoczatkowa).ToList();
            }

            // Must follow the list assignments, since both checks read the view's lists.
            this.Widok.PokazujZakladkeOgraniczenia = SaOgraniczeniaPowiazaneZOkresem();
            this.Widok.PokazujZakladkeSzacowanePrzychody = SaSzacowanePrzychodyPowiazaneZOkresem();
            // Called last, after the period, lists and tab flags are set.
            this.Widok.UstawBindowania();
        }

        public bool SaSzacowanePrzychodyPowiazaneZOkresem()
        {
            // Gives false for a null or empty list.
            return Widok.SzacowanePrzychodyPowiazaneZOkresem != null && Widok.SzacowanePrzychodyPowiazaneZOkresem.Count > 0;
        }

        public bool SaOgraniczeniaPowiazaneZOkresem()
        {
            return Widok.OgraniczeniaPowiazaneZOkresem != null && Widok.OgraniczeniaPowiazaneZOkresem.Count > 0;
        }

        public bool SaDanePowiazaneZOkresem()
        {
            // Gives true when either list has at least one item.
            return SaOgraniczeniaPowiazaneZOkresem() || SaSzacowanePrzychodyPowiazaneZOkresem();
        }
    }
}
