/*
 * Drives the confirm-delete window for a savings record. The constructor takes the record and a
 * bundle of data linked to it, and Inicjalizuj copies each linked collection into the view as a
 * List, or null. The Sa* checks then read those view lists rather than the bundle, so their
 * answers follow whatever the view currently holds. They decide which tabs are shown, and
 * SaDanePowiazaneZOszczednoscia combines them all with the subaccount list.
 * SaZalacznikiPowiazaneZUsuwanymiDanymi tells the caller whether any existing file backs the
 * record or the linked items that carry attachments.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Holds no model or database; all state lives in the two readonly fields and in the view's
    /// lists.
    /// </summary>
    public class OknoUsunOszczednoscPrezenter : BazowyPrezenter<IOknoUsunOszczednoscView>
    {
        /// <summary>
        /// The record shown in the window; it also feeds the final attachment check through the
        /// view's WybranaOszczednosc.
        /// </summary>
        private readonly vOszczednosc _usuwanaOszczednosc;
        /// <summary>
        /// A bundle of linked collections, each of which may be null; it is read only in
        /// Inicjalizuj, when its contents are copied into the view.
        /// </summary>
        private readonly DanePowiazaneZOszczednoscia _danePowiazaneZOszczednoscia;

        /// <summary>
        /// Rejects a null record or bundle before anything reaches the view. Inicjalizuj runs last
        /// because it reads both fields.
        /// </summary>
        public OknoUsunOszczednoscPrezenter(
            IOknoUsunOszczednoscView widok,
            vOszczednosc usuwanaOszczednosc,
            DanePowiazaneZOszczednoscia danePowiazaneZOszczednoscia)
            : base(widok)
        {
            if (usuwanaOszczednosc == null)
                throw new ArgumentNullException("UsuwanaOszczednosc");
            if (danePowiazaneZOszczednoscia == null)
                throw new ArgumentNullException("DanePowiazaneZOszczednoscia");

            _usuwanaOszczednosc = usuwanaOszczednosc;
            _danePowiazaneZOszczednoscia = danePowiazaneZOszczednoscia;

            Inicjalizuj();
        }

        /// <summary>
        /// Order matters: the lists are assigned first and the tab flags second, because each flag
        /// is computed from the list already in the view.
        /// </summary>
        protected override void Inicjalizuj()
        {
            Widok.WybranaOszczednosc = _usuwanaOszczednosc;

            //powiązane dane
            if (_danePowiazaneZOszczednoscia != null)
            {
                // ToList gives the view its own List, so Count works in the checks below. A null
                // collection stays null and hides its tab, just like an empty one. For example,
                // three expenses give a list of 3 and PokazujZakladkeWydatki true.
                Widok.WydatkiPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.Wydatki != null ? _danePowiazaneZOszczednoscia.Wydatki.ToList() : null;
                Widok.PrzychodyPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.Przychody != null ? _danePowiazaneZOszczednoscia.Przychody.ToList() : null;
                Widok.PlanowaneWydatkiPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.PlanowaneWydatki != null ? _danePowiazaneZOszczednoscia.PlanowaneWydatki.ToList() : null;
                Widok.PlanowanePrzychodyPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.PlanowanePrzychody != null ? _danePowiazaneZOszczednoscia.PlanowanePrzychody.ToList() : null;
                Widok.PrzelewyMiedzyOszczednosciamiWychodzace = _danePowiazaneZOszczednoscia.PrzelewyMiedzyOszczednosciamiWychodzace != null ? _danePowiazaneZOszczednoscia.PrzelewyMiedzyOszczednosciamiWychodzace.ToList() : null;
                Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace = _danePowiazaneZOszczednoscia.PrzelewyMiedzyOszczednosciamiPrzychodzace != null ? _danePowiazaneZOszczednoscia.PrzelewyMiedzyOszczednosciamiPrzychodzace.ToList() : null;
                Widok.ZleceniaStaleWydatkowPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.ZleceniaStaleWydatkow != null ? _danePowiazaneZOszczednoscia.ZleceniaStaleWydatkow.ToList() : null;
                Widok.ZleceniaStalePrzychodowPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.ZleceniaStalePrzychodow != null ? _danePowiazaneZOszczednoscia.ZleceniaStalePrzychodow.ToList() : null;
                Widok.ZleceniaStalePrzelewowPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.ZleceniaStalePrzelewow != null ? _danePowiazaneZOszczednoscia.ZleceniaStalePrzelewow.ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZOszczednoscia = _danePowiazaneZOszczednoscia.HistoriaZlecenStalych != null ? _danePowiazaneZOszczednoscia.HistoriaZlecenStalych.ToList() : null;
                Widok.HistoriaOperacjiPowiazanychZOszczednoscia = _danePowiazaneZOszczednoscia.HistoriaOperacji != null ? _danePowiazaneZOszczednoscia.HistoriaOperacji.ToList() : null;
                Widok.LokatyPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.Lokaty != null ? _danePowiazaneZOszczednoscia.Lokaty.ToList() : null;
                Widok.KorektyOszczednosciPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.KorektyOszczednosci != null ? _danePowiazaneZOszczednoscia.KorektyOszczednosci.ToList() : null;
                Widok.WierzytelnosciPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.Wierzytelnosci != null ? _danePowiazaneZOszczednoscia.Wierzytelnosci.ToList() : null;
                Widok.WierzytelnosciHistoriaSplat = _danePowiazaneZOszczednoscia.HistoriaSplatWierzytelnosci != null ? _danePowiazaneZOszczednoscia.HistoriaSplatWierzytelnosci.ToList() : null;
                // Subaccounts get a list but no tab flag below; they count only in
                // SaDanePowiazaneZOszczednoscia.
                Widok.SubkontaPowiazaneZOszczednoscia = _danePowiazaneZOszczednoscia.Subkonta != null ? _danePowiazaneZOszczednoscia.Subkonta.ToList() : null;
            }

            //powiązane dane checki do pokazania zakładek
            Widok.PokazujZakladkeWydatki = SaWydatkiPowiazaneZOszczednoscia();
            Widok.PokazujZakladkePrzychody = SaPrzychodyPowiazaneZOszczednoscia();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiPowiazaneZOszczednoscia();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyPowiazaneZOszczednoscia();
            Widok.PokazujZakladkePrzelewyWychodzace = SaPrzelewyWychodzacePowiazaneZOszczednoscia();
            Widok.PokazujZakladkePrzelewyPrzychodzace = SaPrzelewyPrzychodzacePowiazaneZOszczednoscia();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeZleceniaStalePrzelewow = SaZleceniaStalePrzelewowPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeHistoriaOperacji = SaHistorieOperacjiPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeLokaty = SaLokatyPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeKorektyOszczednosci = SaKorektyOszczednosciPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeWierzytelnosci = SaWierzytelnosciPowiazaneZOszczednoscia();
            Widok.PokazujZakladkeWierzytelnosciHistoriaSplat = SaHistorieSplatwierzytelnosci();

            // The window is bound without a model; everything it shows was assigned above.
            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// Scans expenses, planned expenses, incomes, planned incomes, outgoing and incoming
        /// transfers and receivables, then the savings record itself. Standing orders, histories,
        /// deposits, corrections, repayments and subaccounts are not scanned. Each Sa* guard skips
        /// a null or empty list, so Any never runs on null.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            var zaloczniki = false;
            if (SaWydatkiPowiazaneZOszczednoscia())
            {
                // Because of ||, once a match is found the later Any calls are not evaluated and
                // no more files are probed. For example, a hit among expenses skips every other
                // category.
                zaloczniki = zaloczniki || Widok.WydatkiPowiazaneZOszczednoscia.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowaneWydatkiPowiazaneZOszczednoscia())
            {
                zaloczniki = zaloczniki || Widok.PlanowaneWydatkiPowiazaneZOszczednoscia.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzychodyPowiazaneZOszczednoscia())
            {
                zaloczniki = zaloczniki || Widok.PrzychodyPowiazaneZOszczednoscia.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowanePrzychodyPowiazaneZOszczednoscia())
            {
                zaloczniki = zaloczniki || Widok.PlanowanePrzychodyPowiazaneZOszczednoscia.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzelewyWychodzacePowiazaneZOszczednoscia())
            {
                zaloczniki = zaloczniki || Widok.PrzelewyMiedzyOszczednosciamiWychodzace.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzelewyPrzychodzacePowiazaneZOszczednoscia())
            {
                zaloczniki = zaloczniki || Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaWierzytelnosciPowiazaneZOszczednoscia())
            {
                // Receivables are scanned here, but their repayment history is not.
                zaloczniki = zaloczniki || Widok.WierzytelnosciPowiazaneZOszczednoscia.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }

            // ?. turns a missing WybranaOszczednosc into a null path for Plik.SprawdzCzyIstnieje.
            // This check runs even when no linked list holds anything.
            zaloczniki = zaloczniki || Plik.SprawdzCzyIstnieje(Widok.WybranaOszczednosc?.Zalacznik);

            return zaloczniki;
        }

        /// <summary>
        /// Each Sa* method below treats null and empty alike: it returns true only when the view's
        /// list exists and holds at least one item. For example, a list of 0 gives false and a list
        /// of 2 gives true.
        /// </summary>
        public bool SaHistorieSplatwierzytelnosci()
        {
            return Widok.WierzytelnosciHistoriaSplat != null && Widok.WierzytelnosciHistoriaSplat.Count > 0;
        }

        public bool SaWierzytelnosciPowiazaneZOszczednoscia()
        {
            return Widok.WierzytelnosciPowiazaneZOszczednoscia != null && Widok.WierzytelnosciPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaKorektyOszczednosciPowiazaneZOszczednoscia()
        {
            return Widok.KorektyOszczednosciPowiazaneZOszczednoscia != null && Widok.KorektyOszczednosciPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaLokatyPowiazaneZOszczednoscia()
        {
            return Widok.LokatyPowiazaneZOszczednoscia != null && Widok.LokatyPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaHistorieOperacjiPowiazaneZOszczednoscia()
        {
            return Widok.HistoriaOperacjiPowiazanychZOszczednoscia != null && Widok.HistoriaOperacjiPowiazanychZOszczednoscia.Count > 0;
        }

        public bool SaHistorieZlecenStalychPowiazaneZOszczednoscia()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZOszczednoscia != null && Widok.HistoriaZlecenStalychPowiazanychZOszczednoscia.Count > 0;
        }

        public bool SaZleceniaStalePrzychodowPowiazaneZOszczednoscia()
        {
            return Widok.ZleceniaStalePrzychodowPowiazaneZOszczednoscia != null && Widok.ZleceniaStalePrzychodowPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaZleceniaStaleWydatkowPowiazaneZOszczednoscia()
        {
            return Widok.ZleceniaStaleWydatkowPowiazaneZOszczednoscia != null && Widok.ZleceniaStaleWydatkowPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaZleceniaStalePrzelewowPowiazaneZOszczednoscia()
        {
            return Widok.ZleceniaStalePrzelewowPowiazaneZOszczednoscia != null && Widok.ZleceniaStalePrzelewowPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaPrzelewyPrzychodzacePowiazaneZOszczednoscia()
        {
            return Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace != null && Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace.Count > 0;
        }

        public bool SaPrzelewyWychodzacePowiazaneZOszczednoscia()
        {
            return Widok.PrzelewyMiedzyOszczednosciamiWychodzace != null && Widok.PrzelewyMiedzyOszczednosciamiWychodzace.Count > 0;
        }

        public bool SaPlanowanePrzychodyPowiazaneZOszczednoscia()
        {
            return Widok.PlanowanePrzychodyPowiazaneZOszczednoscia != null && Widok.PlanowanePrzychodyPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaPlanowaneWydatkiPowiazaneZOszczednoscia()
        {
            return Widok.PlanowaneWydatkiPowiazaneZOszczednoscia != null && Widok.PlanowaneWydatkiPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaWydatkiPowiazaneZOszczednoscia()
        {
            return Widok.WydatkiPowiazaneZOszczednoscia != null && Widok.WydatkiPowiazaneZOszczednoscia.Count > 0;
        }

        public bool SaPrzychodyPowiazaneZOszczednoscia()
        {
            return Widok.PrzychodyPowiazaneZOszczednoscia != null && Widok.PrzychodyPowiazaneZOszczednoscia.Count > 0;
        }

        /// <summary>
        /// Returns true as soon as any linked category is non-empty, checked left to right with
        /// short-circuit ||.
        /// </summary>
        public bool SaDanePowiazaneZOszczednoscia()
        {
            // Subaccounts are tested with Any and have no Sa* method of their own, yet a non-empty
            // subaccount list alone makes this true.
            return SaWydatkiPowiazaneZOszczednoscia() || SaPrzychodyPowiazaneZOszczednoscia() || SaPlanowaneWydatkiPowiazaneZOszczednoscia() ||
                SaPlanowanePrzychodyPowiazaneZOszczednoscia() || SaPrzelewyWychodzacePowiazaneZOszczednoscia() || SaPrzelewyPrzychodzacePowiazaneZOszczednoscia() ||
                SaZleceniaStaleWydatkowPowiazaneZOszczednoscia() || SaZleceniaStalePrzychodowPowiazaneZOszczednoscia() || SaZleceniaStalePrzelewowPowiazaneZOszczednoscia() ||
                SaHistorieZlecenStalychPowiazaneZOszczednoscia() || SaHistorieOperacjiPowiazaneZOszczednoscia() || SaLokatyPowiazaneZOszczednoscia() ||
                SaKorektyOszczednosciPowiazaneZOszczednoscia() || SaWierzytelnosciPowiazaneZOszczednoscia() || SaHistorieSplatwierzytelnosci() ||
                (Widok.SubkontaPowiazaneZOszczednoscia != null && Widok.SubkontaPowiazaneZOszczednoscia.Any());
        }
    }
}
