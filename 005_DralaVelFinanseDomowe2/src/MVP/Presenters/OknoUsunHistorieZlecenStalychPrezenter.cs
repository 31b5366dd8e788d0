/*
 * Prepares the dialog that confirms removing one standing-order history entry. The constructor
 * requires the entry and its related-data object, stores both, and then Inicjalizuj passes the
 * entry to the view and asks it to set up bindings without a model.
 */
using System;

using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunHistorieZlecenStalychPrezenter : BazowyPrezenter<IOknoUsunUsunHistorieZlecenStalychView>
    {
        #region Pola prywatne...

        /// <summary>
        /// The entry shown in the dialog; non-null after construction.
        /// </summary>
        private readonly vHistoriaZlecenStalych _usuwanaHistoriaZlecenStalych;

        /// <summary>
        /// Non-null after construction because the constructor rejects a missing value.
        /// </summary>
        private readonly DanePowiazaneZHistoriaZlecenStalych _danePowiazaneZHistoriaZlecenStalych;

        #endregion


        #region Konstruktory...

        public OknoUsunHistorieZlecenStalychPrezenter(IOknoUsunUsunHistorieZlecenStalychView widok, DanePowiazaneZHistoriaZlecenStalych danePowiazaneZHistoriaZlecenStalych, vHistoriaZlecenStalych historiaZlecenStalychDoUsuniecia)
            : base(widok)
        {
            // Both arguments are checked before either is stored; when both are null, the entry is
            // reported first.
            if (historiaZlecenStalychDoUsuniecia == null)
                throw new ArgumentNullException("vHistoriaZlecenStalychDoUsuniecia");
            
            if (danePowiazaneZHistoriaZlecenStalych == null)
                throw new ArgumentNullException("DanePowiazaneZHistoriaZlecenStalych");

            _usuwanaHistoriaZlecenStalych = historiaZlecenStalychDoUsuniecia;
            _danePowiazaneZHistoriaZlecenStalych = danePowiazaneZHistoriaZlecenStalych;

            Inicjalizuj();
        }

        #endregion


        #region Metody prywatne...

        protected override void Inicjalizuj()
        {
            Widok.HistoriaZlecenStalych = _usuwanaHistoriaZlecenStalych;

            // No model is created for this dialog, so the view receives null for its bindings.
            Widok.UstawBindowania(null);
        }

        #endregion


        #region Metody publiczne...

        public bool SaDanePowiazaneZHistoriaZlecenStalych()
        {
            bool saDanePowiazaneZHistoriaZlecenStalych = false;

            return saDanePowiazaneZHistoriaZlecenStalych;
        }

        #endregion
    }
}
