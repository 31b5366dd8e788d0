/*
 * Records entries in the operation history for deposits, expenses and incomes, and removes history
 * entries. Each logging method builds a vHistoriaOperacji from the entity and from lookup lists
 * held by the main view (savings, persons, currencies), or from the fields of an edit dialog. It
 * writes the entry through _bazaDanych.InsertHistorieOperacji, then inserts it at index 0 of
 * Widok.HistoriaOperacji so the newest entry comes first. The batch logging methods run the
 * per-item methods inside one BeginTran/EndTran pair. Every new entry is created with
 * RodzajModyfikacji.Dodano, and removal works by changing that flag, saving, and then taking the
 * entries out of the bound list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Removes the given entries from the history list. A null argument does nothing, and
        /// entries whose IdHistoriaOperacji is not found in Widok.HistoriaOperacji are skipped.
        /// Entries still flagged Dodano are reset to BezZmian instead of being marked Usunieto.
        /// Every other entry is marked Usunieto before ZapiszDane is called.
        /// </summary>
        private void usunKolekcjeHistoriiOperacji(List<vHistoriaOperacji> historiaOperacjiDoUsuniecia)
        {
            if (historiaOperacjiDoUsuniecia != null)
            {
                // The current RaiseListChangedEvents value is saved so the finally block can
                // restore it. While it is false, the flag changes and removals below raise no
                // per-item notifications. Bound controls are refreshed once, at the end, through
                // ResetBindings.
                var raise = Widok.HistoriaOperacji.RaiseListChangedEvents;
                Widok.HistoriaOperacji.RaiseListChangedEvents = false;
                try
                {
                    // Matching is by IdHistoriaOperacji, not by reference, so the passed objects
                    // need not be the same instances as those held in the view's list.
                    historiaOperacjiDoUsuniecia.ForEach((historia =>
                    {
                        var h = Widok.HistoriaOperacji.FirstOrDefault(w => w.IdHistoriaOperacji == historia.IdHistoriaOperacji);
                        if (h != null)
                        {
                            if (h.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                            {
                                h.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                            else
                            {
                                h.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                        }
                    }));

                    // ZapiszDane is called while the flagged entries are still in
                    // Widok.HistoriaOperacji. The removal loop below runs only after it returns.
                    // If ZapiszDane throws, nothing is removed, but the finally block still runs.
                    ZapiszDane();

                    foreach (var historia in historiaOperacjiDoUsuniecia)
                    {
                        // The entry is looked up by id again, and the instance found in the list
                        // is the one removed. The element passed in may be a different object with
                        // the same id.
                        var h = Widok.HistoriaOperacji.FirstOrDefault(w => w.IdHistoriaOperacji == historia.IdHistoriaOperacji);

                        if (h != null)
                        {
                            Widok.HistoriaOperacji.Remove(h);
                        }
                    }
                }
                finally
                {
                    // This runs even when ZapiszDane or a removal throws, so list notifications
                    // are never left switched off. ResetBindings then raises a single reset so
                    // bound controls rebuild from the current contents.
                    Widok.HistoriaOperacji.RaiseListChangedEvents = raise;
                    Widok.HistoriaOperacji.ResetBindings();
                }
            }
        }

        /// <summary>
        /// A null or empty sequence does nothing and opens no transaction. Count() enumerates the
        /// sequence once and the loop enumerates it again, so a lazily built sequence is evaluated
        /// twice. EndTran sits in finally, so the transaction is closed even when logging one of
        /// the deposits throws.
        /// </summary>
        private void zalogujUsuniecieKolekcjiLokat(IEnumerable<Lokata> lokatyDoUsuniecia)
        {
            if (lokatyDoUsuniecia != null && lokatyDoUsuniecia.Count() > 0)
            {
                _bazaDanych.BeginTran();

                try
                {
                    foreach (var lokata in lokatyDoUsuniecia)
                    {
                        // Each deposit is logged separately, giving one history row and one list
                        // insertion per element, all inside the same BeginTran/EndTran pair.
                        zalogujUsuniecieLokaty(lokata);
                    }
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
        }
        /// <summary>
        /// Logs the removal of a deposit and ignores a null deposit. The savings and person must be
        /// present in Widok.Oszczednosci and Widok.Osoby, because First throws
        /// InvalidOperationException when nothing matches. The amount is kept with its own sign.
        /// Saldo is the savings' DostepneSrodki at the moment of logging. Unlike adding or
        /// finishing a deposit, this entry sets neither IdEncjaPowiazana nor DataOperacji.
        /// </summary>
        private void zalogujUsuniecieLokaty(Lokata lokata)
        {
            if(lokata != null)
            {
                var oszczednosc = Widok.Oszczednosci.First(f => f.IdOszczednosc == lokata.IdOszczednosc);
                var osoba = Widok.Osoby.First(w => w.IdOsoba == lokata.IdOsoba);

                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = lokata.Kwota,
                    IdOsoba = lokata.IdOsoba,
                    IdOszczednosc = lokata.IdOszczednosc,
                    IdWaluta = oszczednosc.IdWaluta,
                    Data = DateTime.Now,
                    Nazwa = lokata.Nazwa,
                    Saldo = oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.UsuniecieLokaty,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = oszczednosc.NazwaKultury,
                    WalutaSkrot = oszczednosc.WalutaSkrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                // The database insert comes first, so if it throws, the visible list is not
                // changed. Inserting at index 0 keeps the newest entry at the top.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }
        /// <summary>
        /// Logs the finishing of a deposit, linked to it through IdEncjaPowiazana = IdLokata.
        /// DataOperacji takes DataZakonczenia and falls back to DataRozpoczecia when the end date
        /// is null. For example, a deposit with no end date and a start date of the first of a
        /// month is logged with that start date. The lookups and the null rule are the same as for
        /// removal.
        /// </summary>
        private void zalogujZakonczenieLokaty(Lokata lokata)
        {
            if(lokata != null)
            {
                var oszczednosc = Widok.Oszczednosci.First(f => f.IdOszczednosc == lokata.IdOszczednosc);
                var osoba = Widok.Osoby.First(w => w.IdOsoba == lokata.IdOsoba);

                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = lokata.Kwota,
                    IdOsoba = lokata.IdOsoba,
                    IdOszczednosc = lokata.IdOszczednosc,
                    IdWaluta = oszczednosc.IdWaluta,
                    IdEncjaPowiazana = lokata.IdLokata,
                    Data = DateTime.Now,
                    DataOperacji = lokata.DataZakonczenia ?? lokata.DataRozpoczecia,
                    Nazwa = lokata.Nazwa,
                    Saldo = oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.ZakonczenieLokaty,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = oszczednosc.NazwaKultury,
                    WalutaSkrot = oszczednosc.WalutaSkrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }
        /// <summary>
        /// Logs a newly added deposit, with DataOperacji set to its start date and IdEncjaPowiazana
        /// pointing at the deposit. A null deposit is ignored. The savings and person must exist in
        /// the view's lists, or First throws.
        /// </summary>
        private void zalogujDodanieLokaty(Lokata lokata)
        {
            if (lokata != null)
            {
                var oszczednosc = Widok.Oszczednosci.First(f => f.IdOszczednosc == lokata.IdOszczednosc);
                var osoba = Widok.Osoby.First(w => w.IdOsoba == lokata.IdOsoba);

                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = lokata.Kwota,
                    IdOsoba = lokata.IdOsoba,
                    IdOszczednosc = lokata.IdOszczednosc,
                    IdWaluta = oszczednosc.IdWaluta,
                    IdEncjaPowiazana = lokata.IdLokata,
                    DataOperacji = lokata.DataRozpoczecia,
                    Data = DateTime.Now,
                    Nazwa = lokata.Nazwa,
                    Saldo = oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.DodanieLokaty,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = oszczednosc.NazwaKultury,
                    WalutaSkrot = oszczednosc.WalutaSkrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        /// <summary>
        /// Logs an added expense and returns the new entry, or null when the expense is null. The
        /// amount is stored negated, so an expense of 50.00 appears as -50.00. AktualizujSaldo is
        /// always true here. The culture name and currency abbreviation come from Widok.Waluty by
        /// the expense's own IdWaluta, not from the savings record. The person's display name is
        /// taken directly from the expense.
        /// </summary>
        private vHistoriaOperacji zalogujDodanieWydatku(vWydatek dodawanyWydatek)
        {
            if(dodawanyWydatek != null)
            {
                var oszczednosc = Widok.Oszczednosci.First(w => w.IdOszczednosc == dodawanyWydatek.IdOszczednosc);
                var waluta = Widok.Waluty.First(f => f.IdWaluta == dodawanyWydatek.IdWaluta);

                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = dodawanyWydatek.Kwota * (-1.0m),
                    IdOsoba = dodawanyWydatek.IdOsoba,
                    IdOszczednosc = dodawanyWydatek.IdOszczednosc,
                    IdWaluta = dodawanyWydatek.IdWaluta,
                    IdEncjaPowiazana = dodawanyWydatek.IdWydatek,
                    DataOperacji = dodawanyWydatek.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = dodawanyWydatek.NazwaKategorii,
                    Saldo = oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.DodanieWydatku,
                    AktualizujSaldo = true,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = waluta.NazwaKultury,
                    WalutaSkrot = waluta.Skrot,
                    OsobaNazwaWyswietlana = dodawanyWydatek.OsobaNazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                // The entry is written, placed at the top of the list, and then handed back to the
                // caller, which receives the same instance that is now in Widok.HistoriaOperacji.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);

                return historiaOperacji;

            }

            return null;
        }

        /// <summary>
        /// Logs an edit made in the single-category expense dialog and returns null unless both
        /// arguments are non-null. Amount, person, savings, currency and category come from the
        /// dialog's current values. Only IdEncjaPowiazana and DataOperacji come from the edited
        /// expense. The amount is negated, so 80.00 is logged as -80.00. AktualizujSaldo is true
        /// only when WlasciwoscAktualizujacaSaldoUleglaZmianie is set on the expense.
        /// </summary>
        private vHistoriaOperacji zalogujEdycjeWydatku(vWydatek edytowanyWydatek, IOknoDodajWydatekView widok)
        {
            if(edytowanyWydatek != null && widok != null)
            {
                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = widok.Kwota * (-1.0m),
                    IdOsoba = widok.IdOsoba,
                    IdOszczednosc = widok.IdOszczednosc,
                    IdWaluta = widok.IdWaluta,
                    IdEncjaPowiazana = edytowanyWydatek.IdWydatek,
                    DataOperacji = edytowanyWydatek.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = widok.KategoriaWydatkow.NazwaKategorii,
                    Saldo = widok.Oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.EdycjaWydatku,
                    AktualizujSaldo = edytowanyWydatek.WlasciwoscAktualizujacaSaldoUleglaZmianie,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = widok.Waluta.NazwaKultury,
                    WalutaSkrot = widok.Waluta.Skrot,
                    OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                    NazwaOszczednosci = widok.Oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);

                return historiaOperacji;
            }

            return null;
        }
        /// <summary>
        /// Overload for the multi-category dialog. Here the amount (negated) and the category name
        /// come from the expense after editing, while person, savings, currency and their display
        /// names come from the dialog. Only wydatekPoEdycji is checked for null, so the caller must
        /// pass a non-null widok. AktualizujSaldo follows the expense's
        /// WlasciwoscAktualizujacaSaldoUleglaZmianie flag.
        /// </summary>
        private vHistoriaOperacji zalogujEdycjeWydatku(vWydatek wydatekPoEdycji, IOknoDodajWydatekZWielomaKategoriamiView widok)
        {
            if(wydatekPoEdycji != null)
            {
                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = wydatekPoEdycji.Kwota * (-1.0m),
                    IdOsoba = widok.IdOsoba,
                    IdOszczednosc = widok.IdOszczednosc,
                    IdWaluta = widok.IdWaluta,
                    IdEncjaPowiazana = wydatekPoEdycji.IdWydatek,
                    DataOperacji = wydatekPoEdycji.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = wydatekPoEdycji.NazwaKategorii,
                    Saldo = widok.Oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.EdycjaWydatku,
                    AktualizujSaldo = wydatekPoEdycji.WlasciwoscAktualizujacaSaldoUleglaZmianie,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = widok.Waluta.NazwaKultury,
                    WalutaSkrot = widok.Waluta.Skrot,
                    OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                    NazwaOszczednosci = widok.Oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);

                return historiaOperacji;
            }

            return null;
        }
        /// <summary>
        /// Logs a deleted expense and ignores a null one. The amount keeps the expense's own sign
        /// instead of being negated as it is when an expense is added: deleting a 50.00 expense
        /// logs +50.00, where adding it logged -50.00. The currency, person and savings must all be
        /// present in the view's lists, or First throws. No IdEncjaPowiazana, DataOperacji or
        /// AktualizujSaldo is set.
        /// </summary>
        private void zalogujUsuniecieWydatku(vWydatek usuwanyWydatek)
        {
            if (usuwanyWydatek != null)
            {
                var waluta = Widok.Waluty.First(f => f.IdWaluta == usuwanyWydatek.IdWaluta);
                var osoba = Widok.Osoby.First(f => f.IdOsoba == usuwanyWydatek.IdOsoba);
                var oszczednosc = Widok.Oszczednosci.First(f => f.IdOszczednosc == usuwanyWydatek.IdOszczednosc);

                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = usuwanyWydatek.Kwota,
                    IdOsoba = usuwanyWydatek.IdOsoba,
                    IdOszczednosc = usuwanyWydatek.IdOszczednosc,
                    IdWaluta = usuwanyWydatek.IdWaluta,
                    Data = DateTime.Now,
                    Nazwa = usuwanyWydatek.NazwaKategorii,
                    Saldo = oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.UsuniecieWydatku,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = waluta.NazwaKultury,
                    WalutaSkrot = waluta.Skrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        /// <summary>
        /// Same pattern as the deposit batch. Null or empty input is a no-op, and otherwise every
        /// expense is logged inside one transaction that EndTran closes even if one of the lookups
        /// throws.
        /// </summary>
        private void zalogujUsuniecieKolekcjiWydatkow(IEnumerable<vWydatek> wydatkiDoUsuniecia)
        {
            if (wydatkiDoUsuniecia != null && wydatkiDoUsuniecia.Count() > 0)
            {
                _bazaDanych.BeginTran();

                try
                {
                    foreach (var usuwanyWydatek in wydatkiDoUsuniecia)
                    {
                        zalogujUsuniecieWydatku(usuwanyWydatek);
                    }
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
                
        }

        /// <summary>
        /// Logs an added income and returns the entry, or null for a null income. Unlike expenses,
        /// the amount keeps its sign, so an income of 200.00 is logged as 200.00. AktualizujSaldo
        /// is always true. Currency details come from Widok.Waluty by the income's IdWaluta, and
        /// the savings name and DostepneSrodki come from Widok.Oszczednosci.
        /// </summary>
        private vHistoriaOperacji zalogujDodaniePrzychodu(vPrzychod dodawanyPrzychod)
        {
            if(dodawanyPrzychod != null)
            {
                var waluta = Widok.Waluty.First(f => f.IdWaluta == dodawanyPrzychod.IdWaluta);
                var oszczednosc = Widok.Oszczednosci.First(f => f.IdOszczednosc == dodawanyPrzychod.IdOszczednosc);

                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = dodawanyPrzychod.Kwota,
                    IdOsoba = dodawanyPrzychod.IdOsoba,
                    IdOszczednosc = dodawanyPrzychod.IdOszczednosc,
                    IdWaluta = dodawanyPrzychod.IdWaluta,
                    IdEncjaPowiazana = dodawanyPrzychod.IdPrzychod,
                    DataOperacji = dodawanyPrzychod.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = dodawanyPrzychod.NazwaKategorii,
                    Saldo = oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.DodaniePrzychodu,
                    AktualizujSaldo = true,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = waluta.NazwaKultury,
                    WalutaSkrot = waluta.Skrot,
                    OsobaNazwaWyswietlana = dodawanyPrzychod.OsobaNazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);

                return historiaOperacji;
            }

            return null;
        }
        
        /// <summary>
        /// Logs an edit made in the income dialog and returns null unless both arguments are
        /// non-null. It takes a Przychod rather than the vPrzychod used when adding. Values come
        /// from the dialog, with the amount left positive, while IdEncjaPowiazana and DataOperacji
        /// come from the edited income. AktualizujSaldo mirrors the income's
        /// WlasciwoscAktualizujacaSaldoUleglaZmianie.
        /// </summary>
        private vHistoriaOperacji zalogujEdycjePrzychodu(Przychod edytowanyPrzychod, IOknoDodajPrzychodView widok)
        {
            if(edytowanyPrzychod != null && widok != null)
            {
                var historiaOperacji = new vHistoriaOperacji
                {
                    Kwota = widok.Kwota,
                    IdOsoba = widok.IdOsoba,
                    IdOszczednosc = widok.IdOszczednosc,
                    IdWaluta = widok.IdWaluta,
                    IdEncjaPowiazana = edytowanyPrzychod.IdPrzychod,
                    DataOperacji = edytowanyPrzychod.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = widok.KategoriaPrzychodow.NazwaKategorii,
                    Saldo = widok.Oszczednosc.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.EdycjaPrzychodu,
                    AktualizujSaldo = edytowanyPrzychod.WlasciwoscAktualizujacaSaldoUleglaZmianie,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = widok.Waluta.NazwaKultury,
                    WalutaSkrot = widok.Waluta.Skrot,
                    OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                    NazwaOszczednosci = widok.Oszczednosc.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                // Like every other logging method here, it writes to the database before touching
                // the list, so a failed insert leaves the visible history unchanged.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);

                return historiaOperacji;
            }

            return null;
        }
    }
}
