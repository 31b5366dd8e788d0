/*
 * Fills the confirmation window for deleting deposit schedules. The constructor checks and stores
 * the schedules and the deposits linked to them. Inicjalizuj then copies both into the view as
 * lists and shows each tab only when its list is non-empty. The Sa methods read the counts back
 * from the view, so they reflect what the view currently holds, not the constructor arguments.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter okna usuwania harmonogramów lokat
    /// </summary>
    public class OknoUsunHarmonogramyLokatPrezenter : BazowyPrezenter<IOknoUsunHarmonogramyLokatView>
    {
        private readonly IEnumerable<HarmonogramLokaty> _usuwaneHarmonogramyLokat;
        private readonly DanePowiazaneZHarmonogramamiLokat _danePowiazaneZHarmonogramamiLokat;

        public OknoUsunHarmonogramyLokatPrezenter(IOknoUsunHarmonogramyLokatView widok, IEnumerable<HarmonogramLokaty> usuwaneHarmonogramyLokat,
            DanePowiazaneZHarmonogramamiLokat danePowiazaneZHarmonogramamiLokat) : base(widok)
        {
            if (usuwaneHarmonogramyLokat == null)
                throw new ArgumentNullException("UsuwaneHarmonogramyLokat");
            if (danePowiazaneZHarmonogramamiLokat == null)
                throw new ArgumentNullException("DanePowiazaneZHarmonogramamiLokat");

            _usuwaneHarmonogramyLokat = usuwaneHarmonogramyLokat;
            _danePowiazaneZHarmonogramamiLokat = danePowiazaneZHarmonogramamiLokat;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // ToList turns the enumerable into a list that the view can count and bind.
            Widok.HarmonogramyLokatDoUsuniecia = _usuwaneHarmonogramyLokat != null ? _usuwaneHarmonogramyLokat.ToList() : new List<HarmonogramLokaty>();
            // If Lokaty is null the view gets null rather than an empty list; the count check
            // below treats both cases as no linked deposits.
            if (_danePowiazaneZHarmonogramamiLokat != null)
                Widok.LokatyZHarmonogramamiLokat = _danePowiazaneZHarmonogramamiLokat.Lokaty != null ? _danePowiazaneZHarmonogramamiLokat.Lokaty.ToList() : null;

            // The tab flags are computed only after both lists are assigned, because the checks
            // read the view's properties.
            Widok.PokazujZakladkeLokaty = SaLokatyPowiazaneZHarmonogramemLokaty();
            Widok.PokazujZakladkeHarmonogramyLokat = SaHarmonogramyLokatDoUsuniecia();

            Widok.UstawBindowania();
        }

        /// <summary>
        /// Zwraca informację na temat tego, czy są dostępne lokaty powiązane z harmonogramem lokat
        /// </summary>
        /// <returns></returns>
        public bool SaLokatyPowiazaneZHarmonogramemLokaty()
        {
            return Widok.LokatyZHarmonogramamiLokat != null && Widok.LokatyZHarmonogramamiLokat.Count > 0;
        }

        /// <summary>
        /// Zwraca informację na temat tego, czy są dostępne harmonogramy lokat do usunięcia
        /// </summary>
        /// <returns></returns>
        public bool SaHarmonogramyLokatDoUsuniecia()
        {
            return Widok.HarmonogramyLokatDoUsuniecia != null && Widok.HarmonogramyLokatDoUsuniecia.Count > 0;
        }

        /// <summary>
        /// Related data here means only linked deposits, so this gives the same answer as
        /// SaLokatyPowiazaneZHarmonogramemLokaty.
        /// </summary>
        public bool SaDanePowiazaneZHarmonogramamiLokat()
        {
            return SaLokatyPowiazaneZHarmonogramemLokaty();
        }
    }
}
