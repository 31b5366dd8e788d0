/*
 * Prepares the dialog that confirms removing an expense standing order and shows the records tied
 * to it. The constructor requires the order and its related-data object. Inicjalizuj copies the
 * related history entries, expenses and overpayments into the view, then sets whether the history
 * and overpayment tabs are shown. The public checks read the lists back from the view, so
 * Inicjalizuj must assign them first.
 */
using System;
using System.Linq;

using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunZlecenieStaleWydatkowPrezenter : BazowyPrezenter<IOknoUsunZlecenieStaleWydatkowView>
    {
        #region Pola prywatne...

        private readonly vZlecenieStaleWydatek _usuwaneZlecenieStaleWydatkow;

        private readonly DanePowiazaneZeZleceniemStalymWydatkow _danePowiazaneZeZleceniemStalymWydatkow;

        #endregion


        #region Konstruktory...

        /// <summary>
        /// Rejects a missing order or related-data object before storing either; the order is
        /// checked first.
        /// </summary>
        public OknoUsunZlecenieStaleWydatkowPrezenter(IOknoUsunZlecenieStaleWydatkowView widok, vZlecenieStaleWydatek usuwaneZlecenieStaleWydatkow, DanePowiazaneZeZleceniemStalymWydatkow danePowiazaneZeZleceniemStalymWydatkow)
            : base(widok)
        {
            if (usuwaneZlecenieStaleWydatkow == null)
                throw new ArgumentNullException("UsuwaneZlecenieStaleWydatkow");
            
            if (danePowiazaneZeZleceniemStalymWydatkow == null)
                throw new ArgumentNullException("DanePowiazaneZeZleceniemStalymWydatkow");

            _usuwaneZlecenieStaleWydatkow = usuwaneZlecenieStaleWydatkow;
            _danePowiazaneZeZleceniemStalymWydatkow = danePowiazaneZeZleceniemStalymWydatkow;

            Inicjalizuj();
        }

        #endregion


        #region Metody prywatne...

        protected override void Inicjalizuj()
        {
            // The order is shown before the related lists so the view has it when bindings are
            // set.
            Widok.ZlecenieStaleWydatkowDoUsuniecia = _usuwaneZlecenieStaleWydatkow;

            DanePowiazaneZeZleceniemStalymWydatkow danePowiazaneZeZleceniemStalymWydatkow = _danePowiazaneZeZleceniemStalymWydatkow;

            if (danePowiazaneZeZleceniemStalymWydatkow != null)
            {
                // Each of the three collections is copied with ToList, and a missing one reaches
                // the view as null instead of an empty list.
                Widok.HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow = danePowiazaneZeZleceniemStalymWydatkow.HistoriaZlecenStalychWydatkow != null ? danePowiazaneZeZleceniemStalymWydatkow.HistoriaZlecenStalychWydatkow.ToList() : null;
                Widok.WydatkiPowiazaneZHistoriaZleceniaStalego = danePowiazaneZeZleceniemStalymWydatkow.Wydatki != null ? danePowiazaneZeZleceniemStalymWydatkow.Wydatki.ToList() : null;
                Widok.NadplatyPowiazaneZeZleceniemWydatkow = danePowiazaneZeZleceniemStalymWydatkow.Nadplaty != null ? danePowiazaneZeZleceniemStalymWydatkow.Nadplaty.ToList() : null;

            }

            // Both tab flags come after the list assignments because they read the lists back from
            // the view; the expense list has no tab flag here.
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZeZleceniemStalymWydatkow();
            Widok.PokazujZakladkeNadplaty = SaNadplatyPowiazaneZeZleceniemStalymWydatkow();

            Widok.UstawBindowania(null);
        }

        #endregion


        #region Metody publiczne...

        /// <summary>
        /// Null and empty both give false; one overpayment or more gives true.
        /// </summary>
        public bool SaNadplatyPowiazaneZeZleceniemStalymWydatkow()
        {
            return Widok.NadplatyPowiazaneZeZleceniemWydatkow != null && Widok.NadplatyPowiazaneZeZleceniemWydatkow.Count > 0;
        }

        public bool SaHistorieZlecenStalychPowiazaneZeZleceniemStalymWydatkow()
        {
            // Same null-or-empty rule as the overpayment check, applied to the history list.
            return Widok.HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow != null && Widok.HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow.Count > 0;
        }

        public bool SaDanePowiazaneZeZleceniemStalymWydatkow()
        {
            // True when either list has items; for example, 0 history entries and 2 overpayments
            // give true. The expense list is not consulted.
            return SaHistorieZlecenStalychPowiazaneZeZleceniemStalymWydatkow() || SaNadplatyPowiazaneZeZleceniemStalymWydatkow();
        }

        #endregion
    }
}
