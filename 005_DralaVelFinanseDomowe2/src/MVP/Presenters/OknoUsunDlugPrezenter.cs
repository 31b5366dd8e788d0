/*
 * Shows the user a debt before it is deleted, along with every group of records tied to it, and
 * answers the view's questions about them. The constructor rejects a null debt or related-data
 * bundle, stores both, then calls Inicjalizuj. Inicjalizuj copies each collection from
 * DanePowiazaneZDlugiem into a list on the view and sets one tab-visibility flag per collection.
 * After that, every Sa* check reads the view's lists rather than the stored bundle, so it reflects
 * what the view holds when called. SaDanePowiazaneZDlugiem and
 * SaZalacznikiPowiazaneZUsuwanymiDanymi combine these checks into the two answers asked before
 * deletion.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.Wspolne.OperacjeNaPlikach;
    using System;
    using System.Linq;

    public class OknoUsunDlugPrezenter : BazowyPrezenter<IOknoUsunDlugView>
    {


        /// <summary>
        /// Used to set the view's WybranyDlug; later attachment checks read the debt back through
        /// the view.
        /// </summary>
        private readonly vDlug _usuwanyDlug;
        /// <summary>
        /// Bundle of related collections; any member may be null, and Inicjalizuj keeps such a
        /// member as null on the view.
        /// </summary>
        private readonly DanePowiazaneZDlugiem _danePowiazaneZDlugiem;
        public OknoUsunDlugPrezenter(IOknoUsunDlugView widok, vDlug usuwanyDlug, DanePowiazaneZDlugiem danePowiazaneZDlugiem)
            : base(widok)
        {

            if(usuwanyDlug == null)
            {
                throw new ArgumentNullException("UsuwanyDlug");
            }

            if(danePowiazaneZDlugiem == null)
            {
                throw new ArgumentNullException("DanePowiazaneZDlugiem");
            }

            _usuwanyDlug = usuwanyDlug;
            _danePowiazaneZDlugiem = danePowiazaneZDlugiem;

            // Runs last, so the fields it reads are already set.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // The debt goes to the view first, because SaZalacznikiPowiazaneZUsuwanymiDanymi later
            // reads it back as WybranyDlug.
            Widok.WybranyDlug = _usuwanyDlug;

            if(_danePowiazaneZDlugiem != null)
            {
                // Each collection is copied into a new list with ToList, or left null when absent.
                // The Sa* helpers treat null and empty alike, so either way the matching tab stays
                // hidden.
                Widok.WydatkiPowiazaneZDlugiem = _danePowiazaneZDlugiem.Wydatki != null ? _danePowiazaneZDlugiem.Wydatki.ToList() : null;
                Widok.PrzychodyPowiazaneZDlugiem = _danePowiazaneZDlugiem.Przychody != null ? _danePowiazaneZDlugiem.Przychody.ToList() : null;
                Widok.PlanowaneWydatkiPowiazaneZDlugiem = _danePowiazaneZDlugiem.PlanowaneWydatki != null ? _danePowiazaneZDlugiem.PlanowaneWydatki.ToList() : null;
                Widok.PlanowanePrzychodyPowiazaneZDlugiem = _danePowiazaneZDlugiem.PlanowanePrzychody != null ? _danePowiazaneZDlugiem.PlanowanePrzychody.ToList() : null;
                Widok.PrzelewyMiedzyOszczednosciamiWychodzace = _danePowiazaneZDlugiem.PrzelewyMiedzyOszczednosciamiWychodzace != null ? _danePowiazaneZDlugiem.PrzelewyMiedzyOszczednosciamiWychodzace.ToList() : null;
                Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace = _danePowiazaneZDlugiem.PrzelewyMiedzyOszczednosciamiPrzychodzace != null ? _danePowiazaneZDlugiem.PrzelewyMiedzyOszczednosciamiPrzychodzace.ToList() : null;
                Widok.ZleceniaStaleWydatkowPowiazaneZDlugiem = _danePowiazaneZDlugiem.ZleceniaStaleWydatkow != null ? _danePowiazaneZDlugiem.ZleceniaStaleWydatkow.ToList() : null;
                Widok.ZleceniaStalePrzychodowPowiazaneZDlugiem = _danePowiazaneZDlugiem.ZleceniaStalePrzychodow != null ? _danePowiazaneZDlugiem.ZleceniaStalePrzychodow.ToList() : null;
                Widok.ZleceniaStalePrzelewowPowiazaneZDlugiem = _danePowiazaneZDlugiem.ZleceniaStalePrzelewow != null ? _danePowiazaneZDlugiem.ZleceniaStalePrzelewow.ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZDlugiem = _danePowiazaneZDlugiem.HistoriaZlecenStalych != null ? _danePowiazaneZDlugiem.HistoriaZlecenStalych.ToList() : null;
                Widok.HistoriaOperacjiPowiazanychZDlugiem = _danePowiazaneZDlugiem.HistoriaOperacji != null ? _danePowiazaneZDlugiem.HistoriaOperacji.ToList() : null;
                Widok.LokatyPowiazaneZDlugiem = _danePowiazaneZDlugiem.Lokaty != null ? _danePowiazaneZDlugiem.Lokaty.ToList() : null;
                Widok.KorektyOszczednosciPowiazaneZDlugiem = _danePowiazaneZDlugiem.KorektyOszczednosci != null ? _danePowiazaneZDlugiem.KorektyOszczednosci.ToList() : null;
                Widok.WierzytelnosciPowiazaneZDlugiem = _danePowiazaneZDlugiem.Wierzytelnosci != null ? _danePowiazaneZDlugiem.Wierzytelnosci.ToList() : null;
                Widok.WierzytelnosciHistoriaSplat= _danePowiazaneZDlugiem.HistoriaSplatWierzytelnosci != null ? _danePowiazaneZDlugiem.HistoriaSplatWierzytelnosci.ToList() : null;
                Widok.SubkontaPowiazaneZDlugiem = _danePowiazaneZDlugiem.Subkonta != null ? _danePowiazaneZDlugiem.Subkonta.ToList() : null;
                // Skipped orders that increase the debt are copied like the rest, and so are
                // subaccounts, but neither gets a tab flag below.
                Widok.ZleceniaPomijaneZwiekszajaceDlug= _danePowiazaneZDlugiem.ZleceniaPomijaneZwiekszajaceDlug != null ? _danePowiazaneZDlugiem.ZleceniaPomijaneZwiekszajaceDlug.ToList() : null;

            }

            // These flags must be computed after the lists above are assigned, because each Sa*
            // helper reads the view's property and not _danePowiazaneZDlugiem. Swapping the order
            // would base every flag on whatever the view held before.
            Widok.PokazujZakladkeWydatki = SaWydatkiPowiazaneZDlugiem();
            Widok.PokazujZakladkePrzychody = SaPrzychodyPowiazaneZDlugiem();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiPowiazaneZDlugiem();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyPowiazaneZDlugiem();
            Widok.PokazujZakladkePrzelewyWychodzace = SaPrzelewyWychodzacePowiazaneZDlugiem();
            Widok.PokazujZakladkePrzelewyPrzychodzace = SaPrzelewyPrzychodzacePowiazaneZDlugiem();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowPowiazaneZDlugiem();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowPowiazaneZDlugiem();
            Widok.PokazujZakladkeZleceniaStalePrzelewow = SaZleceniaStalePrzelewowPowiazaneZDlugiem();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZDlugiem();
            Widok.PokazujZakladkeHistoriaOperacji = SaHistorieOperacjiPowiazaneZDlugiem();
            Widok.PokazujZakladkeLokaty = SaLokatyPowiazaneZDlugiem();
            Widok.PokazujZakladkeKorekty = SaKorektyPowiazaneZDlugiem();
            Widok.PokazujZakladkeWierzytelnosci = SaWierzytelnosciPowiazaneZDlugiem();
            Widok.PokazujZakladkeWierzytelnosciHistoriaSplat = SaHistorieSplatwierzytelnosci();



            // The presenter holds no model, so null is passed for binding.
            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// Checks seven of the collections (expenses, planned expenses, incomes, planned incomes,
        /// outgoing and incoming transfers, and receivables) by asking Plik.SprawdzCzyIstnieje
        /// about each item's Zalacznik, then checks the debt's own Zalacznik. Each step is written
        /// as result || ..., so once one attachment is found the remaining Any scans are skipped by
        /// short-circuiting. For example, if the first expense has a file, result becomes true at
        /// the first step and no other files are checked.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            bool result = false;

            // The guard keeps Any from running on a null list.
            if (SaWydatkiPowiazaneZDlugiem())
            {
                result = result || Widok.WydatkiPowiazaneZDlugiem.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowaneWydatkiPowiazaneZDlugiem())
            {
                result = result || Widok.PlanowaneWydatkiPowiazaneZDlugiem.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzychodyPowiazaneZDlugiem())
            {
                result = result || Widok.PrzychodyPowiazaneZDlugiem.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowanePrzychodyPowiazaneZDlugiem())
            {
                result = result || Widok.PlanowanePrzychodyPowiazaneZDlugiem.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzelewyWychodzacePowiazaneZDlugiem())
            {
                result = result || Widok.PrzelewyMiedzyOszczednosciamiWychodzace.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzelewyPrzychodzacePowiazaneZDlugiem())
            {
                result = result || Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            // Receivables are the last collection scanned; scheduled orders, histories, deposits,
            // corrections, subaccounts and skipped orders are not examined for attachments.
            if (SaWierzytelnosciPowiazaneZDlugiem())
            {
                result = result || Widok.WierzytelnosciPowiazaneZDlugiem.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }


            // The null-conditional passes null instead of throwing when the view holds no debt.
            result = result || Plik.SprawdzCzyIstnieje(Widok.WybranyDlug?.Zalacznik);
            return result;
        }

        /// <summary>
        /// Follows the same pattern as the helpers below: true for a non-null list with at least
        /// one item. Both null and an empty list give false, which hides the tab.
        /// </summary>
        public bool SaHistorieSplatwierzytelnosci()
        {
            return Widok.WierzytelnosciHistoriaSplat != null  && Widok.WierzytelnosciHistoriaSplat.Count > 0;
        }
        public bool SaWierzytelnosciPowiazaneZDlugiem()
        {
            return Widok.WierzytelnosciPowiazaneZDlugiem != null && Widok.WierzytelnosciPowiazaneZDlugiem.Count > 0;
        }

        public bool SaKorektyPowiazaneZDlugiem()
        {
            return Widok.KorektyOszczednosciPowiazaneZDlugiem !=null && Widok.KorektyOszczednosciPowiazaneZDlugiem.Count > 0;
             
        }
        public bool SaLokatyPowiazaneZDlugiem()
        {
            return Widok.LokatyPowiazaneZDlugiem != null && Widok.LokatyPowiazaneZDlugiem.Count > 0;
        }
        public bool SaHistorieOperacjiPowiazaneZDlugiem()
        {
            return Widok.HistoriaOperacjiPowiazanychZDlugiem != null && Widok.HistoriaOperacjiPowiazanychZDlugiem.Count > 0;
        }
        public bool SaHistorieZlecenStalychPowiazaneZDlugiem()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZDlugiem != null && Widok.HistoriaZlecenStalychPowiazanychZDlugiem.Count > 0;
        }
        public bool SaZleceniaStalePrzychodowPowiazaneZDlugiem()
        {
            return Widok.ZleceniaStalePrzychodowPowiazaneZDlugiem != null && Widok.ZleceniaStalePrzychodowPowiazaneZDlugiem.Count > 0;
        }

        public bool SaZleceniaStaleWydatkowPowiazaneZDlugiem()
        {
            return Widok.ZleceniaStaleWydatkowPowiazaneZDlugiem != null && Widok.ZleceniaStaleWydatkowPowiazaneZDlugiem.Count > 0;
        }
        public bool SaZleceniaStalePrzelewowPowiazaneZDlugiem()
        {
            return Widok.ZleceniaStalePrzelewowPowiazaneZDlugiem != null && Widok.ZleceniaStalePrzelewowPowiazaneZDlugiem.Count > 0;
        }

        public bool SaPrzelewyPrzychodzacePowiazaneZDlugiem()
        {
            return Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace != null && Widok.PrzelewyMiedzyOszczednosciamiPrzychodzace.Count > 0;
        }

        public bool SaPrzelewyWychodzacePowiazaneZDlugiem()
        {
            return Widok.PrzelewyMiedzyOszczednosciamiWychodzace != null && Widok.PrzelewyMiedzyOszczednosciamiWychodzace.Count > 0;
        }

        public bool SaPlanowanePrzychodyPowiazaneZDlugiem()
        {
            return Widok.PlanowanePrzychodyPowiazaneZDlugiem != null && Widok.PlanowanePrzychodyPowiazaneZDlugiem.Count > 0;
        }

        public bool SaPlanowaneWydatkiPowiazaneZDlugiem()
        {
            return Widok.PlanowaneWydatkiPowiazaneZDlugiem != null && Widok.PlanowaneWydatkiPowiazaneZDlugiem.Count > 0;
        }

        public bool SaWydatkiPowiazaneZDlugiem()
        {
            return Widok.WydatkiPowiazaneZDlugiem != null && Widok.WydatkiPowiazaneZDlugiem.Count > 0;
        }

        public bool SaPrzychodyPowiazaneZDlugiem()
        {
            return Widok.PrzychodyPowiazaneZDlugiem != null && Widok.PrzychodyPowiazaneZDlugiem.Count > 0;
        }

        /// <summary>
        /// Has no tab flag in Inicjalizuj but still counts in SaDanePowiazaneZDlugiem.
        /// </summary>
        public bool SaZleceniaPomijaneZwiekszajaceDlug()
        {
            return Widok.ZleceniaPomijaneZwiekszajaceDlug != null && Widok.ZleceniaPomijaneZwiekszajaceDlug.Count > 0;
        }

        /// <summary>
        /// True when any of the seventeen groups copied in Inicjalizuj is non-empty; the chain
        /// stops at the first hit. Subkonta are tested inline with Any because they have no
        /// dedicated helper.
        /// </summary>
        public bool SaDanePowiazaneZDlugiem()
        {
            return SaWydatkiPowiazaneZDlugiem()
                || SaPrzychodyPowiazaneZDlugiem()
                || SaPlanowaneWydatkiPowiazaneZDlugiem()
                || SaPlanowanePrzychodyPowiazaneZDlugiem()
                || SaPrzelewyWychodzacePowiazaneZDlugiem()
                || SaPrzelewyPrzychodzacePowiazaneZDlugiem()
                || SaZleceniaStaleWydatkowPowiazaneZDlugiem()
                || SaZleceniaStalePrzychodowPowiazaneZDlugiem()
                || SaZleceniaStalePrzelewowPowiazaneZDlugiem()
                || SaHistorieZlecenStalychPowiazaneZDlugiem()
                || SaHistorieOperacjiPowiazaneZDlugiem()
                || SaLokatyPowiazaneZDlugiem()
                || SaKorektyPowiazaneZDlugiem()
                || SaWierzytelnosciPowiazaneZDlugiem()
                || SaHistorieSplatwierzytelnosci()
                || (Widok.SubkontaPowiazaneZDlugiem != null && Widok.SubkontaPowiazaneZDlugiem.Any())
                || SaZleceniaPomijaneZwiekszajaceDlug();
        }
    }
}
