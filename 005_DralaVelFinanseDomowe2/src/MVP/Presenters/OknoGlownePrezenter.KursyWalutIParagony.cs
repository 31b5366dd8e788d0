/*
 * Keeps the main window's bound lists of currency rates, receipts and receipt–payment links in
 * step with the database, and handles deleting receipts and debt repayments. Receipt changes
 * arrive from dialog views, are written through _bazaDanych, and are mirrored in the view's
 * binding lists (Widok.Paragony, Widok.ParagonyPlatnosci). List-changed events are switched off
 * while a batch is applied and turned back on in finally blocks, followed by one ResetBindings, so
 * bound controls refresh once per operation. Deletions run between BeginTran and EndTran: they
 * move the item to the trash first, then mark rows with RodzajModyfikacji, save, and only then
 * drop them from the lists. Currency rates load asynchronously, and a completion handler fills the
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Wspomagające metody i właściwości

        /// <summary>
        /// Rejects a null entry with ArgumentNullException; otherwise passes the entry's
        /// IdWierzytelnoscHistoriaSplaty to the private id-based overload.
        /// </summary>
        public DanePowiazaneZWierzytelnoscaHistoriaSplaty ZwrocDanePowiazaneZWierzytelnoscaHistoriaSplaty(WierzytelnoscHistoriaSplaty wybranaWierzytelnoscHistoriaSplat)
        {
            if (wybranaWierzytelnoscHistoriaSplat != null)
            {
                return ZwrocDanePowiazaneZWierzytelnoscaHistoriaSplaty(wybranaWierzytelnoscHistoriaSplat.IdWierzytelnoscHistoriaSplaty);
            }
            else
            {
                throw new ArgumentNullException(nameof(WierzytelnoscHistoriaSplaty), "Błąd w metodzie pobierającej dane powiązane z historią spłaty wierzytelności");
            }
        }

        private DanePowiazaneZWierzytelnoscaHistoriaSplaty ZwrocDanePowiazaneZWierzytelnoscaHistoriaSplaty(int idWierzytelnoscHistoriaSplaty)
        {
            return new DanePowiazaneZWierzytelnoscaHistoriaSplaty();
        }

        /// <summary>
        /// EndTran and the savings recalculation sit in finally, so both run even when the view is
        /// null (nothing is deleted) or a step throws.
        /// </summary>
        public void UsunZwrotWierzytelnosciWierzytelnosc(IOknoUsunZwrotWierzytelnosciView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok != null)
                {
                    // The trash copy is made before the history row is removed, while the row's
                    // data is still available.
                    przeniesDoKosza(widok);

                    // The view's property is cast directly, so a value of another type throws
                    // InvalidCastException. The throw happens inside the try, so the finally block
                    // still runs.
                    usunKolekcjeHistoriiSplatWierzytelnosci(new List<WierzytelnoscHistoriaSplaty> { (WierzytelnoscHistoriaSplaty)widok.WierzytelnoscHistoriaSplatyDoUsuniecia });
                }
            }
            finally
            {
                _bazaDanych.EndTran();
                // The savings totals depend on repayment history, so they are recomputed after the
                // transaction is closed, whatever the outcome.
                obliczAktualneKwotyOszczednosci(true);
            }
        }

        #endregion Wspomagające metody i właściwości

        #region KursyWalut

        /// <summary>
        /// Clears the list before starting the download, so rates from an earlier source are not
        /// mixed with the new ones. Results are added later by the completion handler rather than
        /// being returned here.
        /// </summary>
        public void OdswiezKursyWalut(ZrodloKursowWalut zrodlo, Waluta domyslnaWaluta, Action<KursyWalut> akcjaWykonywanaPoPobraniuKursow)
        {
            Widok.KursyWalut.Clear();
            _kursyWalut.PobierzKursyWalut(zrodlo, domyslnaWaluta, akcjaWykonywanaPoPobraniuKursow);
        }

        /// <summary>
        /// Adds the downloaded rates to the view only when the operation was not cancelled and the
        /// sender is a KursyWalut with at least one rate. Otherwise the list stays empty after the
        /// clear in OdswiezKursyWalut.
        /// </summary>
        private void _kursyWalut_OnPobieranieZakonczone(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                if (sender is KursyWalut kursyWalut)
                {
                    if ((kursyWalut.Kursy != null) && kursyWalut.Kursy.Any())
                    {
                        List<KursWaluty> kursyWalutyDoDodania = kursyWalut.Kursy.ToList();
                        Widok.KursyWalut.AddRange(kursyWalutyDoDodania, true);
                    }
                }
            }
        }

        /// <summary>
        /// Maps every ZrodloKursowWalut value to its description and orders the entries by
        /// description text. For example, descriptions "B" and "A" come out as A then B. Two enum
        /// names sharing one number would yield the same key twice, and Add would throw.
        /// </summary>
        public Dictionary<ZrodloKursowWalut, string> WygenerujZrodlaKursowWalut()
        {
            Dictionary<ZrodloKursowWalut, string> zrodlaKursowWalutVoce = new Dictionary<ZrodloKursowWalut, string>();

            foreach (ZrodloKursowWalut z in Enum.GetValues(typeof(ZrodloKursowWalut)))
            {
                zrodlaKursowWalutVoce.Add(z, z.GetEnumDescription());
            }
            return zrodlaKursowWalutVoce.OrderBy(o => o.Value).ToDictionary(k => k.Key, v => v.Value);
        }

        #endregion KursyWalut

        #region Paragon

        /// <summary>
        /// A null view returns null. Otherwise the factory builds a Paragon from the dialog, and
        /// the shared add/edit path stores it and returns the refreshed list row.
        /// </summary>
        public Paragon DodajParagon(IOknoDodajEdytujParagonView widok)
        {
            if (widok != null)
            {
                var paragon = Paragon.UtworzInstancje(widok);
                return DodajParagon(paragon);
            }
            return null;
        }

        private Paragon DodajParagon(Paragon paragon)
        {
            if (paragon != null)
            {
                return dodajEdytujParagon(paragon);
            }
            return null;
        }

        /// <summary>
        /// Writes the receipt according to its RodzajModyfikacji: Dodano inserts, Zmieniono
        /// updates, and any other kind writes nothing. In every case the row is then reloaded from
        /// _model and swapped into Widok.Paragony. It returns that reloaded row, or null when
        /// _model finds none.
        /// </summary>
        private Paragon dodajEdytujParagon(Paragon paragon)
        {
            if (paragon != null)
            {
                try
                {
                    // Events are turned off so the remove and add below do not each trigger a grid
                    // refresh. Unlike the delete helpers, finally sets the flag back to true
                    // rather than to its earlier value.
                    Widok.Paragony.RaiseListChangedEvents = false;

                    switch (paragon.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertParagon(paragon);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateParagon(paragon);
                            // For an edit, the stale row is dropped right after the update.
                            vParagon doUsuniecia = Widok.Paragony.FirstOrDefault(f => f.IdParagon == paragon.IdParagon);
                            if (doUsuniecia != null)
                                Widok.Paragony.Remove(doUsuniecia);
                            break;
                    }

                    // The list holds rows loaded through _model rather than the edited entity
                    // itself. A vParagon is returned where a Paragon is expected, so it is usable
                    // as one.
                    vParagon pobrany = _model.PobierzvParagon(paragon.IdParagon);
                    if (pobrany != null)
                    {
                        // A second lookup by id also covers the insert path, so the reloaded row
                        // never appears twice.
                        vParagon doUsuniecia = Widok.Paragony.FirstOrDefault(f => f.IdParagon == pobrany.IdParagon);
                        if (doUsuniecia != null)
                            Widok.Paragony.Remove(doUsuniecia);

                        Widok.Paragony.Add(pobrany);
                    }

                    return pobrany;
                }
                finally
                {
                    Widok.Paragony.RaiseListChangedEvents = true;
                    Widok.Paragony.ResetBindings();
                }
                
            }
            return null;
        }

        /// <summary>
        /// Copies every editable field from the dialog and stamps DataModyfikacji in UTC, inside
        /// BeginUpdate/EndUpdate. Saving happens in finally, so dodajEdytujParagon runs even if a
        /// copy throws. That method writes only when RodzajModyfikacji is Dodano or Zmieniono.
        /// </summary>
        public void EdytujParagon(Paragon paragonDoEdycji, IOknoDodajEdytujParagonView widok)
        {
            if ((paragonDoEdycji != null) && (widok != null))
            {
                paragonDoEdycji.BeginUpdate();
                try
                {
                    paragonDoEdycji.DataDodania = widok.DataDodania;
                    paragonDoEdycji.IdOsoba = widok.IdOsoba;
                    paragonDoEdycji.Komentarz = widok.Komentarz;
                    paragonDoEdycji.Nazwa = widok.Nazwa;
                    paragonDoEdycji.Tagi = widok.Tagi;
                    paragonDoEdycji.Zalacznik = widok.Zalacznik;
                    paragonDoEdycji.DataZakupu = widok.DataZakupu;
                    paragonDoEdycji.KoniecGwarancji = widok.KoniecGwarancji;
                    paragonDoEdycji.KoniecRekojmi = widok.KoniecRekojmi;

                    paragonDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    paragonDoEdycji.EndUpdate(true);

                    dodajEdytujParagon(paragonDoEdycji);
                }
            }
        }

        /// <summary>
        /// Same transaction pattern as the repayment delete, without the savings recalculation.
        /// </summary>
        public void UsunParagon(IOknoUsunParagonView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok != null)
                {
                    przeniesDoKosza(widok);

                    // Payment links are removed before the receipt itself, so no link row is left
                    // pointing at a deleted receipt.
                    usunKolekcjeParagonPlatnosc(widok.PlatnosciPowiazaneZParagonem);

                    usunKolekcjeParagonow(new List<vParagon> { widok.WybranyParagon }, widok.UsunZalaczniki);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Marks each matching link row for deletion, saves the whole ParagonyPlatnosci list, then
        /// removes those rows from the list. A row still marked Dodano becomes BezZmian instead of
        /// Usunieto, so it is not sent as a delete. It is still removed from the list afterwards.
        /// </summary>
        private void usunKolekcjeParagonPlatnosc(IEnumerable<ParagonPlatnosc> platnosciPowiazaneZParagonemDoUsuniecia)
        {
            if (platnosciPowiazaneZParagonemDoUsuniecia != null)
            {
                // The earlier flag value is saved and restored in finally, so a caller that had
                // already suppressed events keeps them suppressed.
                bool raiseListChangedEvents = Widok.ParagonyPlatnosci.RaiseListChangedEvents;
                Widok.ParagonyPlatnosci.RaiseListChangedEvents = false;

                try
                {
                    foreach (ParagonPlatnosc paragonPlatnosc in platnosciPowiazaneZParagonemDoUsuniecia)
                    {
                        vParagonPlatnosc doUsuniecia = Widok.ParagonyPlatnosci.FirstOrDefault(w => w.IdParagonPlatnosc == paragonPlatnosc.IdParagonPlatnosc);
                        if (doUsuniecia != null)
                        {
                            if (doUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }

                    }

                    // The save must run before the removal loop, because it reads the Usunieto
                    // marks from the rows still in the list.
                    _bazaDanych.ZapiszParagonyPlatnosc(Widok.ParagonyPlatnosci);

                    foreach (ParagonPlatnosc paragonPlatnosc in platnosciPowiazaneZParagonemDoUsuniecia)
                    {
                        vParagonPlatnosc doUsuniecia = Widok.ParagonyPlatnosci.FirstOrDefault(w => w.IdParagonPlatnosc == paragonPlatnosc.IdParagonPlatnosc);
                        if (doUsuniecia != null)
                            Widok.ParagonyPlatnosci.Remove(doUsuniecia);
                    }
                }
                finally
                {
                    Widok.ParagonyPlatnosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.ParagonyPlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Same mark, save and remove sequence as for payment links, with two differences. The save
        /// goes through ZapiszDane. Attachments are deleted afterwards only when usunZalaczniki is
        /// true.
        /// </summary>
        private void usunKolekcjeParagonow(IEnumerable<vParagon> paragonyDoUsuniecia, bool usunZalaczniki)
        {
            if (paragonyDoUsuniecia != null)
            {
                bool raiseListChangedEvents = Widok.Paragony.RaiseListChangedEvents;
                Widok.Paragony.RaiseListChangedEvents = false;

                try
                {
                    foreach (vParagon paragon in paragonyDoUsuniecia)
                    {
                        Paragon doUsuniecia = Widok.Paragony.FirstOrDefault(w => w.IdParagon == paragon.IdParagon);
                        if (doUsuniecia != null)
                        {
                            if (doUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                doUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }

                    }

                    ZapiszDane();

                    // The attachment manager is disposed when the loop ends, after every selected
                    // receipt has been handled.
                    using (ZarzadzanieZalacznikami zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (vParagon paragon in paragonyDoUsuniecia)
                        {
                            vParagon doUsuniecia = Widok.Paragony.FirstOrDefault(w => w.IdParagon == paragon.IdParagon);

                            if (doUsuniecia != null)
                                Widok.Paragony.Remove(doUsuniecia);

                            if (usunZalaczniki)
                                zarzadzanieZalacznikami.UsunZalacznik(doUsuniecia);
                        }
                    }
                }
                finally
                {
                    Widok.Paragony.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.Paragony.ResetBindings();
                }
            }
        }

        public DanePowiazaneZParagonem ZwrocDanePowiazaneZParagonem(Paragon paragon)
        {
            if (paragon != null)
            {
                return ZwrocDanePowiazaneZParagonem(paragon.IdParagon);
            }
            else
            {
                throw new ArgumentNullException(nameof(Paragon), "Błąd w metodzie pobierającej dane powiązane z paragonem");
            }
        }

        /// <summary>
        /// Builds the related data only from link rows already in Widok.ParagonyPlatnosci whose
        /// IdParagon matches; the database is not queried here.
        /// </summary>
        public DanePowiazaneZParagonem ZwrocDanePowiazaneZParagonem(int idParagon)
        {
            return new DanePowiazaneZParagonem(
                Widok.ParagonyPlatnosci.Where(w => w.IdParagon == idParagon));
        }

        /// <summary>
        /// Brings an expense's receipt links in line with the requested id list. Existing links
        /// matching the expense's payment kind and id are compared with it. For example, existing
        /// {1,2} and requested {2,3} add 3 and remove 1. An empty list removes every link, while
        /// null changes nothing. A repeated requested id is added once per occurrence.
        /// </summary>
        private void powiazWydatekZParagonami(Wydatek wydatek, List<int> idParagonowPowiazanychZWydatkiem)
        {
            if (wydatek != null && idParagonowPowiazanychZWydatkiem != null)
            {
                List<int> idParagonowJuzPowiazanychZWydatkiem = Widok.ParagonyPlatnosci.Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek).Select(s => s.IdParagon).ToList();
                List<int> idParagonowDoDodaniaPowiazaniaZWydatkiem = idParagonowPowiazanychZWydatkiem.Where(w => !idParagonowJuzPowiazanychZWydatkiem.Contains(w)).ToList();

                dodajPlatnoscDlaParagonow(wydatek.IdWydatek, wydatek.RodzajPlatnosci, idParagonowDoDodaniaPowiazaniaZWydatkiem);

                List<int> idParagonowDoUsunieciaPowiazaniaZWydatkiem = idParagonowJuzPowiazanychZWydatkiem.Where(w => !idParagonowPowiazanychZWydatkiem.Contains(w)).ToList();

                usunPlatnoscDlaParagonow(wydatek.IdWydatek, wydatek.RodzajPlatnosci, idParagonowDoUsunieciaPowiazaniaZWydatkiem);
            }
        }

        /// <summary>
        /// Mirror of the expense version for income, keyed by IdPrzychod and the income's payment
        /// kind.
        /// </summary>
        private void powiazPrzychodZParagonami(Przychod przychod, List<int> idParagonowPowiazanychZPrzychodem)
        {
            if (przychod != null && idParagonowPowiazanychZPrzychodem != null)
            {
                List<int> idParagonowJuzPowiazanychZPrzychodem = Widok.ParagonyPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod).Select(s => s.IdParagon).ToList();
                List<int> idParagonowDoDodaniaPowiazaniaZPrzychodem = idParagonowPowiazanychZPrzychodem.Where(w => !idParagonowJuzPowiazanychZPrzychodem.Contains(w)).ToList();

                dodajPlatnoscDlaParagonow(przychod.IdPrzychod, przychod.RodzajPlatnosci, idParagonowDoDodaniaPowiazaniaZPrzychodem);

                List<int> idParagonowDoUsunieciaPowiazaniaZWydatkiem = idParagonowJuzPowiazanychZPrzychodem.Where(w => !idParagonowPowiazanychZPrzychodem.Contains(w)).ToList();

                usunPlatnoscDlaParagonow(przychod.IdPrzychod, przychod.RodzajPlatnosci, idParagonowDoUsunieciaPowiazaniaZWydatkiem);
            }
        }

        /// <summary>
        /// Each new link is inserted into the database first and then added to the bound list. It
        /// is tagged with the logged-in user's group and marked Dodano, so a later delete of an
        /// unsaved row only resets it to BezZmian.
        /// </summary>
        private void dodajPlatnoscDlaParagonow(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idParagonow)
        {
            if (idParagonow != null && idParagonow.Any())
            {
                try
                {
                    Widok.ParagonyPlatnosci.RaiseListChangedEvents = false;

                    foreach (int idParagon in idParagonow)
                    {
                        vParagonPlatnosc paragonPlatnosc = new vParagonPlatnosc
                        {
                            IdParagon = idParagon,
                            IdPlatnosc = idPlatnosc,
                            RodzajPlatnosci = rodzajPlatnosci,
                            IdGrupaOsob = Widok.ZalogowanyUzytkownik.IdGrupaOsob,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        };

                        _bazaDanych.InsertParagonPlatnosc(paragonPlatnosc);
                        Widok.ParagonyPlatnosci.Add(paragonPlatnosc);
                    }
                }
                finally
                {
                    Widok.ParagonyPlatnosci.RaiseListChangedEvents = true;
                    Widok.ParagonyPlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Finds the first link matching receipt id, payment id and payment kind. Ids with no such
        /// row are skipped. Matches are deleted from the database and then removed from the list.
        /// </summary>
        private void usunPlatnoscDlaParagonow(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idParagonow)
        {
            if (idParagonow != null && idParagonow.Any())
            {
                try
                {
                    Widok.ParagonyPlatnosci.RaiseListChangedEvents = false;

                    foreach (int idParagon in idParagonow)
                    {
                        vParagonPlatnosc doUsuniecia = Widok.ParagonyPlatnosci.FirstOrDefault(f => f.IdParagon == idParagon && f.IdPlatnosc == idPlatnosc && f.RodzajPlatnosci == rodzajPlatnosci);

                        if (doUsuniecia != null)
                        {
                            _bazaDanych.DeleteParagonPlatnosc(doUsuniecia);
                            Widok.ParagonyPlatnosci.Remove(doUsuniecia);
                        }

                    }
                }
                finally
                {
                    Widok.ParagonyPlatnosci.RaiseListChangedEvents = true;
                    Widok.ParagonyPlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Passes a single-id list to the full sync, so any other receipts already linked to this
        /// expense are unlinked. Existing {4} and paragon 7 give add {7}, remove {4}. A vWydatek is
        /// accepted where a Wydatek is expected.
        /// </summary>
        public void PowiazWydatekZParagonem(vWydatek wydatek, Paragon paragon)
        {
            if ((wydatek != null) && (paragon != null))
            {
                powiazWydatekZParagonami(wydatek, new List<int> { paragon.IdParagon });
            }
        }

        #endregion Paragon

        #region OknoGlowne

        #region ManagerOkresow

        public MenadzerOkresow ManagerOkresow { get; private set; }

        /// <summary>
        /// Rejects a null period with ArgumentNullException; otherwise delegates using the period's
        /// IdUstawienieOkresu.
        /// </summary>
        public DanePowiazaneZOkresemRozliczeniowym ZwrocDanePowiazaneZOkresemRozliczeniowym(AbstractOkres abstractOkres)
        {
            if (abstractOkres != null)
            {
                return ZwrocDanePowiazaneZOkresemRozliczeniowym(abstractOkres.IdUstawienieOkresu);
            }
            else
            {
                throw new ArgumentNullException(nameof(AbstractOkres), "Błąd w metodzie pobierającej dane zależne od okresu rozliczeniowego");
            }
        }

        #endregion ManagerOkresow

        #endregion OknoGlowne
    }
}
