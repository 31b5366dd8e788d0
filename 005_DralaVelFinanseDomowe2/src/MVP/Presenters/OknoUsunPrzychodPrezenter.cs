/*
 * Supplies the confirmation window for deleting a single income record. The constructor rejects a
 * null record or null related data and fills the view. The linked planned income and standing
 * order history are passed through as received, and the attachment check looks only at the
 * record's own file.
 */
using System;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPrzychodPrezenter : BazowyPrezenter<IOknoUsunPrzychodView>
    {
        private readonly vPrzychod _wybranyPrzychodDoUsuniecia;

        private readonly DanePowiazaneZPrzychodem _danePowiazaneZPrzychodem;

        public OknoUsunPrzychodPrezenter(IOknoUsunPrzychodView widok, DanePowiazaneZPrzychodem danePowiazaneZPrzychodem, vPrzychod wybranyPrzychodDoUsuniecia) : base(widok)
        {
            if (wybranyPrzychodDoUsuniecia == null)
            {
                throw new ArgumentNullException("WybranyPrzychodDoUsuniecia");
            }

            if (danePowiazaneZPrzychodem == null)
            {
                throw new ArgumentNullException("DanePowiazaneZPrzychodem");
            }

            _wybranyPrzychodDoUsuniecia = wybranyPrzychodDoUsuniecia;
            _danePowiazaneZPrzychodem = danePowiazaneZPrzychodem;
            // The fields must be set first, since Inicjalizuj copies both into the view.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranyPrzychod = _wybranyPrzychodDoUsuniecia;
            if (_danePowiazaneZPrzychodem != null)
            {
                // These are assigned as received, without copying, unlike the list copies made in
                // the place presenters.
                Widok.PlanowanyPrzychod = _danePowiazaneZPrzychodem.PlanowanyPrzychod;
                Widok.HistoriaZlecenStalychPrzychodow = _danePowiazaneZPrzychodem.HistoriaZlecenStalychPrzychodow;
            }

            Widok.UstawBindowania(null);
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Only the selected income's own attachment is checked; the ?. passes null to the file
            // check when the view holds no income.
            return Plik.SprawdzCzyIstnieje(Widok.WybranyPrzychod?.Zalacznik);
        }
    }
}
