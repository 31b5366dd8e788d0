/*
 * Drives the confirmation window for removing one vehicle inspection. The constructor checks and
 * stores the inspection and its related data, then Inicjalizuj puts the inspection on the view and
 * sets up bindings. The attachment check reads the inspection back from the view afterwards.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPojazdPrzegladPrezenter : BazowyPrezenter<IOknoUsunPojazdPrzegladView>
    {
        //data
        private readonly DanePowiazaneZPrzeglademPojazdu _danePowiazaneZPrzeglademPojazdu;
        private readonly vPojazdPrzeglad _pojazdPrzegladDoUsuniecia;
      
        //construct
        public OknoUsunPojazdPrzegladPrezenter(IOknoUsunPojazdPrzegladView widok, DanePowiazaneZPrzeglademPojazdu danePowiazaneZPrzeglademPojazdu, vPojazdPrzeglad pojazdPrzegladDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZPrzeglademPojazdu == null) 
                throw new NullReferenceException(nameof(DanePowiazaneZPrzeglademPojazdu));
            if (pojazdPrzegladDoUsuniecia == null) 
                throw new ArgumentNullException(nameof(pojazdPrzegladDoUsuniecia));

            _danePowiazaneZPrzeglademPojazdu = danePowiazaneZPrzeglademPojazdu;
            _pojazdPrzegladDoUsuniecia = pojazdPrzegladDoUsuniecia;
            
            // Inicjalizuj reads _pojazdPrzegladDoUsuniecia, so it runs only after both fields are
            // assigned.
            Inicjalizuj();
        }

        //methods
        protected override void Inicjalizuj()
        {
            Widok.WybranyPojazdPrzeglad = _pojazdPrzegladDoUsuniecia;

            Widok.UstawBindowania(null);
        }


        //methods
        public bool SaDanePowiazaneZPrzeglademPojazdu()
        {
            return false;
        }
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // The check is true only when at least one split attachment path exists as a file. A
            // missing inspection or a null list makes the ?. chain null, which `== true` turns
            // into false.
            return Widok.WybranyPojazdPrzeglad?.ZalacznikiPodzielone?.Any(a => Plik.SprawdzCzyIstnieje(a) == true) == true;
        }

    }
}
