/*
 * Handles the removal of import-history entries and the data tied to them, and lists the records
 * that belong to one import. UsunHistoriaImportow runs inside a BeginTran/EndTran pair: it hands
 * the dialog to przeniesDoKosza, then either deletes or unlinks each record category, and finally
 * removes the history entry itself. The unlinking helpers all follow one pattern: suspend
 * list-change notifications on the bound lists, set IdHistoriaImportu to null on the matching
 * bound items, call ZapiszDane, then restore the notification flag and call ResetBindings. Records
 * are always matched by id against the bound lists, so the collections passed in only need to
 * carry the right ids.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        #region Publiczne

        /// <summary>
        /// Does nothing when widok is null. There is no catch, so an exception reaches the caller,
        /// but EndTran in the finally block still runs. For each category, a chosen deletion takes
        /// precedence; only when that category is kept and the history entry is being removed are
        /// its records just unlinked from the import. When SaZaimportowaneDane is false, every
        /// category step is skipped, but the history entry can still be removed below.
        /// </summary>
        public void UsunHistoriaImportow(IOknoUsunZaimportowaneDane widok)
        {
            if (widok != null)
            {
                try
                {
                    _bazaDanych.BeginTran();
                    przeniesDoKosza(widok);
                    
                    if (widok.SaZaimportowaneDane)
                    {
                        if (widok.UsunWydatki)
                        {
                            usunKolekcjeWydatkow(widok.Wydatki, widok.UsunZalaczniki, false, true);
                        }
                        else if(widok.UsunWpisZHistoriiImportow)
                        {
                            wyczyscPowiazanieWydatkowZHistoriaImportow(widok.Wydatki);
                        }

                        if (widok.UsunPrzychody)
                        {
                            usunKolekcjePrzychodow(widok.Przychody, widok.UsunZalaczniki, false, true);
                        }
                        else if (widok.UsunWpisZHistoriiImportow)
                        {
                            wyczyscPowiazaniePrzychodowZHistoriaImportow(widok.Przychody);
                        }

                        if (widok.UsunHistoriePrzelewowOszczednosci)
                        {
                            usunKolekcjePrzelewowMiedzyOszczednosciami(widok.HistoriaPrzelewowOszczednosci, widok.UsunZalaczniki);
                        }
                        else if (widok.UsunWpisZHistoriiImportow)
                        {
                            wyczyscPowiazaniePrzelewowMiedzyOszczednosciamiZHistoriaImportow(widok.HistoriaPrzelewowOszczednosci);
                        }

                        if (widok.UsunWierzytelnosci)
                        {
                            usunKolekcjeWierzytelnosci(widok.Wierzytelnosci, widok.UsunZalaczniki, true);
                        }
                        else if(widok.UsunWpisZHistoriiImportow)
                        {
                            wyczyscPowiazanieWierzytelnosciZHistoriaImportow(widok.Wierzytelnosci);
                        }
                    }

                    // usunKolekcjeHistoriiImportow also clears IdHistoriaImportu on every
                    // remaining record that carries this entry's id, not only on the collections
                    // the dialog passed in.
                    if (widok.UsunWpisZHistoriiImportow)
                    {
                        if (widok.HistoriaImportowDoUsuniecia != null)
                        {
                            usunKolekcjeHistoriiImportow(new List<vHistoriaImportow> { widok.HistoriaImportowDoUsuniecia });
                        }
                    }                    
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
        }              

        /// <summary>
        /// Overload that accepts the view row. A null argument throws ArgumentNullException instead
        /// of returning an empty result.
        /// </summary>
        public DanePowiazaneZHistoriaImportu ZwrocDanePowiazaneZHistoriaImportu(vHistoriaImportow historiaImportow)
        {
            if (historiaImportow != null)
            {
                return ZwrocDanePowiazaneZHistoriaImportu(historiaImportow.IdHistoriaImportu);
            }

            throw new ArgumentNullException("HistoriaImportow", "Błąd w metodzie pobierającej dane powiązane z importem danych");
        }

        /// <summary>
        /// The expense, income, transfer and claim sequences are deferred Where queries over the
        /// bound lists. They are evaluated only when the result object consumes them, so they
        /// reflect the lists at that moment.
        /// </summary>
        public DanePowiazaneZHistoriaImportu ZwrocDanePowiazaneZHistoriaImportu(int idHistoriaImportu)
        {
            var _wydatki = Widok.vWydatki.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
            // Standing-order expenses point to their order history through IdEncjaPowiazana. For
            // example, an expense of type ZlecenieStale with IdEncjaPowiazana = 7 selects the
            // history row whose IdHistoriaZlecenStalych is 7, but only if that row is of the
            // expense subtype.
            var zlecenia = _wydatki.Where(w => w.TypWydatku == TypWydatku.ZlecenieStale && w.IdEncjaPowiazana.HasValue).Select(s => s.IdEncjaPowiazana.Value).ToList();                                                     
            var historiaZlecenWydatki = Widok.HistoriaZlecenStalych.Where(w => zlecenia.Contains(w.IdHistoriaZlecenStalych) && w is vHistoriaZlecenStalychWydatkow)
                                                                   .Cast<vHistoriaZlecenStalychWydatkow>().ToList();

            var _przychody = Widok.vPrzychody.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
            // The zlecenia variable is reused here. This is only correct because the expense
            // history query above was already materialised with ToList. Otherwise its lambda would
            // read the reassigned income ids.
            zlecenia = _przychody.Where(w => w.TypPrzychodu == TypPrzychodu.ZlecenieStale && w.IdEncjaPowiazana.HasValue).Select(s => s.IdEncjaPowiazana.Value).ToList();
            var historiaZlecenPrzychody = Widok.HistoriaZlecenStalych.Where(w => zlecenia.Contains(w.IdHistoriaZlecenStalych) && w is vHistoriaZlecenStalychPrzychodow)
                                                                   .Cast<vHistoriaZlecenStalychPrzychodow>().ToList();

            var _historiaPrzelewowOszczednosci = Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdHistoriaImportu == idHistoriaImportu);
            var _wierzytelnosci = Widok.Wierzytelnosci.Where(w => w.IdHistoriaImportu == idHistoriaImportu);

            return new DanePowiazaneZHistoriaImportu(_wydatki, historiaZlecenWydatki,
                                                    _przychody, historiaZlecenPrzychody,
                                                    _historiaPrzelewowOszczednosci, _wierzytelnosci);
        }

        #endregion

        #region Prywatne        

        /// <summary>
        /// Returns early if there are no debts, or if no standing-order history entry has a
        /// KwotaDoZwiekszenia value. A null HistoriaZlecenStalych also makes the comparison fail
        /// and causes a return. Only otherwise does it call obliczAktualneKwotyOszczednosci(true).
        /// </summary>
        private void aktualizujKwotyDlugow()
        {
            if (this.Widok?.vDlugi?.Any() == true)
            {
                if (Widok.HistoriaZlecenStalych?.Any(a => a.KwotaDoZwiekszenia.HasValue) != true)
                {
                    return;
                }

                obliczAktualneKwotyOszczednosci(true);
            }
        }

        /// <summary>
        /// A null list does nothing. Links from records to these imports are cleared and saved
        /// first, so no record still points to an entry after it is deleted.
        /// </summary>
        private void usunKolekcjeHistoriiImportow(List<vHistoriaImportow> historiaImportowDoUsuniecia)
        {
            if (historiaImportowDoUsuniecia != null)
            {
                wyczyscPowiazanieDanychZHistoriaImportow(historiaImportowDoUsuniecia.Select(s => s.IdHistoriaImportu));

                // The original flag is kept so the finally block can restore it, rather than
                // forcing it to true.
                var flagaNaAktualizowanie = Widok.HistoriaImportow.RaiseListChangedEvents;                

                Widok.HistoriaImportow.RaiseListChangedEvents = false;
                try
                {                    
                    historiaImportowDoUsuniecia.ForEach(delegate (vHistoriaImportow historia)
                    {
                        var element = Widok.HistoriaImportow.FirstOrDefault(w => w.IdHistoriaImportu == historia.IdHistoriaImportu);                        
                        if (element != null)
                        {
                            // An entry still marked Dodano is reset to BezZmian instead of
                            // Usunieto, so the save receives no deletion for it. Every other state
                            // is marked Usunieto. Entries with no matching id in the bound list
                            // are skipped.
                            if (element.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                            {
                                element.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                            else
                            {
                                element.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }                             
                        }
                    });

                    // The marked elements are still in the bound list when ZapiszDane runs. They
                    // are removed from the list only after the save.
                    ZapiszDane();

                    foreach (var historia in historiaImportowDoUsuniecia)
                    {
                        var element = Widok.HistoriaImportow.FirstOrDefault(w => w.IdHistoriaImportu == historia.IdHistoriaImportu);
                        if (element != null)
                        {
                            Widok.HistoriaImportow.Remove(element);
                        }
                    }                                                           

                }
                finally
                {
                    Widok.HistoriaImportow.RaiseListChangedEvents = flagaNaAktualizowanie;
                    // The list is refreshed once through ResetBindings, because the edits above
                    // ran with notifications switched off.
                    Widok.HistoriaImportow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Selects the records in all four bound lists whose IdHistoriaImportu is among the given
        /// ids. A null or empty id sequence does nothing. Each selection is materialised with
        /// ToList before the helper sets IdHistoriaImportu to null, because that change would
        /// otherwise alter what the filter matches. Each helper saves on its own, so ZapiszDane can
        /// run up to four times here.
        /// </summary>
        private void wyczyscPowiazanieDanychZHistoriaImportow(IEnumerable<int> idHistoriaImportow)
        {
            if (idHistoriaImportow?.Any() == true)
            {
                wyczyscPowiazanieWydatkowZHistoriaImportow(Widok.vWydatki.Where(w => w.IdHistoriaImportu.HasValue &&
                                                                                      idHistoriaImportow.Contains(w.IdHistoriaImportu.Value)).ToList());

                wyczyscPowiazaniePrzychodowZHistoriaImportow(Widok.vPrzychody.Where(w => w.IdHistoriaImportu.HasValue &&
                                                                                         idHistoriaImportow.Contains(w.IdHistoriaImportu.Value)).ToList());

                wyczyscPowiazanieWierzytelnosciZHistoriaImportow(Widok.Wierzytelnosci.Where(w => w.IdHistoriaImportu.HasValue &&
                                                                                                 idHistoriaImportow.Contains(w.IdHistoriaImportu.Value)).ToList());

                wyczyscPowiazaniePrzelewowMiedzyOszczednosciamiZHistoriaImportow(Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdHistoriaImportu.HasValue &&
                                                                                                 idHistoriaImportow.Contains(w.IdHistoriaImportu.Value)).ToList());
            }
        }

        /// <summary>
        /// A null or empty list returns without saving. Notifications are turned off on both
        /// WydatkiWyswietlane and vWydatki because changing bound items could otherwise trigger
        /// per-item list updates during the loop.
        /// </summary>
        private void wyczyscPowiazanieWydatkowZHistoriaImportow(List<vWydatek> wydatki)
        {
            if (wydatki != null && wydatki.Any())
            {
                var zaznaczezaZmiany = Widok.WydatkiWyswietlane.RaiseListChangedEvents;
                Widok.WydatkiWyswietlane.RaiseListChangedEvents = false;

                var zaznaczezaZmianyWidokowaniachDanych = Widok.vWydatki.RaiseListChangedEvents;
                Widok.vWydatki.RaiseListChangedEvents = false;

                try
                {
                    wydatki.ForEach(delegate (vWydatek wydatek)
                    {                        
                        // The passed item is looked up by IdWydatek in vWydatki, and the bound
                        // instance is the one modified. Ids that are not found are ignored.
                        var element = Widok.vWydatki.FirstOrDefault(w => w.IdWydatek == wydatek.IdWydatek);
                        if (element != null)
                        {
                            element.IdHistoriaImportu = null;
                            // The modification time is set in UTC alongside clearing the link.
                            element.DataModyfikacji = DateTime.UtcNow;
                        }
                    });

                    ZapiszDane();
                }
                finally
                {
                    // The original flags are restored in the finally block, even if ZapiszDane
                    // throws. ResetBindings then refreshes both lists once.
                    Widok.WydatkiWyswietlane.RaiseListChangedEvents = zaznaczezaZmiany;
                    Widok.vWydatki.RaiseListChangedEvents = zaznaczezaZmianyWidokowaniachDanych;

                    Widok.WydatkiWyswietlane.ResetBindings();
                    Widok.vWydatki.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Same pattern as for expenses, applied to PrzychodyWyswietlane and vPrzychody, with items
        /// matched by IdPrzychod. A null or empty list changes and saves nothing.
        /// </summary>
        private void wyczyscPowiazaniePrzychodowZHistoriaImportow(List<vPrzychod> przychody)
        {
            if (przychody != null && przychody.Any())
            {
                var zaznaczezaZmiany = Widok.PrzychodyWyswietlane.RaiseListChangedEvents;
                Widok.PrzychodyWyswietlane.RaiseListChangedEvents = false;

                var zaznaczezaZmianyWidokowaniachDanych = Widok.vPrzychody.RaiseListChangedEvents;
                Widok.vPrzychody.RaiseListChangedEvents = false;
                try
                {
                    przychody.ForEach(delegate (vPrzychod przychod)
                    {                        
                        var element = Widok.vPrzychody.FirstOrDefault(w => w.IdPrzychod == przychod.IdPrzychod);
                        if (element != null)
                        {
                            element.IdHistoriaImportu = null;
                            element.DataModyfikacji = DateTime.UtcNow;
                        }
                    });

                    ZapiszDane();
                }
                finally
                {
                    Widok.PrzychodyWyswietlane.RaiseListChangedEvents = zaznaczezaZmiany;
                    Widok.vPrzychody.RaiseListChangedEvents = zaznaczezaZmianyWidokowaniachDanych;
                    Widok.PrzychodyWyswietlane.ResetBindings();
                    Widok.vPrzychody.ResetBindings();
                }               
            }
        }

        /// <summary>
        /// Claims are held in a single bound list, so only Wierzytelnosci has its notifications
        /// suspended and reset. Items are matched by IdWierzytelnosc.
        /// </summary>
        private void wyczyscPowiazanieWierzytelnosciZHistoriaImportow(List<vWierzytelnosc> wierzytelnosci)
        {
            if (wierzytelnosci != null && wierzytelnosci.Any())
            {
                var zaznaczezaZmiany = Widok.Wierzytelnosci.RaiseListChangedEvents;
                Widok.Wierzytelnosci.RaiseListChangedEvents = false;
                try
                {                    
                    wierzytelnosci.ForEach(delegate (vWierzytelnosc wierzytelnosc)
                    {                        
                        var element = Widok.Wierzytelnosci.FirstOrDefault(w => w.IdWierzytelnosc == wierzytelnosc.IdWierzytelnosc);
                        if (element != null)
                        {
                            element.IdHistoriaImportu = null;
                            element.DataModyfikacji = DateTime.UtcNow;
                        }
                    });

                    ZapiszDane();
                }
                finally
                {
                    Widok.Wierzytelnosci.RaiseListChangedEvents = zaznaczezaZmiany;
                    Widok.Wierzytelnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Savings transfers are matched by IdHistoriaPrzelewow in one bound list. The list's own
        /// flag is restored and its bindings refreshed afterwards, even if the save fails.
        /// </summary>
        private void wyczyscPowiazaniePrzelewowMiedzyOszczednosciamiZHistoriaImportow(List<vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci)
        {
            if (historiaPrzelewowOszczednosci != null && historiaPrzelewowOszczednosci.Any())
            {
                var zaznaczezaZmiany = Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents;
                Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = false;
                try
                {                    
                    historiaPrzelewowOszczednosci.ForEach(delegate (vHistoriaPrzelewowOszczednosci historia)
                    {                        
                        var element = Widok.HistoriaPrzelewowOszczednosci.FirstOrDefault(w => w.IdHistoriaPrzelewow == historia.IdHistoriaPrzelewow);
                        if (element != null)
                        {
                            element.IdHistoriaImportu = null;
                            element.DataModyfikacji = DateTime.UtcNow;
                        }
                    });

                    ZapiszDane();                    
                }
                finally
                {                    
                    Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = zaznaczezaZmiany;
                    Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
                }
            }
        }

        #endregion

        #endregion        
    }
}
