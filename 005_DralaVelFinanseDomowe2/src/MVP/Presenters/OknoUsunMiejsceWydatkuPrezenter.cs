/*
 * Drives the confirmation window for deleting an expense place, with the same flow as the income
 * variant. The constructor validates and stores its inputs, then populates the view. The view
 * receives the place, its possible replacements and copies of the expenses, standing orders,
 * standing order history and planned expenses linked to it. Tab flags, the attachment check and
 * the OK button state are all derived from what the view currently holds.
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
    public class OknoUsunMiejsceWydatkuPrezenter : BazowyPrezenter<IOknoUsunMiejsceWydatkuView>
    {
        ///<summary>
        ///Przyciągnięte z DAL dane powiązane z miejscem wydatku.
        ///</summary>
        private readonly DanePowiazaneZMiejscemWydatku _danePowiazaneZMiejscemWydatku;

        ///<summary>
        ///Miejsce wydatku do usunięcia.
        ///</summary>
        private readonly MiejsceWydatku _miejsceWydatkuDoUsuniecia;

        ///<summary>
        ///Wszystkie miejsca wydatku.
        ///</summary>
        private readonly IList<MiejsceWydatku> _wszystkieMiejsca;

        public OknoUsunMiejsceWydatkuPrezenter(IOknoUsunMiejsceWydatkuView widok, DanePowiazaneZMiejscemWydatku danePowiazaneZMiejscemWydatku, IList<MiejsceWydatku> wszystkieMiejsca, MiejsceWydatku miejsceWydatkuDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZMiejscemWydatku == null)
            {
                throw new NullReferenceException("DanePowiazaneZMiejscemWydatku");
            }

            if (miejsceWydatkuDoUsuniecia == null)
            {
                throw new ArgumentNullException("MiejsceWydatkuDoUsuniecia");
            }

            // The fields are set before Inicjalizuj because it dereferences the place to filter
            // replacements; the order cannot be swapped.
            _danePowiazaneZMiejscemWydatku = danePowiazaneZMiejscemWydatku;
            _miejsceWydatkuDoUsuniecia = miejsceWydatkuDoUsuniecia;
            _wszystkieMiejsca = wszystkieMiejsca;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.MiejsceWydatkuDoUsuniecia = _miejsceWydatkuDoUsuniecia;
            // The Id filter keeps the place being deleted out of the swap list: Ids 4, 8 and 9,
            // while deleting 8, leave [4, 9].
            Widok.MiejscaDoPodmiany = _wszystkieMiejsca.Where(w => w.IdMiejsceWydatku != _miejsceWydatkuDoUsuniecia.IdMiejsceWydatku).ToList();
            if (_danePowiazaneZMiejscemWydatku != null)
            {
                // ToList gives the view its own list; a null source collection is passed on as
                // null, which later counts the same as an empty one.
                Widok.WydatkiZMiejscemWydatku = _danePowiazaneZMiejscemWydatku.Wydatki != null ? _danePowiazaneZMiejscemWydatku.Wydatki.ToList() : null;
                Widok.ZleceniaStaleWydatkowZMiejscemWydatku = _danePowiazaneZMiejscemWydatku.ZleceniaStaleWydatkow != null ? _danePowiazaneZMiejscemWydatku.ZleceniaStaleWydatkow.ToList() : null;
                Widok.HistoriaZlecenStalych = _danePowiazaneZMiejscemWydatku.HistoriaZlecenStalych != null ? _danePowiazaneZMiejscemWydatku.HistoriaZlecenStalych.ToList() : null;
                Widok.PlanowaneWydatkiZMiejscemWydatku = _danePowiazaneZMiejscemWydatku.PlanowaneWydatki != null ? _danePowiazaneZMiejscemWydatku.PlanowaneWydatki.ToList() : null;
            }

            // The tab flags depend on the lists assigned just above, since each Sa* method
            // inspects the view's property, not the presenter's fields.
            Widok.PokazujZakladkeWydatki = SaWydatkiZMiejscemWydatku();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowZMiejscemWydatku();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychZMiejscemWydatku();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiZMiejscemWydatku();
            // Bindings are set only after data and tab flags are in place.
            Widok.UstawBindowania(null);
        }

        public bool SaWydatkiZMiejscemWydatku()
        {
            return Widok.WydatkiZMiejscemWydatku != null && Widok.WydatkiZMiejscemWydatku.Count > 0;
        }

        public bool SaZleceniaStaleWydatkowZMiejscemWydatku()
        {
            return Widok.ZleceniaStaleWydatkowZMiejscemWydatku != null && Widok.ZleceniaStaleWydatkowZMiejscemWydatku.Count > 0;
        }

        public bool SaHistorieZlecenStalychZMiejscemWydatku()
        {
            return Widok.HistoriaZlecenStalych != null && Widok.HistoriaZlecenStalych.Count > 0;
        }

        public bool SaPlanowaneWydatkiZMiejscemWydatku()
        {
            return Widok.PlanowaneWydatkiZMiejscemWydatku != null && Widok.PlanowaneWydatkiZMiejscemWydatku.Count > 0;
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            var maZalaczniki = false;
            if (SaWydatkiZMiejscemWydatku())
            {
                // The attachment check covers expenses and planned expenses only; an expense
                // counts when the file named in its Zalacznik exists.
                maZalaczniki = maZalaczniki || Widok.WydatkiZMiejscemWydatku.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }

            if (SaPlanowaneWydatkiZMiejscemWydatku())
            {
                // When an expense already has an existing file, the || short-circuits and planned
                // expenses are not scanned.
                maZalaczniki = maZalaczniki || Widok.PlanowaneWydatkiZMiejscemWydatku.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }

            return maZalaczniki;
        }

        public bool SaDanePowiazaneZMiejscemWydatku()
        {
            // Any non-empty related list makes this true, so a single history entry is enough.
            return SaWydatkiZMiejscemWydatku() || SaZleceniaStaleWydatkowZMiejscemWydatku() || SaHistorieZlecenStalychZMiejscemWydatku() || SaPlanowaneWydatkiZMiejscemWydatku();
        }

        public bool PrzyciskOKAktywny()
        {
            // Without a swap, nothing else has to be chosen and confirmation is allowed.
            if (Widok.CoZrobicZDanymiZaleznymiOdMiejsc != DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna)
            {
                return true;
            }

            // A swap needs a chosen place whose Id differs from the deleted one; no choice, or
            // choosing the same Id, keeps OK disabled.
            return Widok.MiejsceDoPodmiany != null && Widok.MiejsceDoPodmiany.IdMiejsceWydatku != _miejsceWydatkuDoUsuniecia.IdMiejsceWydatku;
        }
    }
}
