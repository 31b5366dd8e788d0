/*
 * Keeps property inventory items, and the links between properties and income or expense payments,
 * in step between the database and the view's bound lists. Each change is written through
 * _bazaDanych (or saved by marking rows and calling a save method), and the matching Widok list is
 * then updated. While a batch runs, list-changed events on that list are switched off, and a
 * single ResetBindings afterwards refreshes the bound UI. Linking a payment to properties compares
 * the wanted set of property ids with the links already present, inserting the missing ones and
 * deleting the extra ones. Adding or editing an inventory item ends in
 * dodajEdytujNieruchomoscInwentarz, which reloads the stored row and, when the item names an
 * expense, relinks that expense to the item's property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Konwersje = DralaVel.Wspolne.Konwersje;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter: BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        /// <summary>
        /// Filters five view lists by property id. The Where sequences are deferred and are passed
        /// to the constructor without being evaluated.
        /// </summary>
        public DanePowiazaneZNieruchomoscia ZwrocDanePowiazaneZNieruchomoscia(int idNieruchomosc)
        {
            var inw = Widok.NieruchomosciInwentarz.Where(w => w.IdNieruchomosc == idNieruchomosc);
            var ordo = Widok.NieruchomosciOdczytyLicznikow.Where(w => w.IdNieruchomosc == idNieruchomosc);
            var ubez = Widok.NieruchomosciUbezpieczenia.Where(w => w.IdNieruchomosc == idNieruchomosc);
            var remo = Widok.NieruchomosciRemonty.Where(w => w.IdNieruchomosc == idNieruchomosc);
            var platnosci = Widok.NieruchomosciPlatnosci.Where(w => w.IdNieruchomosc == idNieruchomosc);
            return new DanePowiazaneZNieruchomoscia(inw, ordo, ubez, remo, platnosci);
        }
        /// <summary>
        /// Reconciles the income's property links with the wanted id list. For example, wanted
        /// {1,2,3} and existing {2,4} inserts links for 1 and 3, deletes the link for 4, and leaves
        /// 2 untouched. A null income or a null list does nothing, while an empty list deletes
        /// every existing link.
        /// </summary>
        private void powiazPrzychodZNieruchomosciami(Przychod przychod, IEnumerable<int> idNieruchomosciPowiazanychZPrzychodem)
        {
            if (przychod != null && idNieruchomosciPowiazanychZPrzychodem != null)
            {
                // A link is keyed by the pair of payment kind and payment id, so the same numeric
                // id under another kind is a different payment. ToList takes a snapshot before the
                // add and remove steps change NieruchomosciPlatnosci.
                var idNieruchomosciJuzPowiazanychZPrzychodem = (from w in Widok.NieruchomosciPlatnosci
                    where w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod
                    select w.IdNieruchomosc).ToList();
                var doDodaniaPowiazan = idNieruchomosciPowiazanychZPrzychodem.Where(w => !idNieruchomosciJuzPowiazanychZPrzychodem.Contains(w)).ToList();
                dodajPlatnoscDlaNieruchomosci(przychod.IdPrzychod, przychod.RodzajPlatnosci, doDodaniaPowiazan);
                var doUsunieciaPowiazan = idNieruchomosciJuzPowiazanychZPrzychodem.Where(w => !idNieruchomosciPowiazanychZPrzychodem.Contains(w)).ToList();
                usunPlatnoscDlaNieruchomosci(przychod.IdPrzychod, przychod.RodzajPlatnosci, doUsunieciaPowiazan);
            }
        }
        /// <summary>
        /// Applies the same set difference as the income overload to an expense. A repeated id that
        /// is not yet linked appears twice in doDodaniaPowiazan and is inserted once per
        /// repetition.
        /// </summary>
        private void powiazWydatekZNieruchomosciami(Wydatek wydatek, IEnumerable<int> idNieruchomosciPowiazanychZWydatkiem)
        {
            if (wydatek != null && idNieruchomosciPowiazanychZWydatkiem != null)
            {
                var idNieruchomosciJuzPowiazanychZWydatkiem = (from w in Widok.NieruchomosciPlatnosci
                    where w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek
                    select w.IdNieruchomosc).ToList();
                var doDodaniaPowiazan = idNieruchomosciPowiazanychZWydatkiem.Where(w => !idNieruchomosciJuzPowiazanychZWydatkiem.Contains(w)).ToList();
                dodajPlatnoscDlaNieruchomosci(wydatek.IdWydatek, wydatek.RodzajPlatnosci, doDodaniaPowiazan);
                var doUsunieciaPowiazan = idNieruchomosciJuzPowiazanychZWydatkiem.Where(w => !idNieruchomosciPowiazanychZWydatkiem.Contains(w)).ToList();
                usunPlatnoscDlaNieruchomosci(wydatek.IdWydatek, wydatek.RodzajPlatnosci, doUsunieciaPowiazan);
            }
        }
        /// <summary>
        /// Loads the expense through the model and casts it to Wydatek. A null result passes
        /// through the cast, and the overload then does nothing.
        /// </summary>
        private void powiazWydatekZNieruchomosciami(int idWydatek, IEnumerable<int> idNieruchomosciPowiazanychZWydatkiem)
        {
            var wydatek = _model.PobierzWydatek(idWydatek);
            powiazWydatekZNieruchomosciami((Wydatek)wydatek, idNieruchomosciPowiazanychZWydatkiem);
          
        }
        /// <summary>
        /// Adds one link row per property id, stamped with the logged-in user's IdGrupaOsob and
        /// marked Dodano. Each row is inserted into the database first and then added to the bound
        /// list.
        /// </summary>
        private void dodajPlatnoscDlaNieruchomosci(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idNieruchomosci)
        {
            // With nothing to add, the method returns before suspending events, so no
            // ResetBindings refresh happens.
            if (idNieruchomosci != null && idNieruchomosci.Any())
            {
                try
                {
                    Widok.NieruchomosciPlatnosci.RaiseListChangedEvents = false;
                    foreach (var idNieruchomosc in idNieruchomosci)
                    {
                        var nieruchomoscPlatnosc = new vNieruchomoscPlatnosc
                        {
                            IdNieruchomosc = idNieruchomosc,
                            IdPlatnosc = idPlatnosc,
                            RodzajPlatnosci = rodzajPlatnosci,
                            IdGrupaOsob = Widok.ZalogowanyUzytkownik.IdGrupaOsob,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        };
                        _bazaDanych.InsertNieruchomoscPlatnosc(nieruchomoscPlatnosc);
                        Widok.NieruchomosciPlatnosci.Add(nieruchomoscPlatnosc);
                    }
                }
                finally
                {
                    Widok.NieruchomosciPlatnosci.RaiseListChangedEvents = true;
                    Widok.NieruchomosciPlatnosci.ResetBindings();
                }
            }
        }
        /// <summary>
        /// For each property id, removes the first link row matching property, payment id and kind.
        /// It is deleted from the database and then from the bound list. Ids with no matching row
        /// are skipped.
        /// </summary>
        private void usunPlatnoscDlaNieruchomosci(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idNieruchomosci)
        {
            if (idNieruchomosci != null && idNieruchomosci.Any())
            {
                try
                {
                    Widok.NieruchomosciPlatnosci.RaiseListChangedEvents = false;
                    foreach (var idNieruchomosc in idNieruchomosci)
                    {
                        var doUsuniecia = Widok.NieruchomosciPlatnosci.FirstOrDefault(f => f.IdNieruchomosc == idNieruchomosc && f.IdPlatnosc == idPlatnosc && f.RodzajPlatnosci == rodzajPlatnosci);
                        if (doUsuniecia != null)
                        {
                            _bazaDanych.DeleteNieruchomoscPlatnosc(doUsuniecia);
                            Widok.NieruchomosciPlatnosci.Remove(doUsuniecia);
                        }
                    }
                }
                finally
                {
                    Widok.NieruchomosciPlatnosci.RaiseListChangedEvents = true;
                    Widok.NieruchomosciPlatnosci.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Works in two passes. First it marks each matching row Usunieto, or BezZmian if the row
        /// was still marked Dodano. Then ZapiszNieruchomosciPlatnosc saves the whole list according
        /// to those marks. Only after the save are the rows taken out of the list, because the save
        /// reads the marks from rows that are still in it.
        /// </summary>
        private void usunKolekcjePlatnosciNieruchomosci(IEnumerable<vNieruchomoscPlatnosc> platnosciNieruchomosciDoUsuniecia)
        {
            if (platnosciNieruchomosciDoUsuniecia != null)
            {
                // The previous event setting is stored and restored in finally, so the method
                // leaves the flag as it found it.
                var raiseListChange = Widok.NieruchomosciPlatnosci.RaiseListChangedEvents;
                Widok.NieruchomosciPlatnosci.RaiseListChangedEvents = false;
                try
                {
                    foreach (var nieruchomoscPlatnosc in platnosciNieruchomosciDoUsuniecia)
                    {
                        // Rows are matched by IdNieruchomoscPlatnosc, so the passed objects need
                        // not be the same instances held in the list.
                        var doUsuniecia = Widok.NieruchomosciPlatnosci.FirstOrDefault(w => w.IdNieruchomoscPlatnosc == nieruchomoscPlatnosc.IdNieruchomoscPlatnosc);
                        if (doUsuniecia != null)
                        {
                            if (doUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                    _bazaDanych.ZapiszNieruchomosciPlatnosc(Widok.NieruchomosciPlatnosci);
                    foreach (var platnoscNieruchomosci in platnosciNieruchomosciDoUsuniecia)
                    {
                        var doUsuniecia = Widok.NieruchomosciPlatnosci.FirstOrDefault(w => w.IdNieruchomoscPlatnosc == platnoscNieruchomosci.IdNieruchomoscPlatnosc);
                        if (doUsuniecia != null)
                            Widok.NieruchomosciPlatnosci.Remove(doUsuniecia);
                    }
                }
                finally
                {
                    Widok.NieruchomosciPlatnosci.RaiseListChangedEvents = raiseListChange;
                    Widok.NieruchomosciPlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// A null dialog does nothing. Otherwise UtworzInstancje builds the entity from the dialog,
        /// and it takes the same path as an edit.
        /// </summary>
        public void DodajNieruchomoscInwentarz(IOknoDodajEdytujNieruchomoscInwentarzView widok)
        {
            if (widok != null)
            {
                var nieruchomoscInwentarz = NieruchomoscInwentarz.UtworzInstancje(widok);
                dodajEdytujNieruchomoscInwentarz(nieruchomoscInwentarz);
            }
        }
        /// <summary>
        /// The DB call is chosen by RodzajModyfikacji: Dodano inserts and Zmieniono updates. Any
        /// other kind skips the write but still reloads and relists the item.
        /// </summary>
        private void dodajEdytujNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz)
        {
            if (nieruchomoscInwentarz != null)
            {
                try
                {
                    Widok.NieruchomosciInwentarz.RaiseListChangedEvents = false;
                    switch (nieruchomoscInwentarz.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertNieruchomoscInwentarz(nieruchomoscInwentarz);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateNieruchomoscInwentarz(nieruchomoscInwentarz);
                            var doUsuniecia = Widok.NieruchomosciInwentarz.FirstOrDefault(f => f.IdInwentarz == nieruchomoscInwentarz.IdInwentarz);
                            if (doUsuniecia != null)
                            {
                                Widok.NieruchomosciInwentarz.Remove(doUsuniecia);
                            }
                            break;
                    }
                    // Reloads the item's view row from the model by IdInwentarz. Any list row with
                    // that id is replaced, so the list holds the model's version of the row.
                    var inw = _model.PobierzvNieruchomoscInwentarz(nieruchomoscInwentarz.IdInwentarz);
                    if (inw != null)
                    {
                        var doUsuniecia = Widok.NieruchomosciInwentarz.FirstOrDefault(f => f.IdInwentarz == inw.IdInwentarz);
                        if (doUsuniecia != null)
                        {
                            Widok.NieruchomosciInwentarz.Remove(doUsuniecia);
                        }
                        Widok.NieruchomosciInwentarz.Add(inw);
                        // The expense is reconciled against a one-element list holding only this
                        // item's property. For example, if expense 7 is linked to properties {2,3}
                        // and the item belongs to property 2, the link to 3 is deleted.
                        if (inw.IdWydatek.HasValue)
                        {
                            powiazWydatekZNieruchomosciami(inw.IdWydatek.Value, new[] {inw.IdNieruchomosc});
                        }
                    }
                }
                finally
                {
                    Widok.NieruchomosciInwentarz.RaiseListChangedEvents = true;
                    Widok.NieruchomosciInwentarz.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Copies the dialog's fields onto the entity between BeginUpdate and EndUpdate(false), and
        /// stamps DataModyfikacji in UTC. Both closing calls sit in finally, so they run even if a
        /// copy throws; the save then uses the fields copied so far, and the exception propagates
        /// afterwards.
        /// </summary>
        public void EdytujNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz, IOknoDodajEdytujNieruchomoscInwentarzView widok)
        {
            if (nieruchomoscInwentarz != null && widok != null)
            {
                nieruchomoscInwentarz.BeginUpdate();
                try
                {
                    nieruchomoscInwentarz.IdOsoba = widok.IdOsoba;
                    nieruchomoscInwentarz.IdWaluta = widok.IdWaluta;
                    nieruchomoscInwentarz.IdNieruchomosc = widok.IdNieruchomosc;
                    nieruchomoscInwentarz.NazwaGrupy = widok.NazwaGrupy;
                    nieruchomoscInwentarz.DataDodania = widok.DataDodania;
                    nieruchomoscInwentarz.Komentarz = widok.Komentarz;
                    nieruchomoscInwentarz.Kwota = widok.Kwota;
                    nieruchomoscInwentarz.Nazwa = widok.Nazwa;
                    nieruchomoscInwentarz.DataZakupu = widok.DataZakupu;
                    nieruchomoscInwentarz.KolumnaFloat1 = widok.KolumnaFloat1;
                    nieruchomoscInwentarz.KolumnaFloat2 = widok.KolumnaFloat2;
                    nieruchomoscInwentarz.KolumnaFloat3 = widok.KolumnaFloat3;
                    nieruchomoscInwentarz.KolumnaFloat4 = widok.KolumnaFloat4;
                    nieruchomoscInwentarz.KolumnaFloat5 = widok.KolumnaFloat5;
                    nieruchomoscInwentarz.KolumnaString1 = widok.KolumnaString1;
                    nieruchomoscInwentarz.KolumnaString2 = widok.KolumnaString2;
                    nieruchomoscInwentarz.KolumnaString3 = widok.KolumnaString3;
                    nieruchomoscInwentarz.KolumnaString4 = widok.KolumnaString4;
                    nieruchomoscInwentarz.KolumnaString5 = widok.KolumnaString5;
                    // The dialog's picture is stored as a byte array produced by
                    // Konwersje.ImageToByteArray.
                    nieruchomoscInwentarz.ZdjecieBinarnie = Konwersje.ImageToByteArray(widok.Zdjecie);
                    nieruchomoscInwentarz.KoniecGwarancji = widok.KoniecGwarancji;
                    nieruchomoscInwentarz.WykluczZAnaliz = widok.WykluczZAnaliz;
                    nieruchomoscInwentarz.IdWydatek = widok.IdWydatek;
                    nieruchomoscInwentarz.ZalacznikiPodzielone = widok.Zalaczniki;
                    nieruchomoscInwentarz.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    nieruchomoscInwentarz.EndUpdate(false);
                    dodajEdytujNieruchomoscInwentarz(nieruchomoscInwentarz);
                }
            }
        }
        /// <summary>
        /// Moving to the bin and deleting run between BeginTran and EndTran. EndTran sits in
        /// finally, so it also runs when the dialog is null or a step throws.
        /// </summary>
        public void UsunNieruchomoscInwentarz(IOknoUsunNieruchomoscInwentarzView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok != null)
                {
                    przeniesDoKosza(widok);
                    if (widok.SaDanePowiazaneZInwentarzemNieruchomosci)
                    {
                        // The selected item is cast to NieruchomoscInwentarz and wrapped in a
                        // one-element list, together with the dialog's choice about deleting
                        // attachments.
                        usunKolekcjeInwentarzyNieruchomosci(new List<NieruchomoscInwentarz> { (NieruchomoscInwentarz)widok.WybranyNieruchomoscInwentarz }, widok.UsunZalaczniki);
                    }

                    else
                        usunKolekcjeInwentarzyNieruchomosci(new List<NieruchomoscInwentarz> { (NieruchomoscInwentarz)widok.WybranyNieruchomoscInwentarz }, widok.UsunZalaczniki);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }
        /// <summary>
        /// Uses the same two-pass pattern as the payment version: mark each row Usunieto, or
        /// BezZmian if it was still Dodano, then save through ZapiszDane, then remove the rows from
        /// the list.
        /// </summary>
        private void usunKolekcjeInwentarzyNieruchomosci(IEnumerable<NieruchomoscInwentarz> inwentarzeNieruchomoscDoUsuniecia, bool usunZalaczniki)
        {
            if (inwentarzeNieruchomoscDoUsuniecia != null)
            {
                var raiseListChange = Widok.NieruchomosciInwentarz.RaiseListChangedEvents;
                Widok.NieruchomosciInwentarz.RaiseListChangedEvents = false;
                try
                {
                    foreach (var nieruchomoscInwentarz in inwentarzeNieruchomoscDoUsuniecia)
                    {
                        var doUsuniecia = Widok.NieruchomosciInwentarz.FirstOrDefault(w => w.IdInwentarz == nieruchomoscInwentarz.IdInwentarz);
                        if (doUsuniecia != null)
                        {
                            if (doUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                    ZapiszDane();
                    // The attachment manager is created once for the whole batch and disposed by
                    // using. When usunZalaczniki is set, it deletes the attachments of each passed
                    // item, even one that had no matching row in the list.
                    using (var ZZ = new BLL.Zalaczniki.ZarzadzanieZalacznikami(this.Widok))
                    {
                        foreach (var nieruchomoscInwentarz in inwentarzeNieruchomoscDoUsuniecia)
                        {
                            var doUsuniecia = Widok.NieruchomosciInwentarz.FirstOrDefault(w => w.IdInwentarz == nieruchomoscInwentarz.IdInwentarz);
                            if (doUsuniecia != null)
                                Widok.NieruchomosciInwentarz.Remove(doUsuniecia);
                            if (usunZalaczniki)
                                ZZ.UsunZalacznik(nieruchomoscInwentarz);
                        }
                    }
                }
                finally
                {
                    Widok.NieruchomosciInwentarz.RaiseListChangedEvents = raiseListChange;
                    Widok.NieruchomosciInwentarz.ResetBindings();
                }
            }
        }


        /// <summary>
        /// A null item throws ArgumentNullException. Otherwise the call is delegated to the
        /// overload that takes IdInwentarz.
        /// </summary>
        public DanePowiazaneZInwentarzemNieruchomosci ZwrocDanePowiazaneZInwentarzemNieruchomosci(NieruchomoscInwentarz nieruchomoscInwentarz)
        {
            if (nieruchomoscInwentarz != null)
            {
                return ZwrocDanePowiazaneZInwentarzemNieruchomosci(nieruchomoscInwentarz.IdInwentarz);
            }
            throw new ArgumentNullException("NieruchomoscInwentarz", "Błąd w metodzie pobierającej dane powiązane z inwentarzem nieruchomości");
        }
        public DanePowiazaneZInwentarzemNieruchomosci ZwrocDanePowiazaneZInwentarzemNieruchomosci(int idInwentarz)
        {
            return new DanePowiazaneZInwentarzemNieruchomosci();
        }




        /// <summary>
        /// A null dialog does nothing. Otherwise UtworzInstancje builds a meter-reading entity from
        /// the dialog and hands it to dodajEdytujNieruchomoscOdczytLicznika.
        /// </summary>
        public void DodajNieruchomoscOdczytLicznika(IOknoDodajEdytujNieruchomoscOdczytLicznikaView widok)
        {
            if (widok != null)
            {
                var nieruchomoscOrdo = NieruchomoscOdczytLicznika.UtworzInstancje(widok);
                dodajEdytujNieruchomoscOdczytLicznika(nieruchomoscOrdo);
            }
        }
        #endregion
    }
}
