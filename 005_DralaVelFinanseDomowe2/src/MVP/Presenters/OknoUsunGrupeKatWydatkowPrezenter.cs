/*
 * Drives the dialog for deleting an expense category group. The constructor checks its inputs,
 * builds a category tree that leaves out the deleted group, and calls Inicjalizuj, which hands the
 * group, the tree and copies of the related data lists to the view. Tab visibility and the later
 * checks for related data, attachments and the OK button read the lists back from the view, not
 * from the stored related-data object, so they reflect whatever the view holds when called.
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
    public class OknoUsunGrupeKatWydatkowPrezenter : BazowyPrezenter<IOknoUsunGrupeKatWydatkowView>
    {
        /// <summary>
        /// The group being deleted; its id drives both the tree filtering and the replacement check
        /// in PrzyciskOKAktywny.
        /// </summary>
        private readonly GrupaKategoriaWydatkow _usuwanaGrupaKategoriaWydatkow;
        /// <summary>
        /// Records tied to the group, one collection per kind; only read in Inicjalizuj to fill the
        /// view lists.
        /// </summary>
        private readonly DanePowiazaneZGrupaKategoriiWydatkow _danePowiazaneZGrupaKategoriiWydatkow;
        /// <summary>
        /// Replacement candidates: groups and categories other than the deleted group and the
        /// categories in it.
        /// </summary>
        private readonly List<KategoriaWydatkow> _drzewoKategoriiWydatkow;
        public OknoUsunGrupeKatWydatkowPrezenter(IOknoUsunGrupeKatWydatkowView widok, 
                                IList<GrupaKategoriaWydatkow> wszsytkieGrupy, IList<KategoriaWydatkow> wszystkieKategorie,
                                Uzytkownik zalogowanyUzytkownik, DanePowiazaneZGrupaKategoriiWydatkow danePowiazaneZGrupaKategoriiWydatkow,
                                GrupaKategoriaWydatkow usuwanaGrupaKategoriaWydatkow)
            : base(widok)
        {

            if (usuwanaGrupaKategoriaWydatkow == null)
            {
                throw new ArgumentNullException("usuwanaOszczednosc");
            }
            if (danePowiazaneZGrupaKategoriiWydatkow == null)
            {
                throw new ArgumentNullException("DanePowiazaneZGrupaKategoriiWydatkow");
            }
            _usuwanaGrupaKategoriaWydatkow = usuwanaGrupaKategoriaWydatkow;
            _danePowiazaneZGrupaKategoriiWydatkow = danePowiazaneZGrupaKategoriiWydatkow;
            // Groups and categories are both filtered by the deleted group's id, so with group 5
            // deleted no category whose group id is 5 can be offered as a replacement; the order
            // follows the logged-in user's sort setting, and the visibility flag is passed as
            // false.
            _drzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(
                                            wszsytkieGrupy.Where(w => w.IdGrupaKategoriaWydatkow != usuwanaGrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow),
                                            wszystkieKategorie.Where(w => w.IdGrupaKategoriaWydatkow != usuwanaGrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow), 
                                            zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, 
                                            uwzglednijWidocznosc: false);
            
            // Called last, after every field is assigned, because Inicjalizuj reads them.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranaGrupa = _usuwanaGrupaKategoriaWydatkow;
            Widok.DrzewoKategoriiWydatkow = _drzewoKategoriiWydatkow;
            if (_danePowiazaneZGrupaKategoriiWydatkow != null)
            {
                // Categories marked Usuniety are dropped, so a group holding only deleted
                // categories shows no categories tab; a null source stays null rather than
                // becoming an empty list.
                Widok.KategorieWWybranejGrupie = _danePowiazaneZGrupaKategoriiWydatkow.KategorieWydatkow != null ? _danePowiazaneZGrupaKategoriiWydatkow.KategorieWydatkow.Where(w => !w.Usuniety).ToList() : null;
                Widok.WydatkiPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiWydatkow.Wydatki != null ? _danePowiazaneZGrupaKategoriiWydatkow.Wydatki.ToList() : null;  
                Widok.PlanowaneWydatkiPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiWydatkow.PlanowaneWydatki != null ? _danePowiazaneZGrupaKategoriiWydatkow.PlanowaneWydatki.ToList() : null;
                Widok.ZleceniaStaleWydatkowPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiWydatkow.ZleceniaStaleWydatkow != null ? _danePowiazaneZGrupaKategoriiWydatkow.ZleceniaStaleWydatkow.ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZGrupa = _danePowiazaneZGrupaKategoriiWydatkow.HistoriaZlecenStalych != null ? _danePowiazaneZGrupaKategoriiWydatkow.HistoriaZlecenStalych.ToList() : null;
                Widok.OgraniczeniaPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiWydatkow.Ograniczenia != null ? _danePowiazaneZGrupaKategoriiWydatkow.Ograniczenia.ToList() : null;
            }
            // The tab flags must come after the lists above, since each Sa method reads its list
            // from the view.
            Widok.PokazujZakladkeKategorie = SaKategoriePowiazaneZGrupa();
            Widok.PokazujZakladkeWydatki = SaWydatkiPowiazaneZGrupa();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiPowiazaneZGrupa();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowPowiazaneZGrupa();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZGrupa();
            Widok.PokazujZakladkeOgraniczenia = SaOgraniczeniaPowiazaneZGrupa();


            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// Returns true when at least one expense or planned expense of the group has a Zalacznik
        /// for which Plik.SprawdzCzyIstnieje returns true; standing orders, their history and
        /// limits are not checked. Because of the || short circuit, once an expense attachment is
        /// found the planned expenses are not scanned.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            var saZalaczniki = false;
            if(SaWydatkiPowiazaneZGrupa())
            {
                saZalaczniki = saZalaczniki || Widok.WydatkiPowiazaneZGrupa.Any(a=>Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowaneWydatkiPowiazaneZGrupa())
            {
                saZalaczniki = saZalaczniki ||Widok.PlanowaneWydatkiPowiazaneZGrupa.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            return saZalaczniki;
        }

        /// <summary>
        /// Each of these checks treats a null list and an empty list alike as no data.
        /// </summary>
        public bool SaKategoriePowiazaneZGrupa() => Widok.KategorieWWybranejGrupie != null && Widok.KategorieWWybranejGrupie.Count > 0;
        public bool SaOgraniczeniaPowiazaneZGrupa() => Widok.OgraniczeniaPowiazaneZGrupa != null && Widok.OgraniczeniaPowiazaneZGrupa.Count > 0;
        public bool SaHistorieZlecenStalychPowiazaneZGrupa() => Widok.HistoriaZlecenStalychPowiazanychZGrupa != null && Widok.HistoriaZlecenStalychPowiazanychZGrupa.Count > 0;
        public bool SaZleceniaStaleWydatkowPowiazaneZGrupa() => Widok.ZleceniaStaleWydatkowPowiazaneZGrupa != null && Widok.ZleceniaStaleWydatkowPowiazaneZGrupa.Count > 0;
        public bool SaPlanowaneWydatkiPowiazaneZGrupa() => Widok.PlanowaneWydatkiPowiazaneZGrupa != null && Widok.PlanowaneWydatkiPowiazaneZGrupa.Count > 0;
        public bool SaWydatkiPowiazaneZGrupa() => Widok.WydatkiPowiazaneZGrupa != null && Widok.WydatkiPowiazaneZGrupa.Count > 0;

        public bool SaDanePowiazaneZGrupa()
        {
            return SaWydatkiPowiazaneZGrupa() || SaPlanowaneWydatkiPowiazaneZGrupa() || SaZleceniaStaleWydatkowPowiazaneZGrupa() || SaHistorieZlecenStalychPowiazaneZGrupa() || SaKategoriePowiazaneZGrupa() || SaOgraniczeniaPowiazaneZGrupa();
        }

        /// <summary>
        /// Outside the replace-with-another-category mode the button is always enabled. In that
        /// mode a replacement must be chosen and its IdTakiejSamejGrupy must differ from the
        /// deleted group's id: with group 5 deleted, no replacement or one with IdTakiejSamejGrupy
        /// 5 gives false, and one with 8 gives true.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if(Widok.TrybUsuwaniaKategorii != TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna)
            {
                return true;
            }
            else
            {
                if(Widok.KategoriaWydatkowDoPodmiany == null || Widok.KategoriaWydatkowDoPodmiany.IdTakiejSamejGrupy == _usuwanaGrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
