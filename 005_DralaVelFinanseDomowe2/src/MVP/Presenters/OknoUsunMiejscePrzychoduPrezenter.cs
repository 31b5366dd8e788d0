/*
 * Prepares the confirmation window shown before an income place is deleted. The constructor checks
 * and stores its inputs, then fills the view at once. Initialisation hands the view the place
 * being deleted, the other places it may be swapped for, and copies of the four record collections
 * tied to it, then sets tab visibility from them. The query methods read those collections back
 * from the view, not from the fields, so they reflect what the view holds when they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunMiejscePrzychoduPrezenter : BazowyPrezenter<IOknoUsunMiejscePrzychoduView>
    {
        ///<summary>
        ///Przyciągnięte z DAL dane powiązane z miejscem przychodu.
        ///</summary>
        private readonly DanePowiazaneZMiejscemPrzychodu _danePowiazaneZMiejscemPrzychodu;

        ///<summary>
        ///Miejsce przychodu do usunięcia.
        ///</summary>
        private readonly MiejscePrzychodu _miejscePrzychoduDoUsuniecia;

        ///<summary>
        ///Wszystkie miejsca przychodu.
        ///</summary>
        private readonly IList<MiejscePrzychodu> _wszystkieMiejsca;

        public OknoUsunMiejscePrzychoduPrezenter(IOknoUsunMiejscePrzychoduView widok, DanePowiazaneZMiejscemPrzychodu danePowiazaneZMiejscemPrzychodu, IList<MiejscePrzychodu> wszystkieMiejsca, MiejscePrzychodu miejscePrzychoduDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZMiejscemPrzychodu == null)
            {
                throw new NullReferenceException("DanePowiazaneZMiejscemPrzychodu");
            }

            if (miejscePrzychoduDoUsuniecia == null)
            {
                throw new ArgumentNullException("MiejscePrzychoduDoUsuniecia");
            }

            // Inicjalizuj reads all three fields, so they must be assigned before it runs; called
            // earlier, reading the Id of the still-null place would throw.
            _danePowiazaneZMiejscemPrzychodu = danePowiazaneZMiejscemPrzychodu;
            _miejscePrzychoduDoUsuniecia = miejscePrzychoduDoUsuniecia;
            _wszystkieMiejsca = wszystkieMiejsca;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.MiejscePrzychoduDoUsuniecia = _miejscePrzychoduDoUsuniecia;
            // Replacement candidates exclude the place being deleted, matched by Id rather than by
            // reference: places with Ids 1, 2 and 3, while deleting 2, give [1, 3].
            Widok.MiejscaDoPodmiany = _wszystkieMiejsca.Where(w => w.IdMiejscePrzychodu != _miejscePrzychoduDoUsuniecia.IdMiejscePrzychodu).ToList();
            if (_danePowiazaneZMiejscemPrzychodu != null)
            {
                // Each collection is copied into a new list with ToList, and a missing collection
                // stays null instead of becoming empty; the Sa* checks treat null and empty alike
                // as no data.
                Widok.PrzychodyZMiejscemPrzychodu = _danePowiazaneZMiejscemPrzychodu.Przychody != null ? _danePowiazaneZMiejscemPrzychodu.Przychody.ToList() : null;
                Widok.ZleceniaStalePrzychodowZMiejscemPrzychodu = _danePowiazaneZMiejscemPrzychodu.ZleceniaStalePrzychodow != null ? _danePowiazaneZMiejscemPrzychodu.ZleceniaStalePrzychodow.ToList() : null;
                Widok.HistoriaZlecenStalych = _danePowiazaneZMiejscemPrzychodu.HistoriaZlecenStalych != null ? _danePowiazaneZMiejscemPrzychodu.HistoriaZlecenStalych.ToList() : null;
                Widok.PlanowanePrzychodyZMiejscemPrzychodu = _danePowiazaneZMiejscemPrzychodu.PlanowanePrzychody != null ? _danePowiazaneZMiejscemPrzychodu.PlanowanePrzychody.ToList() : null;
            }

            // This must follow the assignments above, because the Sa* checks read the lists back
            // from the view; a tab is shown only when its list is non-null and has at least one
            // item.
            Widok.PokazujZakladkePrzychody = SaPrzychodyZMiejscemPrzychodu();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowZMiejscemPrzychodu();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychZMiejscemPrzychodu();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyZMiejscemPrzychodu();
            // Bindings are set last, once every property the window displays has been filled.
            Widok.UstawBindowania(null);
        }

        public bool SaPrzychodyZMiejscemPrzychodu()
        {
            return Widok.PrzychodyZMiejscemPrzychodu != null && Widok.PrzychodyZMiejscemPrzychodu.Count > 0;
        }

        public bool SaZleceniaStalePrzychodowZMiejscemPrzychodu()
        {
            return Widok.ZleceniaStalePrzychodowZMiejscemPrzychodu != null && Widok.ZleceniaStalePrzychodowZMiejscemPrzychodu.Count > 0;
        }

        public bool SaHistorieZlecenStalychZMiejscemPrzychodu()
        {
            return Widok.HistoriaZlecenStalych != null && Widok.HistoriaZlecenStalych.Count > 0;
        }

        public bool SaPlanowanePrzychodyZMiejscemPrzychodu()
        {
            return Widok.PlanowanePrzychodyZMiejscemPrzychodu != null && Widok.PlanowanePrzychodyZMiejscemPrzychodu.Count > 0;
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Only income records and planned incomes are checked for existing attachment files;
            // standing orders and their history are not.
            var maZalaczniki = false;
            if (SaPrzychodyZMiejscemPrzychodu())
            {
                maZalaczniki = maZalaczniki || Widok.PrzychodyZMiejscemPrzychodu.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }

            if (SaPlanowanePrzychodyZMiejscemPrzychodu())
            {
                // Because of the ||, once the income records already have an existing file, this
                // Any is never evaluated.
                maZalaczniki = maZalaczniki || Widok.PlanowanePrzychodyZMiejscemPrzychodu.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }

            return maZalaczniki;
        }

        public bool SaDanePowiazaneZMiejscemPrzychodu()
        {
            // True when at least one of the four related lists in the view is non-empty; with all
            // four null or empty it is false.
            return SaPrzychodyZMiejscemPrzychodu() || SaZleceniaStalePrzychodowZMiejscemPrzychodu() || SaHistorieZlecenStalychZMiejscemPrzychodu() || SaPlanowanePrzychodyZMiejscemPrzychodu();
        }

        public bool PrzyciskOKAktywny()
        {
            // Any choice other than swapping the deleted place for another needs no further input,
            // so OK is enabled.
            if (Widok.CoZrobicZDanymiZaleznymiOdMiejsc != DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna)
            {
                return true;
            }

            // For a swap, a target must be picked and must differ from the deleted place: when
            // deleting Id 5, a pick of null or of Id 5 gives false, and Id 7 gives true.
            return Widok.MiejsceDoPodmiany != null && Widok.MiejsceDoPodmiany.IdMiejscePrzychodu != _miejscePrzychoduDoUsuniecia.IdMiejscePrzychodu;
        }
    }
}
