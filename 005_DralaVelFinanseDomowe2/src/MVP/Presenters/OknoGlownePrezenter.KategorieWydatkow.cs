/*
 * Gathers the records tied to an income category, an income category group or an expense category
 * group from the lists the main view holds, and deletes an expense category inside a database
 * transaction. The group lookups collect the category ids of the group, run the per-category
 * lookup for each id and merge the per-category results into one group result. Deletion first
 * calls przeniesDoKosza. If the view reports records tied to the category, it then either hides
 * the category, moves those records to a replacement category or deletes them; otherwise it just
 * drops the category. Removal from a main-window list goes through usunZListy, which saves before
 * removing a record marked as deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the expense group result from the per-category results of every category whose
        /// group id matches; a group with no categories yields empty collections.
        /// </summary>
        private DanePowiazaneZGrupaKategoriiWydatkow ZwrocDanePowiazaneZGrupaKategoriiWydatkow(
            int idGrupaKategoriaWydatkow)
        {
            // This query is deferred, so the same filter is evaluated again against
            // Widok.KategorieWydatkow whenever the returned object enumerates it.
            var kategorieWgGrup = Widok.KategorieWydatkow
                .Where(w => w.IdGrupaKategoriaWydatkow == idGrupaKategoriaWydatkow);

            // ToArray fixes the id list first, and ToList makes every per-category lookup run now,
            // once, rather than each time a merged collection below is enumerated.
            List<DanePowiazaneZKategoriaWydatkow> daneWgKategorii = Enumerable
                .Select(kategorieWgGrup.Select(w => w.IdKategoriaWydatkow).ToArray(),
                    w => ZwrocDanePowiazaneZKategoriaWydatkow(w)).ToList();

            // Each SelectMany concatenates one kind of record across the group's categories in
            // category order; for example, 2 expenses in one category and 3 in the other give 5
            // expenses.
            return new DanePowiazaneZGrupaKategoriiWydatkow(
                daneWgKategorii.SelectMany(w => w.Wydatki),
                daneWgKategorii.SelectMany(w => w.PlanowaneWydatki),
                daneWgKategorii.SelectMany(w => w.ZleceniaStaleWydatkow),
                daneWgKategorii.SelectMany(w => w.HistoriaZlecenStalych),
                daneWgKategorii.SelectMany(w => w.Nadplaty),
                daneWgKategorii.SelectMany(w => w.Ograniczenia),
                kategorieWgGrup);
        }

        /// <summary>
        /// Public entry point that requires a category object and passes on only its id.
        /// </summary>
        public DanePowiazaneZKategoriaPrzychodow ZwrocDanePowiazaneZKategoriaPrzychodow(
            KategoriaPrzychodow kategoriaPrzychodow)
        {
            if (kategoriaPrzychodow != null)
                return ZwrocDanePowiazaneZKategoriaPrzychodow(kategoriaPrzychodow.IdKategoriaPrzychodow);
            // A null category is treated as a caller error and raises an exception instead of
            // returning an empty result.
            throw new ArgumentNullException("KategoriaPrzychodow",
                "Błąd w metodzie pobierającej dane zależne od kategorii przychodów");
        }

        /// <summary>
        /// Collects income records, planned incomes, standing income orders and their history for
        /// one category id.
        /// </summary>
        private DanePowiazaneZKategoriaPrzychodow ZwrocDanePowiazaneZKategoriaPrzychodow(int idKategoriaPrzychodow)
        {
            // Left deferred, like the planned incomes below, so they are filtered when the result
            // is enumerated.
            var przychody = Widok.vPrzychody
                .Where(w => w.IdKategoriaPrzychodow == idKategoriaPrzychodow);

            var planowanePrzychody = Widok.vPlanowanePrzychody
                .Where(w => w.IdKategoriaPrzychodow == idKategoriaPrzychodow);

            // Materialized because it is used twice: as part of the result and as the source of
            // the order ids used in the history filter.
            var zlecenieStalePrzychody = Widok.ZleceniaStalePrzychodow
                .Where(w => w.IdKategoriaPrzychodow == idKategoriaPrzychodow).ToList();

            // For example, if category 3 owns standing order 7, a history entry with order 7 is
            // included even when its own category id is not 3.
            List<int> idZleceniaStalePrzychodow = zlecenieStalePrzychody.Select(w => w.IdZlecenieStale).ToList();

            //historia zleceń stałych powiązana jest z kategorią bezpośrednio o ile występuje
            //odniesienie z przychodem lub bezpośrednio z kategorią przychodów, a także pośrednio poprzez
            //zlecenie stałe przychodu

            var historiaZlecenStalychPrzychodów = Widok.HistoriaZlecenStalych
                .OfType<vHistoriaZlecenStalychPrzychodow>()
                .Where(w => w.IdKategoriaPrzychodow == idKategoriaPrzychodow
                            || idZleceniaStalePrzychodow.Contains(w.IdZlecenieStale));

            // The history here is only the income subtype, because OfType filters out other
            // history entries in the shared list.
            return new DanePowiazaneZKategoriaPrzychodow(przychody, planowanePrzychody, zlecenieStalePrzychody,
                historiaZlecenStalychPrzychodów);
        }

        /// <summary>
        /// Null-checked public entry point for the group lookup, keyed by the group id.
        /// </summary>
        public DanePowiazaneZGrupaKategoriiPrzychodow ZwrocDanePowiazaneZGrupaKategoriiPrzychodow(
            GrupaKategoriaPrzychodow grupaKategoriaPrzychodow)
        {
            if (grupaKategoriaPrzychodow != null)
                return ZwrocDanePowiazaneZGrupaKategoriiPrzychodow(grupaKategoriaPrzychodow
                    .IdGrupaKategoriaPrzychodow);
            throw new ArgumentNullException("GrupaKategoriaPrzychodow",
                "Błąd w metodzie pobierającej dane zależne od grupy kategorii przychodów");
        }

        /// <summary>
        /// Mirrors the expense group lookup, but an income category carries only four kinds of
        /// related records, with no overpayments or restrictions.
        /// </summary>
        private DanePowiazaneZGrupaKategoriiPrzychodow ZwrocDanePowiazaneZGrupaKategoriiPrzychodow(
            int idGrupaKategoriaPrzychodow)
        {
            var kategorieWgGrupy = Widok.KategoriePrzychodow
                .Where(w => w.IdGrupaKategoriaPrzychodow == idGrupaKategoriaPrzychodow);

            // ToList runs each per-category lookup once, now; the category query itself stays
            // deferred and is passed to the result as is.
            List<DanePowiazaneZKategoriaPrzychodow> daneWgKategorii = Enumerable
                .Select(kategorieWgGrupy.Select(w => w.IdKategoriaPrzychodow).ToArray(),
                    w => ZwrocDanePowiazaneZKategoriaPrzychodow(w)).ToList();

            return new DanePowiazaneZGrupaKategoriiPrzychodow(
                daneWgKategorii.SelectMany(w => w.Przychody),
                daneWgKategorii.SelectMany(w => w.PlanowanePrzychody),
                daneWgKategorii.SelectMany(w => w.ZleceniaStalePrzychodow),
                daneWgKategorii.SelectMany(w => w.HistoriaZlecenStalych), kategorieWgGrupy);
        }

        #region Operacje na Kategorii wydatków

        /// <summary>
        /// The view supplies the category, the chosen mode, the related collections and, for the
        /// replace mode, the replacement category. All changes happen between BeginTran and
        /// EndTran.
        /// </summary>
        public void UsunKategorieWydatkow(IOknoUsunKategorieWydatkowView widok)
        {
            try
            {
                // The transaction opens before any check, and the finally block closes it on every
                // path, including the early returns and the exception for an unknown mode.
                _bazaDanych.BeginTran();
                if (widok == null) return;
                // Runs before the mode branch, so it happens whatever mode is chosen.
                przeniesDoKosza(widok);
                if (widok.SaDanePowiazaneZKategoria)
                {
                    switch (widok.TrybUsuwaniaKategorii)
                    {
                        // Hides the category without touching related records. The category stays
                        // in the list and is updated in place, stamped with the UTC time.
                        case TrybUsuwaniaKategorii.ZmienWidocznosc:
                            // A missing list or a category not found by id ends the method quietly
                            // with no change made.
                            if (Widok.KategorieWydatkow == null)
                                return;
                            var kategoriaWydatkowDoOstatecznegoUsuniecia = Widok.KategorieWydatkow
                                .FirstOrDefault(w => w.IdKategoriaWydatkow == widok.WybranaKategoria.IdKategoriaWydatkow);
                            if (kategoriaWydatkowDoOstatecznegoUsuniecia == null)
                                return;
                            try
                            {
                                kategoriaWydatkowDoOstatecznegoUsuniecia.BeginUpdate();
                                kategoriaWydatkowDoOstatecznegoUsuniecia.Widocznosc = false;
                                kategoriaWydatkowDoOstatecznegoUsuniecia.DataModyfikacji = DateTime.UtcNow;
                            }
                            finally
                            {
                                // Called in finally so the update bracket is closed even if a
                                // setter throws.
                                kategoriaWydatkowDoOstatecznegoUsuniecia.EndUpdate(true);
                            }
                            break;
                        // Related records are first moved to the replacement category. Only then
                        // are restrictions deleted and the category itself removed.
                        case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
                            ustawKategorieWydatkowEncjomPowiazanym(widok);
                            //encjom powiązanym z historią zleceń stałych należy podmienić kategorię wydatków
                            //ale nie należy przypisać powiązania z ograniczeniami
                            usunKolekcjeOgraniczen(widok.OgraniczeniaPowiazaneZKategoria);
                            // A category still marked Dodano keeps that mark. Any other category
                            // becomes Usunieto, which makes usunZListy save before removing it.
                            if (widok.WybranaKategoria.RodzajModyfikacji !=
                                RodzajModyfikacji.Dodano)
                                widok.WybranaKategoria.RodzajModyfikacji =
                                    RodzajModyfikacji.Usunieto;
                            usunZListy(Widok.KategorieWydatkow, widok.WybranaKategoria);
                            break;
                        // Deletes every related collection before the category, in this order:
                        // expenses (with attachments only if the view asks), planned expenses,
                        // standing-order history, standing orders and restrictions.
                        case TrybUsuwaniaKategorii.Usun:
                            //jeżeli usuwanie kategorii nie ustawi kategorii w innych encjach
                            //należy usunąć wszystko co z tą kategorią się wiąże!!!
                            usunKolekcjeWydatkow(widok.WydatkiPowiazaneZKategoria,
                                widok.UsunZalaczniki, true, true);
                            usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiPowiazaneZKategoria);
                            usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZKategoria);
                            usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowPowiazaneZKategoria);
                            usunKolekcjeOgraniczen(widok.OgraniczeniaPowiazaneZKategoria);
                            if (widok.WybranaKategoria.RodzajModyfikacji !=
                                RodzajModyfikacji.Dodano)
                                widok.WybranaKategoria.RodzajModyfikacji =
                                    RodzajModyfikacji.Usunieto;
                            usunZListy(Widok.KategorieWydatkow, widok.WybranaKategoria);
                            break;
                        // An unrecognised mode throws; the finally block still ends the
                        // transaction.
                        default:
                            throw new NotSupportedException("Nieznany tryb usuwania kategorii " +
                                                            widok.TrybUsuwaniaKategorii);
                    }
                }
                else
                {
                    // With no related data there is nothing to reassign or delete, so only the
                    // category is marked and removed.
                    if (widok.WybranaKategoria.RodzajModyfikacji !=
                        RodzajModyfikacji.Dodano)
                        widok.WybranaKategoria.RodzajModyfikacji =
                            RodzajModyfikacji.Usunieto;
                    usunZListy(Widok.KategorieWydatkow, widok.WybranaKategoria);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Does nothing when no replacement category is chosen. Otherwise it copies the
        /// replacement's id and display values into every related expense, planned expense, history
        /// entry and standing order.
        /// </summary>
        private void ustawKategorieWydatkowEncjomPowiazanym(IOknoUsunKategorieWydatkowView widok)
        {
            if (widok.KategoriaWydatkowDoPodmiany != null)
            {
                //ustawienie kategorii w wydatkach
                if (widok.WydatkiPowiazaneZKategoria?.Any() == true)
                {
                    foreach (var wydatek in widok.WydatkiPowiazaneZKategoria)
                    {
                        // Each record carries its own copy of the category and group fields, so
                        // all of them must be set together inside one update bracket.
                        wydatek.BeginUpdate();
                        try
                        {
                            wydatek.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            wydatek.NazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            // Only expenses also take the icon and colour; planned expenses take
                            // no weight, while history and standing orders do.
                            wydatek.IkonaKategoriiBinarnie = widok.KategoriaWydatkowDoPodmiany.IkonaBinarnie;
                            wydatek.KolorKategorii = widok.KategoriaWydatkowDoPodmiany.Kolor;
                            wydatek.WagaKategorii = widok.KategoriaWydatkowDoPodmiany.Waga;
                            wydatek.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            wydatek.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            // Closes the update with false, unlike the true passed when hiding the
                            // category; it is in finally so it runs even if a setter fails.
                            wydatek.EndUpdate(false);
                        }
                    }
                }

                //ustawienie kategorii w planowanych wydatkach
                if (widok.PlanowaneWydatkiPowiazaneZKategoria?.Any() == true)
                {
                    foreach (var planowany in widok.PlanowaneWydatkiPowiazaneZKategoria)
                    {
                        planowany.BeginUpdate();
                        try
                        {
                            planowany.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            planowany.KategoriaWydatkowNazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            planowany.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            planowany.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            planowany.EndUpdate(false);
                        }
                    }
                }

                //ustawienie kategorii w historii zleceń stałych 
                if (widok.HistoriaZlecenStalychPowiazanychZKategoria?.Any() == true)
                {
                    foreach (var element in widok.HistoriaZlecenStalychPowiazanychZKategoria)
                    {
                        element.BeginUpdate();
                        try
                        {
                            element.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            element.NazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            element.WagaKategorii = widok.KategoriaWydatkowDoPodmiany.Waga;
                            element.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            element.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            element.EndUpdate(false);
                        }
                    }
                }

                if (widok.ZleceniaStaleWydatkowPowiazaneZKategoria?.Any() == true)
                {
                    foreach (var zlecenie in widok.ZleceniaStaleWydatkowPowiazaneZKategoria)
                    {
                        zlecenie.BeginUpdate();
                        try
                        {
                            zlecenie.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            zlecenie.NazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            zlecenie.WagaKategorii = widok.KategoriaWydatkowDoPodmiany.Waga;
                            zlecenie.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            zlecenie.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            zlecenie.EndUpdate(false);
                        }
                    }
                }

                // Runs once, after all four collections point to the replacement category.
                OdswiezDanePowiazaneZKategoriaWydatkow(widok.KategoriaWydatkowDoPodmiany);
            }
        }

        #endregion

        /// <summary>
        /// Takes a record out of a main-window list. One marked for deletion is saved first: once out of the list
        /// the save no longer sees it.
        /// </summary>
        private void usunZListy<T>(IList<T> lista, T encja) where T : DralaVel.BazaDanych._KlasaBazowa.Encja
        {
            // A record still marked Dodano is removed without this save.
            if (encja.RodzajModyfikacji == RodzajModyfikacji.Usunieto) ZapiszDane();
            lista.Remove(encja);
        }
    }
}
