/*
 * Fills the confirmation window for deleting an expense category and lists every kind of data
 * linked to it. The constructor builds the tree of categories that can replace the deleted one,
 * then Inicjalizuj copies five linked collections to the view and shows a tab only for each
 * non-empty collection. The Sa methods read those lists back from the view, so they give correct
 * answers only after Inicjalizuj has run. PrzyciskOKAktywny checks that a replacement category,
 * when required, differs from the deleted one.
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
    public class OknoUsunKategorieWydatkowPrezenter : BazowyPrezenter<IOknoUsunKategorieWydatkowView>
    {
        private readonly KategoriaWydatkow _usuwanaKategoriaWydatkow;
        private readonly DanePowiazaneZKategoriaWydatkow _danePowiazaneZKategoriaWydatkow;
        /// <summary>
        /// Built once in the constructor from every group and category except those filtered out,
        /// sorted according to the user's program settings.
        /// </summary>
        private readonly List<KategoriaWydatkow> _drzewoKategoriiWydatkow;

        public OknoUsunKategorieWydatkowPrezenter(
            IOknoUsunKategorieWydatkowView widok,
            IList<GrupaKategoriaWydatkow> wszsytkieGrupy,
            IList<KategoriaWydatkow> wszystkieKategorie,
            Uzytkownik zalogowanyUzytkownik,
            DanePowiazaneZKategoriaWydatkow danePowiazaneZKategoriaWydatkow,
            KategoriaWydatkow usuwanaKategoriaWydatkow) : base(widok)
        {
            if (usuwanaKategoriaWydatkow == null)
                throw new ArgumentNullException("UsuwanaKategoriaWydatkow");

            if (danePowiazaneZKategoriaWydatkow == null)
                throw new ArgumentNullException("DanePowiazaneZKategoriaWydatkow");

            _usuwanaKategoriaWydatkow = usuwanaKategoriaWydatkow;
            _danePowiazaneZKategoriaWydatkow = danePowiazaneZKategoriaWydatkow;
            // Groups whose id equals the deleted category's IdTakiejSamejGrupy are left out. If
            // IdTakiejSamejGrupy is set, every category in the deleted category's
            // IdGrupaKategoriaWydatkow is left out; otherwise only the category with the same
            // IdKategoriaWydatkow is dropped. For example, deleting category 7 with
            // IdTakiejSamejGrupy null removes only category 7 from the tree.
            _drzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(wszsytkieGrupy.Where(w => w.IdGrupaKategoriaWydatkow != usuwanaKategoriaWydatkow.IdTakiejSamejGrupy), wszystkieKategorie.Where(w => usuwanaKategoriaWydatkow.IdTakiejSamejGrupy != null ? w.IdGrupaKategoriaWydatkow != usuwanaKategoriaWydatkow.IdGrupaKategoriaWydatkow : w.IdKategoriaWydatkow != usuwanaKategoriaWydatkow.IdKategoriaWydatkow), zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.WybranaKategoria = _usuwanaKategoriaWydatkow;
            Widok.DrzewoKategoriiWydatkow = _drzewoKategoriiWydatkow;

            // Each linked collection is copied to a list so it can be counted; a null collection
            // stays null.
            if (_danePowiazaneZKategoriaWydatkow != null)
            {
                Widok.WydatkiPowiazaneZKategoria = _danePowiazaneZKategoriaWydatkow.Wydatki != null ? _danePowiazaneZKategoriaWydatkow.Wydatki.ToList() : null;
                Widok.PlanowaneWydatkiPowiazaneZKategoria = _danePowiazaneZKategoriaWydatkow.PlanowaneWydatki != null ? _danePowiazaneZKategoriaWydatkow.PlanowaneWydatki.ToList() : null;
                Widok.ZleceniaStaleWydatkowPowiazaneZKategoria = _danePowiazaneZKategoriaWydatkow.ZleceniaStaleWydatkow != null ? _danePowiazaneZKategoriaWydatkow.ZleceniaStaleWydatkow.ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZKategoria = _danePowiazaneZKategoriaWydatkow.HistoriaZlecenStalych != null ? _danePowiazaneZKategoriaWydatkow.HistoriaZlecenStalych.ToList() : null;
                Widok.OgraniczeniaPowiazaneZKategoria = _danePowiazaneZKategoriaWydatkow.Ograniczenia != null ? _danePowiazaneZKategoriaWydatkow.Ograniczenia.ToList() : null;
            }

            // Each tab is shown only when its collection is non-null and non-empty.
            Widok.PokazujZakladkeWydatki = SaWydatkiPowiazaneZKategoria();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiPowiazaneZKategoria();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowPowiazaneZKategoria();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZKategoria();
            Widok.PokazujZakladkeOgraniczenia = SaOgraniczeniaPowiazaneZKategoria();

            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// Each of the following checks returns false for both a null list and an empty list.
        /// </summary>
        public bool SaOgraniczeniaPowiazaneZKategoria()
        {
            return Widok.OgraniczeniaPowiazaneZKategoria != null && Widok.OgraniczeniaPowiazaneZKategoria.Count > 0;
        }

        public bool SaHistorieZlecenStalychPowiazaneZKategoria()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZKategoria != null && Widok.HistoriaZlecenStalychPowiazanychZKategoria.Count > 0;
        }

        public bool SaZleceniaStaleWydatkowPowiazaneZKategoria()
        {
            return Widok.ZleceniaStaleWydatkowPowiazaneZKategoria != null && Widok.ZleceniaStaleWydatkowPowiazaneZKategoria.Count > 0;
        }

        public bool SaPlanowaneWydatkiPowiazaneZKategoria()
        {
            return Widok.PlanowaneWydatkiPowiazaneZKategoria != null && Widok.PlanowaneWydatkiPowiazaneZKategoria.Count > 0;
        }

        public bool SaWydatkiPowiazaneZKategoria()
        {
            return Widok.WydatkiPowiazaneZKategoria != null && Widok.WydatkiPowiazaneZKategoria.Count > 0;
        }

        /// <summary>
        /// Only expenses and planned expenses are checked for attachments. A record counts when
        /// Plik.SprawdzCzyIstnieje reports that its Zalacznik file exists; once the first check
        /// finds one, the || skips the second check.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            var wynik = false;

            if (SaWydatkiPowiazaneZKategoria())
                wynik = wynik || Widok.WydatkiPowiazaneZKategoria.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));

            if (SaPlanowaneWydatkiPowiazaneZKategoria())
                wynik = wynik || Widok.PlanowaneWydatkiPowiazaneZKategoria.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));

            return wynik;
        }

        /// <summary>
        /// True when any of the five kinds of linked data is present; attachments are not part of
        /// this test.
        /// </summary>
        public bool SaDanePowiazaneZKategoria()
        {
            return SaWydatkiPowiazaneZKategoria() ||
                   SaPlanowaneWydatkiPowiazaneZKategoria() ||
                   SaZleceniaStaleWydatkowPowiazaneZKategoria() ||
                   SaHistorieZlecenStalychPowiazaneZKategoria() ||
                   SaOgraniczeniaPowiazaneZKategoria();
        }

        /// <summary>
        /// In replacement mode OK needs a chosen category whose IdKategoriaWydatkow differs from
        /// the deleted one; for example choosing the deleted category itself gives false. Any other
        /// mode always allows OK.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (Widok.TrybUsuwaniaKategorii == TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna)
                return Widok.KategoriaWydatkowDoPodmiany != null && Widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow != _usuwanaKategoriaWydatkow.IdKategoriaWydatkow;
            else
                return true;
        }
    }
}
