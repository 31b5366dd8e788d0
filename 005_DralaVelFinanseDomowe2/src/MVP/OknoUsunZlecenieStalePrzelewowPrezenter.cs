/*
 * Drives a dialog that confirms deleting one standing transfer order (vZlecenieStalePrzelewu) and
 * shows the records tied to it. The constructor rejects null inputs, stores them and calls
 * Inicjalizuj. Inicjalizuj pushes the order and a list copy of its history records onto the view.
 * The query methods then read that list back from the view, not from the stored data, so they only
 * give meaningful answers after construction has finished. SaZalacznikiPowiazaneZUsuwanymiDanymi
 * also checks the disk for each record's attachment file.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP
{
    public class OknoUsunZlecenieStalePrzelewowPrezenter : BazowyPrezenter<IOknoUsunZlecenieStalePrzelewowView>
    {
        private readonly vZlecenieStalePrzelewu _usuwaneZlecenieStalePrzelewow;
        private readonly DanePowiazaneZeZleceniemStalymPrzelewow _danePowiazaneZeZleceniemStalymPrzelewow;

        public OknoUsunZlecenieStalePrzelewowPrezenter(IOknoUsunZlecenieStalePrzelewowView widok, vZlecenieStalePrzelewu usuwaneZlecenieStalePrzelewow, DanePowiazaneZeZleceniemStalymPrzelewow danePowiazaneZeZleceniemStalymPrzelewow) : base(widok)
        {
            if (usuwaneZlecenieStalePrzelewow == null) throw new ArgumentNullException("UsuwaneZlecenieStalePrzelewow");
            if (danePowiazaneZeZleceniemStalymPrzelewow == null) throw new ArgumentNullException("DanePowiazaneZeZleceniemStalymPrzelewow");

            _usuwaneZlecenieStalePrzelewow = usuwaneZlecenieStalePrzelewow;
            _danePowiazaneZeZleceniemStalymPrzelewow = danePowiazaneZeZleceniemStalymPrzelewow;

            Inicjalizuj();
        }


        protected override void Inicjalizuj()
        {
            Widok.ZlecenieStalePrzelewuDoUsuniecia = _usuwaneZlecenieStalePrzelewow;

            if (_danePowiazaneZeZleceniemStalymPrzelewow != null)
            {
                // ToList takes a snapshot, so later changes to the source sequence do not reach
                // the view. A null history stays null, and the queries below then report that no
                // related records exist.
                Widok.HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu = _danePowiazaneZeZleceniemStalymPrzelewow.HistoriaZlecenStalychPrzelewow != null 
                    ? _danePowiazaneZeZleceniemStalymPrzelewow.HistoriaZlecenStalychPrzelewow.ToList() 
                    : null;
            }

            // Must come after the history is assigned, because the check reads the view's list
            // rather than the stored data.
            Widok.PokazujZakladkeHistoriaPrzelewow =
                SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzelewow();
            
            // A null model is passed because this dialog only displays data and has no lookup
            // lists to bind.
            Widok.UstawBindowania(null);
        }


        /// <summary>
        /// True only for a non-null list with at least one entry; for example, an empty list gives
        /// false.
        /// </summary>
        public bool SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzelewow()
        {
            return Widok.HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu != null && 
                   Widok.HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu.Count > 0;
        }

        /// <summary>
        /// History records are currently the only kind of related data counted, so this returns the
        /// same answer as the history check.
        /// </summary>
        public bool SaDanePowiazaneZeZleceniemStalymPrzelewow()
        {
            return SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzelewow();
        }

        /// <summary>
        /// Returns false without touching the disk when there is no history. Otherwise Any stops at
        /// the first record whose Zalacznik path Plik.SprawdzCzyIstnieje reports as existing.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            bool result = false;

            if (SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzelewow())
            {
                result = result || Widok.HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu.Any(a =>
                             Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }

            return result;
        }
    }
}
