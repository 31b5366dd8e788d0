/*
 * Drives the confirmation window for removing a vehicle together with its related records. The
 * constructor stores the vehicle and its related data, then Inicjalizuj copies the vehicle and
 * five related collections onto the view, sets four tab-visibility flags and finally sets up
 * bindings. Every Sa… check reads lists from the view, not from the stored fields, so results
 * depend on what Inicjalizuj (or later view changes) put there. The attachment search walks the
 * vehicle, then its services, insurances and inspections, and stops at the first file found.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPojazdPrezenter : BazowyPrezenter<IOknoUsunPojazdView>
    {
        //data
        private readonly DanePowiazaneZPojazdem _danePowiazaneZPojazdem;
        private readonly vPojazd _pojazdDoUsuniecia;
        
        //construct
        public OknoUsunPojazdPrezenter(IOknoUsunPojazdView widok, DanePowiazaneZPojazdem danePowiazaneZPojazdem, vPojazd pojazdDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZPojazdem == null) 
                throw new NullReferenceException(nameof(DanePowiazaneZPojazdem));
            if (pojazdDoUsuniecia == null) 
                throw new ArgumentNullException(nameof(pojazdDoUsuniecia));

            _danePowiazaneZPojazdem = danePowiazaneZPojazdem;
            _pojazdDoUsuniecia = pojazdDoUsuniecia;
            Inicjalizuj();
        }

        //methods
        protected override void Inicjalizuj()
        {
            Widok.WybranyPojazd = _pojazdDoUsuniecia;

            if (_danePowiazaneZPojazdem != null)
            {
                // ToList turns each collection into a list, because the Sa… checks below read
                // Count from it. A null collection stays null through ?. rather than becoming an
                // empty list.
                Widok.TankowaniaPowiazaneZPojazdem = _danePowiazaneZPojazdem.Tankowania?.ToList();
                Widok.SerwisyPowiazaneZPojazdem    = _danePowiazaneZPojazdem.Serwisy?.ToList();
                Widok.UbezpieczeniaPowiazaneZPojazdem = _danePowiazaneZPojazdem.Ubazpieczenia?.ToList();
                Widok.PrzegladyPowiazaneZPojazdem = _danePowiazaneZPojazdem.Przeglady?.ToList();
                Widok.PlatnosciPowiazaneZPojazdem = _danePowiazaneZPojazdem.Platnosci?.ToList();
            }

            // The flags are set only after the lists are on the view, because each Sa… method
            // reads the view's list. For example, if Serwisy is empty, Count is 0 and the tab is
            // hidden; if Serwisy is null, the view gets null and the tab is hidden as well.
            Widok.PokazujZakladkeTankowania    = SaTankowaniaPowiazaneZPojazdem();
            Widok.PokazujZakladkeSerwisy       = SaSerwisyPowiazaneZPojazdem();
            Widok.PokazujZakladkeUbezpieczenia = SaUbezpieczeniaPowiazaneZPojazdem();
            Widok.PokazujZakladkePrzeglady     = SaPrzegladyPowiazaneZPojazdem();

            Widok.UstawBindowania(null);
        }


        //methods
        public bool SaTankowaniaPowiazaneZPojazdem()
        {
            // Null and empty both give false. The && stops before Count is read on a null list.
            return Widok.TankowaniaPowiazaneZPojazdem != null && Widok.TankowaniaPowiazaneZPojazdem.Count > 0;
        }
        public bool SaSerwisyPowiazaneZPojazdem()
        {
            return Widok.SerwisyPowiazaneZPojazdem != null && Widok.SerwisyPowiazaneZPojazdem.Count > 0;
        }
        public bool SaUbezpieczeniaPowiazaneZPojazdem()
        {
            return Widok.UbezpieczeniaPowiazaneZPojazdem != null && Widok.UbezpieczeniaPowiazaneZPojazdem.Count > 0;
        }
        public bool SaPrzegladyPowiazaneZPojazdem()
        {
            return Widok.PrzegladyPowiazaneZPojazdem != null && Widok.PrzegladyPowiazaneZPojazdem.Count > 0;
        }
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // The `== true` turns the null from the ?. chain (no vehicle, or no split attachment
            // list) into false. Any stops at the first path for which Plik.SprawdzCzyIstnieje
            // returns true.
            bool sa = Widok.WybranyPojazd?.ZalacznikiPodzielone?.Any(a => Plik.SprawdzCzyIstnieje(a) == true) == true;

            // Each later group is searched only while nothing has been found yet and the group has
            // items. Example: the vehicle has no existing files, and the second attachment of the
            // first service exists; sa becomes true and insurances and inspections are skipped.
            // Records with a null attachment list are passed over.
            if (!sa && SaSerwisyPowiazaneZPojazdem())
                sa = Widok.SerwisyPowiazaneZPojazdem.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b) == true));
            if (!sa && SaUbezpieczeniaPowiazaneZPojazdem())
                sa = Widok.UbezpieczeniaPowiazaneZPojazdem.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b) == true));
            if (!sa && SaPrzegladyPowiazaneZPojazdem())
                sa = Widok.PrzegladyPowiazaneZPojazdem.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b) == true));

            return sa;
        }

        public bool SaDanePowiazaneZPojazdem()
        {
            // Payments are loaded onto the view but do not count here; only refuelings, services,
            // insurances and inspections do, checked in that order with short-circuiting.
            return SaTankowaniaPowiazaneZPojazdem() || SaSerwisyPowiazaneZPojazdem() || SaUbezpieczeniaPowiazaneZPojazdem() || SaPrzegladyPowiazaneZPojazdem();
        }
    }
}
