/*
 * Presenter operations for the main window that change the savings data held in the view's binding
 * lists: transfers between savings, the savings themselves, corrections to savings, and expenses.
 * Most methods share one pattern. They store the list's RaiseListChangedEvents flag and switch it
 * off, edit items found by id, then restore the flag in a finally block and call ResetBindings so
 * bound controls refresh once rather than per edit. Deletions first mark items through
 * RodzajModyfikacji, then call ZapiszDane, and only after that remove them from the list.
 * Additions write through _bazaDanych and re-read the stored row from _model, and
 * obliczAktualneKwotyOszczednosci runs after the data it depends on has changed.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.Pojazdy;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter okna głównego MVP.
    /// </summary>
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Pola


        #endregion Pola

        #region Historie przelewów oszczędności

        /// <summary>
        /// Procedura usuwająca historie przelewów pomiędzy oszczędnościami ze źródła danych.
        /// </summary>
        /// <param name="przelewyDoUsuniecia">Historie przelewów do usunięcia</param>
        /// <param name="usunZalaczniki">Czy załączniki powiązane z przelewami mają zostać usunięte?</param>
        private void usunKolekcjePrzelewowMiedzyOszczednosciami(List<vHistoriaPrzelewowOszczednosci> przelewyDoUsuniecia, bool usunZalaczniki)
        {
            // A null collection does nothing at all, not even a refresh; an empty one still saves,
            // recomputes and resets bindings.
            if (przelewyDoUsuniecia != null)
            {
                // The caller's flag is kept so the finally block restores it rather than forcing
                // events back on.
                bool raiseListChangedEvents = Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents;
                Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = false;
                try
                {
                    przelewyDoUsuniecia.ForEach(historia =>
                    {
                        // Each input item is matched to the list's own instance by
                        // IdHistoriaPrzelewow, and that instance is the one marked. Input items
                        // with no match in the list are skipped in this pass.
                        var historiaDoEdycji = Widok.HistoriaPrzelewowOszczednosci.FirstOrDefault(w => w.IdHistoriaPrzelewow == historia.IdHistoriaPrzelewow);
                        if (historiaDoEdycji != null)
                        {
                            // An item still marked Dodano is reset to BezZmian instead of
                            // Usunieto. For example, entries in the states Zmieniono, Dodano and
                            // BezZmian end up as Usunieto, BezZmian and Usunieto.
                            if (historiaDoEdycji.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                historiaDoEdycji.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                historiaDoEdycji.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    });

                    // Every mark is set before this single save, and the removal loop below runs
                    // after it, so the marked items are still in the list when the save runs.
                    ZapiszDane();

                    // One attachment manager serves the whole loop and is disposed when the loop
                    // ends, including when a removal throws.
                    using (ZarzadzanieZalacznikami zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (var historia in przelewyDoUsuniecia)
                        {
                            // The item is looked up again by id because the input objects need not
                            // be the instances held in the list.
                            var przelewDoUsuniecia = Widok.HistoriaPrzelewowOszczednosci.FirstOrDefault(w => w.IdHistoriaPrzelewow == historia.IdHistoriaPrzelewow);
                            if (przelewDoUsuniecia != null)
                                Widok.HistoriaPrzelewowOszczednosci.Remove(przelewDoUsuniecia);

                            // Attachments are deleted for the input object itself, so this step
                            // runs even when no matching row was found in the list.
                            if (usunZalaczniki == true)
                            {
                                zarzadzanieZalacznikami.UsunZalacznik(historia);
                            }
                        }
                    }

                    // Runs once after all removals, not once per item.
                    obliczAktualneKwotyOszczednosci(true);
                }

                finally
                {
                    // Runs even if saving or deleting attachments throws, so the list never stays
                    // silenced.
                    Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Zwraca dane powiązane z danym przelewem między oszczędnościami.
        /// </summary>
        public DanePowiazaneZHistoriaPrzelewowPieniedzy ZwrocDanePowiazaneZHistoriaPrzelewowOszczednosci(vHistoriaPrzelewowOszczednosci vHistoriaPrzelewowOszczednosci)
        {
            return new DanePowiazaneZHistoriaPrzelewowPieniedzy();
        }

        /// <summary>
        /// Procedura usuwająca daną historię przelewów pomiędzy oszczędnościami.
        /// </summary>
        /// <param name="widok">Widok umożliwiający usunięcie przelewu(ów)</param>
        public void UsunHistoriePrzelewowOszczednosci(IOknoUsunHistoriePrzelewowPieniedzyView widok)
        {
            // A null view is ignored; otherwise przeniesDoKosza runs before anything is marked or
            // removed.
            if (widok != null)
            {
                przeniesDoKosza(widok);

                // An item in the Dodano state keeps that mark here, unlike the bulk deletion
                // above, which resets it to BezZmian.
                if (widok.HistoriaPrzelewowOszczednosci.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                    widok.HistoriaPrzelewowOszczednosci.RodzajModyfikacji = RodzajModyfikacji.Usunieto;

                // The mark is saved first: once out of the list the save no longer sees it.
                ZapiszDane();
                // The view's object stays referenced after removal, so the attachment deletion and
                // the log entry below still use it.
                Widok.HistoriaPrzelewowOszczednosci.Remove(widok.HistoriaPrzelewowOszczednosci);

                // The manager is created and disposed even when UsunZalaczniki is false.
                using (ZarzadzanieZalacznikami zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(Widok))
                {
                    if (widok.UsunZalaczniki == true)
                    {
                        zarzadzanieZalacznikami.UsunZalacznik(widok.HistoriaPrzelewowOszczednosci);
                    }
                }

                obliczAktualneKwotyOszczednosci(true);
                // Logging comes last, after the save, the removal and the recomputation.
                zalogujUsunieciePrzelewuMiedzyOszczednosciami(widok.HistoriaPrzelewowOszczednosci);
            }
        }

        #endregion Historie przelewów oszczędności

        #region Oszczędności

        /// <summary>
        /// Procedura ustawia daną oszczędność jako główną/domyślną.
        /// </summary>
        /// <param name="vOszczednosc">Oszczędność, która ma zostać ustawiona jako główna</param>
        public void UstawDomyslnaOszczednosc(vOszczednosc vOszczednosc)
        {
            // Notifications are off while every item is edited. Unlike the other methods, this one
            // does not call ResetBindings afterwards.
            bool raiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
            Widok.Oszczednosci.RaiseListChangedEvents = false;
            try
            {
                // Every saving loses the default mark and gets a new UTC modification time, so all
                // of them differ from their stored state before the save below.
                foreach (var oszczednosc in Widok.Oszczednosci)
                {
                    oszczednosc.Domyslna = false;
                    oszczednosc.DataModyfikacji = DateTime.UtcNow;
                }

                // A null argument becomes -1, which matches only an item whose id is -1. Otherwise
                // no default is set, but the cleared marks are still saved. Example: with ids 1, 2
                // and 3 and an argument of id 2, only item 2 ends with Domyslna true.
                var kontoDocelowe = Widok.Oszczednosci.FirstOrDefault(w => w.IdOszczednosc == (vOszczednosc?.IdOszczednosc ?? -1));
                if (kontoDocelowe != null) kontoDocelowe.Domyslna = true;
                if (kontoDocelowe != null) kontoDocelowe.DataModyfikacji = DateTime.UtcNow;

                // The whole list is written, not only the new default, because every item was
                // changed in the loop.
                _bazaDanych.ZapiszOszczednosci(Widok.Oszczednosci);
            }
            finally
            {
                Widok.Oszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
            }
        }

        /// <summary>
        /// Konwertuje oszczędności na inny rodzaj.
        /// </summary>
        /// <param name="oszczednosc">Oszczędność do konwersji.</param>
        /// <param name="nowyTypOszczednosci">Nowy rodzaj oszczędności.</param>
        public void KonwertujOszczednoscNaInnyTyp(vOszczednosc oszczednosc, TypZasobuFinansowego nowyTypOszczednosci)
        {
            // A null saving is ignored; otherwise the call delegates to the id-based overload.
            if (oszczednosc != null)
                KonwertujOszczednoscNaInnyTyp(oszczednosc.IdOszczednosc, nowyTypOszczednosci);
        }

        /// <summary>
        /// Konwertuje oszczędności na inny rodzaj.
        /// </summary>
        /// <param name="idOszczednosc">Identyfikator oszczędności do konwersji.</param>
        /// <param name="nowyTypOszczednosci">Nowy rodzaj oszczędności.</param>
        public void KonwertujOszczednoscNaInnyTyp(int idOszczednosc, TypZasobuFinansowego nowyTypOszczednosci)
        {
            bool raiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
            Widok.Oszczednosci.RaiseListChangedEvents = false;
            try
            {
                // An unknown id changes nothing, though the finally block still resets bindings.
                var oszczednoscDoEdycji = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == idOszczednosc);
                if (oszczednoscDoEdycji != null)
                {
                    // The old type is captured before the new type is assigned to the same object,
                    // because the switch below branches on both values.
                    var stareParametry = oszczednoscDoEdycji.TypZasobuFinansowego;
                    oszczednoscDoEdycji.TypZasobuFinansowego = nowyTypOszczednosci;

                    // Only three conversions replace the object: bank account to cash,
                    // revolving-credit bank account to cash, and cash to bank account. Any other
                    // pair with a target of Gotowka or KontoBankowe only changes the type field on
                    // the existing object.
                    switch (nowyTypOszczednosci)
                    {
                        case TypZasobuFinansowego.Gotowka:
                            if (stareParametry == TypZasobuFinansowego.KontoBankowe)
                            {
                                // The converted object is added in place of the old one, so the
                                // list holds a new instance of the cash type from here on.
                                vOszczednoscGotowka nowaOszczednosc = vOszczednoscKontoBankowe.KonwertujNaOszczednoscGotowka(oszczednoscDoEdycji as vOszczednoscKontoBankowe);
                                Widok.Oszczednosci.Remove(oszczednoscDoEdycji);
                                Widok.Oszczednosci.Add(nowaOszczednosc);

                                // Standing orders and automatic transfers are looked up with the
                                // old object, which is no longer in the list. Each one found is
                                // set inactive, and a null result is skipped.
                                List<BazoweZlecenieStale> automatyczneTransferyIZlecenia = this.PobierzZleceniaPowiazaneZOszczednoscia(oszczednoscDoEdycji);
                                if (automatyczneTransferyIZlecenia != null)
                                {
                                    foreach (BazoweZlecenieStale transfer in automatyczneTransferyIZlecenia)
                                    {
                                        transfer.Aktywne = false;
                                    }
                                }
                            }

                            if (stareParametry == TypZasobuFinansowego.KontoBankoweKredytOdnawialny)
                            {
                                // Same replacement and order deactivation as the bank-account
                                // branch, using the revolving-credit conversion.
                                vOszczednoscGotowka nowaOszczednosc = vOszczednoscKontoBankoweKredytOdnawialny.KonwertujNaOszczednoscGotowka(oszczednoscDoEdycji as vOszczednoscKontoBankoweKredytOdnawialny);
                                Widok.Oszczednosci.Remove(oszczednoscDoEdycji);
                                Widok.Oszczednosci.Add(nowaOszczednosc);

                                List<BazoweZlecenieStale> automatyczneTransferyIZlecenia = this.PobierzZleceniaPowiazaneZOszczednoscia(oszczednoscDoEdycji);
                                if (automatyczneTransferyIZlecenia != null)
                                {
                                    foreach (BazoweZlecenieStale transfer in automatyczneTransferyIZlecenia)
                                    {
                                        transfer.Aktywne = false;
                                    }
                                }
                            }
                            break;
                        case TypZasobuFinansowego.KontoBankowe:
                            if (stareParametry == TypZasobuFinansowego.Gotowka)
                            {
                                // Unlike the conversions to cash, this one leaves linked standing
                                // orders untouched.
                                vOszczednoscKontoBankowe nowaOszczednosc = vOszczednoscGotowka.KonwertujNaOszczednoscKontoBankowe(oszczednoscDoEdycji);
                                Widok.Oszczednosci.Remove(oszczednoscDoEdycji);
                                Widok.Oszczednosci.Add(nowaOszczednosc);
                            }
                            break;
                        default:
                            // Any target other than Gotowka or KontoBankowe throws here.
                            // TypZasobuFinansowego has already been assigned at this point, and
                            // the finally block still restores notifications and resets bindings.
                            throw new NotSupportedException($"Nieznany typ zasobu finansowego {nowyTypOszczednosci}");
                    }

                    // Converted objects are appended at the end of the list, so sorting puts them
                    // back in comparer order.
                    Widok.Oszczednosci.Sort(new vOszczednoscComparer(true));
                }
            }
            finally
            {
                Widok.Oszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
                Widok.Oszczednosci.ResetBindings();
            }
        }

        /// <summary>
        /// Konweruje oszczędność na oszczędność nienależącą do subkonta.
        /// </summary>
        /// <param name="oszczednosc">Oszczędność do konwersji.</param>
        public void KonwertujOszczednoscNaNieSubkonto(vOszczednosc oszczednosc)
        {
            // A null saving is ignored; otherwise the call delegates to the id-based overload.
            if (oszczednosc != null)
                KonwertujOszczednoscNaNieSubkonto(oszczednosc.IdOszczednosc);
        }

        /// <summary>
        /// Konweruje oszczędność na oszczędność nienależącą do subkonta.
        /// </summary>
        /// <param name="idOszczednosc">Identyfikator oszczędności do konwersji.</param>
        public void KonwertujOszczednoscNaNieSubkonto(int idOszczednosc)
        {
            bool raiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
            Widok.Oszczednosci.RaiseListChangedEvents = false;
            try
            {
                var oszczednoscDoEdycji = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == idOszczednosc);
                if (oszczednoscDoEdycji != null)
                {
                    // BeginUpdate and EndUpdate bracket the edits to this one item, and EndUpdate
                    // sits in a finally block so it runs even if the recomputation throws.
                    oszczednoscDoEdycji.BeginUpdate();
                    try
                    {
                        // The parent must be found before IdOszczednoscNadrzedna is cleared,
                        // because this lookup reads that id. Reversing the two lines would leave
                        // the item in its parent's Subkonta.
                        var oszczednoscNadrzedna = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == oszczednoscDoEdycji.IdOszczednoscNadrzedna);
                        oszczednoscDoEdycji.IdOszczednoscNadrzedna = null;
                        // If there is no parent, or the parent has no Subkonta list, only the id
                        // is cleared.
                        oszczednoscNadrzedna?.Subkonta?.Remove(oszczednoscDoEdycji);
                        oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                        obliczAktualneKwotyOszczednosci(false);
                    }
                    finally
                    {
                        oszczednoscDoEdycji.EndUpdate(); ;
                    }
                    // Sorting happens after EndUpdate, so the comparer sees the item with its
                    // parent link already cleared.
                    Widok.Oszczednosci.Sort(new vOszczednoscComparer(true));
                }
            }
            finally
            {
                Widok.Oszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
                Widok.Oszczednosci.ResetBindings();
            }
        }

        /// <summary>
        /// Konweruje oszczędność na subkonto.
        /// </summary>
        /// <param name="oszczednosc">Oszczędność do konwersji.</param>
        /// <param name="oszczednoscNadrzedna">Oszczędność nadrzędna dla bieżącej oszczędności</param>
        public void KonwertujOszczednoscNaSubkonto(vOszczednosc oszczednosc, vOszczednosc oszczednoscNadrzedna)
        {
            // Both arguments must be non-null; otherwise nothing happens.
            if (oszczednosc != null && oszczednoscNadrzedna != null)
                KonwertujOszczednoscNaSubkonto(oszczednosc.IdOszczednosc, oszczednoscNadrzedna.IdOszczednosc);
        }

        /// <summary>
        /// Konweruje oszczędność na subkonto.
        /// </summary>
        /// <param name="idOszczednosc">Identyfikator oszczędności do konwersji.</param>
        /// <param name="idOszczednoscNadrzedna">Identyfikator oszczędności nadrzędnej dla bieżącej oszczędności</param>
        public void KonwertujOszczednoscNaSubkonto(int idOszczednosc, int idOszczednoscNadrzedna)
        {
            bool raiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
            Widok.Oszczednosci.RaiseListChangedEvents = false;
            try
            {
                var oszczednoscDoEdycji = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == idOszczednosc);
                var oszczednoscNadrzedna = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == idOszczednoscNadrzedna);
                // Both ids must resolve to items in the list; otherwise nothing changes except the
                // binding reset in the finally block.
                if (oszczednoscDoEdycji != null && oszczednoscNadrzedna != null)
                {
                    oszczednoscDoEdycji.BeginUpdate();
                    try
                    {
                        oszczednoscDoEdycji.IdOszczednoscNadrzedna = oszczednoscNadrzedna.IdOszczednosc;
                        // The sub-account takes its parent's WykluczZAnaliz value, so it follows
                        // the parent's choice about analyses.
                        oszczednoscDoEdycji.WykluczZAnaliz = oszczednoscNadrzedna.WykluczZAnaliz;
                        // The parent's Subkonta list is created on first use, so a parent with no
                        // sub-accounts can still accept one.
                        if (oszczednoscNadrzedna.Subkonta == null)
                            oszczednoscNadrzedna.Subkonta = new List<vOszczednosc>();
                        oszczednoscNadrzedna.Subkonta.Add(oszczednoscDoEdycji);
                        oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                        obliczAktualneKwotyOszczednosci(false);
                    }
                    finally
                    {
                        oszczednoscDoEdycji.EndUpdate();
                    }
                    // The list is re-sorted after the parent link is set, so the comparer sees the
                    // new hierarchy.
                    Widok.Oszczednosci.Sort(new vOszczednoscComparer(true));
                }
            }
            finally
            {
                Widok.Oszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
                Widok.Oszczednosci.ResetBindings();
            }
        }

        /// <summary>
        /// Procedura usuwająca pole oszczędność nadrzędna dla listy oszczędności pobranych z widoku bazodanowego
        /// </summary>
        /// <param name="zasobyFinansowe">Kolekcja oszczędności z widoku bazodanowego</param>
        private void wyczyscNadrzednyZasobFinansowy(List<vOszczednosc> zasobyFinansowe)
        {
            // A null or empty list is ignored.
            if (zasobyFinansowe != null && zasobyFinansowe.Any())
            {
                // Only IdOszczednoscNadrzedna and the modification time change. Nothing is removed
                // from any parent's Subkonta and nothing is saved here.
                foreach (vOszczednosc oszczednoscDoEdycji in zasobyFinansowe)
                {
                    try
                    {
                        oszczednoscDoEdycji.BeginUpdate();
                        oszczednoscDoEdycji.IdOszczednoscNadrzedna = null;
                        oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                    }
                    finally
                    {
                        oszczednoscDoEdycji.EndUpdate(); ;
                    }
                }
            }
        }

        #endregion Oszczędności

        #region Korekta wartości oszczędności

        /// <summary>
        /// Procedura dodaje korektę danej oszczędności do odpowiedniego źródła danych.
        /// </summary>
        public void DodajKorekteOszczednosci(IOknoDodajEdytujKorekteView widok)
        {
            // A null view is ignored; otherwise the entity is built from the view's fields and
            // passed to the private overload.
            if (widok != null)
            {
                var korektaOszczednosci = DAL.Encje.Korekta.UtworzInstancje(widok);
                DodajKorekteOszczednosci(korektaOszczednosci);
            }
        }

        /// <summary>
        /// Procedura dodaje daną korektę oszczędności do odpowiedniego źródła danych.
        /// </summary>
        /// <param name="korektaOszczednosci">Korekta oszczędności do dodania</param>
        private void DodajKorekteOszczednosci(DAL.Encje.Korekta korektaOszczednosci)
        {
            // The correction is stored and the list refreshed before logging, so a failure while
            // storing means no log entry is written.
            if (korektaOszczednosci != null)
            {
                dodajEdytujKorekteOszczednosci(korektaOszczednosci);
                zalogujKorekteOszczednosci(korektaOszczednosci);
            }
        }

        /// <summary>
        /// Procedura dodaje lub edytuje daną korektę oszczędności w odpowiednim źródle danych.
        /// </summary>
        /// <param name="korektaOszczednosci">Korekta oszczędności do dodania(edycji).</param>
        private void dodajEdytujKorekteOszczednosci(DAL.Encje.Korekta korektaOszczednosci)
        {
            if (korektaOszczednosci != null)
            {
                try
                {
                    // The previous flag is not stored; the finally block always sets it back to
                    // true.
                    Widok.KorektyOszczednosci.RaiseListChangedEvents = false;

                    // Only Dodano inserts and only Zmieniono updates. Any other state writes
                    // nothing, but the list row is still refreshed from the model below.
                    switch (korektaOszczednosci.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertKorekta(korektaOszczednosci);
                            break;

                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateKorekta(korektaOszczednosci);

                            // For an update, the stale row is dropped here before the fresh copy
                            // is read.
                            vKorekta starejKorektaOszczednosci = Widok.KorektyOszczednosci.FirstOrDefault(f => f.IdKorektaOszczednosci == korektaOszczednosci.IdKorektaOszczednosci);
                            if (starejKorektaOszczednosci != null)
                                Widok.KorektyOszczednosci.Remove(starejKorektaOszczednosci);
                            break;
                    }

                    // The id is read only after the insert or update call, and the row is re-read
                    // through _model so the list holds the stored view row rather than the entity.
                    var korektaZBazy = _model.PobierzvKorekta(korektaOszczednosci.IdKorektaOszczednosci);
                    if (korektaZBazy != null)
                    {
                        // Any row with the same id is replaced, so a correction never appears
                        // twice in the list.
                        vKorekta staraKorektaOszczednosci1 = Widok.KorektyOszczednosci.FirstOrDefault(f => f.IdKorektaOszczednosci == korektaZBazy.IdKorektaOszczednosci);
                        if (staraKorektaOszczednosci1 != null)
                            Widok.KorektyOszczednosci.Remove(staraKorektaOszczednosci1);

                        Widok.KorektyOszczednosci.Add(korektaZBazy);
                    }

                    // Amounts are recomputed after the list holds the fresh row.
                    obliczAktualneKwotyOszczednosci(true);
                }
                finally
                {
                    Widok.KorektyOszczednosci.RaiseListChangedEvents = true;
                    Widok.KorektyOszczednosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Procedura edytująca daną korektę oszczędności.
        /// </summary>
        /// <param name="korektaOszczednosciDoEdycji">Korekta oszczędności do edycji</param>
        /// <param name="widok">Widok zwracający dane korekt oszczędności do edycji</param>
        public void EdytujKorekteOszczednosci(DAL.Encje.Korekta korektaOszczednosciDoEdycji, IOknoDodajEdytujKorekteView widok)
        {
            // Both arguments must be non-null. widok.Oszczednosc must also be non-null, because
            // its IdWaluta is read.
            if (korektaOszczednosciDoEdycji != null && widok != null)
            {
                korektaOszczednosciDoEdycji.BeginUpdate();
                try
                {
                    korektaOszczednosciDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                    // The currency comes from the chosen saving, not from a separate field, so the
                    // correction always takes its saving's currency.
                    korektaOszczednosciDoEdycji.IdWaluta = widok.Oszczednosc.IdWaluta;
                    korektaOszczednosciDoEdycji.IdOsoba = widok.IdOsoba;
                    korektaOszczednosciDoEdycji.WielkoscKorekty = widok.WielkoscKorekty;
                    korektaOszczednosciDoEdycji.DataDodania = widok.DataDodania;
                    korektaOszczednosciDoEdycji.Komentarz = widok.Komentarz;
                    korektaOszczednosciDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // EndUpdate(true) is inside finally; the save below runs only after every field
                    // was copied from the view.
                    korektaOszczednosciDoEdycji.EndUpdate(true);
                }
                // Which branch runs in dodajEdytujKorekteOszczednosci depends on the entity's
                // RodzajModyfikacji after EndUpdate(true).
                dodajEdytujKorekteOszczednosci(korektaOszczednosciDoEdycji);
            }
        }

        /// <summary>
        /// Procedura zaznaczająca daną kolekcję korekt oszczędności, jako elementy służące do usunięcia.
        /// </summary>
        public void UsunKorekteOszczednosci(IOknoUsunKorekteOszczednosciView widok)
        {
            // A null view is ignored. przeniesDoKosza runs even when no correction is selected,
            // and then nothing else happens.
            if (widok != null)
            {
                przeniesDoKosza(widok);

                // The single selection is wrapped in a one-item list so it follows the same path
                // as a bulk deletion.
                if (widok.WybranaKorektaOszczednosci != null)
                    usunKolekcjeKorektOszczednosci(new List<DAL.Encje.Korekta>() { widok.WybranaKorektaOszczednosci });
            }
        }

        /// <summary>
        /// Procedura usuwająca daną kolekcję korekt z odpowiedniego źródła danych.
        /// </summary>
        /// <param name="korektyOszczednosciDoUsuniecia">Korekty oszczędności do usunięcia</param>
        private void usunKolekcjeKorektOszczednosci(IEnumerable<DAL.Encje.Korekta> korektyOszczednosciDoUsuniecia)
        {
            if (korektyOszczednosciDoUsuniecia != null)
            {
                bool raiseListChangedEvents = Widok.KorektyOszczednosci.RaiseListChangedEvents;
                Widok.KorektyOszczednosci.RaiseListChangedEvents = false;
                try
                {
                    // The input is enumerated twice: once to mark, and again after saving to
                    // remove.
                    foreach (var korekta in korektyOszczednosciDoUsuniecia)
                    {
                        var korektaDoEdycji = Widok.KorektyOszczednosci.FirstOrDefault(w => w.IdKorektaOszczednosci == korekta.IdKorektaOszczednosci);
                        if (korektaDoEdycji != null)
                        {
                            // Items still marked Dodano become BezZmian, the others Usunieto. For
                            // example, Dodano and Zmieniono become BezZmian and Usunieto.
                            if (korektaDoEdycji.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                korektaDoEdycji.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                korektaDoEdycji.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }

                    // The save runs while the marked rows are still in the list, and the removal
                    // loop follows it.
                    ZapiszDane();

                    foreach (var korekta in korektyOszczednosciDoUsuniecia)
                    {
                        var korektaDoUsuniecia = Widok.KorektyOszczednosci.FirstOrDefault(w => w.IdKorektaOszczednosci == korekta.IdKorektaOszczednosci);
                        if (korektaDoUsuniecia != null)
                            Widok.KorektyOszczednosci.Remove(korektaDoUsuniecia);
                    }

                    // Recomputed once after all removals, inside the try block, so it is skipped
                    // if the save throws.
                    obliczAktualneKwotyOszczednosci(true);
                }
                finally
                {
                    Widok.KorektyOszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.KorektyOszczednosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Procedura zwraca dane powiązane z daną korektą oszczędności.
        /// </summary>
        /// <param name="korektaOszczednosci">Korekta oszczędności</param>
        public DanePowiazaneZKorektaOszczednosci ZwrocDanePowiazaneZKorektaOszczednosci(DAL.Encje.Korekta korektaOszczednosci)
        {
            // A null correction throws ArgumentNullException; otherwise the call delegates to the
            // id-based overload.
            if (korektaOszczednosci != null)
                return ZwrocDanePowiazaneZKorektaOszczednosci(korektaOszczednosci.IdKorektaOszczednosci);
            throw new ArgumentNullException("KorektaOszczednosci", "Błąd w metodzie pobierającej dane powiązane z korektą oszczędności");
        }

        /// <summary>
        /// Procedura zwraca dane powiązane z daną korektą oszczędności.
        /// </summary>
        /// <param name="idKorektaOszczednosci">Identyfikator korekty oszczędności</param>
        public DanePowiazaneZKorektaOszczednosci ZwrocDanePowiazaneZKorektaOszczednosci(int idKorektaOszczednosci)
        {
            return new DanePowiazaneZKorektaOszczednosci();
        }

        #endregion Korekta wartości oszczędności

        #region Wydatki

        /// <summary>
        /// Dodaje wydatek.
        /// </summary>
        /// <param name="wydatek">Wydatek do dodania</param>
        /// <param name="odpalResetBindings">Czy wywoływać ResetBindings()?</param>
        private vWydatek DodajWydatek(DAL.Encje.Wydatek wydatek, bool odpalResetBindings = true)
        {
            // A null expense returns null and touches neither the database nor the list.
            if (wydatek != null)
            {
                // The expense is inserted first, and its IdWydatek is used below to read back the
                // stored view row.
                _bazaDanych.InsertWydatek(wydatek);

                // The view's expense list is created on first use, so an empty view can still take
                // its first expense.
                if (Widok.vWydatki == null)
                    Widok.vWydatki = new BindingList<DAL.Encje.vWydatek>();

                Widok.vWydatki.RaiseListChangedEvents = false;

                try
                {
                    // If the model finds no row, nothing is added, linked or logged, and null is
                    // returned even though the insert already ran.
                    DAL.Encje.vWydatek nowyWydatek = _model.PobierzWydatek(wydatek.IdWydatek);
                    if (nowyWydatek != null)
                    {
                        Widok.vWydatki.Add(nowyWydatek);

                        // The links use the related collections carried by the entity and attach
                        // them to the new view row.
                        powiazWydatekZNieruchomosciami(nowyWydatek, wydatek.NieruchomosciPowiazaneZWydatkiem);
                        powiazWydatekZParagonami(nowyWydatek, wydatek.ParagonyPowiazaneZWydatkiem);
                        powiazWydatekZOsobami(nowyWydatek, wydatek.OsobyPowiazaneZWydatkiem);
                        powiazWydatekZPojazdami(nowyWydatek, wydatek.PojazdyPowiazaneZWydatkiem);

                        // The same flag controls both this recomputation and the list reset in the
                        // finally block. Passing false lets a caller adding many expenses refresh
                        // once at the end.
                        obliczAktualneKwotyOszczednosci(odpalResetBindings);

                        // The operation-history entry returned by the log call is copied back onto
                        // the view row.
                        var historiaOperacji = zalogujDodanieWydatku(nowyWydatek);
                        nowyWydatek.UstawDaneZHistoriiOperacji(historiaOperacji);
                    }

                    return nowyWydatek;
                }
                finally
                {
                    // Notifications are switched back on unconditionally, but ResetBindings runs
                    // only when odpalResetBindings is true.
                    Widok.vWydatki.RaiseListChangedEvents = true;
                    if (odpalResetBindings)
                        Widok.vWydatki.ResetBindings();
                }
            }

            return null;
        }

        #endregion Wydatki
    }
}
