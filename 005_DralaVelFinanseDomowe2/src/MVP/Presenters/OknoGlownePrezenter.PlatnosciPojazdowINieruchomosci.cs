/*
 * Handles the real-estate part of the main window and the links between payments and vehicles. It
 * keeps the view's bound lists in step with database writes through `_bazaDanych`. Vehicle links
 * are reconciled by diffing the links already in `Widok.PojazdyPlatnosci` against a desired set of
 * vehicle ids, then inserting or deleting only the difference. Real-estate add and edit write one
 * record, reload `Widok.Nieruchomosci` from the model, and after an edit push the new name into
 * related inventory, meter-reading, insurance and renovation rows. Deletion marks rows as
 * `Usunieto`, saves, then drops them from the bound list, and `UsunNieruchomosc` runs every step
 * between `BeginTran` and `EndTran`. Batch changes switch off `RaiseListChangedEvents` and finish
 * with one `ResetBindings`.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        #region Platnosci

        /// <summary>
        /// Makes the vehicles linked to an income match exactly the given id set. For example, if
        /// vehicles {1, 2} are linked and {2, 3} is passed, vehicle 3 is inserted, vehicle 1 is
        /// deleted, and vehicle 2 is left alone. If either argument is null, nothing happens.
        /// </summary>
        private void powiazPrzychodZPojazdami(Przychod przychod, IEnumerable<int> idPojazdowPowiazanychZPrzychodem)
        {
            if (przychod != null && idPojazdowPowiazanychZPrzychodem != null)
            {
                // The current links are read from the bound list and not from the database.
                // Matching on both the payment kind and the id keeps out a link of another payment
                // kind that has the same numeric id.
                List<int> idPojazdowJuzPowiazanychZPrzychodem =
                    Widok.PojazdyPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci &&
                        w.IdPlatnosc == przychod.IdPrzychod).Select(s => s.IdPojazd).ToList();

                // An id that appears twice in the desired set and is not yet linked stays twice in
                // this list, so it is inserted once for each time it appears.
                List<int> idPojazdowDoDodania =
                    idPojazdowPowiazanychZPrzychodem.Where(w => !idPojazdowJuzPowiazanychZPrzychodem.Contains(w)).ToList();

                // The add set and the remove set never overlap, so their order does not change the
                // result. Each helper resets the list bindings on its own, so the grid can refresh
                // twice.
                dodajPlatnoscDlaPojazdu(przychod.IdPrzychod, przychod.RodzajPlatnosci, idPojazdowDoDodania);

                List<int> idPojazdowDoUsuniecia = idPojazdowJuzPowiazanychZPrzychodem.Where(w => !idPojazdowPowiazanychZPrzychodem.Contains(w)).ToList();

                usunPlatnoscDlaPojazdu(przychod.IdPrzychod, przychod.RodzajPlatnosci, idPojazdowDoUsuniecia);
            }
        }

        /// <summary>
        /// Same reconciliation as for income, keyed on the expense id and its payment kind.
        /// </summary>
        private void powiazWydatekZPojazdami(Wydatek wydatek, IEnumerable<int> idPojazdowPowiazanychZWydatkiem)
        {
            if (wydatek != null && idPojazdowPowiazanychZWydatkiem != null)
            {
                List<int> idPojazdowJuzPowiazanychZWydatkiem =
                    Widok.PojazdyPlatnosci.Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci &&
                        w.IdPlatnosc == wydatek.IdWydatek).Select(s => s.IdPojazd).ToList();

                List<int> idPojazdowDoDodania =
                    idPojazdowPowiazanychZWydatkiem.Where(w => !idPojazdowJuzPowiazanychZWydatkiem.Contains(w)).ToList();

                dodajPlatnoscDlaPojazdu(wydatek.IdWydatek, wydatek.RodzajPlatnosci, idPojazdowDoDodania);

                List<int> idPojazdowDoUsuniecia = idPojazdowJuzPowiazanychZWydatkiem.Where(w => !idPojazdowPowiazanychZWydatkiem.Contains(w)).ToList();

                usunPlatnoscDlaPojazdu(wydatek.IdWydatek, wydatek.RodzajPlatnosci, idPojazdowDoUsuniecia);
            }
        }

        /// <summary>
        /// Overload for callers that hold only the expense id. It loads the view object from the
        /// model and casts it to the entity before reconciling.
        /// </summary>
        private void powiazWydatekZPojazdami(int idWydatek, IEnumerable<int> idPojazdowPowiazanychZWydatkiem)
        {
            vWydatek wydatek = _model.PobierzWydatek(idWydatek);

            powiazWydatekZPojazdami((Wydatek)wydatek, idPojazdowPowiazanychZWydatkiem);
        }

        /// <summary>
        /// Inserts one link row per vehicle id and appends each to the bound list. Every row is
        /// marked `Dodano` and stamped with the logged-in user's person group. Events are turned
        /// back on unconditionally in `finally`, even if they were off before the call. If an
        /// insert fails partway, the rows already inserted stay in the database and in the list.
        /// </summary>
        private void dodajPlatnoscDlaPojazdu(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idPojazdow)
        {
            // An empty or null id set returns at once, without touching the list or resetting
            // bindings.
            if (idPojazdow != null && idPojazdow.Any())
            {
                try
                {
                    Widok.PojazdyPlatnosci.RaiseListChangedEvents = false;

                    foreach (var idPojazd in idPojazdow)
                    {
                        vPojazdPlatnosc pp = new vPojazdPlatnosc()
                        {
                            IdPojazd = idPojazd,
                            IdPlatnosc = idPlatnosc,
                            RodzajPlatnosci = rodzajPlatnosci,
                            IdGrupaOsob = Widok.ZalogowanyUzytkownik.IdGrupaOsob,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        };

                        // The database insert comes before `Add`, so a failed insert never leaves
                        // an unsaved row in the bound list.
                        _bazaDanych.InsertPojazdPlatnosc(pp);

                        Widok.PojazdyPlatnosci.Add(pp);
                    }
                }
                finally
                {
                    Widok.PojazdyPlatnosci.RaiseListChangedEvents = true;
                    Widok.PojazdyPlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Deletes the link rows for the given vehicles, both in the database and in the bound
        /// list. A vehicle with no matching row (same vehicle, payment id and payment kind) is
        /// skipped without error.
        /// </summary>
        private void usunPlatnoscDlaPojazdu(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idPojazdow)
        {
            if (idPojazdow != null && idPojazdow.Any())
            {
                try
                {
                    Widok.PojazdyPlatnosci.RaiseListChangedEvents = false;

                    foreach (var idPojazd in idPojazdow)
                    {
                        vPojazdPlatnosc pp =
                            Widok.PojazdyPlatnosci.FirstOrDefault(f => f.IdPojazd == idPojazd
                                && f.IdPlatnosc == idPlatnosc
                                && f.RodzajPlatnosci == rodzajPlatnosci);

                        if (pp != null)
                        {
                            // The view object is cast to the `PojazdPlatnosc` entity type expected
                            // by the delete call.
                            _bazaDanych.DeletePojazdPlatnosc((PojazdPlatnosc)pp);

                            Widok.PojazdyPlatnosci.Remove(pp);
                        }
                    }
                }
                finally
                {
                    Widok.PojazdyPlatnosci.RaiseListChangedEvents = true;
                    Widok.PojazdyPlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Removes the given link rows in two phases: mark them, save the whole bound list, then
        /// take them out of the list. Rows not marked `Dodano` become `Usunieto`, and rows marked
        /// `Dodano` are set to `BezZmian`. Because `ZapiszPlatnosciPojazdow` gets the whole list,
        /// any other pending changes in it are passed along too.
        /// </summary>
        private void usunKolekcjePlatnosciPojazdu(IEnumerable<vPojazdPlatnosc> platnosciPojazdowDoUsuniecia)
        {
            if (platnosciPojazdowDoUsuniecia != null)
            {
                // The earlier event setting is saved and restored, so a caller that already
                // switched events off finds them still off afterwards. Bindings are reset in
                // either case.
                bool raiseListChangedEvents = Widok.PojazdyPlatnosci.RaiseListChangedEvents;
                Widok.PojazdyPlatnosci.RaiseListChangedEvents = false;

                try
                {
                    // Each row is looked up again by `IdPojazdPlatnosc`, so the instance in the
                    // bound list is the one changed, even if the passed-in objects are different
                    // instances.
                    foreach (PojazdPlatnosc pojazdPlatnosc in platnosciPojazdowDoUsuniecia)
                    {
                        PojazdPlatnosc pp = Widok.PojazdyPlatnosci.FirstOrDefault(w => w.IdPojazdPlatnosc == pojazdPlatnosc.IdPojazdPlatnosc);

                        if (pp != null)
                        {
                            if (pp.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                pp.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                pp.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    _bazaDanych.ZapiszPlatnosciPojazdow(Widok.PojazdyPlatnosci);

                    // Rows leave the list only after the save, so the saver still sees them with
                    // their new state.
                    foreach (PojazdPlatnosc pojazdPlatnosc in platnosciPojazdowDoUsuniecia)
                    {
                        vPojazdPlatnosc pp = Widok.PojazdyPlatnosci.FirstOrDefault(w => w.IdPojazdPlatnosc == pojazdPlatnosc.IdPojazdPlatnosc);

                        if (pp != null)
                        {
                            Widok.PojazdyPlatnosci.Remove(pp);
                        }
                    }
                }
                finally
                {
                    Widok.PojazdyPlatnosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.PojazdyPlatnosci.ResetBindings();
                }
            }
        }

        #endregion Platnosci

        #region Nieruchomości

        /// <summary>
        /// Dodanie nowej nieruchomości
        /// </summary>
        /// <param name="widok">Widok dodawania nieruchomości</param>
        public void DodajNieruchomosc(IOknoDodajEdytujNieruchomoscView widok)
        {
            // A null view is ignored.
            if (widok != null)
            {
                // Builds the entity from the view's fields. Whether `dodajEdytujNieruchomosc`
                // inserts or updates depends on the `RodzajModyfikacji` that `UtworzInstancje`
                // leaves on the new object.
                Nieruchomosc nieruchomosc = Nieruchomosc.UtworzInstancje(widok);

                dodajEdytujNieruchomosc(nieruchomosc);
            }
        }

        /// <summary>
        /// Dodaje lub edytuje nieruchomość w bazie
        /// </summary>
        /// <param name="nieruchomosc">Nieruchomość</param>
        private void dodajEdytujNieruchomosc(Nieruchomosc nieruchomosc)
        {
            // For a null argument the write is skipped, but the list is still reloaded below.
            if (nieruchomosc != null)
            {
                // `Dodano` inserts and `Zmieniono` updates. Any other state writes nothing but
                // still reloads the list.
                switch (nieruchomosc.RodzajModyfikacji)
                {
                    case RodzajModyfikacji.Dodano:
                        _bazaDanych.InsertNieruchomosc(nieruchomosc);
                        break;

                    case RodzajModyfikacji.Zmieniono:
                        _bazaDanych.UpdateNieruchomosc(nieruchomosc);
                        break;
                }
            }

            // The whole list is fetched again for the logged-in user's person group rather than
            // patching one row, so the grid shows what the model now returns.
            List<vNieruchomosc> lista = _model.PobierzNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob);

            // Events are switched off before `Clear`, so clearing and refilling show up as a
            // single reset. If the fetch above throws, the list is left as it was.
            Widok.Nieruchomosci.RaiseListChangedEvents = false;
            Widok.Nieruchomosci.Clear();

            try
            {
                // `Add` is passed as a method group, so each fetched item is appended in the
                // model's order.
                lista.ForEach(Widok.Nieruchomosci.Add);
            }
            finally
            {
                Widok.Nieruchomosci.RaiseListChangedEvents = true;
                Widok.Nieruchomosci.ResetBindings();
            }
        }

        /// <summary>
        /// Edycja nieruchomości
        /// </summary>
        /// <param name="nieruchomoscDoEdycji">Nieruchomość do edycji</param>
        /// <param name="widok">Widok dodawania nieruchomości</param>
        public void EdytujNieruchomosc(vNieruchomosc nieruchomoscDoEdycji, IOknoDodajEdytujNieruchomoscView widok)
        {
            // Copies every editable field and every meter setting from the dialog onto the
            // existing view object, then writes it and refreshes related rows.
            // `BeginUpdate`/`EndUpdate(false)` group the assignments into one update. A null
            // object or view is ignored.
            if (nieruchomoscDoEdycji != null && widok != null)
            {
                nieruchomoscDoEdycji.BeginUpdate();

                try
                {
                    nieruchomoscDoEdycji.DataDodania = widok.DataDodania;
                    nieruchomoscDoEdycji.IdOsoba = widok.IdOsoba;
                    nieruchomoscDoEdycji.IdWaluta = widok.IdWaluta;
                    nieruchomoscDoEdycji.Komentarz = widok.Komentarz;
                    nieruchomoscDoEdycji.Kwota = widok.Kwota;
                    nieruchomoscDoEdycji.Nazwa = widok.Nazwa;
                    nieruchomoscDoEdycji.PokazujWAktywach = widok.PokazujWAktywach;
                    nieruchomoscDoEdycji.Adres1 = widok.Adres1;
                    nieruchomoscDoEdycji.Adres2 = widok.Adres2;
                    nieruchomoscDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                    nieruchomoscDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                    nieruchomoscDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                    nieruchomoscDoEdycji.KolumnaString1 = widok.KolumnaString1;
                    nieruchomoscDoEdycji.KolumnaString2 = widok.KolumnaString2;
                    nieruchomoscDoEdycji.KolumnaString3 = widok.KolumnaString3;
                    // The picture is stored as a byte array converted by
                    // `Konwersje.ImageToByteArray`.
                    nieruchomoscDoEdycji.ZdjecieBinarnie = Konwersje.ImageToByteArray(widok.Zdjecie);
                    nieruchomoscDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                    nieruchomoscDoEdycji.Sprzedana = widok.Sprzedana;
                    nieruchomoscDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;
                    // The modification time is stored in UTC.
                    nieruchomoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.Ubezpieczona = widok.Ubezpieczona;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikPadu = widok.PosiadaLicznikPadu;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruPradu = widok.JednostkaPomiaruPradu;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikPraduMaStrefy = widok.LicznikPraduMaStrefy;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikPradu = widok.IloscStrefLicznikPradu;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikGazu = widok.PosiadaLicznikGazu;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.GazButlowy = widok.GazButlowy;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruGazu = widok.JednostkaPomiaruGazu;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikGazuMaStrefy = widok.LicznikGazuMaStrefy;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikGazu = widok.IloscStrefLicznikGazu;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikWody = widok.PosiadaLicznikWody;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruWody = widok.JednostkaPomiaruWody;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikWodyMaStrefy = widok.LicznikWodyMaStrefy;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikWody = widok.IloscStrefLicznikWody;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikCiepla = widok.PosiadaLicznikCiepla;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruCiepla = widok.JednostkaPomiaruCiepla;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikCieplaMaStrefy = widok.LicznikCieplaMaStrefy;
                    nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikCiepla = widok.IloscStrefLicznikCiepla;

                    // Display-only name fields are copied from the selected person and currency. A
                    // null `Waluta` leaves both currency fields null, while `Osoba` is read
                    // without a null check.
                    nieruchomoscDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                    nieruchomoscDoEdycji.NazwaGrupyOsob = widok.Osoba.NazwaGrupy;
                    nieruchomoscDoEdycji.WalutaNazwaKultury = widok.Waluta?.NazwaKultury;
                    nieruchomoscDoEdycji.WalutaSkrot = widok.Waluta?.Skrot;
                }
                finally
                {
                    // EndUpdate sits in finally; the database write below runs only after every
                    // field was copied from the view.
                    nieruchomoscDoEdycji.EndUpdate(false);
                }

                // A database write happens only if the object's state is `Dodano` or `Zmieniono`
                // at this point; otherwise only the list is reloaded.
                dodajEdytujNieruchomosc(nieruchomoscDoEdycji);

                // Related rows show the property's name, so they are refreshed after the rename.
                odswiezDanePowiazaneZNieruchomoscia(nieruchomoscDoEdycji);
            }
        }

        /// <summary>
        /// Odświeża dane powiązane z nieruchomością w celu wyświetlenia najbardziej aktualnych danych
        /// </summary>
        /// <param name="nieruchomoscPoEdycji">Nieruchomość po edycji</param>
        private void odswiezDanePowiazaneZNieruchomoscia(vNieruchomosc nieruchomoscPoEdycji)
        {
            // Writes the property's current name into every related row that carries its id. Each
            // row's state is saved first and put back if it was `BezZmian`, so a rename done only
            // for display leaves unchanged rows unchanged. The same pattern repeats for four
            // collections: inventory, meter readings, insurance and renovations.
            if (nieruchomoscPoEdycji != null)
            {
                // The entity cast feeds the overload below, which throws on null and otherwise
                // asks the id-based overload for the related data.
                DanePowiazaneZNieruchomoscia danePowiazaneZNieruchomoscia = ZwrocDanePowiazaneZNieruchomoscia((Nieruchomosc)nieruchomoscPoEdycji);

                if (danePowiazaneZNieruchomoscia != null)
                {
                    // An empty or null collection is skipped, and its grid gets no reset.
                    if (danePowiazaneZNieruchomoscia.Inwentarz != null && danePowiazaneZNieruchomoscia.Inwentarz.Count() > 0)
                    {
                        foreach (var item in danePowiazaneZNieruchomoscia.Inwentarz)
                        {
                            // Only rows whose `IdNieruchomosc` matches the edited property are
                            // renamed.
                            if (item.IdNieruchomosc == nieruchomoscPoEdycji.IdNieruchomosc)
                            {
                                RodzajModyfikacji rm = item.RodzajModyfikacji;

                                item.BeginUpdate();

                                try
                                {
                                    item.NazwaNieruchomosci = nieruchomoscPoEdycji.Nazwa;

                                    if (rm == RodzajModyfikacji.BezZmian)
                                    {
                                        item.RodzajModyfikacji = rm;
                                    }
                                }
                                finally
                                {
                                    item.EndUpdate(false);
                                }
                            }
                        }

                        // One reset per collection refreshes the bound inventory grid after all
                        // its rows have been renamed.
                        Widok.NieruchomosciInwentarz.ResetBindings();
                    }

                    // Meter readings follow the same rename-and-restore-state steps as inventory.
                    if (danePowiazaneZNieruchomoscia.OdczytyLicznikow != null && danePowiazaneZNieruchomoscia.OdczytyLicznikow.Count() > 0)
                    {
                        foreach (var item in danePowiazaneZNieruchomoscia.OdczytyLicznikow)
                        {
                            if (item.IdNieruchomosc == nieruchomoscPoEdycji.IdNieruchomosc)
                            {
                                RodzajModyfikacji rm = item.RodzajModyfikacji;

                                item.BeginUpdate();

                                try
                                {
                                    item.NazwaNieruchomosci = nieruchomoscPoEdycji.Nazwa;

                                    if (rm == RodzajModyfikacji.BezZmian)
                                    {
                                        item.RodzajModyfikacji = rm;
                                    }
                                }
                                finally
                                {
                                    item.EndUpdate(false);
                                }
                            }
                        }

                        Widok.NieruchomosciOdczytyLicznikow.ResetBindings();
                    }

                    // Insurance rows follow the same steps.
                    if (danePowiazaneZNieruchomoscia.Ubezpieczenia != null && danePowiazaneZNieruchomoscia.Ubezpieczenia.Count() > 0)
                    {
                        foreach (var item in danePowiazaneZNieruchomoscia.Ubezpieczenia)
                        {
                            if (item.IdNieruchomosc == nieruchomoscPoEdycji.IdNieruchomosc)
                            {
                                RodzajModyfikacji rm = item.RodzajModyfikacji;

                                item.BeginUpdate();

                                try
                                {
                                    item.NazwaNieruchomosci = nieruchomoscPoEdycji.Nazwa;

                                    if (rm == RodzajModyfikacji.BezZmian)
                                    {
                                        item.RodzajModyfikacji = rm;
                                    }
                                }
                                finally
                                {
                                    item.EndUpdate(false);
                                }
                            }
                        }

                        Widok.NieruchomosciUbezpieczenia.ResetBindings();
                    }

                    // Renovation rows follow the same steps.
                    if (danePowiazaneZNieruchomoscia.Remonty != null && danePowiazaneZNieruchomoscia.Remonty.Count() > 0)
                    {
                        foreach (var item in danePowiazaneZNieruchomoscia.Remonty)
                        {
                            if (item.IdNieruchomosc == nieruchomoscPoEdycji.IdNieruchomosc)
                            {
                                RodzajModyfikacji rm = item.RodzajModyfikacji;

                                item.BeginUpdate();

                                try
                                {
                                    item.NazwaNieruchomosci = nieruchomoscPoEdycji.Nazwa;

                                    if (rm == RodzajModyfikacji.BezZmian)
                                    {
                                        item.RodzajModyfikacji = rm;
                                    }
                                }
                                finally
                                {
                                    item.EndUpdate(false);
                                }
                            }
                        }

                        Widok.NieruchomosciRemonty.ResetBindings();
                    }
                }
            }
        }

        #region Usuwanie nieruchomości

        /// <summary>
        /// Usunięcie nieruchomości
        /// </summary>
        /// <param name="widok">Widok usuwania nieruchomości</param>
        public void UsunNieruchomosc(IOknoUsunNieruchomoscView widok)
        {
            // All deletion steps run between `BeginTran` and `EndTran`, and `EndTran` sits in
            // `finally` so it runs even when a step throws. With a null view, only the begin/end
            // pair runs.
            try
            {
                _bazaDanych.BeginTran();

                if (widok != null)
                {
                    // The property goes to the trash before any related data is removed.
                    przeniesDoKosza(widok);

                    // Meter readings, inventory, insurance and renovations are removed only when
                    // the dialog reports related data. Payments and the property itself are
                    // removed in every case.
                    if (widok.SaDanePowiazaneZNieruchomoscia == true)
                    {
                        usunKolekcjeOdczytowLicznikowNieruchomosci(widok.OdczytyLicznikowPowiazaneZNieruchomoscia);
                        // The attachment flag reaches inventory, insurance, renovations and the
                        // property, but not meter readings.
                        usunKolekcjeInwentarzyNieruchomosci(widok.InwentarzPowiazanyZNieruchomoscia, widok.UsunZalaczniki);
                        usunKolekcjeUbezpieczenNieruchomosci(widok.UbezpieczeniaPowiazaneZNieruchomoscia, widok.UsunZalaczniki);
                        usunKolekcjeRemontowNieruchomosci(widok.RemontyPowiazaneZNieruchomoscia, widok.UsunZalaczniki);
                    }

                    usunKolekcjePlatnosciNieruchomosci(widok.PlatnosciPowiazaneZNieruchomoscia);
                    // The property is removed last, after the data that refers to it. It is
                    // wrapped in a one-element list to reuse the collection helper.
                    usunKolekcjeNieruchomosci(new List<Nieruchomosc>() { (Nieruchomosc)widok.WybranaNieruchomosc }, widok.UsunZalaczniki);
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Marks each property `Usunieto` (or `BezZmian` if it was `Dodano`), saves through
        /// `ZapiszDane`, then removes it from the bound list. If asked, it also deletes its
        /// attachments. The event flag is restored to its earlier value, as in the vehicle-payment
        /// removal.
        /// </summary>
        private void usunKolekcjeNieruchomosci(IEnumerable<Nieruchomosc> nieruchomoscDoUsuniecia, bool usunZalaczniki)
        {
            if (nieruchomoscDoUsuniecia != null)
            {
                bool raiseListChangedEvents = Widok.Nieruchomosci.RaiseListChangedEvents;
                Widok.Nieruchomosci.RaiseListChangedEvents = false;

                try
                {
                    foreach (Nieruchomosc nieruchomosc in nieruchomoscDoUsuniecia)
                    {
                        vNieruchomosc nieruchomoscDoUsuniecia1 = Widok.Nieruchomosci.FirstOrDefault(w => w.IdNieruchomosc == nieruchomosc.IdNieruchomosc);

                        if (nieruchomoscDoUsuniecia1 != null)
                        {
                            if (nieruchomoscDoUsuniecia1.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                nieruchomoscDoUsuniecia1.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                nieruchomoscDoUsuniecia1.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    // Saving comes after marking and before removal, so the save still finds the
                    // marked rows in the list.
                    ZapiszDane();

                    // The attachment manager is disposed by `using` once all attachments are
                    // handled.
                    using (ZarzadzanieZalacznikami zz = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (Nieruchomosc nieruchomosc in nieruchomoscDoUsuniecia)
                        {
                            vNieruchomosc nieruchomoscDoUsuniecia1 = Widok.Nieruchomosci.FirstOrDefault(w => w.IdNieruchomosc == nieruchomosc.IdNieruchomosc);

                            if (nieruchomoscDoUsuniecia1 != null)
                            {
                                Widok.Nieruchomosci.Remove(nieruchomoscDoUsuniecia1);
                            }

                            // Attachments are removed for each passed property, even when it was
                            // not found in the bound list.
                            if (usunZalaczniki == true)
                            {
                                // The passed entity, not the list instance, is cast to
                                // `IZalaczniki` to find its attachments.
                                zz.UsunZalacznik((IZalaczniki)nieruchomosc);
                            }
                        }
                    }
                }
                finally
                {
                    Widok.Nieruchomosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.Nieruchomosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Zwraca dane powiązane z nieruchomością.
        /// </summary>
        /// <param name="nieruchomosc">Nieruchomość</param>
        /// <returns>
        /// Dane powiązane z nieruchomością.
        /// </returns>
        public DanePowiazaneZNieruchomoscia ZwrocDanePowiazaneZNieruchomoscia(Nieruchomosc nieruchomosc)
        {
            // A null property throws `ArgumentNullException` instead of returning null. Otherwise
            // the lookup goes to the id-based overload.
            if (nieruchomosc != null)
            {
                return ZwrocDanePowiazaneZNieruchomoscia(nieruchomosc.IdNieruchomosc);
            }
            else
            {
                throw new ArgumentNullException(nameof(Nieruchomosc), "Błąd w metodzie pobierającej dane powiązane z nieruchomością");
            }
        }

        #endregion Usuwanie nieruchomości

        #endregion Nieruchomości

        #endregion Metody
    }
}
