/*
 * Prepares the dialog that confirms removing an income standing order and shows the records tied
 * to it. The constructor requires the order and its related-data object. Inicjalizuj copies the
 * related history entries and incomes into the view and sets the history tab's visibility from the
 * copied history list. The public checks read the view's lists, so they give meaningful answers
 * only after Inicjalizuj has run.
 */
using System;
using System.Linq;

using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunZlecenieStalePrzychodowPrezenter : BazowyPrezenter<IOknoUsunZlecenieStalePrzychodowView>
    {
        #region Pola prywatne...

        private readonly vZlecenieStalePrzychod _usuwaneZlecenieStalePrzychodow;

        private readonly DanePowiazaneZeZleceniemStalymPrzychodow _danePowiazaneZeZleceniemStalymPrzychodow;

        #endregion


        #region Konstruktory...

        /// <summary>
        /// Both arguments must be non-null; the order is checked first, so it is the one reported
        /// when both are missing.
        /// </summary>
        public OknoUsunZlecenieStalePrzychodowPrezenter(IOknoUsunZlecenieStalePrzychodowView widok, vZlecenieStalePrzychod usuwaneZlecenieStalePrzychodow, DanePowiazaneZeZleceniemStalymPrzychodow danePowiazaneZeZleceniemStalymPrzychodow)
            : base(widok)
        {
            if (usuwaneZlecenieStalePrzychodow == null)
                throw new ArgumentNullException("UsuwaneZlecenieStalePrzychodow");
            
            if (danePowiazaneZeZleceniemStalymPrzychodow == null)
                throw new ArgumentNullException("DanePowiazaneZeZleceniemStalymPrzychodow");

            _usuwaneZlecenieStalePrzychodow = usuwaneZlecenieStalePrzychodow;
            _danePowiazaneZeZleceniemStalymPrzychodow = danePowiazaneZeZleceniemStalymPrzychodow;

            Inicjalizuj();
        }

        #endregion


        #region Metody prywatne...

        protected override void Inicjalizuj()
        {
            // The order is shown before the related lists so the view has it when bindings are
            // set.
            Widok.ZlecenieStalePrzychodowDoUsuniecia = _usuwaneZlecenieStalePrzychodow;

            DanePowiazaneZeZleceniemStalymPrzychodow danePowiazaneZeZleceniemStalymPrzychodow = _danePowiazaneZeZleceniemStalymPrzychodow;

            if (danePowiazaneZeZleceniemStalymPrzychodow != null)
            {
                // Each collection is copied with ToList, and a missing collection reaches the view
                // as null rather than as an empty list.
                Widok.HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow = danePowiazaneZeZleceniemStalymPrzychodow.HistoriaZlecenStalychPrzychodow != null ? danePowiazaneZeZleceniemStalymPrzychodow.HistoriaZlecenStalychPrzychodow.ToList() : null;
                Widok.PrzychodyPowiazaneZHistoriaZleceniaStalego = danePowiazaneZeZleceniemStalymPrzychodow.Przychody != null ? danePowiazaneZeZleceniemStalymPrzychodow.Przychody.ToList() : null;
            }

            // Must follow the list assignments because it reads the history list back from the
            // view.
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzychodow();

            Widok.UstawBindowania(null);
        }

        #endregion


        #region Metody publiczne...

        /// <summary>
        /// Null and empty both give false; for example, a copied history list of 3 entries gives
        /// true.
        /// </summary>
        public bool SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzychodow()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow != null && Widok.HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow.Count > 0;
        }

        /// <summary>
        /// Only the history list decides the answer; a non-empty income list alone gives false.
        /// </summary>
        public bool SaDanePowiazaneZeZleceniemStalymPrzychodow()
        {
            return SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzychodow();
        }

        #endregion
    }
}
