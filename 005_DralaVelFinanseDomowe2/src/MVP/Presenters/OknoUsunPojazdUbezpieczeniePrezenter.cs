/*
 * Drives the confirmation window for removing one vehicle insurance record. The constructor checks
 * and stores the record and its related data, then Inicjalizuj puts the record on the view and
 * sets up bindings. The attachment check reads the record back from the view, so it sees whatever
 * the view holds when called.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPojazdUbezpieczeniePrezenter : BazowyPrezenter<IOknoUsunPojazdUbezpieczenieView>
    {
        //data
        private readonly DanePowiazaneZUbezpieczeniemPojazdu _danePowiazaneZUbezpieczeniemPojazdu;
        private readonly vPojazdUbezpieczenie _pojazdUbezpieczenieDoUsuniecia;
      
        //construct
        public OknoUsunPojazdUbezpieczeniePrezenter(IOknoUsunPojazdUbezpieczenieView widok, DanePowiazaneZUbezpieczeniemPojazdu danePowiazaneZUbezpieczeniemPojazdu, vPojazdUbezpieczenie pojazdUbezpieczenieDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZUbezpieczeniemPojazdu == null) 
                throw new NullReferenceException(nameof(DanePowiazaneZUbezpieczeniemPojazdu));
            if (pojazdUbezpieczenieDoUsuniecia == null) 
                throw new ArgumentNullException(nameof(pojazdUbezpieczenieDoUsuniecia));

            _danePowiazaneZUbezpieczeniemPojazdu = danePowiazaneZUbezpieczeniemPojazdu;
            _pojazdUbezpieczenieDoUsuniecia = pojazdUbezpieczenieDoUsuniecia;
            
            // This call is placed after both assignments because Inicjalizuj reads
            // _pojazdUbezpieczenieDoUsuniecia.
            Inicjalizuj();
        }

        //methods
        protected override void Inicjalizuj()
        {
            // The record is set before UstawBindowania, so it is already on the view when bindings
            // are set up.
            Widok.WybranyPojazdUbezpieczenie = _pojazdUbezpieczenieDoUsuniecia;

            Widok.UstawBindowania(null);
        }


        //methods
        public bool SaDanePowiazaneZUbezpieczeniemPojazdu()
        {
            return false;
        }
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Example: with two split paths where only the second exists, Any returns true at the
            // second. With no record or a null list, the ?. chain gives null and `== true` makes
            // the result false.
            return Widok.WybranyPojazdUbezpieczenie?.ZalacznikiPodzielone?.Any(a => Plik.SprawdzCzyIstnieje(a) == true) == true;
        }

    }
}
