/*
 * Drives the confirm-delete window for a receipt. The constructor requires the receipt and its
 * linked data, Inicjalizuj puts the receipt and its payment records into the view, and
 * SaZalacznikiPowiazaneZUsuwanymiDanymi reports whether the receipt's attachment file exists.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunParagonPrezenter : BazowyPrezenter<IOknoUsunParagonView>
    {
        private readonly vParagon _wybranyParagonDoUsuniecia;
        private readonly DanePowiazaneZParagonem _danePowiazaneZParagonem;

        public OknoUsunParagonPrezenter(
            IOknoUsunParagonView widok,
            DanePowiazaneZParagonem danePowiazaneZParagonem,
            vParagon wybranyParagonDoUsuniecia)
            : base(widok)
        {
            // Both arguments are checked before the view is filled, since Inicjalizuj reads them.
            if (wybranyParagonDoUsuniecia == null)
                throw new ArgumentNullException("WybranyParagonDoUsuniecia");
            if (danePowiazaneZParagonem == null)
                throw new ArgumentNullException("DanePowiazaneZParagonem");

            _wybranyParagonDoUsuniecia = wybranyParagonDoUsuniecia;
            _danePowiazaneZParagonem = danePowiazaneZParagonem;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranyParagon = _wybranyParagonDoUsuniecia;
            //powiązane dane
            if (_danePowiazaneZParagonem != null)
            {
                // Linked payments become a List, or null when the bundle has none; payments are
                // the only linked data shown.
                Widok.PlatnosciPowiazaneZParagonem = _danePowiazaneZParagonem.ParagonyPlatnosci != null ? _danePowiazaneZParagonem.ParagonyPlatnosci.ToList() : null;
            }

            Widok.UstawBindowania(null);
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Only the receipt's own attachment is checked, not any payment's. A missing
            // WybranyParagon passes a null path.
            return Plik.SprawdzCzyIstnieje(Widok.WybranyParagon?.Zalacznik);
        }
    }
}
