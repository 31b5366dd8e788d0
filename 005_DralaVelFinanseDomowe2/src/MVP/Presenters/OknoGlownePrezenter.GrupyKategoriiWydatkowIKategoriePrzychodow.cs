/*
 * Deletes an expense category group or an income category chosen in a confirmation view, inside
 * one _bazaDanych transaction opened with BeginTran and closed with EndTran. Each public entry
 * point calls przeniesDoKosza and then acts on the view's choices when linked data exists. It can
 * hide the item, repoint its dependent entries to a replacement category and delete the rest, or
 * delete the dependent entries together with it. Items are marked through RodzajModyfikacji and
 * taken off the window's bound lists while list-change events are suppressed. The private helpers
 * copy replacement category data into linked entries, or mark, save and remove a collection of
 * categories or groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Deletes the group selected in widok according to its TrybUsuwaniaKategorii. When
        /// SaDanePowiazaneZGrupa is false, only the group itself is marked and removed from the
        /// list, whatever mode was chosen. A null widok returns at once, but the finally still
        /// calls EndTran. Every BeginTran is therefore paired with EndTran on return, break or
        /// exception.
        /// </summary>
        public void UsunGrupeKategoriiWydatkow(IOknoUsunGrupeKatWydatkowView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok == null)
                    return;

                // przeniesDoKosza runs before any branch, so it also happens when there is no
                // linked data and before an unknown mode throws.
                przeniesDoKosza(widok);
                if (widok.SaDanePowiazaneZGrupa)
                {
                    switch (widok.TrybUsuwaniaKategorii)
                    {
                        // Hiding mode deletes nothing: the group and each of its categories get
                        // Widocznosc false. The categories are written to the database here, and
                        // the window's copies are then updated separately so the bound lists match
                        // what was saved.
                        case TrybUsuwaniaKategorii.ZmienWidocznosc:
                            // Categories come from the model for the logged-in user's person
                            // group, not from the view, and are then filtered to the selected
                            // group. For example, with a selected group id of 7, only categories
                            // whose IdGrupaKategoriaWydatkow is 7 are hidden, and other groups'
                            // categories are left untouched.
                            var katWydatkowGrWybranaDoUsuniecia = _model.PobierzWszystkieKategorieWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob)
                                .Where(w => w.IdGrupaKategoriaWydatkow == widok.WybranaGrupa.IdGrupaKategoriaWydatkow)
                                .ToList();
                            katWydatkowGrWybranaDoUsuniecia.ForEach(w =>
                            {
                                w.Widocznosc = false;
                            });
                            // The whole filtered list is passed in one call, even when the filter
                            // left it empty.
                            _bazaDanych.ZapiszKategorieWydatkow(katWydatkowGrWybranaDoUsuniecia);
                            if (Widok.KategorieWydatkow != null)
                            {
                                // List-change events are switched off while several rows are
                                // edited. The previous flag is restored in finally even if an edit
                                // throws.
                                bool oldRaiseListChangedEvents = Widok.KategorieWydatkow.RaiseListChangedEvents;
                                Widok.KategorieWydatkow.RaiseListChangedEvents = false;
                                try
                                {
                                    foreach (var katWydWybGr in Widok.KategorieWydatkow
                                        .Where(w => w.IdGrupaKategoriaWydatkow == widok.WybranaGrupa.IdGrupaKategoriaWydatkow))
                                    {
                                        katWydWybGr.Widocznosc = false;
                                        // DataModyfikacji is stamped in UTC, the same way as every
                                        // other modification stamp in this file.
                                        katWydWybGr.DataModyfikacji = DateTime.UtcNow;
                                    }
                                }
                                finally
                                {
                                    Widok.KategorieWydatkow.RaiseListChangedEvents = oldRaiseListChangedEvents;
                                }
                            }

                            if (Widok.GrupyKategoriiWydatkow != null)
                            {
                                var grupaKatWydWybrana = Widok
                                    .GrupyKategoriiWydatkow.FirstOrDefault(w => w.IdGrupaKategoriaWydatkow == widok.WybranaGrupa.IdGrupaKategoriaWydatkow);
                                // If the group is not in the window's list, the case ends here;
                                // its categories were already saved as hidden above.
                                if (grupaKatWydWybrana == null)
                                    break;
                                try
                                {
                                    // The two property changes are bracketed by BeginUpdate and
                                    // EndUpdate(true), which runs in finally. This is unlike the
                                    // EndUpdate(false) used when repointing entries, where the
                                    // existing notes say those changes need not be reported to the
                                    // database.
                                    grupaKatWydWybrana.BeginUpdate();
                                    grupaKatWydWybrana.Widocznosc = false;
                                    grupaKatWydWybrana.DataModyfikacji = DateTime.UtcNow;
                                }
                                finally
                                {
                                    grupaKatWydWybrana.EndUpdate(true); 
                                }
                            }
                            break;

                        case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
                            // Linked entries must be moved to the replacement category before the
                            // old categories and limits are deleted; deleting first would leave
                            // entries pointing at removed categories. Without a replacement nothing is
                            // moved or deleted and the operation throws.
                            if (widok.KategoriaWydatkowDoPodmiany == null)
                                throw new InvalidOperationException("Nie wybrano kategorii do podmiany");
                            // Unlike Usun, this mode keeps expenses, planned expenses, standing
                            // orders and their history and only repoints them. Only the limits and
                            // the old categories are deleted afterwards.
                            ustawGrupeKatWydatkowEncjomPowiazanym(widok);
                            // Limits tied to the group are deleted rather than moved to the
                            // replacement category.
                            usunKolekcjeOgraniczen(widok.OgraniczeniaPowiazaneZGrupa);
                            usunKolekcjeKategoriiWydatkow(widok.KategorieWWybranejGrupie);
                            // A group still marked Dodano keeps that mark instead of becoming
                            // Usunieto before usunZListy takes it off the list. Every branch
                            // repeats this rule.
                            if (widok.WybranaGrupa.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                widok.WybranaGrupa.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            usunZListy(Widok.GrupyKategoriiWydatkow, widok.WybranaGrupa);
                            break;

                        case TrybUsuwaniaKategorii.Usun:
                            // Entries that use the group's categories are deleted first, starting
                            // with the expenses (passing the view's attachment choice and two true
                            // flags). Then come planned expenses, standing order history, standing
                            // orders and limits, then the categories, and the group is marked
                            // last.
                            usunKolekcjeWydatkow(widok.WydatkiPowiazaneZGrupa, widok.UsunZalaczniki, true, true);
                            usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiPowiazaneZGrupa);
                            usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZGrupa);
                            usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowPowiazaneZGrupa);
                            usunKolekcjeOgraniczen(widok.OgraniczeniaPowiazaneZGrupa);
                            usunKolekcjeKategoriiWydatkow(widok.KategorieWWybranejGrupie);
                            if (widok.WybranaGrupa.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                widok.WybranaGrupa.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            usunZListy(Widok.GrupyKategoriiWydatkow, widok.WybranaGrupa);
                            break;

                        default:
                            // An unknown mode throws after przeniesDoKosza has already run; the
                            // transaction still ends in finally.
                            throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii);
                    }
                }
                else
                {
                    // With no linked data there is nothing else to delete, so only the group is
                    // marked and removed.
                    if (widok.WybranaGrupa.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        widok.WybranaGrupa.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                    usunZListy(Widok.GrupyKategoriiWydatkow, widok.WybranaGrupa);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Copies the replacement category's id, category name, group id and group name into every
        /// expense, planned expense, standing order history entry and standing order linked to the
        /// deleted group. Nothing happens when no replacement is selected. Each collection is
        /// skipped when it is null or empty, since ?.Any() == true is false for null.
        /// OdswiezDanePowiazaneZKategoriaWydatkow is called once at the end.
        /// </summary>
        private void ustawGrupeKatWydatkowEncjomPowiazanym(IOknoUsunGrupeKatWydatkowView widok)
        {
            if (widok.KategoriaWydatkowDoPodmiany != null)
            {
                if (widok.WydatkiPowiazaneZGrupa?.Any() == true)
                {
                    foreach (var wydatek in widok.WydatkiPowiazaneZGrupa)
                    {
                        // Each entity is edited between BeginUpdate and EndUpdate so the
                        // assignments form one update. EndUpdate sits in finally, so an exception
                        // in any assignment still closes the update.
                        wydatek.BeginUpdate();
                        try
                        {
                            wydatek.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            wydatek.NazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            // Only expenses receive the icon and colour. Planned expenses get no
                            // weight, while history entries and standing orders do get it.
                            wydatek.IkonaKategoriiBinarnie = widok.KategoriaWydatkowDoPodmiany.IkonaBinarnie;
                            wydatek.KolorKategorii = widok.KategoriaWydatkowDoPodmiany.Kolor;
                            wydatek.WagaKategorii = widok.KategoriaWydatkowDoPodmiany.Waga;
                            //ustawienie dla grupy kat wydatków
                            wydatek.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            wydatek.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            wydatek.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                        //bo użytkownik usuwając grupę zmienił kategorię dla wydatków
                                                        //i zmieniając kategorię wydatków zgłaszał do bażdy zmiany
                        }
                    }
                }

                // Planned expenses carry four category fields: id, category name, group id and
                // group name.
                if (widok.PlanowaneWydatkiPowiazaneZGrupa?.Any() == true)
                {
                    foreach (var planowanyWydatek in widok.PlanowaneWydatkiPowiazaneZGrupa)
                    {
                        planowanyWydatek.BeginUpdate();
                        try
                        {
                            planowanyWydatek.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            planowanyWydatek.KategoriaWydatkowNazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            //ustawienie dla grupy kat wydatków
                            planowanyWydatek.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            planowanyWydatek.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            planowanyWydatek.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                                 //bo użytkownik usuwając grupę zmienił kategorię dla wydatków
                                                                 //i zmieniając kategorię wydatków zgłaszał do bażdy zmiany
                        }
                    }
                }

                // Standing order history entries also get the weight, but no icon or colour.
                if (widok.HistoriaZlecenStalychPowiazanychZGrupa?.Any() == true)
                {
                    foreach (var histZlecStale in widok.HistoriaZlecenStalychPowiazanychZGrupa)
                    {
                        histZlecStale.BeginUpdate();
                        try
                        {
                            histZlecStale.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            histZlecStale.NazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            histZlecStale.WagaKategorii = widok.KategoriaWydatkowDoPodmiany.Waga;
                            //ustawienie dla grupy kat wydatków
                            histZlecStale.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            histZlecStale.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            histZlecStale.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                              //bo użytkownik usuwając grupę zmienił kategorię dla wydatków
                                                              //i zmieniając kategorię wydatków zgłaszał do bażdy zmiany
                        }
                    }
                }

                // Standing orders take the same five fields as their history entries.
                if (widok.ZleceniaStaleWydatkowPowiazaneZGrupa?.Any() == true)
                {
                    foreach (var zlStWyd in widok.ZleceniaStaleWydatkowPowiazaneZGrupa)
                    {
                        zlStWyd.BeginUpdate();
                        try
                        {
                            zlStWyd.IdKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdKategoriaWydatkow;
                            zlStWyd.NazwaKategorii = widok.KategoriaWydatkowDoPodmiany.NazwaKategorii;
                            zlStWyd.WagaKategorii = widok.KategoriaWydatkowDoPodmiany.Waga;
                            //ustawienie dla grupy kat wydatków
                            zlStWyd.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkowDoPodmiany.IdGrupaKategoriaWydatkow;
                            zlStWyd.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            zlStWyd.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                        //bo użytkownik usuwając grupę zmienił kategorię dla wydatków
                                                        //i zmieniając kategorię wydatków zgłaszał do bażdy zmiany
                        }
                    }
                }

                // Called once after all four collections are repointed, with the replacement
                // category rather than the deleted one.
                OdswiezDanePowiazaneZKategoriaWydatkow(widok.KategoriaWydatkowDoPodmiany);
            }
        }

        /// <summary>
        /// Marks each given category in Widok.KategorieWydatkow, saves through ZapiszDane, then
        /// removes the categories from the bound list. Matching is by IdKategoriaWydatkow, so the
        /// argument may hold other instances than the list does. Ids not found in the list are
        /// skipped in both passes. A null argument returns before the event flag is touched.
        /// </summary>
        private void usunKolekcjeKategoriiWydatkow(List<KategoriaWydatkow> kategorieWydatkowDoUsuniecia)
        {
            if (kategorieWydatkowDoUsuniecia == null)
                return;

            // Events stay off for both passes. Finally restores the old flag and calls
            // ResetBindings once, so bound controls refresh a single time, even if ZapiszDane
            // throws.
            bool oldRaiseListChangedEvents = Widok.KategorieWydatkow.RaiseListChangedEvents;
            Widok.KategorieWydatkow.RaiseListChangedEvents = false;
            try
            {
                //oznaczam/przenoszę do kasacji
                kategorieWydatkowDoUsuniecia.ForEach(kategoriaWydatkow =>
                {
                    var katWydDoUsuniecia = Widok.KategorieWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == kategoriaWydatkow.IdKategoriaWydatkow);
                    if (katWydDoUsuniecia != null)
                    {
                        // A category still Dodano is set to BezZmian instead of Usunieto; any
                        // other state becomes Usunieto. For example, a category added in this
                        // session and deleted before saving ends up BezZmian rather than flagged
                        // for deletion.
                        if (katWydDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            katWydDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        else
                            katWydDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                    }
                });
                // The save runs while the marked categories are still in the list; they are
                // removed only after it returns.
                ZapiszDane();

                // The flag is set to false again before removal, so the Remove calls below raise
                // no per-item ListChanged events, regardless of the save.
                Widok.KategorieWydatkow.RaiseListChangedEvents = false;
                foreach (var kategoriaWydatkow in kategorieWydatkowDoUsuniecia)
                {
                    var katWydDoUsuniecia = Widok.KategorieWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == kategoriaWydatkow.IdKategoriaWydatkow);
                    if (katWydDoUsuniecia != null)
                    {
                        // The found instance is removed. If an id appears twice in the argument,
                        // its second lookup finds nothing and is skipped.
                        Widok.KategorieWydatkow.Remove(katWydDoUsuniecia);
                    }
                }
            }
            finally
            {
                Widok.KategorieWydatkow.RaiseListChangedEvents = oldRaiseListChangedEvents;
                Widok.KategorieWydatkow.ResetBindings();
            }
        }

        /// <summary>
        /// Applies the same two-pass procedure as usunKolekcjeKategoriiWydatkow to
        /// Widok.GrupyKategoriiWydatkow, matching by IdGrupaKategoriaWydatkow. It marks, calls
        /// ZapiszDane, removes, then restores events and calls ResetBindings in finally.
        /// </summary>
        private void usunKolekcjeGrupWydatkow(List<GrupaKategoriaWydatkow> grupyKategoriiWydatkowDoUsuniecia)
        {
            if (grupyKategoriiWydatkowDoUsuniecia == null)
                return;

            bool oldRaiseListChangedEvents = Widok.GrupyKategoriiWydatkow.RaiseListChangedEvents;
            Widok.GrupyKategoriiWydatkow.RaiseListChangedEvents = false;
            try
            {
                //oznaczam/przenoszę do kasacji grupy
                grupyKategoriiWydatkowDoUsuniecia.ForEach(grupa =>
                {
                    var grupaWydatkowDoUsuniecia = Widok.GrupyKategoriiWydatkow
                        .FirstOrDefault(w => w.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow);
                    if (grupaWydatkowDoUsuniecia != null)
                    {
                        // Dodano groups become BezZmian, and a group in any other state becomes
                        // Usunieto.
                        if (grupaWydatkowDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            grupaWydatkowDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        else
                            grupaWydatkowDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                    }
                });
                ZapiszDane();
                Widok.GrupyKategoriiWydatkow.RaiseListChangedEvents = false;
                foreach (var grupa in grupyKategoriiWydatkowDoUsuniecia)
                {
                    var grupaWydatkowDoUsuniecia = Widok.GrupyKategoriiWydatkow
                        .FirstOrDefault(w => w.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow);
                    if (grupaWydatkowDoUsuniecia != null)
                    {
                        Widok.GrupyKategoriiWydatkow.Remove(grupaWydatkowDoUsuniecia);
                    }
                }
            }
            finally
            {
                Widok.GrupyKategoriiWydatkow.RaiseListChangedEvents = oldRaiseListChangedEvents;
                Widok.GrupyKategoriiWydatkow.ResetBindings();
            }
        }

        /// <summary>
        /// Income counterpart of UsunGrupeKategoriiWydatkow for a single category. It has the same
        /// transaction pairing, the same early return on a null widok, and przeniesDoKosza before
        /// any branch. Its hiding mode changes only the category entry in
        /// Widok.KategoriePrzychodow. Its delete modes clear no limit or category collections.
        /// </summary>
        public void UsunKategoriePrzychodow(IOknoUsunKategoriePrzychodowView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok == null)
                    return;

                przeniesDoKosza(widok);
                {
                    // The extra braces only open a scope; SaDanePowiazaneZKategoria decides
                    // whether a mode is applied at all.
                    if (widok.SaDanePowiazaneZKategoria)
                    {
                        switch (widok.TrybUsuwaniaKategorii)
                        {
                            case TrybUsuwaniaKategorii.ZmienWidocznosc:
                                // The ?. lookup yields null when the list itself is null, and both
                                // null cases end the branch with no change.
                                var katPrzychodWybrana = Widok.KategoriePrzychodow?.FirstOrDefault(w => w.IdKategoriaPrzychodow == widok.WybranaKategoria.IdKategoriaPrzychodow);
                                if(katPrzychodWybrana == null)
                                    break;
                                try
                                {
                                    katPrzychodWybrana.BeginUpdate();
                                    katPrzychodWybrana.Widocznosc = false;
                                    katPrzychodWybrana.DataModyfikacji = DateTime.UtcNow;
                                }
                                finally
                                {
                                    // EndUpdate(true) runs in finally, as it does for the hidden
                                    // expense group.
                                    katPrzychodWybrana.EndUpdate(true);
                                }
                                break;

                            case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
                                // Linked incomes and their related entries are repointed to the
                                // replacement and kept; only the category is then marked and taken
                                // off the list. The helper changes nothing when no replacement was
                                // chosen.
                                ustawKategoriePrzychodowEncjomPowiazanym(widok);
                                if (widok.WybranaKategoria.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                    widok.WybranaKategoria.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                                usunZListy(Widok.KategoriePrzychodow, widok.WybranaKategoria);
                                break;

                            case TrybUsuwaniaKategorii.Usun:
                                // Incomes go first, with the attachment choice and two true flags.
                                // Then come planned incomes, standing order history and standing
                                // orders, before the category itself is marked.
                                usunKolekcjePrzychodow(widok.PrzychodyPowiazaneZKategoria, widok.UsunZalaczniki, true, true);
                                usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyPowiazaneZKategoria);
                                usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZKategoria);
                                usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowPowiazaneZKategoria);
                                if (widok.WybranaKategoria.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                    widok.WybranaKategoria.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                                usunZListy(Widok.KategoriePrzychodow, widok.WybranaKategoria);
                                break;

                            default:
                                throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii);
                        }
                    }
                    else
                    {
                        if (widok.WybranaKategoria.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            widok.WybranaKategoria.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        usunZListy(Widok.KategoriePrzychodow, widok.WybranaKategoria);
                    }
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Mirrors ustawGrupeKatWydatkowEncjomPowiazanym for income data. When a replacement
        /// exists, each non-empty linked collection gets its category id, names, group id and group
        /// name. The view data is then refreshed once with
        /// OdswiezDanePowiazaneZKategoriaPrzychodow.
        /// </summary>
        private void ustawKategoriePrzychodowEncjomPowiazanym(IOknoUsunKategoriePrzychodowView widok)
        {
            if (widok.KategoriaPrzychodowDoPodmiany != null)
            {
                if (widok.PrzychodyPowiazaneZKategoria?.Any() == true)
                {
                    foreach (var przychod in widok.PrzychodyPowiazaneZKategoria)
                    {
                        przychod.BeginUpdate();
                        try
                        {
                            przychod.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            przychod.NazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
                            przychod.IkonaKategoriiBinarnie = widok.KategoriaPrzychodowDoPodmiany.IkonaBinarnie;
                            przychod.KolorKategorii = widok.KategoriaPrzychodowDoPodmiany.Kolor;
                            // Only incomes receive the icon and colour. Planned incomes get no
                            // weight, while history entries and standing orders get the weight.
                            przychod.WagaKategorii = widok.KategoriaPrzychodowDoPodmiany.Waga;
                            //ustawienie grupy kat przychodu dla id kat przychdown
                            przychod.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
                            przychod.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            przychod.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                         //bo użytkownik usuwając kategorię zmienił kategorię dla przychodów
                        }
                    }
                }

                // Planned incomes carry only id, category name, group id and group name.
                if (widok.PlanowanePrzychodyPowiazaneZKategoria?.Any() == true)
                {
                    foreach (var planowanyPrzychod in widok.PlanowanePrzychodyPowiazaneZKategoria)
                    {
                        planowanyPrzychod.BeginUpdate();
                        try
                        {
                            planowanyPrzychod.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            planowanyPrzychod.KategoriaPrzychodowNazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
                            //ustawienie grupy kat przychodu dla id kat przychdown
                            planowanyPrzychod.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
                            planowanyPrzychod.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            planowanyPrzychod.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                            //bo użytkownik usuwając kategorię zmienił kategorię dla przychodów
                        }
                    }
                }

                // History entries of income standing orders get id, name, weight, group id and
                // group name.
                if (widok.HistoriaZlecenStalychPowiazanychZKategoria?.Any() == true)
                {
                    foreach (var histZlecStale in widok.HistoriaZlecenStalychPowiazanychZKategoria)
                    {
                        histZlecStale.BeginUpdate();
                        try
                        {
                            histZlecStale.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            histZlecStale.NazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
                            histZlecStale.WagaKategorii = widok.KategoriaPrzychodowDoPodmiany.Waga;
                            //ustawienie grupy kat przychodu dla id kat przychdown
                            histZlecStale.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
                            histZlecStale.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            histZlecStale.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                              //bo użytkownik usuwając kategorię zmienił kategorię dla przychodów
                        }
                    }
                }


                // Income standing orders take the same five fields as their history entries.
                if (widok.ZleceniaStalePrzychodowPowiazaneZKategoria?.Any() == true)
                {
                    foreach (var zlStPrzych in widok.ZleceniaStalePrzychodowPowiazaneZKategoria)
                    {
                        zlStPrzych.BeginUpdate();
                        try
                        {
                            zlStPrzych.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            zlStPrzych.NazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
                            zlStPrzych.WagaKategorii = widok.KategoriaPrzychodowDoPodmiany.Waga;
                            //ustawienie grupy kat przychodu dla id kat przychdown
                            zlStPrzych.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
                            zlStPrzych.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
                        finally
                        {
                            zlStPrzych.EndUpdate(false);   //zmieneione dane nie muszą być zglaszane do bazy danych
                                                           //bo użytkownik usuwając kategorię zmienił kategorię dla przychodów
                        }
                    }
                }

                // The refresh uses the replacement category, after all four collections have been
                // repointed.
                OdswiezDanePowiazaneZKategoriaPrzychodow(widok.KategoriaPrzychodowDoPodmiany);
            }
        }
    }
}
