/*
 * Records debt and asset changes in the operation history and removes history entries, keeping the
 * database and the view's history list in step. Each logging method builds one vHistoriaOperacji
 * from the changed object. It looks up the person and, where needed, the savings account or
 * currency in the view's lists. It writes the record through _bazaDanych and then puts it at the
 * top of Widok.HistoriaOperacji. The collection variants and the clearing method wrap their
 * per-item work in BeginTran/EndTran. Removing history also resets each linked entity from the
 * history entries that remain.
 */
using Google.Apis.Calendar.v3.Data;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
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

        #region Metoda zalogujEdycjeWierzytelnosci

        /// <summary>
        /// Metoda zalogujEdycjeWierzytelnosci orekslająca rejestrację edycji wierzytelności w historii operacji
        /// </summary>
        /// <param name="wierzytelnosc">wierzytelność edytowana wierzytelność</param>
        private void zalogujEdycjeWierzytelnosci(Wierzytelnosc wierzytelnosc)
        {
            // A null debt writes nothing and leaves the view list unchanged.
            if (wierzytelnosc != null)
            {
                // FirstOrDefault lets a debt with no matching savings account still be logged;
                // every savings-derived field below then becomes null through the ?. operators.
                vOszczednosc oszczednosc = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wierzytelnosc.IdOszczednosc);
                // First, unlike the savings lookup, throws InvalidOperationException when the
                // lending person is not in Widok.Osoby, so that person must be loaded in the view.
                Osoba osoba = Widok.Osoby.First(w => w.IdOsoba == wierzytelnosc.IdOsobaPozyczajaca);
                // The amount is negated, so a debt of 250 is stored as -250. The operation date
                // falls back to DataDodania when no lending date is set. Saldo is the account's
                // available funds at the moment of logging. The doubled braces in the interpolated
                // Nazwa produce a literal "{0}" before the bold borrower name, for example "{0}
                // <b>Name</b>".
                vHistoriaOperacji historiaOperacji = new vHistoriaOperacji()
                {
                    Kwota = wierzytelnosc.KwotaPozyczona * (-1.0M),
                    IdOsoba = osoba.IdOsoba,
                    IdOszczednosc = oszczednosc?.IdOszczednosc,
                    IdWaluta = oszczednosc?.IdWaluta,
                    IdEncjaPowiazana = wierzytelnosc.IdWierzytelnosc,
                    DataOperacji = wierzytelnosc.DataPozyczenia ?? wierzytelnosc.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = $"{{0}} <b>{wierzytelnosc.KomuPozyczono}</b>",
                    Saldo = oszczednosc?.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.EdycjaWierzytelnosci,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = oszczednosc?.NazwaKultury,
                    WalutaSkrot = oszczednosc?.WalutaSkrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc?.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // The record is stored before it is shown, so a failing insert throws before the
                // view list changes.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);

                // Inserting at index 0 keeps the newest entry first in the view's history list.
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        #endregion

        #region Metoda zalogujZwrotWierzytelnosci

        /// <summary>
        /// Metoda zalogujZwrotWierzytelnosci orekslająca rejestrację zwrótu wierzytelności w historii operacji
        /// </summary>
        /// <param name="wierzytelnosc">wierzytelność splacana</param>
        /// <param name="wierzytelnoscHistoriaSplaty">historia spłaty wierzytelności</param>
        private void zalogujZwrotWierzytelnosci(Wierzytelnosc wierzytelnosc, WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty)
        {
            // Only the repayment is null-checked. The debt itself is read below without a check,
            // so it must be non-null whenever a repayment is passed.
            if (wierzytelnoscHistoriaSplaty != null)
            {
                // The savings account and person come from the repayment, not the debt. This lets
                // a repayment go into a different account than the one the loan came from.
                vOszczednosc oszczednosc = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wierzytelnoscHistoriaSplaty.IdOszczednosc);
                // First throws if the person making the repayment is missing from Widok.Osoby.
                Osoba osoba = Widok.Osoby.First(w => w.IdOsoba == wierzytelnoscHistoriaSplaty.IdOsobaRobiacaZwrot);
                // The repaid amount keeps its sign, opposite to the negated amount in the edit
                // entry. The operation date is the debt's return date, falling back to DataDodania
                // when no return date is set.
                vHistoriaOperacji historiaOperacji = new vHistoriaOperacji()
                {
                    Kwota = wierzytelnoscHistoriaSplaty.KwotaZwrocona,
                    IdOsoba = osoba.IdOsoba,
                    IdOszczednosc = oszczednosc?.IdOszczednosc,
                    IdWaluta = oszczednosc?.IdWaluta,
                    IdEncjaPowiazana = wierzytelnoscHistoriaSplaty.IdWierzytelnosc,
                    DataOperacji = wierzytelnosc.DataOddania ?? wierzytelnosc.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = $"{{0}} <b>{wierzytelnosc.KomuPozyczono}</b>",
                    Saldo = oszczednosc?.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.ZwrotWierzytelnosci,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = oszczednosc?.NazwaKultury,
                    WalutaSkrot = oszczednosc?.WalutaSkrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc?.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // As with the other entries, the database write comes first and the view list is
                // updated only if it succeeds.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);

                // The repayment appears at the top of the view's history list.
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        #endregion

        #region Metoda zalogujUsuniecieWierzytelnosci

        /// <summary>
        /// Metoda zalogujUsuniecieWierzytelnosci orekslająca rejestrację usunięcia wierzytelności w historii operacji
        /// </summary>
        /// <param name="usuwanaWierzytelnosc">usuwana wierzytelność edytowana wierzytelność</param>
        private void zalogujUsuniecieWierzytelnosci(Wierzytelnosc usuwanaWierzytelnosc)
        {
            // A null debt is skipped silently. The collection method below depends on this when
            // the sequence holds null items.
            if (usuwanaWierzytelnosc != null)
            {
                // A missing savings account leaves the account, currency and balance fields null
                // instead of failing.
                vOszczednosc oszczednosc = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == usuwanaWierzytelnosc.IdOszczednosc);
                // First throws when the lending person cannot be found, which also stops a
                // surrounding collection loop.
                Osoba osoba = Widok.Osoby.First(f => f.IdOsoba == usuwanaWierzytelnosc.IdOsobaPozyczajaca);
                // The amount is stored positive here, while the edit entry negates it.
                // IdEncjaPowiazana and DataOperacji are not set in this initializer.
                vHistoriaOperacji historiaOperacji = new vHistoriaOperacji()
                {
                    Kwota = usuwanaWierzytelnosc.KwotaPozyczona,
                    IdOsoba = osoba.IdOsoba,
                    IdOszczednosc = oszczednosc?.IdOszczednosc,
                    IdWaluta = oszczednosc?.IdWaluta,
                    Data = DateTime.Now,
                    Nazwa = $"{{0}} <b>{usuwanaWierzytelnosc.KomuPozyczono}</b>",
                    Saldo = oszczednosc?.DostepneSrodki,
                    TypOperacji = TypHistoriiOperacji.UsuniecieWierzytelnosci,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = oszczednosc?.NazwaKultury,
                    WalutaSkrot = oszczednosc?.WalutaSkrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = oszczednosc?.Nazwa,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // The deletion entry is written to the database through the same insert as the
                // other entry types.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);

                // The new entry goes to the top of the history list.
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        #endregion

        #region Metoda zalogujUsuniecieKolekcjiWierzytelnosci

        /// <summary>
        /// Metoda zalogujUsuniecieKolekcjiWierzytelnosci orekslająca rejestrację usunięcia kolekcji wierzytelności w historii operacji
        /// </summary>
        /// <param name="wierzytelnosciDoUsuniecia">usuwana kolekcja wierzytelności </param>
        private void zalogujUsuniecieKolekcjiWierzytelnosci(IEnumerable<Wierzytelnosc> wierzytelnosciDoUsuniecia)
        {
            // Count() enumerates the sequence once for the check and the loop enumerates it again.
            // Null or empty input opens no transaction.
            if (wierzytelnosciDoUsuniecia != null && wierzytelnosciDoUsuniecia.Count() > 0)
            {
                // All deletion entries of one call share a single transaction.
                _bazaDanych.BeginTran();

                // The finally block ensures EndTran runs even when an entry throws, for example on
                // a missing person.
                try
                {
                    // Each item goes through the single-item method, so the per-item rules apply
                    // here, including skipping null items.
                    foreach (Wierzytelnosc usuwanaWierzytelnosc in wierzytelnosciDoUsuniecia)
                    {
                        // Each call also inserts its own entry at index 0, so the last item of the
                        // sequence ends up first in the view list.
                        zalogujUsuniecieWierzytelnosci(usuwanaWierzytelnosc);
                    }
                }
                finally
                {
                    // EndTran runs on both the success and the exception path.
                    _bazaDanych.EndTran();
                }
            }
        }

        #endregion

        #region Metoda zalogujDodanieAktywa

        /// <summary>
        /// Metoda zalogujDodanieAktywa orekslająca rejestrację dodania aktywa w historii operacji
        /// </summary>
        /// <param name="aktywo">dodawane aktywo</param>
        private void zalogujDodanieAktywa(Aktywo aktywo)
        {
            // A null asset writes nothing.
            if (aktywo != null)
            {
                // An asset whose currency is missing from Widok.Waluty is still logged. Only the
                // culture name and currency symbol become null.
                Waluta waluta = Widok.Waluty.FirstOrDefault(w => w.IdWaluta == aktywo.IdWaluta);
                // First throws if the asset's person is not in Widok.Osoby. The deletion method
                // below avoids this with a fallback.
                Osoba osoba = Widok.Osoby.First(f => f.IdOsoba == aktywo.IdOsoba);

                // Assets have no savings account, so the account id and name are null and Saldo is
                // left unset. IdWaluta falls back to the asset's own currency id, and when the
                // lookup succeeds both ids are the same.
                vHistoriaOperacji historiaOperacji = new vHistoriaOperacji()
                {
                    Kwota = aktywo.Kwota,
                    IdOsoba = osoba.IdOsoba,
                    IdOszczednosc = null,
                    IdWaluta = waluta?.IdWaluta ?? aktywo.IdWaluta,
                    IdEncjaPowiazana = aktywo.IdAktywo,
                    DataOperacji = aktywo.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = aktywo.Nazwa,
                    TypOperacji = TypHistoriiOperacji.DodanieAktywa,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = waluta?.NazwaKultury,
                    WalutaSkrot = waluta?.Skrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = null,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // The database insert comes first, so the view changes only after a successful
                // write.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);

                // The added asset's entry is placed first in the history list.
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        #endregion

        #region Metoda zalogujEdycjeAktywa

        /// <summary>
        /// Metoda zalogujEdycjeAktywa orekslająca rejestrację edycji aktywa w historii operacji
        /// </summary>
        /// <param name="aktywoPoEdycji">zedytowane aktywo</param>
        private void zalogujEdycjeAktywa(Aktywo aktywoPoEdycji)
        {
            // A null edited asset is ignored.
            if (aktywoPoEdycji != null)
            {
                // The currency is looked up from the edited asset, so the entry reflects the
                // currency after the edit.
                Waluta waluta = Widok.Waluty.FirstOrDefault(w => w.IdWaluta == aktywoPoEdycji.IdWaluta);
                // A missing person throws here, as in the add method.
                Osoba osoba = Widok.Osoby.First(f => f.IdOsoba == aktywoPoEdycji.IdOsoba);

                // This is built like the add entry, except for the operation type. DataOperacji
                // still comes from DataDodania, not from an edit date.
                vHistoriaOperacji historiaOperacji = new vHistoriaOperacji()
                {
                    Kwota = aktywoPoEdycji.Kwota,
                    IdOsoba = osoba.IdOsoba,
                    IdOszczednosc = null,
                    IdWaluta = waluta?.IdWaluta ?? aktywoPoEdycji.IdWaluta,
                    IdEncjaPowiazana = aktywoPoEdycji.IdAktywo,
                    DataOperacji = aktywoPoEdycji.DataDodania,
                    Data = DateTime.Now,
                    Nazwa = aktywoPoEdycji.Nazwa,
                    TypOperacji = TypHistoriiOperacji.EdycjaAktywa,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = waluta?.NazwaKultury,
                    WalutaSkrot = waluta?.Skrot,
                    OsobaNazwaWyswietlana = osoba.NazwaWyswietlana,
                    NazwaOszczednosci = null,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // The edit entry is written to the database before the view changes.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);

                // The edit entry appears at the top of the list.
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        #endregion

        #region Metoda zalogujUsuniecieKolekcjiAktywow

        /// <summary>
        /// Metoda zalogujUsuniecieKolekcjiAktywow orekslająca rejestrację usuniecia kolekcji aktywów w historii operacji
        /// </summary>
        /// <param name="aktywaDoUsuniecia">usuwana kolekcja aktywów</param>
        private void zalogujUsuniecieKolekcjiAktywow(IEnumerable<Aktywo> aktywaDoUsuniecia)
        {
            // Null or empty input returns without opening a transaction. Count() and the loop each
            // enumerate the sequence.
            if (aktywaDoUsuniecia != null && aktywaDoUsuniecia.Count() > 0)
            {
                // One transaction covers the deletion entries for the whole collection.
                _bazaDanych.BeginTran();

                // try/finally keeps BeginTran and EndTran paired when a single entry fails.
                try
                {
                    // Null items are passed on and skipped inside the single-asset method.
                    foreach (Aktywo usuwaneAktywo in aktywaDoUsuniecia)
                    {
                        zalogujUsuniecieAktywa(usuwaneAktywo);
                    }
                }
                finally
                {
                    // EndTran is always reached after BeginTran in this method.
                    _bazaDanych.EndTran();
                }
            }
        }

        #endregion

        #region Metoda zalogujUsuniecieAktywa

        /// <summary>
        /// Metoda zalogujUsuniecieAktywa orekslająca rejestrację usunięcia aktywa w historii operacji
        /// </summary>
        /// <param name="usuwaneAktywo">usuwanie aktywo</param>
        private void zalogujUsuniecieAktywa(Aktywo usuwaneAktywo)
        {
            // A null asset is skipped without writing anything.
            if (usuwaneAktywo != null)
            {
                // A missing currency only nulls the currency text fields. The currency id falls
                // back to the asset's own.
                Waluta waluta = Widok.Waluty.FirstOrDefault(w => w.IdWaluta == usuwaneAktywo.IdWaluta);
                // FirstOrDefault is used here, so a person absent from the view does not throw.
                // The entry falls back to the logged-in user below.
                Osoba osoba = Widok.Osoby.FirstOrDefault(f => f.IdOsoba == usuwaneAktywo.IdOsoba);

                // When the person lookup fails, both the id and display name come from
                // Widok.ZalogowanyUzytkownik. The group id comes from _zalogowanyUzytkownik.
                // IdEncjaPowiazana and DataOperacji are not set.
                vHistoriaOperacji historiaOperacji = new vHistoriaOperacji()
                {
                    Kwota = usuwaneAktywo.Kwota,
                    IdOsoba = osoba?.IdOsoba ?? Widok.ZalogowanyUzytkownik.IdOsoba,
                    IdOszczednosc = null,
                    IdWaluta = waluta?.IdWaluta ?? usuwaneAktywo.IdWaluta,
                    Data = DateTime.Now,
                    Nazwa = usuwaneAktywo.Nazwa,
                    TypOperacji = TypHistoriiOperacji.UsuniecieAktywa,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    NazwaKultury = waluta?.NazwaKultury,
                    WalutaSkrot = waluta?.Skrot,
                    OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? Widok.ZalogowanyUzytkownik.NazwaWyswietlana,
                    NazwaOszczednosci = null,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // The insert runs inside the caller's transaction when called from the collection
                // method.
                _bazaDanych.InsertHistorieOperacji(historiaOperacji);

                // Entries from a collection call end up in reverse order at the top of the list.
                Widok.HistoriaOperacji.Insert(0, historiaOperacji);
            }
        }

        #endregion

        #region Metoda ZwrocDanePowiazaneZHistoriaOperacji

        /// <summary>
        /// Metoda ZwrocDanePowiazaneZHistoriaOperacji orkeslająca listę operacji powiązanych z wybraną historią operacji
        /// </summary>
        /// <param name="historiaOperacji">historia operacji</param>
        /// <returns>lista operacji powiązanych z wybraną historią operacji</returns>
        public DanePowiazaneZCalaHistoriaOperacji ZwrocDanePowiazaneZHistoriaOperacji(IEnumerable<HistoriaOperacji> historiaOperacji, IOknoGlowneView wszystkieDane)
        {
            // Each history entry is mapped through the single-entry overload with the presenter's
            // own Widok. A null or empty input passes a null list, not an empty one, to the
            // result's constructor.
            List<DanePowiazaneZHistoriaOperacji> danePowiazane = (
                historiaOperacji != null && historiaOperacji.Any()
                ? historiaOperacji.Select(s => ZwrocDanePowiazaneZHistoriaOperacji(s, Widok)).ToList()
                : null
            );

            // The list is wrapped in the combined result object.
            return new DanePowiazaneZCalaHistoriaOperacji(danePowiazane);
        }

        #endregion

        #region Metoda usunHistorieOperacji

        /// <summary>
        /// Metoda usunHistorieOperacji orekslająca sposób usuwania wybranej historii operacji
        /// </summary>
        /// <param name="widok">widok wybranej historii operacji</param>
        public void UsunHistorieOperacji(IOknoUsunHistorieOperacjiView widok)
        {
            // A null view does nothing at all.
            if (widok != null)
            {
                // The trash step runs first and runs even when no history entry is selected.
                przeniesDoKosza(widok);

                // Deletion and the linked-entity refresh happen only when an entry is selected.
                // Unlike the clearing method, they run without a transaction here.
                if (widok.HistoriaOperacji != null)
                {
                    // The single entry is wrapped in a list so it can go through the same
                    // collection deletion as bulk clearing.
                    usunKolekcjeHistoriiOperacji(new List<vHistoriaOperacji> { widok.HistoriaOperacji });

                    // The linked entity is refreshed after deletion. The deleted id is passed as
                    // an exclusion so that entry cannot be chosen again even if the lookup still
                    // returns it.
                    aktualizujEncjePowiazanaZHistoriaOperacji(widok.EncjaPowiazanaZHistoriaOperacji, new List<int> { widok.HistoriaOperacji.IdHistoriaOperacji });
                }
            }
        }

        #endregion

        #region Metoda WyczyscHistorieOperacji

        /// <summary>
        /// Metoda WyczyscHistorieOperacji orekslająca czyszczenia serii historii operacji
        /// </summary>
        /// <param name="widok">widok wyczyszczonych historii operacji</param>
        public void WyczyscHistorieOperacji(IOknoWyczyscHistorieOperacjiView widok)
        {
            // A null view is ignored and no transaction is started.
            if (widok != null)
            {
                // Moving to trash, deletion and all linked-entity refreshes share one transaction.
                _bazaDanych.BeginTran();

                try
                {
                    // The trash step runs before the emptiness check, so it runs even when the
                    // list of entries is null or empty.
                    przeniesDoKosza(widok);

                    // ?.Any() == true treats a null list the same as an empty one.
                    if (widok.HistoriaOperacji?.Any() == true)
                    {
                        // All selected entries are deleted before any linked entity is refreshed,
                        // so each refresh sees the final state.
                        usunKolekcjeHistoriiOperacji(widok.HistoriaOperacji);

                        // Linked entities are refreshed only when some are supplied. A null list
                        // is treated like an empty one.
                        if (widok.EncjePowiazaneZHistoriaOperacji?.Any() == true)
                        {
                            // Each linked entity is reset separately against the same set of
                            // removed ids.
                            foreach (Encja encjaPowiazanaZHistoriaOperacji in widok.EncjePowiazaneZHistoriaOperacji)
                            {
                                // The exclusion list is rebuilt for each entity. It is sorted and
                                // deduplicated, so ids 7, 3 and 7 become [3, 7].
                                aktualizujEncjePowiazanaZHistoriaOperacji(encjaPowiazanaZHistoriaOperacji, widok.HistoriaOperacji.Select(s => s.IdHistoriaOperacji).OrderBy(o => o).Distinct().ToList());
                            }
                        }
                    }
                }
                finally
                {
                    // The finally block ends the transaction on both success and failure.
                    _bazaDanych.EndTran();
                }
            }
        }

        #endregion

        #region metoda aktualizujEncjePowiazanaZHistoriaOperacji

        /// <summary>
        /// Metoda aktualizujEncjePowiazanaZHistoriaOperacji orekslająca aktualizację obiektu powiązanego z historią operacji
        /// </summary>
        /// <param name="encjaPowiazanaZHistoriaOperacji">obiekt powiązany z historią operacji</param>
        private void aktualizujEncjePowiazanaZHistoriaOperacji(Encja encjaPowiazanaZHistoriaOperacji, List<int> idPomijanychHistorii)
        {
            // Only entities that implement IDaneZHistoriiOperacji are refreshed. A null or other
            // entity type is left unchanged.
            if (encjaPowiazanaZHistoriaOperacji != null && encjaPowiazanaZHistoriaOperacji is DAL.Interfejsy.IDaneZHistoriiOperacji danePowiazaneZHistoria)
            {
                // The entity's history-derived data is cleared first, so it stays cleared when no
                // remaining entry qualifies.
                danePowiazaneZHistoria.WyczyscDaneZHistoriiOperacji();
                // The ids in idPomijanychHistorii are filtered out of the entity's history. The
                // list must be non-null, because Contains is called on it for each entry.
                List<vHistoriaOperacji> poZmianieHistorieEncjiPowiazanej = pobierzHistorieDlaEncji(encjaPowiazanaZHistoriaOperacji).Where(w => !idPomijanychHistorii.Contains(w.IdHistoriaOperacji)).ToList();
                // The first remaining entry with AktualizujSaldo set becomes the entity's data, in
                // the order the lookup returns them. If none qualifies, null is passed.
                danePowiazaneZHistoria.UstawDaneZHistoriiOperacji(poZmianieHistorieEncjiPowiazanej.FirstOrDefault(f => f.AktualizujSaldo));
            }
        }

        #endregion

        #region metoda pobierzHistorieDlaEncji

        /// <summary>
        /// Metoda pobierzHistorieDlaEncji orekslająca pobieranie historii operacji dla encji powiązanej z historią operacji
        /// </summary>
        /// <param name="encjaPowiazanaZHistoriaOperacji">encja pośrednicząca w relacji z danymi historii operacji</param>
        /// <returns>lista danych z historii operacji</returns>
        private List<vHistoriaOperacji> pobierzHistorieDlaEncji(Encja encjaPowiazanaZHistoriaOperacji)
        {
            // The public overload is called with the presenter's own Widok, so callers here need
            // not pass a view.
            return PobierzHistorieDlaEncji(encjaPowiazanaZHistoriaOperacji, Widok);
        }

        #endregion

        #endregion
    }
}
