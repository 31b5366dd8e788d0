/*
 * Gathers every record linked to one savings entry from the view's in-memory collections, and
 * deletes a savings entry together with the linked data chosen in a deletion dialog.
 * ZwrocDanePowiazaneZOszczednoscia filters the Widok collections by the savings id and packs the
 * results into a DanePowiazaneZOszczednoscia. UsunOszczednosc reads those groups back from the
 * dialog view and removes them inside one database transaction. It then marks the savings entity,
 * saves, and only afterwards removes it from the bound list. usunKolekcjeOszczednosci does the
 * same mark-save-remove sequence for many entries at once, with list change events suppressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

using Timer = System.Timers.Timer;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Most groups are lazy Where queries over the Widok collections, so they are evaluated
        /// when enumerated and reflect the collections at that moment. The standing-order lists are
        /// materialised with ToList because they are extended further down.
        /// </summary>
        private DanePowiazaneZOszczednoscia ZwrocDanePowiazaneZOszczednoscia(int idOszczednosc)
        {
            var wydatkiPowiazaneZOszczednoscia   = Widok.vWydatki.Where(w => w.IdOszczednosc == idOszczednosc);
            var przychodyPowiazaneZOszczednoscia = Widok.vPrzychody.Where(w => w.IdOszczednosc == idOszczednosc);
            var planowaneWydatkiPowiazaneZOszczednoscia = Widok.vPlanowaneWydatki.Where(w => w.IdOszczednosc == idOszczednosc);
            var planowanePrzychodyPowiazaneZOszczednoscia = Widok.vPlanowanePrzychody.Where(w => w.IdOszczednosc == idOszczednosc);
            // A transfer standing order counts as linked when this savings is either its source or
            // its target.
            var zleceniaStalePrzelewowPowiazaneZOszczednoscia = 
                Widok.ZleceniaStalePrzelewow.Where(w => w.IdOszczednosc == idOszczednosc || w.IdOszczednoscNa == idOszczednosc).ToList();
            // The ids go into a HashSet so the transfer-history filters below can test membership
            // per row without rescanning the order list.
            var idZlecenienStalychPrzelewowDoUsuniecia = new HashSet<int>(zleceniaStalePrzelewowPowiazaneZOszczednoscia.Select(s => s.IdZlecenieStale));
            // Picks up transfers leaving this savings and any transfer produced by a collected
            // standing order. Because both this filter and the incoming one accept rows by order
            // id, a transfer made by such an order appears in both lists. Example: an order from
            // this savings to another one matches here by IdOszczednoscZ and in the incoming list
            // by its order id.
            var przelewyMiedzyOszczednosciamiWychodzace
                = Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdOszczednoscZ == idOszczednosc
                                                                 || (w.IdZlecenieStale != null && idZlecenienStalychPrzelewowDoUsuniecia.Contains(w.IdZlecenieStale.Value)));
            var przelewyMiedzyOszczednosciamiPrzychodzace
                = Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdOszczednoscNa == idOszczednosc 
                                                                 || (w.IdZlecenieStale != null && idZlecenienStalychPrzelewowDoUsuniecia.Contains(w.IdZlecenieStale.Value)));
            // The id lists are List rather than HashSet because the entity's own referenced orders
            // are appended to them below.
            var zleceniaStaleWydatkowPowiazaneZOszczednoscia = Widok.ZleceniaStaleWydatkow.Where(w => w.IdOszczednosc == idOszczednosc).ToList();
            var idZlecenStalychWydatkowDoUsuniecia = zleceniaStaleWydatkowPowiazaneZOszczednoscia.Select(w => w.IdZlecenieStale).ToList();
            var zleceniaStalePrzychodowPowiazaneZOszczednoscia = Widok.ZleceniaStalePrzychodow.Where(w => w.IdOszczednosc == idOszczednosc).ToList();
            var idZlecenStalychPrzychodowDoUsuniecia = zleceniaStalePrzychodowPowiazaneZOszczednoscia.Select(w => w.IdZlecenieStale).ToList();
            // Single throws unless exactly one entry with this id is in Oszczednosci, so the id
            // must belong to a loaded savings entry.
            var oszczednoscPrzekazywana = Widok.Oszczednosci.Single(w => w.IdOszczednosc == idOszczednosc);
            // The savings entity itself can point at up to two expense and two income standing
            // orders. Each one is added only when it is not already collected by IdOszczednosc, so
            // no order is listed twice.
            if (oszczednoscPrzekazywana.IdZlecenieStaleWydatkow1 != null && !idZlecenStalychWydatkowDoUsuniecia.Contains(oszczednoscPrzekazywana.IdZlecenieStaleWydatkow1.Value))
            {
                // An id that refers to an order no longer in the collection yields null and is
                // skipped.
                var zlecenie = Widok.ZleceniaStaleWydatkow.FirstOrDefault(w => w.IdZlecenieStale == (int) oszczednoscPrzekazywana.IdZlecenieStaleWydatkow1);
                if (zlecenie != null)
                {
                    zleceniaStaleWydatkowPowiazaneZOszczednoscia.Add(zlecenie);
                    idZlecenStalychWydatkowDoUsuniecia.Add(oszczednoscPrzekazywana.IdZlecenieStaleWydatkow1.Value);
                }
            }
            if (oszczednoscPrzekazywana.IdZlecenieStaleWydatkow2 != null && !idZlecenStalychWydatkowDoUsuniecia.Contains(oszczednoscPrzekazywana.IdZlecenieStaleWydatkow2.Value))
            {
                var zlecenie = Widok.ZleceniaStaleWydatkow.FirstOrDefault(w => w.IdZlecenieStale == (int) oszczednoscPrzekazywana.IdZlecenieStaleWydatkow2);
                if (zlecenie != null)
                {
                    zleceniaStaleWydatkowPowiazaneZOszczednoscia.Add(zlecenie);
                    idZlecenStalychWydatkowDoUsuniecia.Add(oszczednoscPrzekazywana.IdZlecenieStaleWydatkow2.Value);
                }
            }
            if (oszczednoscPrzekazywana.IdZlecenieStalePrzychodow1 != null && !idZlecenStalychPrzychodowDoUsuniecia.Contains(oszczednoscPrzekazywana.IdZlecenieStalePrzychodow1.Value))
            {
                var zlecenie = Widok.ZleceniaStalePrzychodow.FirstOrDefault(w => w.IdZlecenieStale == (int) oszczednoscPrzekazywana.IdZlecenieStalePrzychodow1);
                if (zlecenie != null)
                {
                    zleceniaStalePrzychodowPowiazaneZOszczednoscia.Add(zlecenie);
                    idZlecenStalychPrzychodowDoUsuniecia.Add(oszczednoscPrzekazywana.IdZlecenieStalePrzychodow1.Value);
                }
            }
            if (oszczednoscPrzekazywana.IdZlecenieStalePrzychodow2 != null && !idZlecenStalychPrzychodowDoUsuniecia.Contains(oszczednoscPrzekazywana.IdZlecenieStalePrzychodow2.Value))
            {
                var zlecenie = Widok.ZleceniaStalePrzychodow.FirstOrDefault(w => w.IdZlecenieStale == (int)oszczednoscPrzekazywana.IdZlecenieStalePrzychodow2);
                if (zlecenie != null)
                {
                    zleceniaStalePrzychodowPowiazaneZOszczednoscia.Add(zlecenie);
                    idZlecenStalychPrzychodowDoUsuniecia.Add(oszczednoscPrzekazywana.IdZlecenieStalePrzychodow2.Value);
                }
            }
            // The union is built after the four checks above, so orders referenced only by the
            // entity also pull in their history and overpayment rows.
            var idZlecenStalychDoUsuniecia = new HashSet<int>(idZlecenStalychWydatkowDoUsuniecia.Union(idZlecenStalychPrzychodowDoUsuniecia));
            var historiaZlecenStalychPowiazanychOszczednoscia = Widok.HistoriaZlecenStalych.Where(w => w.IdOszczednosc == idOszczednosc || idZlecenStalychDoUsuniecia.Contains(w.IdZlecenieStale));
            var zleceniaStaleWydatkowNadplatyPowiazaneZOszczednoscia = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => idZlecenStalychDoUsuniecia.Contains(w.IdZlecenieStale));
            var historiaOperacjiPowiazanychZOszczednoscia = Widok.HistoriaOperacji.Where(w => w.IdOszczednosc == idOszczednosc);
            var lokatyPowiazaneZOszczednoscia = Widok.Lokaty.Where(w => w.IdOszczednosc == idOszczednosc);
            var korektyOszczednosciPowiazaneZOszczednoscia = Widok.KorektyOszczednosci.Where(w => w.IdOszczednosc == idOszczednosc);
            var wierzytelnosciPowiazaneZOszczednoscia = Widok.Wierzytelnosci.Where(w => w.IdOszczednosc == idOszczednosc);
            // Building the HashSet enumerates the receivables query at this point, so the
            // repayment filter uses the receivable ids as they are now.
            var idWierzytelnosciDoUsuniecia = new HashSet<int>(wierzytelnosciPowiazaneZOszczednoscia.Select(s => s.IdWierzytelnosc));
            // Repayments are taken both when booked to this savings directly and when they belong
            // to a receivable that is itself being removed.
            var wierzytelnosciHistoriaSplatPowiazaneZOszczednoscia 
                = Widok.WierzytelnosciHistoriaSplat.Where(w => w.IdOszczednosc == idOszczednosc || idWierzytelnosciDoUsuniecia.Contains(w.IdWierzytelnosc));
            // Sub-accounts are only collected here, and deletion hands them to
            // wyczyscNadrzednyZasobFinansowy.
            var subkontaPowiazaneZOszczednoscia = Widok.Oszczednosci.Where(w => w.IdOszczednoscNadrzedna == idOszczednosc);
            // Enumerates the main history query now so its ids can be excluded from the next
            // group.
            var idHistoriaZlecenStalychDoUsuniecia = new HashSet<int>(historiaZlecenStalychPowiazanychOszczednoscia.Select(s => s.IdHistoriaZlecenStalych));
            // Adds history rows whose IdDlugDoZwiekszenia equals this savings id, minus those
            // already in the main history group, so no row lands in both. OfType keeps only
            // vHistoriaZlecenStalychWydatkow rows.
            var historiaZlecenStalychWydatkowPowiezanychZOszczednoscia 
                = Widok.HistoriaZlecenStalych.Where(w => w.IdDlugDoZwiekszenia == idOszczednosc && !idHistoriaZlecenStalychDoUsuniecia.Contains(w.IdHistoriaZlecenStalych)).OfType<vHistoriaZlecenStalychWydatkow>();
            return new DanePowiazaneZOszczednoscia(wydatkiPowiazaneZOszczednoscia, przychodyPowiazaneZOszczednoscia, planowaneWydatkiPowiazaneZOszczednoscia, planowanePrzychodyPowiazaneZOszczednoscia,
                                                   przelewyMiedzyOszczednosciamiWychodzace, przelewyMiedzyOszczednosciamiPrzychodzace, zleceniaStaleWydatkowPowiazaneZOszczednoscia,
                                                   zleceniaStalePrzychodowPowiazaneZOszczednoscia, zleceniaStalePrzelewowPowiazaneZOszczednoscia,
                                                   historiaZlecenStalychPowiazanychOszczednoscia, zleceniaStaleWydatkowNadplatyPowiazaneZOszczednoscia,
                                                   historiaOperacjiPowiazanychZOszczednoscia, lokatyPowiazaneZOszczednoscia, korektyOszczednosciPowiazaneZOszczednoscia,
                                                   wierzytelnosciPowiazaneZOszczednoscia, wierzytelnosciHistoriaSplatPowiazaneZOszczednoscia, historiaZlecenStalychWydatkowPowiezanychZOszczednoscia,
                                                   subkontaPowiazaneZOszczednoscia);
        }

        /// <summary>
        /// Everything runs between BeginTran and EndTran. EndTran sits in finally, so the
        /// transaction is closed even when a deletion step or the save throws. With a null widok
        /// the transaction is opened and closed and nothing else happens.
        /// </summary>
        public void UsunOszczednosc(IOknoUsunOszczednoscView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok != null)
                {
                    // Runs before any linked data is removed and before the entity is marked.
                    przeniesDoKosza(widok);
                    // Usunięcie danych powiązanych z oszczędnością
                    if (widok.SaDanePowiazaneZOszczednoscia)
                    {
                        // The order puts history rows ahead of the items they belong to:
                        // standing-order history before the standing orders, and repayment history
                        // before the receivables.
                        usunKolekcjeWydatkow(widok.WydatkiPowiazaneZOszczednoscia, widok.UsunZalaczniki, false, true);
                        usunKolekcjePrzychodow(widok.PrzychodyPowiazaneZOszczednoscia, widok.UsunZalaczniki, false, true);
                        usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiPowiazaneZOszczednoscia);
                        usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyPowiazaneZOszczednoscia);
                        usunKolekcjePrzelewowMiedzyOszczednosciami(widok.PrzelewyMiedzyOszczednosciamiWychodzace, widok.UsunZalaczniki);
                        // The incoming list can share rows with the outgoing one.
                        usunKolekcjePrzelewowMiedzyOszczednosciami(widok.PrzelewyMiedzyOszczednosciamiPrzychodzace, widok.UsunZalaczniki);
                        usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZOszczednoscia);
                        usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowPowiazaneZOszczednoscia);
                        usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowPowiazaneZOszczednoscia);
                        usunKolekcjeZlecenStalychPrzelewow(widok.ZleceniaStalePrzelewowPowiazaneZOszczednoscia);
                        usunKolekcjeHistoriiOperacji(widok.HistoriaOperacjiPowiazanychZOszczednoscia);
                        usunKolekcjeLokat(widok.LokatyPowiazaneZOszczednoscia, false);
                        usunKolekcjeKorektOszczednosci(widok.KorektyOszczednosciPowiazaneZOszczednoscia);
                        usunKolekcjeHistoriiSplatWierzytelnosci(widok.WierzytelnosciHistoriaSplat);
                        usunKolekcjeWierzytelnosci(widok.WierzytelnosciPowiazaneZOszczednoscia, widok.UsunZalaczniki, false);
                        // Sub-accounts survive; they are passed to wyczyscNadrzednyZasobFinansowy
                        // instead of being deleted.
                        wyczyscNadrzednyZasobFinansowy(widok.SubkontaPowiazaneZOszczednoscia);
                    }
                    // Usunięcie głowny obiektu
                    if (widok.WybranaOszczednosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                    {
                        // An entity marked Dodano keeps that mark here and is not switched to
                        // Usunieto.
                        widok.WybranaOszczednosc.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                    }
                    // Removing the entity from the bound list updates the UI right away.
                    // The mark is saved first: once out of the list the save no longer sees it.
                    ZapiszDane();
                    Widok.Oszczednosci.Remove(widok.WybranaOszczednosc);
                    // Also drops the entity from the notification collection.
                    UsunEncjeZKolekcjiPowiadomien(widok.WybranaOszczednosc);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// A null list is a no-op. Change events on Oszczednosci are turned off for the whole run,
        /// so each Remove does not refresh bound controls one by one.
        /// </summary>
        private void usunKolekcjeOszczednosci(List<vOszczednosc> oszczednosciDoUsuniecia)
        {
            if (oszczednosciDoUsuniecia != null)
            {
                // The previous setting is kept and restored in finally, rather than forcing events
                // back on.
                var zdarzeniaOszczednosci = Widok.Oszczednosci.RaiseListChangedEvents;
                Widok.Oszczednosci.RaiseListChangedEvents = false;
                try
                {
                    // Each entry is marked before one shared save. A stored entry becomes
                    // Usunieto. An entry still marked Dodano becomes BezZmian, so the save sends
                    // nothing for a row that was never stored.
                    oszczednosciDoUsuniecia.ForEach(oszczednosc =>
                    {
                        // Entities are looked up by id in the bound list, not taken from the
                        // passed objects, and ids not found there are skipped.
                        var oszczednoscEncja = Widok.Oszczednosci.FirstOrDefault(w => w.IdOszczednosc == oszczednosc.IdOszczednosc);
                        if (oszczednoscEncja != null)
                        {
                            // wyłączenie encji w celu poprawnego w działania metody zapiszDane
                            if (oszczednoscEncja.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                oszczednoscEncja.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                oszczednoscEncja.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    });
                    // A single save covers every mark. If it throws, nothing has been removed from
                    // the list yet, and finally still restores the event setting.
                    ZapiszDane();
                    // usunięcie po poprawnym zapisie danych
                    foreach (var oszczednosc in oszczednosciDoUsuniecia)
                    {
                        var encja = Widok.Oszczednosci.FirstOrDefault(w => w.IdOszczednosc == oszczednosc.IdOszczednosc);
                        if (encja != null)
                        {
                            Widok.Oszczednosci.Remove(encja);
                        }
                    }

                    // Amounts are recalculated only after all removals, so the totals no longer
                    // include the removed entries.
                    obliczAktualneKwotyOszczednosci(false);
                }
                finally
                {
                    Widok.Oszczednosci.RaiseListChangedEvents = zdarzeniaOszczednosci;
                    // ResetBindings makes the bound controls refresh once, after the suppressed
                    // removals.
                    Widok.Oszczednosci.ResetBindings();
                }
            }
        }
    }
}
