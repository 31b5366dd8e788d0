/*
 * Keeps the main window's notification list and its receivables with their repayment history in
 * step with the database. Adding or editing a receivable goes through dodajEdytujWierzytelnosc: it
 * inserts or updates the row, reloads the row from the model and swaps it into
 * Widok.Wierzytelnosci. Repayment entries follow the same pattern through
 * dodajWpisDoHistoriiSplatWierzytelnosci. Deletion first marks list items, calls ZapiszDane while
 * they are still in the list, and only then removes them. Most changes end with
 * obliczAktualneKwotyOszczednosci and a logging call, and list change events are switched off
 * during a batch so ResetBindings refreshes bound controls once at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using HtmlAgilityPack;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        /// <summary>
        /// Rebuilds the view's notification list from the event's entities, wrapping each one with
        /// the translator, and sorts it by days until the due date. A null IloscDniDoTerminu counts
        /// as int.MinValue, so entries without a due date come first; for example 3, null, -2 sort
        /// as null, -2, 3. It then clears DaneDoZakomunikowania and passes the same sender and
        /// event on to _powiadomienia_OnPowiadom.
        /// </summary>
        private void _powiadomienia_OnZmienionoDaneKomunikowane(object sender, PowiadomienieEventArgs e)
        {
            // An existing list is cleared and reused rather than replaced, so anything already
            // bound to that instance keeps working; a new list is created only when the view has
            // none.
            if (Widok.Powiadomienia != null)
            {
                Widok.Powiadomienia.Clear();
            }
            else
            {
                Widok.Powiadomienia = new BindingList<EncjaDoZakomunikowania>();
            }

            Widok.Powiadomienia.AddRange(e.EncjeDoZakomunikowania.Select(s => new EncjaDoZakomunikowania(s, przetlumacz)), false);

            Widok.Powiadomienia.Sort((x, y) => (x.IloscDniDoTerminu ?? int.MinValue).CompareTo(y.IloscDniDoTerminu ?? int.MinValue));
            // WyczyscDaneDoZakomunikowania calls Clear with no null check, so
            // DaneDoZakomunikowania must already exist when this handler runs.
            WyczyscDaneDoZakomunikowania();

            _powiadomienia_OnPowiadom(sender, e);
        }
        /// <summary>
        /// Usuwa encję z kolekcji DaneDoZakomunikowania.
        /// </summary>
        /// <param name="encja">Encja do usunięcia</param>
        public void UsunEncjeZKolekcjiPowiadomien(Encja encja)
        {
            // A null entity or a missing DaneDoZakomunikowania collection makes this a no-op, and
            // an entity that is not found is ignored.
            if (encja != null)
            {
                if (DaneDoZakomunikowania != null)
                {
                    EncjaDoZakomunikowania daneDoZakomunikowania;

                    // There are two lookup modes. A wrapper argument is matched against the items
                    // themselves with ==. Any other entity is matched against the Encja each
                    // wrapper holds. Only the first match is removed.
                    if (encja is EncjaDoZakomunikowania)
                    {
                        daneDoZakomunikowania = DaneDoZakomunikowania.FirstOrDefault(f => f == encja);
                    }
                    else
                    {
                        daneDoZakomunikowania = DaneDoZakomunikowania.FirstOrDefault(f => f.Encja == encja);
                    }

                    if (daneDoZakomunikowania != null)
                    {
                        DaneDoZakomunikowania.Remove(daneDoZakomunikowania);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the collection in place, so handlers attached to it, such as
        /// DaneDoZakomunikowania_ListChanged, stay connected.
        /// </summary>
        public void WyczyscDaneDoZakomunikowania()
        {
            DaneDoZakomunikowania.Clear();
        }
        /// <summary>
        /// Odświeża powiadomienia.
        /// </summary>
        /// <param name="pokazOdRazu">Mówi, czy pokazać powiadomienie asap, czy po czasie od startu programu. Domyślnie po czasie.</param>
        public void OdswiezPowiadomienia(bool pokazOdRazu = false)
        {
            _powiadomienia.OdswiezPowiadomienia(pokazOdRazu);
        }
        /// <summary>
        /// Forwards every change of the notification collection to onChange under the name
        /// "Powiadomienia", together with the sender and the original event arguments.
        /// </summary>
        private void DaneDoZakomunikowania_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Powiadomienia", e);
        }
        #region Wierzytelnosc
        /// <summary>
        /// Builds a new receivable from the dialog with the starting status DoOddania and saves it.
        /// A null dialog does nothing.
        /// </summary>
        public void DodajWierzytelnosc(IOknoDodajEdytujWierzytelnoscView widok)
        {
            if (widok != null)
            {
                var wierzytelnosc = Wierzytelnosc.UtworzInstancje(widok, StatusWierzytelnosci.DoOddania);

                DodajWierzytelnosc(wierzytelnosc);
            }
        }

        /// <summary>
        /// Order matters here: the row is saved and the list refreshed first, so the savings
        /// recalculation sees the new receivable, and only then is the addition logged.
        /// </summary>
        private void DodajWierzytelnosc(Wierzytelnosc wierzytelnosc)
        {
            if (wierzytelnosc != null)
            {
                dodajEdytujWierzytelnosc(wierzytelnosc);
                obliczAktualneKwotyOszczednosci();
                zalogujDodanieWierzytelnosci(wierzytelnosc);
            }
        }

        /// <summary>
        /// Upserts a receivable. Dodano inserts and Zmieniono updates and drops the old list entry.
        /// Any other modification kind writes nothing to the database here but still refreshes the
        /// list. The row is then read back by id through _model.PobierzvWierzytelnosc, any entry
        /// with that id still in the list is removed, and the fresh row is appended at the end.
        /// This leaves one entry per id, though its position in the list can change.
        /// </summary>
        private void dodajEdytujWierzytelnosc(Wierzytelnosc wierzytelnosc)
        {
            if (wierzytelnosc != null)
            {
                try
                {
                    // Events stay off while items are removed and added, so bound grids are not
                    // redrawn for each step. The finally block turns them back on unconditionally
                    // rather than restoring the previous value, then resets bindings once.
                    Widok.Wierzytelnosci.RaiseListChangedEvents = false;

                    switch (wierzytelnosc.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertWierzytelnosc(wierzytelnosc);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateWierzytelnosc(wierzytelnosc);
                            var istniejacy = Widok.Wierzytelnosci.FirstOrDefault(f => f.IdWierzytelnosc == wierzytelnosc.IdWierzytelnosc);

                            if (istniejacy != null)
                            {
                                Widok.Wierzytelnosci.Remove(istniejacy);
                            }
                            break;
                    }

                    // If the read-back returns null, the list is left without this entry, even
                    // though the database write above has already run.
                    vWierzytelnosc aktualny = _model.PobierzvWierzytelnosc(wierzytelnosc.IdWierzytelnosc);

                    if (aktualny != null)
                    {
                        var dotychczasowyWpis = Widok.Wierzytelnosci
                            .FirstOrDefault(f => f.IdWierzytelnosc == aktualny.IdWierzytelnosc);

                        if (dotychczasowyWpis != null)
                        {
                            Widok.Wierzytelnosci.Remove(dotychczasowyWpis);
                        }

                        Widok.Wierzytelnosci.Add(aktualny);
                    }
                }
                finally
                {
                    Widok.Wierzytelnosci.RaiseListChangedEvents = true;

                    Widok.Wierzytelnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Copies every editable field from the dialog onto the existing receivable between
        /// BeginUpdate and EndUpdate, and stamps DataModyfikacji in UTC. The dialog's IdOsoba goes
        /// into IdOsobaPozyczajaca. After EndUpdate, the entity is saved through
        /// dodajEdytujWierzytelnosc, savings are recalculated and the edit is logged, all inside
        /// the finally block. The method does nothing when either argument is null.
        /// </summary>
        public void EdytujWierzytelnosc(Wierzytelnosc wierzytelnoscDoEdycji, IOknoDodajEdytujWierzytelnoscView widok)
        {
            if (wierzytelnoscDoEdycji != null && widok != null)
            {
                wierzytelnoscDoEdycji.BeginUpdate();

                try
                {
                    wierzytelnoscDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                    wierzytelnoscDoEdycji.DataDodania = widok.DataDodania;
                    wierzytelnoscDoEdycji.DataOddania = widok.DataOddania;
                    wierzytelnoscDoEdycji.DataPozyczenia = widok.DataPozyczenia;
                    wierzytelnoscDoEdycji.IdOsobaPozyczajaca = widok.IdOsoba;
                    wierzytelnoscDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                    wierzytelnoscDoEdycji.IdWaluta = widok.IdWaluta;
                    wierzytelnoscDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                    wierzytelnoscDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                    wierzytelnoscDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                    wierzytelnoscDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
                    wierzytelnoscDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
                    wierzytelnoscDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
                    wierzytelnoscDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
                    wierzytelnoscDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
                    wierzytelnoscDoEdycji.KolumnaFloat9 = widok.KolumnaFloat9;
                    wierzytelnoscDoEdycji.KolumnaFloat10 = widok.KolumnaFloat10;
                    wierzytelnoscDoEdycji.KolumnaString1 = widok.KolumnaString1;
                    wierzytelnoscDoEdycji.KolumnaString2 = widok.KolumnaString2;
                    wierzytelnoscDoEdycji.KolumnaString3 = widok.KolumnaString3;
                    wierzytelnoscDoEdycji.KolumnaString4 = widok.KolumnaString4;
                    wierzytelnoscDoEdycji.KolumnaString5 = widok.KolumnaString5;
                    wierzytelnoscDoEdycji.KolumnaString6 = widok.KolumnaString6;
                    wierzytelnoscDoEdycji.KolumnaString7 = widok.KolumnaString7;
                    wierzytelnoscDoEdycji.KolumnaString8 = widok.KolumnaString8;
                    wierzytelnoscDoEdycji.KolumnaString9 = widok.KolumnaString9;
                    wierzytelnoscDoEdycji.KolumnaString10 = widok.KolumnaString10;
                    wierzytelnoscDoEdycji.Komentarz = widok.Komentarz;
                    wierzytelnoscDoEdycji.KomuPozyczono = widok.KomuPozyczono;
                    wierzytelnoscDoEdycji.KwotaPozyczona = widok.KwotaPozyczona;
                    wierzytelnoscDoEdycji.KwotaDoZwrotu = widok.KwotaDoZwrotu;
                    wierzytelnoscDoEdycji.Zalacznik = widok.Zalacznik;
                    wierzytelnoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    wierzytelnoscDoEdycji.EndUpdate();

                    dodajEdytujWierzytelnosc(wierzytelnoscDoEdycji);
                    obliczAktualneKwotyOszczednosci();
                    zalogujEdycjeWierzytelnosci(wierzytelnoscDoEdycji);
                }
            }
        }
        /// <summary>
        /// Deletes one receivable inside a single database transaction that EndTran closes in the
        /// finally block. przeniesDoKosza receives the dialog first, before the null check below.
        /// Related repayment entries are deleted before the receivable itself.
        /// </summary>
        public void UsunWierzytelnosc(IOknoUsunWierzytelnoscView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                przeniesDoKosza(widok);

                if (widok != null)
                {
                    if (widok.SaDanePowiazaneZWierzytelnoscia)
                    {
                        usunKolekcjeHistoriiSplatWierzytelnosci(widok.HistoriaSplatPowiazanaZWierzytelnoscia);
                    }

                    // The single selection is wrapped in a one-element list so the batch routine
                    // can be reused, with logging left at its default of true.
                    usunKolekcjeWierzytelnosci(new List<vWierzytelnosc>() { widok.WybranaWierzytelnosc },
                        widok.UsunZalaczniki);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Usuwa kolekcję wierzytelności.
        /// </summary>
        /// <param name="wierzytelnosciDoUsuniecia">Kolekcja wierzytelnosci do usuniecia</param>
        /// <param name="usunZalaczniki">Mówi, czy załączniki powiązane ze wierzytelnością usunąć</param>
        /// <param name="zalogujUsuniecieWieluWierzytelnosci">Mówi, czy zalogować usunięcie kolekcji wierzytelności.</param>
        private void usunKolekcjeWierzytelnosci(IEnumerable<vWierzytelnosc> wierzytelnosciDoUsuniecia, bool usunZalaczniki,
            bool zalogujUsuniecieWieluWierzytelnosci = true)
        {
            // Deletes receivables in two passes. The first marks the matching list items and calls
            // ZapiszDane while they are still in Widok.Wierzytelnosci. The second removes them
            // from the list and, if asked, deletes their attachments. The input is enumerated up
            // to three times (marking, removal, logging), so a deferred query passed here would be
            // evaluated again on each pass.
            if (wierzytelnosciDoUsuniecia != null)
            {
                // The caller's event setting is saved and restored in the finally block, unlike
                // dodajEdytujWierzytelnosc, which always sets it back to true.
                var raiseListChangedEvents = Widok.Wierzytelnosci.RaiseListChangedEvents;
                Widok.Wierzytelnosci.RaiseListChangedEvents = false;

                try
                {
                    foreach (var wierzytelnosc in wierzytelnosciDoUsuniecia)
                    {
                        Wierzytelnosc wierzytelnoscWKolekcji = Widok.Wierzytelnosci
                            .FirstOrDefault(w => w.IdWierzytelnosc == wierzytelnosc.IdWierzytelnosc);

                        if (wierzytelnoscWKolekcji != null)
                        {
                            // An item still marked Dodano is set to BezZmian instead of Usunieto.
                            // Any other state, for example BezZmian or Zmieniono, becomes
                            // Usunieto. Inputs with no matching list item are skipped here.
                            if (wierzytelnoscWKolekcji.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                wierzytelnoscWKolekcji.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                wierzytelnoscWKolekcji.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    ZapiszDane();

                    // The attachment manager is created once for the whole batch and disposed
                    // after the loop. UsunZalacznik receives the input item even when no matching
                    // entry was found in the list.
                    using (var zalacznikManager = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (var wierzytelnosc in wierzytelnosciDoUsuniecia)
                        {
                            var wierzytelnoscToDelete = Widok.Wierzytelnosci
                                .FirstOrDefault(w => w.IdWierzytelnosc == wierzytelnosc.IdWierzytelnosc);

                            if (wierzytelnoscToDelete != null)
                            {
                                Widok.Wierzytelnosci.Remove(wierzytelnoscToDelete);
                            }

                            if (usunZalaczniki)
                            {
                                zalacznikManager.UsunZalacznik(wierzytelnosc);
                            }
                        }
                    }

                    // Savings are recalculated only after the deleted receivables have left the
                    // list.
                    obliczAktualneKwotyOszczednosci();

                    if (zalogujUsuniecieWieluWierzytelnosci)
                    {
                        zalogujUsuniecieKolekcjiWierzytelnosci(wierzytelnosciDoUsuniecia);
                    }
                }
                finally
                {
                    Widok.Wierzytelnosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.Wierzytelnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Zwraca dane powiązane z daną wierzytelnością.
        /// Dane powiązane to historia spłat.
        /// </summary>
        /// <param name="wierzytelnosc">Wierzytelność, dla której szukamy danych powiązanych.</param>
        public DanePowiazaneZWierzytelnoscia ZwrocDanePowiazaneZWierzytelnoscia(vWierzytelnosc wierzytelnosc)
        {
            // A null argument throws ArgumentNullException with the parameter name
            // "Wierzytelnosc"; otherwise the lookup is done by id.
            if (wierzytelnosc != null)
            {
                return ZwrocDanePowiazaneZWierzytelnoscia(wierzytelnosc.IdWierzytelnosc);
            }
            else
            {
                throw new ArgumentNullException("Wierzytelnosc",
                    "Błąd w metodzie pobierającej dane powiązane z wierzytelnością");
            }
        }

        /// <summary>
        /// Zwraca dane powiązane z daną wierzytelnością.
        /// Dane powiązane to historia spłat.
        /// </summary>
        /// <param name="idWierzytelnosc">Id_wierzytelnosci dla której szukamy danych powiązanych.</param>
        public DanePowiazaneZWierzytelnoscia ZwrocDanePowiazaneZWierzytelnoscia(int idWierzytelnosc)
        {
            // Filters the repayment history already loaded into the view instead of querying the
            // database. When no entry carries the id, the wrapper is built from an empty sequence.
            return new DanePowiazaneZWierzytelnoscia(Widok.WierzytelnosciHistoriaSplat
                .Where(w => w.IdWierzytelnosc == idWierzytelnosc));
        }
        /// <summary>
        /// Records a repayment against the selected receivable. The ?. check means a null dialog
        /// and a missing selection are both ignored. The status change is made with list events
        /// off, and the caller's setting is restored afterwards. A new history entry is then built
        /// from the dialog and inserted, the receivable is saved through dodajEdytujWierzytelnosc,
        /// savings are recalculated and the repayment is logged together with that entry.
        /// </summary>
        public void ZmienStatusWierzytelnosci(IOknoZwrotWierzytelnosciView widok)
        {
            if (widok?.WybranaWierzytelnosc != null)
            {
                var raiseListChangedEvents = Widok.Wierzytelnosci.RaiseListChangedEvents;

                try
                {
                    Widok.Wierzytelnosci.RaiseListChangedEvents = false;

                    widok.WybranaWierzytelnosc.BeginUpdate();

                    // A full repayment sets Oddana, and anything less sets CzesciowoOddana. The
                    // loan row is written after the repayment history entry added below.
                    widok.WybranaWierzytelnosc.Status = widok.OddanaWCalosci
                        ? StatusWierzytelnosci.Oddana
                        : StatusWierzytelnosci.CzesciowoOddana;

                    widok.WybranaWierzytelnosc.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // EndUpdate here is called with false, while the edit paths elsewhere in this
                    // file call it with no argument.
                    widok.WybranaWierzytelnosc.EndUpdate(false);

                    Widok.Wierzytelnosci.RaiseListChangedEvents = raiseListChangedEvents;
                }

                // The history entry takes its values from the same repayment dialog as the status
                // change above.
                var historiaSplat = WierzytelnoscHistoriaSplaty.UtworzInstancje(widok);

                dodajWpisDoHistoriiSplatWierzytelnosci(historiaSplat);

                dodajEdytujWierzytelnosc(widok.WybranaWierzytelnosc);

                obliczAktualneKwotyOszczednosci();

                zalogujZwrotWierzytelnosci(widok.WybranaWierzytelnosc, historiaSplat);
            }
        }

        /// <summary>
        /// Edits an existing repayment entry from the dialog, saves it, and then reconciles the
        /// receivable's status. If the entry is now marked as full repayment and the receivable is
        /// not Oddana, it becomes Oddana. If the entry is not full and the receivable is Oddana, it
        /// drops to CzesciowoOddana. In every other case the status is left alone. For example,
        /// unticking full repayment on a receivable marked Oddana makes it CzesciowoOddana. When
        /// the entry is non-null, the dialog, its Oszczednosc and its WybranaWierzytelnosc must all
        /// be non-null. The savings recalculation at the end runs even when the entry is null.
        /// </summary>
        public void EdytujWierzytelnoscHistoriaSplaty(vWierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplatyDoEdycji, IOknoZwrotWierzytelnosciView widok)
        {
            if (wierzytelnoscHistoriaSplatyDoEdycji != null)
            {
                wierzytelnoscHistoriaSplatyDoEdycji.BeginUpdate();

                try
                {
                    wierzytelnoscHistoriaSplatyDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                    wierzytelnoscHistoriaSplatyDoEdycji.IdWaluta = widok.IdWaluta;
                    // The savings name, culture and currency abbreviation are copied from the
                    // chosen savings onto the history row, in addition to IdOszczednosc and
                    // IdWaluta.
                    wierzytelnoscHistoriaSplatyDoEdycji.NazwaOszczednosci = widok.Oszczednosc.Nazwa;
                    wierzytelnoscHistoriaSplatyDoEdycji.WalutaNazwaKultury = widok.Oszczednosc.NazwaKultury;
                    wierzytelnoscHistoriaSplatyDoEdycji.WalutaSkrot = widok.Oszczednosc.WalutaSkrot;
                    wierzytelnoscHistoriaSplatyDoEdycji.KwotaZwrocona = widok.KwotaZwrocona;
                    wierzytelnoscHistoriaSplatyDoEdycji.DataZwrotu = widok.DataOddania;
                    wierzytelnoscHistoriaSplatyDoEdycji.Komentarz = widok.Komentarz;
                    wierzytelnoscHistoriaSplatyDoEdycji.OddanaWCalosci = widok.OddanaWCalosci;
                    wierzytelnoscHistoriaSplatyDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    wierzytelnoscHistoriaSplatyDoEdycji.EndUpdate();
                }
                dodajWpisDoHistoriiSplatWierzytelnosci(wierzytelnoscHistoriaSplatyDoEdycji);


                // Only a change across the full-repayment boundary touches the receivable. A
                // DoOddania receivable whose entry is edited as partial stays DoOddania here.
                if (wierzytelnoscHistoriaSplatyDoEdycji.OddanaWCalosci &&
                    widok.WybranaWierzytelnosc.Status != StatusWierzytelnosci.Oddana)
                {
                    widok.WybranaWierzytelnosc.BeginUpdate();

                    try
                    {
                        widok.WybranaWierzytelnosc.Status = StatusWierzytelnosci.Oddana;
                        widok.WybranaWierzytelnosc.DataModyfikacji = DateTime.UtcNow;
                    }
                    finally
                    {
                        widok.WybranaWierzytelnosc.EndUpdate();
                        dodajEdytujWierzytelnosc(widok.WybranaWierzytelnosc);
                    }

                }
                else if (!wierzytelnoscHistoriaSplatyDoEdycji.OddanaWCalosci &&
                         widok.WybranaWierzytelnosc.Status == StatusWierzytelnosci.Oddana)
                {
                    widok.WybranaWierzytelnosc.BeginUpdate();

                    try
                    {
                        widok.WybranaWierzytelnosc.Status = StatusWierzytelnosci.CzesciowoOddana;
                        widok.WybranaWierzytelnosc.DataModyfikacji = DateTime.UtcNow;
                    }
                    finally
                    {
                        widok.WybranaWierzytelnosc.EndUpdate();
                        dodajEdytujWierzytelnosc(widok.WybranaWierzytelnosc);
                    }
                }

            }

            obliczAktualneKwotyOszczednosci();
        }

        /// <summary>
        /// Sets a status directly with list events suppressed, then saves the whole
        /// Widok.Wierzytelnosci collection through ZapiszWierzytelnosci, not just this item.
        /// Bindings are reset only if events were on beforehand, so a caller that has switched them
        /// off for a batch gets no refresh from this method.
        /// </summary>
        public void ZmienStatusWierzytelnosci(Wierzytelnosc wierzytelnosc, StatusWierzytelnosci status)
        {
            if (wierzytelnosc != null)
            {
                var raiseListChangedEvents = Widok.Wierzytelnosci.RaiseListChangedEvents;

                try
                {
                    Widok.Wierzytelnosci.RaiseListChangedEvents = false;

                    wierzytelnosc.BeginUpdate();

                    wierzytelnosc.Status = status;
                    wierzytelnosc.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    wierzytelnosc.EndUpdate(false);

                    _bazaDanych.ZapiszWierzytelnosci(Widok.Wierzytelnosci);

                    Widok.Wierzytelnosci.RaiseListChangedEvents = raiseListChangedEvents;

                    if (raiseListChangedEvents)
                    {
                        Widok.Wierzytelnosci.ResetBindings();
                    }
                }
            }
        }

        #region WierzytelnoscHistoriaSplaty
        /// <summary>
        /// Upserts a repayment entry using the same pattern as dodajEdytujWierzytelnosc. Dodano
        /// inserts and Zmieniono updates and drops the old entry. The row is then read back through
        /// _model.PobierzvvWierzytelnoscHistoriaSplaty and replaces any entry with the same id.
        /// List events are turned back on unconditionally in the finally block.
        /// </summary>
        private void dodajWpisDoHistoriiSplatWierzytelnosci(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty)
        {
            if (wierzytelnoscHistoriaSplaty != null)
            {
                try
                {
                    Widok.WierzytelnosciHistoriaSplat.RaiseListChangedEvents = false;

                    switch (wierzytelnoscHistoriaSplaty.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty);
                            var istniejacy = Widok.WierzytelnosciHistoriaSplat.FirstOrDefault(f =>
                                f.IdWierzytelnoscHistoriaSplaty ==
                                wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty);

                            if (istniejacy != null)
                            {
                                Widok.WierzytelnosciHistoriaSplat.Remove(istniejacy);
                            }
                            break;
                    }

                    vWierzytelnoscHistoriaSplaty aktualny =
                        _model.PobierzvvWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty
                            .IdWierzytelnoscHistoriaSplaty);

                    if (aktualny != null)
                    {
                        var dotychczasowyWpis = Widok.WierzytelnosciHistoriaSplat
                            .FirstOrDefault(f => f.IdWierzytelnoscHistoriaSplaty ==
                                                 wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty);

                        if (dotychczasowyWpis != null)
                        {
                            Widok.WierzytelnosciHistoriaSplat.Remove(dotychczasowyWpis);
                        }

                        Widok.WierzytelnosciHistoriaSplat.Add(aktualny);
                    }
                }
                finally
                {
                    Widok.WierzytelnosciHistoriaSplat.RaiseListChangedEvents = true;

                    Widok.WierzytelnosciHistoriaSplat.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Deletes repayment entries in two passes, as usunKolekcjeWierzytelnosci does for
        /// receivables: mark, call ZapiszDane while the items are still listed, then remove them.
        /// Afterwards, any receivable that has lost every repayment has its status reset.
        /// </summary>
        private void usunKolekcjeHistoriiSplatWierzytelnosci(IEnumerable<WierzytelnoscHistoriaSplaty> historieSplatDoUsunieciaDoUsuniecia)
        {
            if (historieSplatDoUsunieciaDoUsuniecia != null)
            {

                var raiseListChangedEvents = Widok.WierzytelnosciHistoriaSplat.RaiseListChangedEvents;
                Widok.WierzytelnosciHistoriaSplat.RaiseListChangedEvents = false;

                try
                {
                    foreach (var wierzytelnoscHistoriaSplaty in historieSplatDoUsunieciaDoUsuniecia)
                    {
                        var historiaSplaty = Widok.WierzytelnosciHistoriaSplat
                            .FirstOrDefault(w => w.IdWierzytelnoscHistoriaSplaty == wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty);

                        if (historiaSplaty != null)
                        {
                            // As with receivables, an entry still marked Dodano becomes BezZmian,
                            // and every other state becomes Usunieto.
                            if (historiaSplaty.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                historiaSplaty.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                historiaSplaty.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    ZapiszDane();

                    foreach (var wierzytelnoscHistoriaSplaty in historieSplatDoUsunieciaDoUsuniecia)
                    {
                        var historiaSplaty = Widok.WierzytelnosciHistoriaSplat.FirstOrDefault(w =>
                            w.IdWierzytelnoscHistoriaSplaty == wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty);

                        if (historiaSplaty != null)
                        {
                            Widok.WierzytelnosciHistoriaSplat.Remove(historiaSplaty);
                        }
                    }

                    // A receivable left with no repayment is back to be returned, as adding a
                    // repayment sets its status.
                    foreach (var wierzytelnosc in Widok.Wierzytelnosci.Where(w => w.Status != StatusWierzytelnosci.DoOddania
                        && historieSplatDoUsunieciaDoUsuniecia.Any(h => h.IdWierzytelnosc == w.IdWierzytelnosc)
                        && !Widok.WierzytelnosciHistoriaSplat.Any(h => h.IdWierzytelnosc == w.IdWierzytelnosc)).ToList())
                    {
                        // Example: a CzesciowoOddana receivable with a single repayment becomes
                        // DoOddania once that repayment is deleted, and each reset saves through
                        // ZmienStatusWierzytelnosci. With two repayments, deleting one leaves the
                        // status unchanged. ToList takes the set of receivables to reset before
                        // any status is changed.
                        ZmienStatusWierzytelnosci(wierzytelnosc, StatusWierzytelnosci.DoOddania);
                    }

                }
                finally
                {
                    // Only the history list's event flag is restored to the caller's value here,
                    // because the receivable list's flag is managed inside
                    // ZmienStatusWierzytelnosci.
                    Widok.WierzytelnosciHistoriaSplat.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.WierzytelnosciHistoriaSplat.ResetBindings();
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }

}
