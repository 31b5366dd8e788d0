/*
 * Prepares the confirmation window for deleting a single deposit: the constructor rejects null
 * arguments and stores them, and Inicjalizuj puts the deposit into the view before setting its
 * bindings.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter okna usuwania lokaty
    /// </summary>
    public class OknoUsunLokatePrezenter : BazowyPrezenter<IOknoUsunLokateView>
    {
        private readonly vLokata _usuwanaLokata;
        private readonly DanePowiazaneZLokata _danePowiazaneZLokata;

        public OknoUsunLokatePrezenter(IOknoUsunLokateView widok, vLokata usuwanaLokata, DanePowiazaneZLokata danePowiazaneZLokata) : base(widok)
        {
            if (usuwanaLokata == null)
                throw new ArgumentNullException("UsuwanaLokata");
            if (danePowiazaneZLokata == null)
                throw new ArgumentNullException("DanePowiazaneZLokata");

            _usuwanaLokata = usuwanaLokata;
            _danePowiazaneZLokata = danePowiazaneZLokata;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // The deposit is assigned before UstawBindowania so the bindings see it.
            Widok.LokataDoUsuniecia = _usuwanaLokata;
            Widok.UstawBindowania();
        }

        /// <summary>
        /// Zwraca informację na temat tego, czy są dostępne w ogóle dane powiązane z lokata do usunięcia
        /// </summary>
        /// <returns></returns>
        public bool SaDanePowiazaneZLokata()
        {
            // Returns false for any deposit and any related data.
            return false;
        }
    }
}
