/*
 * Adds, edits, splits and deletes expenses for the main window, keeping the bound expense lists,
 * savings balances, linked property and vehicle records and the operation history in step. New
 * expenses go through the DodajWydatek(wydatek, flag) overload. Edits are applied both to the
 * object passed in and to its twin in Widok.vWydatki, then copied into every record that shows the
 * expense's amount or date. All removals go through usunKolekcjeWydatkow, which marks the
 * modification state, saves, removes the expense from both bound lists with list events paused,
 * and recalculates savings. The public delete methods run inside BeginTran/EndTran.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Region Wydatki

        /// <summary>
        /// Builds one expense of the given type from the dialog, attaches the optional
        /// related-entity id, and hands it to the overload with true. A null dialog adds nothing
        /// and returns null; otherwise the overload's result is returned as is.
        /// </summary>
        public vWydatek DodajWydatek(IOknoDodajWydatekView widok, TypWydatku typWydatku, int? idEncjaPowiazana = null)
        {
            if (widok != null)
            {
                var wydatek = Wydatek.UtworzInstancje(widok, typWydatku);
                wydatek.IdEncjaPowiazana = idEncjaPowiazana;
                var zwrocony = DodajWydatek(wydatek, true);
                return zwrocony;
            }

            return null;
        }

        /// <summary>
        /// The dialog can yield several expenses, one per category line. Each is added with true.
        /// Savings are recalculated and the grid bindings reset once after the whole batch, not
        /// once per expense.
        /// </summary>
        public void DodajWydatekZWielomaKategoriami(IOknoDodajWydatekZWielomaKategoriamiView widok)
        {
            if (widok != null)
            {
                Wydatek.UtworzInstancje(widok).ForEach(wydatek =>
                {
                    DodajWydatek(wydatek, true);
                });
                obliczAktualneKwotyOszczednosci(true);
                Widok.vWydatki.ResetBindings();
            }
        }

        /// <summary>
        /// Replaces one stored expense with the parts entered in the dialog. The parts are added
        /// with false. The original is then removed without deleting its attachments and without
        /// logging a multi-delete, and it is passed to dodajWydatekDoKosza.
        /// </summary>
        public void PodzielWydatek(IOknoDodajWydatekZWielomaKategoriamiView widok, int idWybranyWydatekDoPodzielenia)
        {
            if (widok != null)
            {
                // If the id is not in Widok.vWydatki, nothing happens at all, so no parts are
                // added.
                var wydatekDoPodzielenia = Widok.vWydatki.FirstOrDefault(s => s.IdWydatek == idWybranyWydatekDoPodzielenia);

                if (wydatekDoPodzielenia != null)
                {
                    Wydatek.UtworzInstancje(widok).ForEach(wydatek =>
                    {
                        DodajWydatek(wydatek, false);
                    });
                    // usunDanePowiazane is false, so a planned expense or standing-order history
                    // entry linked to the split expense is left as it is.
                    usunKolekcjeWydatkow(new List<vWydatek>() { wydatekDoPodzielenia }, false, false, false);
                    // Runs after removal, so the trash receives the object that has just been
                    // taken out of the lists.
                    dodajWydatekDoKosza(wydatekDoPodzielenia, true);
                }
            }
        }

        /// <summary>
        /// The dialog values are applied twice. The first call, on the caller's object, logs the
        /// edit. The second call, on the instance held in Widok.vWydatki, passes false so the edit
        /// is logged only once. If both references are the same object, it is simply assigned
        /// twice. Savings are recalculated with true only after both updates.
        /// </summary>
        public void EdytujWydatek(vWydatek wydatekDoEdycji, IOknoDodajWydatekView widok)
        {
            if (wydatekDoEdycji != null && widok != null)
            {
                aktualizujWydatek(wydatekDoEdycji, widok, true, true);

                // The object being edited may be a different instance from the one in the bound
                // collection. Matching on IdWydatek makes the grid show the new values as well.
                var wydatekZKolekcji = Widok.vWydatki.FirstOrDefault(w => w.IdWydatek == wydatekDoEdycji.IdWydatek);

                if (wydatekZKolekcji != null)
                {
                    aktualizujWydatek(wydatekZKolekcji, widok, false, true);
                }

                obliczAktualneKwotyOszczednosci(true);

                // Entity links are rebuilt before the linked records are refreshed, so the refresh
                // sees the new link set.
                powiazWydatekZEncjami(wydatekDoEdycji, widok);
                odswiezDanePowiazaneZWydatkiem(wydatekDoEdycji);
            }
        }

        /// <summary>
        /// Copies the expense's amount, currency culture name, currency abbreviation and date added
        /// into each linked record that shows them, across property meter readings, inventory,
        /// insurance and renovations, and vehicle refuellings, services, insurance and inspections.
        /// A null result or a null or empty list skips that list. The expense's own linked-data
        /// view is refreshed last.
        /// </summary>
        private void odswiezDanePowiazaneZWydatkiem(vWydatek wydatek)
        {
            if (wydatek != null)
            {
                var daneDoAktualizacji = ZwrocDanePowiazaneZWydatkiem(wydatek.IdWydatek);

                #region KOD NIERUCHOMOŚCI

                if (daneDoAktualizacji?.NieruchomosciOdczytyLicznikow?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.NieruchomosciOdczytyLicznikow)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                if (daneDoAktualizacji?.NieruchomosciInwentarze?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.NieruchomosciInwentarze)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                if (daneDoAktualizacji?.NieruchomosciUbezpieczenia?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.NieruchomosciUbezpieczenia)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                if (daneDoAktualizacji?.NieruchomosciRemonty?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.NieruchomosciRemonty)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                #endregion

                #region KOD POJAZDY

                // A refuelling can point at up to three expenses. Only the slots whose id matches
                // are updated. For example, editing expense 17 on a record with IdWydatek2 == 17
                // changes only the Wydatek2 fields. A record that holds 17 in two slots gets both
                // of them updated.
                if (daneDoAktualizacji?.PojazdyTankowania?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.PojazdyTankowania)
                    {
                        if (rekord.IdWydatek1 == wydatek.IdWydatek)
                        {
                            rekord.Wydatek1Kwota = wydatek.Kwota;
                            rekord.Wydatek1WalutaNazwaKultury = wydatek.NazwaKultury;
                            rekord.Wydatek1DataDodania = wydatek.DataDodania;
                            rekord.Wydatek1WalutaSkrot = wydatek.WalutaSkrot;
                        }

                        if (rekord.IdWydatek2 == wydatek.IdWydatek)
                        {
                            rekord.Wydatek2Kwota = wydatek.Kwota;
                            rekord.Wydatek2WalutaNazwaKultury = wydatek.NazwaKultury;
                            rekord.Wydatek2DataDodania = wydatek.DataDodania;
                            rekord.Wydatek2WalutaSkrot = wydatek.WalutaSkrot;
                        }

                        if (rekord.IdWydatek3 == wydatek.IdWydatek)
                        {
                            rekord.Wydatek3Kwota = wydatek.Kwota;
                            rekord.Wydatek3WalutaNazwaKultury = wydatek.NazwaKultury;
                            rekord.Wydatek3DataDodania = wydatek.DataDodania;
                            rekord.Wydatek3WalutaSkrot = wydatek.WalutaSkrot;
                        }
                    }
                }

                if (daneDoAktualizacji?.PojazdySerwisy?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.PojazdySerwisy)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                if (daneDoAktualizacji?.PojazdyUbezpieczenia?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.PojazdyUbezpieczenia)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                if (daneDoAktualizacji?.PojazdyPrzeglady?.Any() == true)
                {
                    foreach (var rekord in daneDoAktualizacji.PojazdyPrzeglady)
                    {
                        rekord.WydatekKwota = wydatek.Kwota;
                        rekord.WydatekWalutaNazwaKultury = wydatek.NazwaKultury;
                        rekord.WydatekDataDodania = wydatek.DataDodania;
                        rekord.WydatekWalutaSkrot = wydatek.WalutaSkrot;
                    }
                }

                #endregion

                // Called after all linked records carry the new values.
                wydatek.UstawDanePowiazane(Widok);
            }
        }

        /// <summary>
        /// Copies every field from the dialog between BeginUpdate and EndUpdate. EndUpdate sits in
        /// finally, so it runs even if an assignment throws, and it receives the notification flag
        /// from the caller. With logging on, savings are recalculated with false, the edit is
        /// logged, and the resulting history entry's data is stored back on the expense.
        /// </summary>
        private void aktualizujWydatek(vWydatek wydatekDoEdycji, IOknoDodajWydatekView widok, bool zalogujZmianeWydatku = false, bool uruchom_OnPropertyChangedPlusModyfikacja = true)
        {
            wydatekDoEdycji.BeginUpdate();
            try
            {
                wydatekDoEdycji.WlasciwoscAktualizujacaSaldoUleglaZmianie = false;

                // The period name is derived from the date added, so moving an expense to another
                // date can move it to another period.
                wydatekDoEdycji.NazwaOkresu = ManagerOkresow.ZwrocNazweOkresu(widok.DataDodania);
                wydatekDoEdycji.Kwota = widok.Kwota;
                wydatekDoEdycji.IdWaluta = widok.IdWaluta;
                // Waluta, Oszczednosc and Osoba are dereferenced without null checks, while
                // category, place and debt use ?. and leave their names null when unset.
                wydatekDoEdycji.NazwaKultury = widok.Waluta.NazwaKultury;
                wydatekDoEdycji.WalutaSkrot = widok.Waluta.Skrot;
                wydatekDoEdycji.IdKategoriaWydatkow = widok.IdKategoriaWydatkow;
                wydatekDoEdycji.NazwaKategorii = widok.KategoriaWydatkow?.NazwaKategorii;
                wydatekDoEdycji.IkonaKategoriiBinarnie = widok.KategoriaWydatkow?.IkonaBinarnie;
                wydatekDoEdycji.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow;
                // Group name, icon and colour come from Widok.GrupyKategoriiWydatkow via Single,
                // so exactly one group with that id must exist or this throws. A category without
                // a group gives a null name, a null icon and Color.Transparent.
                wydatekDoEdycji.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow != null ? Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).NazwaGrupy : null;
                wydatekDoEdycji.KategoriaWydatkowIkonaGrupyBinarnie = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow != null ? Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).IkonaBinarnie : null;
                wydatekDoEdycji.KategoriaWydatkowKolorGrupy = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow != null ? Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).Kolor : System.Drawing.Color.Transparent;
                wydatekDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                wydatekDoEdycji.NazwaOszczednosci = widok.Oszczednosc.Nazwa;
                wydatekDoEdycji.DataDodania = widok.DataDodania;
                wydatekDoEdycji.Komentarz = widok.Komentarz;
                wydatekDoEdycji.IdOsoba = widok.IdOsoba;
                wydatekDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                wydatekDoEdycji.IdMiejsceWydatku = widok.IdMiejsceWydatku;
                wydatekDoEdycji.NazwaMiejscaWydatku = widok.MiejsceWydatku?.Nazwa;
                wydatekDoEdycji.IdDlugSplacany = widok.IdDlugSplacany;
                wydatekDoEdycji.NazwaDlugu = widok.DlugSplacany?.Nazwa;
                wydatekDoEdycji.Zalacznik = widok.Zalacznik;
                wydatekDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                wydatekDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                wydatekDoEdycji.Tagi = widok.Tagi;
                wydatekDoEdycji.KolumnaString1 = widok.KolumnaString1;
                wydatekDoEdycji.KolumnaString2 = widok.KolumnaString2;
                wydatekDoEdycji.KolumnaString3 = widok.KolumnaString3;
                wydatekDoEdycji.KolumnaString4 = widok.KolumnaString4;
                wydatekDoEdycji.KolumnaString5 = widok.KolumnaString5;
                wydatekDoEdycji.KolumnaString6 = widok.KolumnaString6;
                wydatekDoEdycji.KolumnaString7 = widok.KolumnaString7;
                wydatekDoEdycji.KolumnaString8 = widok.KolumnaString8;
                wydatekDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                wydatekDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                wydatekDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                wydatekDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
                wydatekDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
                wydatekDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
                wydatekDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
                wydatekDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
                wydatekDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                wydatekDoEdycji.NieruchomosciPowiazaneZWydatkiem = widok.NieruchomosciPowiazaneZWydatkiem;
                wydatekDoEdycji.ParagonyPowiazaneZWydatkiem = widok.ParagonyPowiazaneZWydatkiem;
                wydatekDoEdycji.OsobyPowiazaneZWydatkiem = widok.OsobyPowiazaneZWydatkiem;
                wydatekDoEdycji.PojazdyPowiazaneZWydatkiem = widok.PojazdyPowiazaneZWydatkiem;
                // The modification time is stored in UTC.
                wydatekDoEdycji.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                wydatekDoEdycji.EndUpdate(uruchom_OnPropertyChangedPlusModyfikacja);
            }

            if (zalogujZmianeWydatku)
            {
                // Passes false here. EdytujWydatek recalculates again with true after both updates
                // are done.
                obliczAktualneKwotyOszczednosci(false);
                var zalogowanaEdycja = zalogujEdycjeWydatku(wydatekDoEdycji, widok);
                wydatekDoEdycji.UstawDaneZHistoriiOperacji(zalogowanaEdycja);
            }
        }

        /// <summary>
        /// A null or empty list returns at once, without pausing anything. Otherwise the order is:
        /// mark each expense and optionally fix its planned or standing-order data, save, remove it
        /// from both lists and optionally delete its attachments, drop its entity links,
        /// recalculate savings, and optionally log. Both lists have change events off throughout,
        /// and bindings are reset once at the end.
        /// </summary>
        private void usunKolekcjeWydatkow(List<vWydatek> wydatkiDoUsuniecia, bool usunZalaczniki, bool zalogujUsuniecieWieluWydatkow = true, bool usunDanePowiazane = true)
        {
            if (wydatkiDoUsuniecia != null && wydatkiDoUsuniecia.Count > 0)
            {
                // Paired with wznowOdswiezanieDanychPowiazanych in the outer finally, so
                // refreshing resumes even if the removal fails.
                przerwijOdswiezanieDanychPowiazanych();

                // The previous setting is saved and later restored rather than forced to true, so
                // a setting chosen by a caller survives.
                var raiseListChangedEvents_Wyswietlane = Widok.WydatkiWyswietlane.RaiseListChangedEvents;
                Widok.WydatkiWyswietlane.RaiseListChangedEvents = false;

                var raiseListChangedEvents_Wydatki = Widok.vWydatki.RaiseListChangedEvents;
                Widok.vWydatki.RaiseListChangedEvents = false;

                try
                {
                    wydatkiDoUsuniecia.ForEach(wydatek =>
                    {
                        // Only expenses found in Widok.vWydatki get a modification state and
                        // linked-data handling. The remaining steps still run for every expense in
                        // the list.
                        var wydatekZKolekcji_Wydatki = Widok.vWydatki.FirstOrDefault(w => w.IdWydatek == wydatek.IdWydatek);

                        if (wydatekZKolekcji_Wydatki != null)
                        {
                            // An expense still marked Dodano was never saved, so it is reset to
                            // BezZmian and the save does not treat it as a deletion. Anything already
                            // stored is marked Usunieto.
                            if (wydatekZKolekcji_Wydatki.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                            {
                                wydatekZKolekcji_Wydatki.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                            else
                            {
                                wydatekZKolekcji_Wydatki.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }

                            if (usunDanePowiazane)
                            {
                                // A linked planned expense takes precedence: it is set back to not
                                // done with a new UTC timestamp. Only if there is none is the
                                // standing-order history entry removed, never both.
                                var daneDoAktualizacji = ZwrocDanePowiazaneZWydatkiem(wydatekZKolekcji_Wydatki);

                                //AKTUALIZACJA PLANOWANEGO WYDATKU:
                                if (daneDoAktualizacji.PlanowanyWydatek != null)
                                {
                                    daneDoAktualizacji.PlanowanyWydatek.Wykonany = false;
                                    daneDoAktualizacji.PlanowanyWydatek.DataModyfikacji = DateTime.UtcNow;
                                }
                                else if (daneDoAktualizacji.HistoriaZlecenStalychWydatkow != null)
                                {
                                    usunWpisZHistoriiZlecenStalych(daneDoAktualizacji.HistoriaZlecenStalychWydatkow);
                                }
                            }
                        }
                    });

                    // The save runs while the marked expenses are still in Widok.vWydatki, before
                    // any are taken out of the lists below.
                    ZapiszDane();
                    // Disposed in the inner finally, so it is released even if a removal or
                    // attachment deletion throws.
                    var zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(Widok);

                    try
                    {
                        foreach (var wydatek in wydatkiDoUsuniecia)
                        {
                            // Each expense is looked up by id in both lists, because the displayed
                            // list and the full list may hold different instances or only one of
                            // them.
                            var wydatekZKolekcji_Wyswietlane = Widok.WydatkiWyswietlane.FirstOrDefault(w => w.IdWydatek == wydatek.IdWydatek);

                            if (wydatekZKolekcji_Wyswietlane != null)
                            {
                                Widok.WydatkiWyswietlane.Remove(wydatekZKolekcji_Wyswietlane);
                            }

                            var wydatekZKolekcji_Wydatki = Widok.vWydatki.FirstOrDefault(w => w.IdWydatek == wydatek.IdWydatek);

                            if (wydatekZKolekcji_Wydatki != null)
                            {
                                Widok.vWydatki.Remove(wydatekZKolekcji_Wydatki);
                            }

                            // Attachments are deleted for every expense in the input list when
                            // asked, whether or not it was found in a collection.
                            if (usunZalaczniki)
                            {
                                zarzadzanieZalacznikami.UsunZalacznik(wydatek);
                            }
                        }
                    }
                    finally
                    {
                        zarzadzanieZalacznikami.Dispose();
                    }

                    // Entity links are dropped only after the expenses have left both lists.
                    usunPowiazaniaWydatkowZEncjami(wydatkiDoUsuniecia);
                    obliczAktualneKwotyOszczednosci(true);

                    if (zalogujUsuniecieWieluWydatkow)
                    {
                        zalogujUsuniecieKolekcjiWydatkow(wydatkiDoUsuniecia);
                    }
                }
                finally
                {
                    // Restores the saved settings before ResetBindings, so the bound controls
                    // redraw once from the final contents.
                    Widok.WydatkiWyswietlane.RaiseListChangedEvents = raiseListChangedEvents_Wyswietlane;
                    Widok.vWydatki.RaiseListChangedEvents = raiseListChangedEvents_Wydatki;
                    Widok.WydatkiWyswietlane.ResetBindings();
                    Widok.vWydatki.ResetBindings();

                    wznowOdswiezanieDanychPowiazanych();
                }
            }
        }

        /// <summary>
        /// Does nothing for a null dialog or one with no selected expense. The expense is moved to
        /// the trash first and then removed with usunDanePowiazane set to false. The planned
        /// expense or standing-order entry is then handled according to the dialog's choices rather
        /// than automatically.
        /// </summary>
        public void UsunWydatek(IOknoUsunWydatekView widok)
        {
            if (widok?.WybranyWydatek != null)
            {
                try
                {
                    // EndTran is in finally, so it runs whether the steps succeed or throw.
                    _bazaDanych.BeginTran();

                    przeniesDoKosza(widok);
                    usunKolekcjeWydatkow(new List<vWydatek>() { widok.WybranyWydatek }, widok.UsunZalaczniki, true, false);

                    if (widok.PlanowanyWydatek != null)
                    {
                        // Deleting the planned expense wins over marking it not done. If neither
                        // option is chosen, it is left unchanged.
                        if (widok.UsunPlanowanyWydatek)
                        {
                            usunPlanowanyWydatek(widok.PlanowanyWydatek);
                        }
                        else if (widok.UstawPlanowanyWydatekNaNiewykonany)
                        {
                            widok.PlanowanyWydatek.Wykonany = false;
                            widok.PlanowanyWydatek.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    else if (widok.HistoriaZlecenStalychWydatkow != null)
                    {
                        // The standing-order history entry is considered only when there is no
                        // planned expense, and is removed only if the dialog asks for it.
                        if (widok.UsunHistorieZlecenStalychWydatkow)
                        {
                            usunWpisZHistoriiZlecenStalych(widok.HistoriaZlecenStalychWydatkow);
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
        /// Unlike UsunWydatek, this passes usunDanePowiazane as true. Each removed expense's
        /// planned expense is therefore set back to not done, or its standing-order entry is
        /// removed, automatically. The planned expenses the dialog lists are removed afterwards, in
        /// the same BeginTran/EndTran block.
        /// </summary>
        public void UsunWieleWydatkow(IOknoUsunWieleWydatkowView widok)
        {
            try
            {
                _bazaDanych.BeginTran();

                przeniesDoKosza(widok);
                usunKolekcjeWydatkow(widok.UsuwaneWydatki, widok.UsunZalaczniki, true, true);
                usunKolekcjePlanowanychWydatkow(widok.UsuwanePlanowaneWydatki);
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        #endregion
    }
}
