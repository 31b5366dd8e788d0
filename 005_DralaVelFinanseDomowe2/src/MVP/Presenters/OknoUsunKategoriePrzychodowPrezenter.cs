/*
 * Drives the dialog for deleting an income category. The constructor validates its inputs and
 * builds a tree of possible replacements. Inicjalizuj then passes the category, the tree and
 * copies of four related-data lists to the view. The checks below read those lists back from the
 * view, so the order in Inicjalizuj matters: lists first, then tab flags, then bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunKategoriePrzychodowPrezenter : BazowyPrezenter<IOknoUsunKategoriePrzychodowView>
    {
        /// <summary>
        /// The category being deleted; its ids decide what the tree leaves out and which
        /// replacement PrzyciskOKAktywny rejects.
        /// </summary>
        private readonly KategoriaPrzychodow _usuwanaKategoriaPrzychodow;
        private readonly DanePowiazaneZKategoriaPrzychodow _danePowiazaneZKategoriaPrzychodow;
        /// <summary>
        /// Replacement candidates, built once in the constructor.
        /// </summary>
        private readonly List<KategoriaPrzychodow> _drzewoKategoriiPrzychodow;
        public OknoUsunKategoriePrzychodowPrezenter(IOknoUsunKategoriePrzychodowView widok, 
                                IList<GrupaKategoriaPrzychodow> wszsytkieGrupy, IList<KategoriaPrzychodow> wszystkieKategorie,
                                Uzytkownik zalogowanyUzytkownik, DanePowiazaneZKategoriaPrzychodow danePowiazaneZKategoriaPrzychodow,
                                KategoriaPrzychodow usuwanaKategoriaPrzychodow)
            : base(widok)
        {

            if (usuwanaKategoriaPrzychodow == null)
            {
                throw new ArgumentNullException("UsuwanaKategoriaPrzychodow");
            }
            if (danePowiazaneZKategoriaPrzychodow== null)
            {
                throw new ArgumentNullException("DanePowiazaneZKategoriaPrzychodow");
            }
            _usuwanaKategoriaPrzychodow = usuwanaKategoriaPrzychodow;
            _danePowiazaneZKategoriaPrzychodow = danePowiazaneZKategoriaPrzychodow;
            // Groups whose id equals the deleted category's IdTakiejSamejGrupy are left out. For
            // categories, when IdTakiejSamejGrupy has a value, every category sharing the deleted
            // one's IdGrupaKategoriaPrzychodow is removed; when it is null, only the deleted
            // category itself is removed by IdKategoriaPrzychodow. For example, deleting category
            // 7 with IdTakiejSamejGrupy null keeps all other categories, including the rest of its
            // group.
            _drzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(
                                            wszsytkieGrupy.Where(w => w.IdGrupaKategoriaPrzychodow != usuwanaKategoriaPrzychodow.IdTakiejSamejGrupy),
                                            wszystkieKategorie.Where(w => usuwanaKategoriaPrzychodow.IdTakiejSamejGrupy!=null?
                                                            (w.IdGrupaKategoriaPrzychodow != usuwanaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow):
                                                            w.IdKategoriaPrzychodow!= usuwanaKategoriaPrzychodow.IdKategoriaPrzychodow), 
                                            zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, 
                                            uwzglednijWidocznosc: false);
            
            // Runs after the fields are set, because Inicjalizuj uses them.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranaKategoria= _usuwanaKategoriaPrzychodow;
            Widok.DrzewoKategoriiPrzychodow = _drzewoKategoriiPrzychodow;
            if (_danePowiazaneZKategoriaPrzychodow!= null)
            {
                // Each source collection is copied with ToList; a null source stays null, which
                // the Sa checks then treat as no data.
                Widok.PrzychodyPowiazaneZKategoria = _danePowiazaneZKategoriaPrzychodow.Przychody != null ? _danePowiazaneZKategoriaPrzychodow.Przychody.ToList() : null;
                Widok.PlanowanePrzychodyPowiazaneZKategoria = _danePowiazaneZKategoriaPrzychodow.PlanowanePrzychody != null ? _danePowiazaneZKategoriaPrzychodow.PlanowanePrzychody.ToList() : null;
                Widok.ZleceniaStalePrzychodowPowiazaneZKategoria = _danePowiazaneZKategoriaPrzychodow.ZleceniaStalePrzychodow != null ? _danePowiazaneZKategoriaPrzychodow.ZleceniaStalePrzychodow.ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZKategoria = _danePowiazaneZKategoriaPrzychodow.HistoriaZlecenStalych != null ? _danePowiazaneZKategoriaPrzychodow.HistoriaZlecenStalych.ToList() : null;  
            }
            // Set after the lists, since each flag is computed from the view's current lists.
            Widok.PokazujZakladkePrzychody = SaPrzychodyPowiazaneZKategoria();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyPowiazaneZKategoria();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowPowiazaneZKategoria();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZKategoria();
          


            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// True when at least one income or planned income has a Zalacznik that
        /// Plik.SprawdzCzyIstnieje reports as existing. Standing orders and their history are not
        /// checked, and a hit among incomes skips the scan of planned incomes.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            var saZalaczniki = false;
            if(SaPrzychodyPowiazaneZKategoria())
            {
                saZalaczniki = saZalaczniki || Widok.PrzychodyPowiazaneZKategoria.Any(a=>Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowanePrzychodyPowiazaneZKategoria())
            {
                saZalaczniki = saZalaczniki ||Widok.PlanowanePrzychodyPowiazaneZKategoria.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            return saZalaczniki;
        }

        public bool SaHistorieZlecenStalychPowiazaneZKategoria() => Widok.HistoriaZlecenStalychPowiazanychZKategoria != null && Widok.HistoriaZlecenStalychPowiazanychZKategoria.Count > 0;
        public bool SaZleceniaStalePrzychodowPowiazaneZKategoria() => Widok.ZleceniaStalePrzychodowPowiazaneZKategoria != null && Widok.ZleceniaStalePrzychodowPowiazaneZKategoria.Count > 0;
        public bool SaPlanowanePrzychodyPowiazaneZKategoria() => Widok.PlanowanePrzychodyPowiazaneZKategoria != null && Widok.PlanowanePrzychodyPowiazaneZKategoria.Count > 0;
        public bool SaPrzychodyPowiazaneZKategoria() => Widok.PrzychodyPowiazaneZKategoria != null && Widok.PrzychodyPowiazaneZKategoria.Count > 0;

        /// <summary>
        /// Covers the four kinds of related data shown in the tabs; any non-empty list makes it
        /// true.
        /// </summary>
        public bool SaDanePowiazaneZKategoria()
        {
            return SaPrzychodyPowiazaneZKategoria() || SaPlanowanePrzychodyPowiazaneZKategoria() || SaZleceniaStalePrzychodowPowiazaneZKategoria() || SaHistorieZlecenStalychPowiazaneZKategoria();
        }

        /// <summary>
        /// Always true outside the replacement mode. In that mode a replacement must be chosen and
        /// must not be the deleted category: deleting category 7 and picking 7, or picking nothing,
        /// disables the button, while picking 9 enables it.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if(Widok.TrybUsuwaniaKategorii != TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna)
            {
                return true;
            }
            else
            {
                if(Widok.KategoriaPrzychodowDoPodmiany == null || Widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow == _usuwanaKategoriaPrzychodow.IdKategoriaPrzychodow)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
