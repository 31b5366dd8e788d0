/*
 * Converts income and expense entries into standing orders and back, and adds and edits people,
 * all through the main window presenter's shared state. Converting to a standing order edits the
 * entry from its dialog, marks its type as a standing order, inserts a history record into the
 * database, and shows it in Widok.HistoriaZlecenStalych. The entry is then linked to that record
 * through IdEncjaPowiazana. Converting back uses that link to find the record, deletes it and
 * resets the entry to normal. Each conversion ends by recalculating the days until standing orders
 * run. Person methods write to _bazaDanych and keep Widok.Osoby and Widok.GrupyOsob in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje;

using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region zdarzenia
        /// <summary>
        /// Turns an income into a standing order, using values from the add-income dialog and the
        /// standing-order data passed with it.
        /// </summary>
        public void KonwertujPrzychodNaZlecenieStale(IOknoDodajPrzychodView widok, vZlecenieStalePrzychod zlecenieStalePrzychod, vPrzychod przychod)
        {
            // If either argument is null, nothing changes and no recalculation runs.
            if (przychod != null &&
                zlecenieStalePrzychod != null)
            {
                // The flags below are set after EdytujPrzychod, so they hold whatever it copied
                // from the dialog.
                EdytujPrzychod(przychod, widok);

                // Both boolean markers are cleared, so the standing-order state is carried only by
                // TypPrzychodu.
                przychod.PlanowanaPlatnosc = false;
                przychod.ZlecenieStale = false;
                przychod.TypPrzychodu = TypPrzychodu.ZlecenieStale;
                przychod.DataModyfikacji = DateTime.UtcNow;

                //  Utworzenie nowego zlecenia stalego  //
                vHistoriaZlecenStalychPrzychodow zlecenieStale = vHistoriaZlecenStalychPrzychodow.UtworzInstancje(widok, zlecenieStalePrzychod);
                // The record is inserted before its IdHistoriaZlecenStalych is copied onto the
                // income, so the link uses the value present after the insert.
                _bazaDanych.InsertHistoriaZlecenStalych(zlecenieStale);

                // Events are suspended so that Add and the sort do not each notify bound controls.
                // The finally block turns them back on and sends one ResetBindings, even if
                // something in between throws.
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                try
                {
                    Widok.HistoriaZlecenStalych.Add(zlecenieStale);
                    // Keeps the newest execution date first after the new record is appended.
                    Widok.HistoriaZlecenStalych.SortDescending(p => p.DataWykonaniaZlecenia, false);

                    przychod.IdEncjaPowiazana = zlecenieStale.IdHistoriaZlecenStalych;
                }
                finally
                {
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
                
                // Runs only after the list is complete, so the new order is included in the day
                // counts.
                obliczIloscDniDoWykonaniaZlecenStalych();
            }
        }

        /// <summary>
        /// Mirrors the income conversion for an expense: edit from the dialog, set the type, insert
        /// the history record, link it and recalculate.
        /// </summary>
        public void KonwertujWydatekNaZlecenieStale(IOknoDodajWydatekView widok, vZlecenieStaleWydatek zlecenieStaleWydatek, vWydatek wydatek)
        {
            if (wydatek != null &&
                zlecenieStaleWydatek != null)
            {
                // The flags below are set after EdytujWydatek, so they override anything it copied
                // from the dialog.
                EdytujWydatek(wydatek, widok);
                
                wydatek.PlanowanaPlatnosc = false;
                wydatek.ZlecenieStale = false;
                wydatek.TypWydatku = TypWydatku.ZlecenieStale;
                wydatek.DataModyfikacji = DateTime.UtcNow;

                //  Utworzenie nowego zlecenia stalego  //
                vHistoriaZlecenStalychWydatkow zlecenieStale = vHistoriaZlecenStalychWydatkow.UtworzInstancje(widok, zlecenieStaleWydatek);
                // Inserted before its id is read into wydatek.IdEncjaPowiazana inside the try
                // block.
                _bazaDanych.InsertHistoriaZlecenStalych(zlecenieStale);

                // List events stay off during Add and the sort; the finally block restores them
                // and refreshes the bindings once.
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                try
                {
                    Widok.HistoriaZlecenStalych.Add(zlecenieStale);
                    Widok.HistoriaZlecenStalych.SortDescending(p => p.DataWykonaniaZlecenia, false);

                    wydatek.IdEncjaPowiazana = zlecenieStale.IdHistoriaZlecenStalych;
                }
                finally
                {
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
                
                obliczIloscDniDoWykonaniaZlecenStalych();
            }
        }

        /// <summary>
        /// Reverses a standing-order conversion for an income: the linked history record is removed
        /// and the income returns to TypPrzychodu.Normalny.
        /// </summary>
        public void KonwertujZlecenieStaleNaPrzychod(vPrzychod przychod)
        {
            if (przychod != null)
            {
                // Matches on the stored link. If IdEncjaPowiazana is null or matches nothing,
                // zlecenieStale is null.
                vHistoriaZlecenStalych zlecenieStale = Widok.HistoriaZlecenStalych.FirstOrDefault(f => f.IdHistoriaZlecenStalych == przychod.IdEncjaPowiazana);

                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                // The entry's changes are grouped between BeginUpdate and EndUpdate(false), and
                // the list's notifications are held back. The finally block ends both even when
                // the delete throws.
                przychod.BeginUpdate();
                try
                {
                    // The database delete is skipped when no linked record was found, but the
                    // income is still reset below.
                    if (zlecenieStale != null)
                    {
                        _bazaDanych.DeleteHistoriaZlecenStalych(zlecenieStale);
                    }
                    Widok.HistoriaZlecenStalych.Remove(zlecenieStale);

                    // Clearing the link together with the type means a later conversion back
                    // starts with no stale id.
                    przychod.IdEncjaPowiazana = null;
                    przychod.PlanowanaPlatnosc = false;
                    przychod.ZlecenieStale = false;
                    przychod.TypPrzychodu = TypPrzychodu.Normalny;
                    przychod.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    przychod.EndUpdate(false);
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }

                // Recalculated after the removal so the deleted order no longer counts.
                obliczIloscDniDoWykonaniaZlecenStalych();
            }
        }

        /// <summary>
        /// Same as the income case, for an expense: delete the linked history record, drop the link
        /// and set TypWydatku.Normalny.
        /// </summary>
        public void KonwertujZlecenieStaleNaWydatek(vWydatek wydatek)
        {
            if (wydatek != null)
            {
                // A null or unmatched IdEncjaPowiazana leaves zlecenieStale null, and then only
                // the expense fields are reset.
                vHistoriaZlecenStalych zlecenieStale = Widok.HistoriaZlecenStalych.FirstOrDefault(f => f.IdHistoriaZlecenStalych == wydatek.IdEncjaPowiazana);

                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                wydatek.BeginUpdate();
                try
                {
                    if (zlecenieStale != null)
                    {
                        _bazaDanych.DeleteHistoriaZlecenStalych(zlecenieStale);
                    }
                    Widok.HistoriaZlecenStalych.Remove(zlecenieStale);

                    wydatek.IdEncjaPowiazana = null;
                    wydatek.PlanowanaPlatnosc = false;
                    wydatek.ZlecenieStale = false;
                    wydatek.TypWydatku = TypWydatku.Normalny;
                    wydatek.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // Runs even if the delete fails, so the expense's update block and the list's
                    // events are always restored.
                    wydatek.EndUpdate(false);
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }

                obliczIloscDniDoWykonaniaZlecenStalych();
            }
        }
        #endregion zdarzenia

        #region operajce na osobach
        /// <summary>
        /// Builds a new Osoba from the dialog and adds it to the group chosen in that dialog.
        /// </summary>
        public void DodajOsobe(IOknoDodajEdytujOsobe widok)
        {
            Osoba osobaDoDodania = Osoba.UtworzInstancje(widok);

            DodajOsobe(osobaDoDodania, widok.GrupaOsob.IdGrupaOsob);
        }

        /// <summary>
        /// Saves the person to the database under the given group, then updates the in-memory
        /// lists. A null osoba is ignored.
        /// </summary>
        public void DodajOsobe(Osoba osoba, int idGrupaOsob)
        {
            if (osoba != null)
            {
                _bazaDanych.InsertOsobaDoGrupyOsob(osoba, idGrupaOsob);

                // The people list is created on first use so that Add below has a target.
                if (Widok.Osoby == null)
                {
                    Widok.Osoby = new BindingList<Osoba>();
                }

                // Only people in the logged-in user's group appear in Widok.Osoby. People added to
                // other groups are stored and counted but not listed.
                if (idGrupaOsob == _zalogowanyUzytkownik.IdGrupaOsob)
                {
                    Widok.Osoby.Add(osoba);
                }

                // Single throws if the group is missing from Widok.GrupyOsob or appears twice. By
                // then the database insert has already happened.
                GrupaOsob grupaOsob = Widok.GrupyOsob.Single(s => s.IdGrupaOsob == idGrupaOsob);
                // Only the in-memory count changes here, for example a group showing 3 people now
                // shows 4.
                grupaOsob.IloscOsobWGrupie += 1;
                osoba.NazwaGrupyOsob = grupaOsob.NazwaGrupy;
            }
        }

        /// <summary>
        /// Copies every field from the edit dialog onto the person, saves the person, then
        /// refreshes related data.
        /// </summary>
        public void EdytujOsobe(Osoba osobaDoEdycji, IOknoDodajEdytujOsobe widok)
        {
            osobaDoEdycji.BeginUpdate();
            try
            {
                osobaDoEdycji.Podgrupa = widok.Podgrupa;
                osobaDoEdycji.Imie = widok.Imie;
                osobaDoEdycji.Nazwisko = widok.Nazwisko;
                osobaDoEdycji.NazwaWyswietlana = widok.NazwaWyswietlana;
                osobaDoEdycji.PamietajHaslo = widok.PamietajHaslo;
                // The dialog's image is stored as a byte array through Konwersje.ImageToByteArray.
                osobaDoEdycji.ZdjecieBinarnie = Konwersje.ImageToByteArray(widok.Zdjecie);
                osobaDoEdycji.MaUprawnieniaUzytkownika = widok.MaUprawnieniaUzytkownika;
                osobaDoEdycji.Zawod = widok.Zawod;
                osobaDoEdycji.NIP = widok.NIP;
                osobaDoEdycji.REGON = widok.REGON;
                
                osobaDoEdycji.Bank = widok.Bank;
                osobaDoEdycji.NrKonta = widok.NrKonta;
                
                osobaDoEdycji.Email1 = widok.Email1;
                osobaDoEdycji.Email2 = widok.Email2;
                
                osobaDoEdycji.FAX11 = widok.FAX11;
                osobaDoEdycji.FAX12 = widok.FAX12;
                osobaDoEdycji.FAX21 = widok.FAX21;
                osobaDoEdycji.FAX22 = widok.FAX22;
                
                osobaDoEdycji.Gmina1 = widok.Gmina1;
                osobaDoEdycji.Gmina2 = widok.Gmina2;
                
                osobaDoEdycji.KodPocztowy1 = widok.KodPocztowy1;
                osobaDoEdycji.KodPocztowy2 = widok.KodPocztowy2;
                
                osobaDoEdycji.Kraj1 = widok.Kraj1;
                osobaDoEdycji.Kraj2 = widok.Kraj2;
                
                osobaDoEdycji.Miejscowosc1 = widok.Miejscowosc1;
                osobaDoEdycji.Miejscowosc2 = widok.Miejscowosc2;
                
                osobaDoEdycji.NrDomu1 = widok.NrDomu1;
                osobaDoEdycji.NrDomu2 = widok.NrDomu2;

                osobaDoEdycji.NrLokalu1 = widok.NrLokalu1;
                osobaDoEdycji.NrLokalu2 = widok.NrLokalu2;

                osobaDoEdycji.Powiat1 = widok.Powiat1;
                osobaDoEdycji.Powiat2 = widok.Powiat2;

                osobaDoEdycji.StronaWWW1 = widok.StronaWWW1;
                osobaDoEdycji.StronaWWW2 = widok.StronaWWW2;
               
                osobaDoEdycji.Telefon11 = widok.Telefon11;
                osobaDoEdycji.Telefon12 = widok.Telefon12;
                osobaDoEdycji.Telefon21 = widok.Telefon21;
                osobaDoEdycji.Telefon22 = widok.Telefon22;
                
                osobaDoEdycji.Ulica1 = widok.Ulica1;
                osobaDoEdycji.Ulica2 = widok.Ulica2;

                osobaDoEdycji.Telefon1Wewnetrzny1 = widok.Telefon1Wewnetrzny1;
                osobaDoEdycji.Telefon1Wewnetrzny2 = widok.Telefon1Wewnetrzny2;
                
                osobaDoEdycji.Telefon2Wewnetrzny1 = widok.Telefon2Wewnetrzny1;
                osobaDoEdycji.Telefon2Wewnetrzny2 = widok.Telefon2Wewnetrzny2;
                
                osobaDoEdycji.Wojewodztwo1 = widok.Wojewodztwo1;
                osobaDoEdycji.Wojewodztwo2 = widok.Wojewodztwo2;

                osobaDoEdycji.NazwaFirmy = widok.NazwaFirmy;
                osobaDoEdycji.Stanowisko = widok.Stanowisko;

                osobaDoEdycji.DataImienin = widok.DataImienin;
                osobaDoEdycji.PrzypominajOImieninach = widok.PrzypominajOImieninach;

                osobaDoEdycji.DataUrodzin = widok.DataUrodzin;
                osobaDoEdycji.PrzypominajOUrodzinach = widok.PrzypominajOUrodzinach;

                osobaDoEdycji.PokazujDodatkowePrzypomnienie1 = widok.PokazujDodatkowePrzypomnienie1;
                osobaDoEdycji.PokazujDodatkowePrzypomnienie2 = widok.PokazujDodatkowePrzypomnienie2;
                osobaDoEdycji.PokazujDodatkowePrzypomnienie3 = widok.PokazujDodatkowePrzypomnienie3;
                osobaDoEdycji.PokazujDodatkowePrzypomnienie4 = widok.PokazujDodatkowePrzypomnienie4;
                
                osobaDoEdycji.Przypomnienie1Data = widok.Przypomnienie1Data;
                osobaDoEdycji.Przypomnienie1Tresc = widok.Przypomnienie1Tresc;
                osobaDoEdycji.Przypomnienie2Data = widok.Przypomnienie2Data;
                osobaDoEdycji.Przypomnienie2Tresc = widok.Przypomnienie2Tresc;
                osobaDoEdycji.Przypomnienie3Data = widok.Przypomnienie3Data;
                osobaDoEdycji.Przypomnienie3Tresc = widok.Przypomnienie3Tresc;
                osobaDoEdycji.Przypomnienie4Data = widok.Przypomnienie4Data;
                osobaDoEdycji.Przypomnienie4Tresc = widok.Przypomnienie4Tresc;

                osobaDoEdycji.DataModyfikacji = DateTime.UtcNow;

                // The stored Haslo changes only when the dialog asks for it; otherwise the
                // existing value is kept.
                if (widok.ZmienHaslo)
                {
                    osobaDoEdycji.Haslo = Szyfrowanie.GenerujHaslo(widok.Haslo1);
                }

                // The save runs inside the update block, before EndUpdate(true).
                zapiszOsobe(osobaDoEdycji);
            }
            finally
            {
                // Runs even if the save throws. ResetBindings needs Widok.Osoby to be set, because
                // this method does not create it.
                osobaDoEdycji.EndUpdate(true);
                Widok.Osoby.ResetBindings();
            }

            // Reached only when the save completes without an exception.
            odswiezDanePowiazaneZOsoba(osobaDoEdycji);
        }
        #endregion operajce na osobach
    }
}
