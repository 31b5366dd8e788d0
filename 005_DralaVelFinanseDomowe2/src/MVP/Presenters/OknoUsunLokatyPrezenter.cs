using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter okna usuwania lokat
    /// </summary>
    public class OknoUsunLokatyPrezenter : BazowyPrezenter<IOknoUsunLokatyView>
    {
        private readonly IEnumerable<vLokata> _usuwaneLokaty;
        private readonly DanePowiazaneZLokatami _danePowiazaneZLokata;

        public OknoUsunLokatyPrezenter(IOknoUsunLokatyView widok, IEnumerable<vLokata> usuwaneLokaty, DanePowiazaneZLokatami danePowiazaneZLokatami) : base(widok)
        {
            if (usuwaneLokaty == null)
                throw new ArgumentNullException("UsuwaneLokaty");
            if (danePowiazaneZLokatami == null)
                throw new ArgumentNullException("DanePowiazaneZLokatami");

            _usuwaneLokaty = usuwaneLokaty;
            _danePowiazaneZLokata = danePowiazaneZLokatami;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // The list is copied before the tab flag is computed, because SaLokatyDoUsuniecia
            // reads it back from the view.
            Widok.LokatyDoUsuniecia = _usuwaneLokaty != null ? _usuwaneLokaty.ToList() : new List<vLokata>();
            Widok.PokazujZakladkeLokaty = SaLokatyDoUsuniecia();
            Widok.UstawBindowania();
        }

        /// <summary>
        /// Zwraca informację na temat tego, czy są dostępne lokaty do usunięcia
        /// </summary>
        /// <returns></returns>
        public bool SaLokatyDoUsuniecia()
        {
            // An empty selection counts the same as null and hides the deposits tab.
            return Widok.LokatyDoUsuniecia != null && Widok.LokatyDoUsuniecia.Count > 0;
        }

        /// <summary>
        /// Zwraca informację na temat tego, czy są dostępne w ogóle dane powiązane z lokatami
        /// </summary>
        /// <returns></returns>
        public bool SaDanePowiazaneZLokatami()
        {
            // Always false; the related-data object is stored but never consulted.
            return false;
        }
    }
}
