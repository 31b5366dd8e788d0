/*
 * Prepares the dialog for deleting an income category group. The constructor rejects a missing
 * group or missing related data. It then builds a tree of the remaining groups and categories,
 * sorted by the logged-in user's setting, and calls Inicjalizuj to push the group, the tree and
 * the related record lists into the view. The Sa* predicates read those lists back from the view,
 * so they only give real answers after Inicjalizuj has filled it. Those predicates drive tab
 * visibility, the attachment check and whether the OK button is enabled.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunGrupeKatPrzychodowPrezenter : BazowyPrezenter<IOknoUsunGrupeKatPrzychodowView>
    {
        private readonly GrupaKategoriaPrzychodow _usuwanaGrupaKategoriaPrzychodow;
        private readonly DanePowiazaneZGrupaKategoriiPrzychodow _danePowiazaneZGrupaKategoriiPrzychodow;
        /// <summary>
        /// Holds the categories the user can pick from, with the group being deleted left out.
        /// </summary>
        private readonly List<KategoriaPrzychodow> _drzewoKategoriiPrzychodow;

        public OknoUsunGrupeKatPrzychodowPrezenter(IOknoUsunGrupeKatPrzychodowView widok, 
                                                IList<GrupaKategoriaPrzychodow> wszsytkieGrupy, 
                                                IList<KategoriaPrzychodow> wszystkieKategorie,
                                                Uzytkownik zalogowanyUzytkownik, 
                                                DanePowiazaneZGrupaKategoriiPrzychodow danePowiazaneZGrupaKategoriiPrzychodow, 
                                                GrupaKategoriaPrzychodow usuwanaGrupaKategoriaPrzychodow)
                                                : base(widok)
        {
            if(usuwanaGrupaKategoriaPrzychodow == null)
            {
                throw new ArgumentNullException("UsuwanaGrupaKategoriaPrzychodow");
            }

            if(danePowiazaneZGrupaKategoriiPrzychodow == null)
            {
                throw new ArgumentNullException("DanePowiazaneZGrupaKategoriiPrzychodow");
            }

            _usuwanaGrupaKategoriaPrzychodow = usuwanaGrupaKategoriaPrzychodow;
            _danePowiazaneZGrupaKategoriiPrzychodow = danePowiazaneZGrupaKategoriiPrzychodow;

            // Both filters compare against the deleted group's Id. For example, when group 5 is
            // deleted, the group with Id 5 and every category whose IdGrupaKategoriaPrzychodow is
            // 5 are dropped before UtworzDrzewo runs.
            _drzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(wszsytkieGrupy.Where(w => w.IdGrupaKategoriaPrzychodow != usuwanaGrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow),
                                                                        wszystkieKategorie.Where(w => w.IdGrupaKategoriaPrzychodow != usuwanaGrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow),
                                                                        zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);

            // Runs last so that every field it reads is already assigned.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranaGrupa = _usuwanaGrupaKategoriaPrzychodow;
            Widok.DrzewoKategoriiPrzychodow = _drzewoKategoriiPrzychodow;


            if (_danePowiazaneZGrupaKategoriiPrzychodow != null)
            {
                // Only categories with Usuniety == false reach the view. A null source stays null,
                // and the Sa* predicates treat null the same as an empty list.
                Widok.KategorieWWybranejGrupie = _danePowiazaneZGrupaKategoriiPrzychodow.KategoriePrzychodow != null ? _danePowiazaneZGrupaKategoriiPrzychodow.KategoriePrzychodow.Where(w => w.Usuniety == false).ToList() : null;
                Widok.PrzychodyPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiPrzychodow.Przychody != null ? _danePowiazaneZGrupaKategoriiPrzychodow.Przychody.ToList() : null;
                Widok.PlanowanePrzychodyPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiPrzychodow.PlanowanePrzychody != null ? _danePowiazaneZGrupaKategoriiPrzychodow.PlanowanePrzychody.ToList() : null;
                Widok.ZleceniaStalePrzychodowPowiazaneZGrupa = _danePowiazaneZGrupaKategoriiPrzychodow.ZleceniaStalePrzychodow != null ? _danePowiazaneZGrupaKategoriiPrzychodow.ZleceniaStalePrzychodow.ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZGrupa = _danePowiazaneZGrupaKategoriiPrzychodow.HistoriaZlecenStalych != null ? _danePowiazaneZGrupaKategoriiPrzychodow.HistoriaZlecenStalych.ToList() : null;
            }

            // These must come after the list assignments above, because each predicate reads its
            // list from the view rather than from the related data.
            Widok.PokazujZakladkeKategorie = SaKategoriePowiazaneZGrupa();
            Widok.PokazujZakladkePrzychody = SaPrzychodyPowiazaneZGrupa();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyPowiazaneZGrupa();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowPowiazaneZGrupa();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZGrupa();

            // Called only once every property is set, so the bindings see the final values.
            Widok.UstawBindowania();
        }

        /// <summary>
        /// Returns true when at least one income or planned income has a Zalacznik path that
        /// Plik.SprawdzCzyIstnieje reports as existing. Standing orders and their history are not
        /// checked. Each Sa* guard keeps Any from running on a null list. The || stops the second
        /// scan once the first scan has found an attachment.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            bool saZalaczniki = false;

            if (SaPrzychodyPowiazaneZGrupa())
            {
                saZalaczniki = saZalaczniki || Widok.PrzychodyPowiazaneZGrupa.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik) == true);
            }

            if (SaPlanowanePrzychodyPowiazaneZGrupa())
            {
                saZalaczniki = saZalaczniki || Widok.PlanowanePrzychodyPowiazaneZGrupa.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik) == true);
            }
            
            return saZalaczniki;
        }

        /// <summary>
        /// Like the four predicates after it, this returns false for both a null list and an empty
        /// one.
        /// </summary>
        public bool SaKategoriePowiazaneZGrupa()
        {
            return Widok.KategorieWWybranejGrupie != null && Widok.KategorieWWybranejGrupie.Count > 0;
        }

        public bool SaHistorieZlecenStalychPowiazaneZGrupa()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZGrupa != null && Widok.HistoriaZlecenStalychPowiazanychZGrupa.Count > 0;
        }

        public bool SaZleceniaStalePrzychodowPowiazaneZGrupa()
        {
            return Widok.ZleceniaStalePrzychodowPowiazaneZGrupa != null && Widok.ZleceniaStalePrzychodowPowiazaneZGrupa.Count > 0;
        }

        public bool SaPlanowanePrzychodyPowiazaneZGrupa()
        {
            return Widok.PlanowanePrzychodyPowiazaneZGrupa != null && Widok.PlanowanePrzychodyPowiazaneZGrupa.Count > 0;
        }

        public bool SaPrzychodyPowiazaneZGrupa()
        {
            return Widok.PrzychodyPowiazaneZGrupa != null && Widok.PrzychodyPowiazaneZGrupa.Count > 0;
        }

        public bool SaDanePowiazaneZGrupa()
        {
            // True as soon as any one of the five lists has at least one element.
            return SaPrzychodyPowiazaneZGrupa() || SaPlanowanePrzychodyPowiazaneZGrupa() || SaZleceniaStalePrzychodowPowiazaneZGrupa() || SaHistorieZlecenStalychPowiazaneZGrupa() || SaKategoriePowiazaneZGrupa();
        }

        /// <summary>
        /// The OK button is enabled in every mode except ZamienUsuwanaKategorieNaInna. In that mode
        /// a replacement must be chosen, and its IdTakiejSamejGrupy must differ from the deleted
        /// group's Id. For example, when deleting group 5, a replacement with IdTakiejSamejGrupy 7
        /// gives true, one with 5 gives false, and no selection gives false.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if(Widok.TrybUsuwaniaKategorii != TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna)
            {
                return true;
            }

            if(Widok.KategoriaPrzychodowDoPodmiany != null && Widok.KategoriaPrzychodowDoPodmiany.IdTakiejSamejGrupy != _usuwanaGrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow)
            {
                return true;
            }

            return false;
        }
    }
}
