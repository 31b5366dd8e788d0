/*
 * Shows the confirmation window for deleting a deposit schedule, together with the deposits still
 * linked to it. The constructor rejects a null schedule or null linked data, then Inicjalizuj
 * copies the deposits to the view and shows the deposits tab only when there is at least one. No
 * model is used, so the bindings get null.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunHarmonogramLokatyPrezenter : BazowyPrezenter<IOknoUsunHarmonogramLokatyView>
    {
        private readonly HarmonogramLokaty _usuwanyHarmonogramLokaty;
        private readonly DanePowiazaneZHarmonogramemLokaty _danePowiazaneZHarmonogramemLokaty;

        public OknoUsunHarmonogramLokatyPrezenter(IOknoUsunHarmonogramLokatyView widok, HarmonogramLokaty usuwanyHarmonogramLokaty, DanePowiazaneZHarmonogramemLokaty danePowiazaneZHarmonogramemLokaty) : base(widok)
        {
            if (usuwanyHarmonogramLokaty == null)
                throw new ArgumentNullException("UsuwanyHarmonogramLokaty");

            if (danePowiazaneZHarmonogramemLokaty == null)
                throw new ArgumentNullException("DanePowiazaneZHarmonogramemLokaty");

            _usuwanyHarmonogramLokaty = usuwanyHarmonogramLokaty;
            _danePowiazaneZHarmonogramemLokaty = danePowiazaneZHarmonogramemLokaty;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.HarmonogramLokatyDoUsuniecia = _usuwanyHarmonogramLokaty;

            if (_danePowiazaneZHarmonogramemLokaty != null)
            {
                // ToList copies the linked deposits into a list so the view can count them; a null
                // collection stays null.
                Widok.LokatyZHarmonogramemLokaty = _danePowiazaneZHarmonogramemLokaty.Lokaty != null ? _danePowiazaneZHarmonogramemLokaty.Lokaty.ToList() : null;
            }

            Widok.PokazujZakladkeLokaty = SaLokatyPowiazaneZHarmonogramemLokaty();

            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// True only when the list exists and holds at least one deposit; null and empty both give
        /// false.
        /// </summary>
        public bool SaLokatyPowiazaneZHarmonogramemLokaty()
        {
            return Widok.LokatyZHarmonogramemLokaty != null && Widok.LokatyZHarmonogramemLokaty.Count > 0;
        }

        /// <summary>
        /// Deposits are the only kind of linked data checked here, so this gives the same answer as
        /// the method above.
        /// </summary>
        public bool SaDanePowiazaneZHarmonogramemLokaty()
        {
            return SaLokatyPowiazaneZHarmonogramemLokaty();
        }
    }
}
