/*
 * Writes entries to the operation history when an income is removed, a transfer between savings is
 * made, edited or removed, a savings balance is corrected, or a receivable is added. Each method
 * looks up the person, savings and, where needed, currency in the view's lists. It then builds a
 * vHistoriaOperacji with a new GUID and current timestamps, stores it through _bazaDanych and
 * inserts it at index 0 of Widok.HistoriaOperacji, so the newest entry is listed first. A transfer
 * produces two entries, one for the source and one for the target, both tied to the transfer by
 * IdEncjaPowiazana. The edit method finds that pair by this id and operation type and rewrites it.
 * Saldo records whatever DostepneSrodki holds on the savings at the moment of logging.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
  #region Using

  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using BLL;
  using DAL.BazaDanych;
  using DAL.Encje;
  using Views;

  using DralaVel.BazaDanych;
  using DralaVel.BazaDanych._KlasaBazowa;

  #endregion Using

  public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
  {
    /// <summary>
    /// Zaloguj do historii operacji, że usunięto przychód.
    /// </summary>
    /// <param name="usuwanyPrzychod">Przychód usuwany</param>
    private void zalogujUsunieciePrzychodu(vPrzychod usuwanyPrzychod)
    {
      // A null income logs nothing.
      if (usuwanyPrzychod != null)
      {
        // First throws InvalidOperationException when nothing matches, so the income's currency,
        // person and savings must all be present in the view's lists.
        Waluta walutaPrzychodu = Widok.Waluty.First(f => f.IdWaluta == usuwanyPrzychod.IdWaluta);
        Osoba  osobaPrzychodu = Widok.Osoby.First(f => f.IdOsoba == usuwanyPrzychod.IdOsoba);
        vOszczednosc oszczednoscPrzychodu = Widok.Oszczednosci.First(f => f.IdOszczednosc == usuwanyPrzychod.IdOszczednosc);

        // The amount is negated because the income is being taken away: removing an income of 100
        // logs -100.
        var wpis = new vHistoriaOperacji
        {
          Kwota            = -1.0M * usuwanyPrzychod.Kwota,
          IdOsoba          = usuwanyPrzychod.IdOsoba,
          IdOszczednosc    = usuwanyPrzychod.IdOszczednosc,
          Data             = DateTime.Now,
          Nazwa            = usuwanyPrzychod.NazwaKategorii,
          Saldo            = oszczednoscPrzychodu.DostepneSrodki,
          TypOperacji      = TypHistoriiOperacji.UsunieciePrzychodu,
          GUID             = Encja.GetNewGuid(),
          DataModyfikacji  = DateTime.Now,
          IdGrupaOsob      = _zalogowanyUzytkownik.IdGrupaOsob,
          IdWaluta         = usuwanyPrzychod.IdWaluta,
          NazwaKultury     = walutaPrzychodu.NazwaKultury,
          WalutaSkrot      = walutaPrzychodu.Skrot,
          OsobaNazwaWyswietlana = osobaPrzychodu.NazwaWyswietlana,
          NazwaOszczednosci = oszczednoscPrzychodu.Nazwa,
          RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        // The entry is stored before the view is touched, so if the insert throws, the list shows
        // nothing that the database lacks.
        _bazaDanych.InsertHistorieOperacji(wpis);
        // Inserting at index 0 keeps the list ordered newest first.
        Widok.HistoriaOperacji.Insert(0, wpis);
      }
    }

    /// <summary>
    /// Zaloguj do historii operacji, że usunięto przychody.
    /// </summary>
    /// <param name="przychodyDoUsuniecia">Kolekcja przychodów do usunięcia.</param>
    private void zalogujUsuniecieKolekcjiPrzychodow(IEnumerable<vPrzychod> przychodyDoUsuniecia)
    {
      // Count() walks the whole sequence once before the foreach walks it again. A null or empty
      // collection opens no transaction.
      if (przychodyDoUsuniecia != null && przychodyDoUsuniecia.Count() > 0)
      {
        // All entries of the batch are written inside one transaction.
        _bazaDanych.BeginTran();

        // The finally block calls EndTran even when logging one of the incomes throws partway
        // through the batch.
        try
        {
          // Null items are skipped inside zalogujUsunieciePrzychodu, so they do not stop the loop.
          foreach (vPrzychod usuwanyPrzychod in przychodyDoUsuniecia)
            zalogujUsunieciePrzychodu(usuwanyPrzychod);
        }
        finally
        {
          _bazaDanych.EndTran();
        }
      }
    }

    /// <summary>
    /// Zaloguj do historii operacji, że dokonano przelewu.
    /// </summary>
    /// <param name="historiaPrzelewow">Przelew.</param>
    private void zalogujPrzelewPieniedzy(HistoriaPrzelewowOszczednosci historiaPrzelewow)
    {
      // A null transfer logs nothing.
      if (historiaPrzelewow != null)
      {
        Osoba osobaPrzelewu = Widok.Osoby.First(w => w.IdOsoba == historiaPrzelewow.IdOsoba);

        // Both the source and the target savings must exist in Widok.Oszczednosci, otherwise First
        // throws before anything is written.
        vOszczednosc oszczednoscZ = Widok.Oszczednosci.First(w => w.IdOszczednosc == historiaPrzelewow.IdOszczednoscZ);
        vOszczednosc oszczednoscNa = Widok.Oszczednosci.First(w => w.IdOszczednosc == historiaPrzelewow.IdOszczednoscNa);

        // The source-side entry carries the negated amount in the source currency.
        // IdEncjaPowiazana links it to the transfer so that
        // zalogujZmianePrzelewuMiedzyOszczednosciami can find it later.
        var wpis = new vHistoriaOperacji
        {
          Kwota                 = -1.0M * historiaPrzelewow.KwotaPrzelewu,
          IdOsoba               = historiaPrzelewow.IdOsoba,
          IdOszczednosc         = oszczednoscZ.IdOszczednosc,
          IdWaluta              = oszczednoscZ.IdWaluta,
          IdEncjaPowiazana      = historiaPrzelewow.IdHistoriaPrzelewow,
          Data                  = DateTime.Now,
          DataOperacji          = historiaPrzelewow.DataPrzelewu,
          Nazwa                 = $"{{0}} <b>{oszczednoscZ.Nazwa}</b> {{1}} <b>{oszczednoscNa.Nazwa}</b>",
          Saldo                 = oszczednoscZ.DostepneSrodki,
          TypOperacji           = TypHistoriiOperacji.PrzelewZOszczednosci,
          GUID                  = Encja.GetNewGuid(),
          DataModyfikacji       = DateTime.Now,
          IdGrupaOsob           = _zalogowanyUzytkownik.IdGrupaOsob,
          NazwaKultury          = oszczednoscZ.NazwaKultury,
          WalutaSkrot           = oszczednoscZ.WalutaSkrot,
          OsobaNazwaWyswietlana = osobaPrzelewu.NazwaWyswietlana,
          NazwaOszczednosci     = oszczednoscZ.Nazwa,
          RodzajModyfikacji     = RodzajModyfikacji.Dodano
        };

        _bazaDanych.InsertHistorieOperacji(wpis);

        // The target-side entry converts the amount with Mnoznik. For example, 100 with Mnoznik
        // 4.2 logs 420. IdOszczednosc and NazwaOszczednosci stay on the source savings, while
        // currency, culture and Saldo come from the target.
        var wpis2 = new vHistoriaOperacji()
        {
          Kwota               = historiaPrzelewow.KwotaPrzelewu * historiaPrzelewow.Mnoznik,
          IdOsoba             = historiaPrzelewow.IdOsoba,
          IdOszczednosc       = oszczednoscZ.IdOszczednosc,
          IdWaluta            = oszczednoscNa.IdWaluta,
          IdEncjaPowiazana    = historiaPrzelewow.IdHistoriaPrzelewow,
          Data                = DateTime.Now,
          DataOperacji        = historiaPrzelewow.DataPrzelewu,
          Nazwa               = $"{{0}} <b>{oszczednoscNa.Nazwa}</b> {{1}} <b>{oszczednoscZ.Nazwa}</b>",
          Saldo               = oszczednoscNa.DostepneSrodki,
          TypOperacji         = TypHistoriiOperacji.PrzelewNaOszczednosc,
          GUID                = Encja.GetNewGuid(),
          DataModyfikacji     = DateTime.Now,
          IdGrupaOsob         = _zalogowanyUzytkownik.IdGrupaOsob,
          NazwaKultury        = oszczednoscNa.NazwaKultury,
          WalutaSkrot         = oszczednoscNa.WalutaSkrot,
          NazwaOszczednosci   = oszczednoscZ.Nazwa,
          OsobaNazwaWyswietlana = osobaPrzelewu.NazwaWyswietlana,
          RodzajModyfikacji   = RodzajModyfikacji.Dodano
        };

        // Both entries are stored before either one is added to the view.
        _bazaDanych.InsertHistorieOperacji(wpis2);

        // wpis2 is inserted last, so it ends up at index 0, directly above the source entry.
        Widok.HistoriaOperacji.Insert(0, wpis);
        Widok.HistoriaOperacji.Insert(0, wpis2);
      }
    }

    /// <summary>
    /// Zaloguj do historii operacji, że zmieniono przelew.
    /// </summary>
    /// <param name="przelewPoEdycji">Przelew.</param>
    private void zalogujZmianePrzelewuMiedzyOszczednosciami(HistoriaPrzelewowOszczednosci przelewPoEdycji)
    {
      // A null transfer changes nothing.
      if (przelewPoEdycji != null)
      {
        // Only entries already loaded in the view are searched. The ternary excludes entries
        // without IdEncjaPowiazana, so the match needs both the transfer id and the
        // PrzelewZOszczednosci type.
        vHistoriaOperacji wpisZOszczednosci = Widok.HistoriaOperacji.FirstOrDefault(f => f.IdEncjaPowiazana.HasValue ? f.IdEncjaPowiazana.Value == przelewPoEdycji.IdHistoriaPrzelewow &&
                                                                                   f.TypOperacji == TypHistoriiOperacji.PrzelewZOszczednosci :
                                                                                   false);
        // Same lookup as above, but for the target-side entry of the same transfer.
        vHistoriaOperacji wpisNaOszczednoscZ = Widok.HistoriaOperacji.FirstOrDefault(f => f.IdEncjaPowiazana.HasValue ? f.IdEncjaPowiazana.Value == przelewPoEdycji.IdHistoriaPrzelewow &&
                                                                                     f.TypOperacji == TypHistoriiOperacji.PrzelewNaOszczednosc :
                                                                                     false);

        // If either entry of the pair is missing from the view, neither is updated, either in the
        // database or in the list.
        if (wpisZOszczednosci != null && wpisNaOszczednoscZ != null)
        {
          // List-change notifications are switched off while both entries are modified and moved.
          // They are switched back on at the end and followed by a single ResetBindings instead of
          // one event per change.
          Widok.HistoriaOperacji.RaiseListChangedEvents = false;

          Osoba osobaPrzelewu = Widok.Osoby.First(w => w.IdOsoba == przelewPoEdycji.IdOsoba);
          vOszczednosc oszczdnosc1 = Widok.Oszczednosci.First(w => w.IdOszczednosc == przelewPoEdycji.IdOszczednoscZ);
          vOszczednosc oszczdnosc2 = Widok.Oszczednosci.First(w => w.IdOszczednosc == przelewPoEdycji.IdOszczednoscNa);

          // BeginUpdate and EndUpdate(false) bracket the field changes. The finally block
          // guarantees EndUpdate runs even if an assignment throws.
          wpisZOszczednosci.BeginUpdate();

          try
          {
            // Data is reset to now so the edited entry counts as the latest change. DataOperacji
            // takes the transfer's own date.
            wpisZOszczednosci.Data                  = DateTime.Now;
            wpisZOszczednosci.IdOsoba               = przelewPoEdycji.IdOsoba;
            wpisZOszczednosci.IdOszczednosc         = przelewPoEdycji.IdOszczednoscZ;
            // The currency comes from the edited transfer's IdWalutaZ, whereas
            // zalogujPrzelewPieniedzy takes it from the savings record.
            wpisZOszczednosci.IdWaluta              = przelewPoEdycji.IdWalutaZ;
            // The same sign rule as at creation: the source side gets the negated amount.
            wpisZOszczednosci.Kwota                 = -1.0M * przelewPoEdycji.KwotaPrzelewu;
            wpisZOszczednosci.Nazwa               = $"{{0}} <b>{oszczdnosc1.Nazwa}</b> {{1}} <b>{oszczdnosc2.Nazwa}</b>";
            wpisZOszczednosci.Saldo                 = oszczdnosc1.DostepneSrodki;
            wpisZOszczednosci.DataOperacji          = przelewPoEdycji.DataPrzelewu;
            wpisZOszczednosci.IdGrupaOsob           = _zalogowanyUzytkownik.IdGrupaOsob;
            wpisZOszczednosci.NazwaKultury          = oszczdnosc1.NazwaKultury;
            wpisZOszczednosci.WalutaSkrot           = oszczdnosc1.WalutaSkrot;
            wpisZOszczednosci.OsobaNazwaWyswietlana = osobaPrzelewu.NazwaWyswietlana;
            wpisZOszczednosci.NazwaOszczednosci     = oszczdnosc1.Nazwa;
          }
          finally
          {
            wpisZOszczednosci.EndUpdate(false);
          }

          // Each entry is written to the database as soon as its fields are set.
          _bazaDanych.UpdateHistorieOperacji(wpisZOszczednosci);

          wpisNaOszczednoscZ.BeginUpdate();

          try
          {
            wpisNaOszczednoscZ.Data                  = DateTime.Now;
            wpisNaOszczednoscZ.IdOsoba               = przelewPoEdycji.IdOsoba;
            // As at creation, the target-side entry keeps the source savings' id and name, while
            // its amount, currency and Saldo belong to the target.
            wpisNaOszczednoscZ.IdOszczednosc         = oszczdnosc1.IdOszczednosc;
            wpisNaOszczednoscZ.IdWaluta              = przelewPoEdycji.IdWalutaNa;
            // The amount is recomputed from the edited values, for example 250 with Mnoznik 4
            // gives 1000.
            wpisNaOszczednoscZ.Kwota                 = przelewPoEdycji.KwotaPrzelewu * przelewPoEdycji.Mnoznik;
            wpisNaOszczednoscZ.Nazwa                 = $"{{0}} <b>{oszczdnosc2.Nazwa}</b> {{1}} <b>{oszczdnosc1.Nazwa}</b>";
            wpisNaOszczednoscZ.Saldo                 = oszczdnosc2.DostepneSrodki;
            wpisNaOszczednoscZ.DataOperacji          = przelewPoEdycji.DataPrzelewu;
            wpisNaOszczednoscZ.IdGrupaOsob           = _zalogowanyUzytkownik.IdGrupaOsob;
            wpisNaOszczednoscZ.NazwaKultury          = oszczdnosc2.NazwaKultury;
            wpisNaOszczednoscZ.WalutaSkrot           = oszczdnosc2.WalutaSkrot;
            wpisNaOszczednoscZ.OsobaNazwaWyswietlana = osobaPrzelewu.NazwaWyswietlana;
            wpisNaOszczednoscZ.NazwaOszczednosci     = oszczdnosc1.Nazwa;
          }
          finally
          {
            wpisNaOszczednoscZ.EndUpdate(false);
          }

          _bazaDanych.UpdateHistorieOperacji(wpisNaOszczednoscZ);

          // Removing and re-inserting moves both entries to the top, in the same order as at
          // creation: the target entry at index 0, the source entry below it.
          Widok.HistoriaOperacji.Remove(wpisZOszczednosci);
          Widok.HistoriaOperacji.Remove(wpisNaOszczednoscZ);

          Widok.HistoriaOperacji.Insert(0, wpisZOszczednosci);
          Widok.HistoriaOperacji.Insert(0, wpisNaOszczednoscZ);

          // Notifications resume here, and ResetBindings tells bound controls to reload the whole
          // list once.
          Widok.HistoriaOperacji.RaiseListChangedEvents = true;
          Widok.HistoriaOperacji.ResetBindings();
        }
      }
    }

    /// <summary>
    /// Zaloguj do historii operacji, że usunięto przelew.
    /// </summary>
    /// <param name="przelewDoUsuniecia">Przelew.</param>
    private void zalogujUsunieciePrzelewuMiedzyOszczednosciami(vHistoriaPrzelewowOszczednosci przelewDoUsuniecia)
    {
      // A null transfer logs nothing.
      if (przelewDoUsuniecia != null)
      {
        var osobaPrzelewu = Widok.Osoby.First(w => w.IdOsoba == przelewDoUsuniecia.IdOsoba);
        var oszczednoscZ = Widok.Oszczednosci.First(w => w.IdOszczednosc == przelewDoUsuniecia.IdOszczednoscZ);
        var oszczednoscNa = Widok.Oszczednosci.First(w => w.IdOszczednosc == przelewDoUsuniecia.IdOszczednoscNa);

        // The removal entries reverse the creation amounts. The source side gets a positive
        // amount, the target side gets the negated converted amount: 100 with Mnoznik 4.2 logs
        // +100 and -420. No IdEncjaPowiazana is set, so the edit lookup never matches these
        // entries.
        var wpis = new vHistoriaOperacji
        {
          Kwota    = przelewDoUsuniecia.KwotaPrzelewu,
          IdOsoba  = przelewDoUsuniecia.IdOsoba,
          IdOszczednosc = oszczednoscZ.IdOszczednosc,
          IdWaluta = oszczednoscZ.IdWaluta,
          Data     = DateTime.Now,
          Nazwa    = $"{{0}} <b>{oszczednoscZ.Nazwa}</b> {{1}} <b>{oszczednoscNa.Nazwa}</b>",
          Saldo    = oszczednoscZ.DostepneSrodki,
          TypOperacji = TypHistoriiOperacji.UsunieciePrzelewuMiedzyOszczednosciami,
          GUID      = Encja.GetNewGuid(),
          DataModyfikacji = DateTime.Now,
          IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
          NazwaKultury = oszczednoscZ.NazwaKultury,
          OsobaNazwaWyswietlana = osobaPrzelewu.NazwaWyswietlana,
          WalutaSkrot = oszczednoscZ.WalutaSkrot,
          NazwaOszczednosci = oszczednoscZ.Nazwa,
          RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        // Stored first, and added to the view only after wpis2 is also stored.
        _bazaDanych.InsertHistorieOperacji(wpis);

        // Same operation type as the source-side entry; the two differ in sign, currency and
        // Saldo.
        var wpis2 = new vHistoriaOperacji
        {
          Kwota    = przelewDoUsuniecia.KwotaPrzelewu * przelewDoUsuniecia.Mnoznik * -1.0M,
          IdOsoba  = przelewDoUsuniecia.IdOsoba,
          IdOszczednosc = oszczednoscZ.IdOszczednosc,
          IdWaluta = oszczednoscNa.IdWaluta,
          Data     = DateTime.Now,
          Nazwa    = $"{{0}} <b>{oszczednoscZ.Nazwa}</b> {{1}} <b>{oszczednoscNa.Nazwa}</b>",
          Saldo    = oszczednoscNa.DostepneSrodki,
          TypOperacji = TypHistoriiOperacji.UsunieciePrzelewuMiedzyOszczednosciami,
          GUID      = Encja.GetNewGuid(),
          DataModyfikacji = DateTime.Now,
          IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
          NazwaKultury = oszczednoscNa.NazwaKultury,
          WalutaSkrot = oszczednoscNa.WalutaSkrot,
          OsobaNazwaWyswietlana = osobaPrzelewu.NazwaWyswietlana,
          NazwaOszczednosci = oszczednoscZ.Nazwa,
          RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        _bazaDanych.InsertHistorieOperacji(wpis2);

        // wpis2 is inserted last, so it appears above wpis.
        Widok.HistoriaOperacji.Insert(0, wpis);
        Widok.HistoriaOperacji.Insert(0, wpis2);
      }
    }

    /// <summary>
    /// Zaloguj do historii operacji, że skorygowano ilość pieniędzy.
    /// </summary>
    /// <param name="korektaOszczednosci">Korekta stanu oszczędności.</param>
    private void zalogujKorekteOszczednosci(Korekta korektaOszczednosci)
    {
      // A null correction logs nothing.
      if (korektaOszczednosci != null)
      {
        // The corrected savings and the person must both exist in the view's lists, otherwise
        // First throws before anything is stored.
        vOszczednosc oszczednosc = Widok.Oszczednosci.First(f => f.IdOszczednosc == korektaOszczednosci.IdOszczednosc);
        Osoba osobaKorekty = Widok.Osoby.First(w => w.IdOsoba == korektaOszczednosci.IdOsoba);

        // The correction size is logged as given, with no sign change. IdEncjaPowiazana ties the
        // entry to the correction record.
        var wpis = new vHistoriaOperacji
        {
          Kwota       = korektaOszczednosci.WielkoscKorekty,
          IdOsoba     = korektaOszczednosci.IdOsoba,
          IdOszczednosc = korektaOszczednosci.IdOszczednosc,
          IdWaluta    = oszczednosc.IdWaluta,
          IdEncjaPowiazana = korektaOszczednosci.IdKorektaOszczednosci,
          DataOperacji     = korektaOszczednosci.DataDodania,
          Data             = DateTime.Now,
          Nazwa       = $"{{0}} <b>{oszczednosc.Nazwa}</b>",
          Saldo       = oszczednosc.DostepneSrodki,
          TypOperacji = oszczednosc.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ? TypHistoriiOperacji.KorektaOszczednosci : TypHistoriiOperacji.KorektaDlugu,
          GUID        = Encja.GetNewGuid(),
          DataModyfikacji = DateTime.Now,
          IdGrupaOsob   = _zalogowanyUzytkownik.IdGrupaOsob,
          NazwaKultury  = oszczednosc.NazwaKultury,
          WalutaSkrot   = oszczednosc.WalutaSkrot,
          OsobaNazwaWyswietlana = osobaKorekty.NazwaWyswietlana,
          NazwaOszczednosci = oszczednosc.Nazwa,
          RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        // Stored before being shown at the top of the view.
        _bazaDanych.InsertHistorieOperacji(wpis);
        Widok.HistoriaOperacji.Insert(0, wpis);
      }
    }

    /// <summary>
    /// Zaloguj dodanie wierzytelności.
    /// </summary>
    /// <param name="wierzytelnosc">Wierzytelność.</param>
    private void zalogujDodanieWierzytelnosci(Wierzytelnosc wierzytelnosc)
    {
      // A null receivable logs nothing.
      if (wierzytelnosc != null)
      {
        // FirstOrDefault allows a receivable with no matching savings. In that case every
        // savings-derived field below becomes null through ?., and Saldo and currency are left
        // empty.
        vOszczednosc oszczednosc = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wierzytelnosc.IdOszczednosc);

        // The lending person must exist, because First throws otherwise.
        Osoba osobaKtoraPozyczyla = Widok.Osoby.First(w => w.IdOsoba == wierzytelnosc.IdOsobaPozyczajaca);

        // The lent amount is negated: lending 50 logs -50. DataOperacji falls back to DataDodania
        // when DataPozyczenia is null.
        var wpis = new vHistoriaOperacji
        {
          Kwota = wierzytelnosc.KwotaPozyczona * -1.0M,
          IdOsoba = osobaKtoraPozyczyla.IdOsoba,
          IdOszczednosc = oszczednosc?.IdOszczednosc,
          IdWaluta = oszczednosc?.IdWaluta,
          IdEncjaPowiazana = wierzytelnosc.IdWierzytelnosc,
          DataOperacji = wierzytelnosc.DataPozyczenia ?? wierzytelnosc.DataDodania,
          Data = DateTime.Now,
          Nazwa = $"{{0}} <b>{wierzytelnosc.KomuPozyczono}</b>",
          Saldo = oszczednosc?.DostepneSrodki,
          TypOperacji = TypHistoriiOperacji.DodanieWierzytelnosci,
          GUID = Encja.GetNewGuid(),
          DataModyfikacji = DateTime.Now,
          IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
          NazwaKultury = oszczednosc?.NazwaKultury,
          WalutaSkrot = oszczednosc?.WalutaSkrot,
          OsobaNazwaWyswietlana = osobaKtoraPozyczyla.NazwaWyswietlana,
          NazwaOszczednosci = oszczednosc?.Nazwa,
          RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        // Stored first and then placed at the top of the history list.
        _bazaDanych.InsertHistorieOperacji(wpis);
        Widok.HistoriaOperacji.Insert(0, wpis);
      }
    }
  }
}
