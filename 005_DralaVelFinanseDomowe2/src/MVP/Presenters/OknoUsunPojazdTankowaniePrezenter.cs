/*
 * Drives the confirmation window for removing one refueling record. The constructor validates both
 * inputs, stores them and calls Inicjalizuj, which puts the record on the view and then sets up
 * bindings. Unlike the other vehicle removal presenters, this one has no attachment check.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPojazdTankowaniePrezenter : BazowyPrezenter<IOknoUsunPojazdTankowanieView>
    {
        //data
        private readonly DanePowiazaneZTankowaniemPojazdu _danePowiazaneZTankowaniemPojazdu;
        private readonly vPojazdTankowanie _pojazdTankowanieDoUsuniecia;
      
        //construct
        public OknoUsunPojazdTankowaniePrezenter(IOknoUsunPojazdTankowanieView widok, DanePowiazaneZTankowaniemPojazdu danePowiazaneZTankowaniemPojazdu, vPojazdTankowanie pojazdTankowanieDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZTankowaniemPojazdu == null) 
                throw new NullReferenceException(nameof(DanePowiazaneZTankowaniemPojazdu));
            if (pojazdTankowanieDoUsuniecia == null) 
                throw new ArgumentNullException("PojazdTankowanieDoUsuniecia");

            _danePowiazaneZTankowaniemPojazdu = danePowiazaneZTankowaniemPojazdu;
            _pojazdTankowanieDoUsuniecia = pojazdTankowanieDoUsuniecia;
            
            // Inicjalizuj reads _pojazdTankowanieDoUsuniecia, so it must run after the field is
            // assigned. Otherwise the view would receive null.
            Inicjalizuj();
        }

        //methods
        protected override void Inicjalizuj()
        {
            // The record is placed on the view before UstawBindowania is called, so bindings are
            // set up with it already there.
            Widok.WybranyPojazdTankowanie = _pojazdTankowanieDoUsuniecia;

            Widok.UstawBindowania(null);
        }


        //methods
        public bool SaDanePowiazaneZTankowaniemPojazdu()
        {
            return false;
        }
    }
}
