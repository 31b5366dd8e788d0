/*
 * Drives the confirmation window for removing one vehicle service record. The constructor checks
 * and stores the record and its related data, then Inicjalizuj places the record on the view
 * before setting up bindings. The attachment check reads the record from the view, not from the
 * field.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPojazdSerwisPrezenter : BazowyPrezenter<IOknoUsunPojazdSerwisView>
    {
        //data
        private readonly DanePowiazaneZSerwisemPojazdu _danePowiazaneZSerwisemPojazdu;
        private readonly vPojazdSerwis _pojazdSerwisDoUsuniecia;
      
        //construct
        public OknoUsunPojazdSerwisPrezenter(IOknoUsunPojazdSerwisView widok, DanePowiazaneZSerwisemPojazdu danePowiazaneZSerwisemPojazdu, vPojazdSerwis pojazdSerwisDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZSerwisemPojazdu == null) 
                throw new NullReferenceException(nameof(DanePowiazaneZSerwisemPojazdu));
            if (pojazdSerwisDoUsuniecia == null) 
                throw new ArgumentNullException(nameof(pojazdSerwisDoUsuniecia));

            _danePowiazaneZSerwisemPojazdu = danePowiazaneZSerwisemPojazdu;
            _pojazdSerwisDoUsuniecia = pojazdSerwisDoUsuniecia;
            
            // Inicjalizuj reads _pojazdSerwisDoUsuniecia, so this call must stay after the
            // assignments.
            Inicjalizuj();
        }

        //methods
        protected override void Inicjalizuj()
        {
            Widok.WybranyPojazdSerwis = _pojazdSerwisDoUsuniecia;

            Widok.UstawBindowania(null);
        }


        //methods
        public bool SaDanePowiazaneZSerwisemPojazdu()
        {
            return false;
        }
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // The check scans the split attachment paths and stops at the first one that exists.
            // If there is no record or no list, the chain gives null, which compares unequal to
            // true, so the result is false.
            return Widok.WybranyPojazdSerwis?.ZalacznikiPodzielone?.Any(a => Plik.SprawdzCzyIstnieje(a) == true) == true;
        }

    }
}
