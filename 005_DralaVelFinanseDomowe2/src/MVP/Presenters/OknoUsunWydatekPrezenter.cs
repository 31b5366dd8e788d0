/*
 * Fills a confirmation window for deleting one expense. The constructor requires the expense and
 * its related data, and Inicjalizuj shows the expense together with its planned expense and
 * standing-order history before binding the view with no model.
 * SaZalacznikiPowiazaneZUsuwanymiDanymi lets the caller ask whether the expense's attachment
 * exists as a file.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunWydatekPrezenter : BazowyPrezenter<IOknoUsunWydatekView>
    {
        private readonly vWydatek _wybranyWydatekDoUsuniecia;
        private readonly DanePowiazaneZWydatkiem _danePowiazaneZWydatkiem;

        public OknoUsunWydatekPrezenter(IOknoUsunWydatekView widok, DanePowiazaneZWydatkiem danePowiazaneZWydatkiem, vWydatek wybranyWydatekDoUsuniecia)
            : base(widok)
        {
            if (wybranyWydatekDoUsuniecia == null) throw new ArgumentNullException("WybranyWydatekDoUsuniecia");
            if (danePowiazaneZWydatkiem == null) throw new ArgumentNullException(nameof(DanePowiazaneZWydatkiem));
            _wybranyWydatekDoUsuniecia = wybranyWydatekDoUsuniecia;
            _danePowiazaneZWydatkiem = danePowiazaneZWydatkiem;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranyWydatek = _wybranyWydatekDoUsuniecia;
            if (_danePowiazaneZWydatkiem != null)
            {
                Widok.PlanowanyWydatek = _danePowiazaneZWydatkiem.PlanowanyWydatek;
                Widok.HistoriaZlecenStalychWydatkow = _danePowiazaneZWydatkiem.HistoriaZlecenStalychWydatkow;
            }
            Widok.UstawBindowania(null);
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Reads the expense back from the view rather than from the stored field; when the
            // view holds none, a null path is passed to Plik.SprawdzCzyIstnieje.
            return Plik.SprawdzCzyIstnieje(Widok.WybranyWydatek?.Zalacznik);
        }
    }
}
