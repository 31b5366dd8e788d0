/*
 * Builds the dashboard's expenses-versus-income table and cumulative savings chart for one
 * currency from the lists held by the main window view. The constructor subscribes to six of the
 * view's lists, and any change in them only rebuilds the list of currencies that appear in
 * payments; the table itself is rebuilt only when OdswiezDane is called. OdswiezDane filters
 * everything for the chosen currency into a WydatkiVsPrzychodyDane, splits it by settlement period
 * name and adds one WydatkiVsPrzychodyGrid row per period.
 * PobierzDaneNaWykresWspolczynnikOszczedzania reads the rows already in Dane, so OdswiezDane must
 * run first. Dispose detaches the handlers and drops Dane.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit
{
  public class WydatkiVsPrzychodyKontrolkaNaPulpit : IDisposable
  {
    private readonly IOknoGlowneView _dane;

    public BindingList<Waluta> Waluty { get; private set; }
    /// <summary>
    /// Returns the program-wide selected currency when it is among the currencies in use, otherwise
    /// the first one in use, or null when none are in use.
    /// </summary>
    public Waluta DomyslnaWaluta
    { get
      {
        if(Waluty == null) return null;
        var domyslnaWProgramie = _dane.WybranaWaluta;
        if (domyslnaWProgramie == null || !Waluty.Any(a => a.IdWaluta == domyslnaWProgramie.IdWaluta))
          return Waluty.FirstOrDefault();
        else
          return Waluty.First(a => a.IdWaluta == domyslnaWProgramie.IdWaluta);
      } }
    public BindingList<WydatkiVsPrzychodyGrid> Dane { get; private set; }

    public WydatkiVsPrzychodyKontrolkaNaPulpit(IOknoGlowneView dane)
    {
      Dane = new BindingList<WydatkiVsPrzychodyGrid>();
      Waluty = new BindingList<Waluta>();

      _dane = dane;

      _dane.vWydatki.ListChanged += _ListChanged;
      _dane.vPrzychody.ListChanged += _ListChanged;
      _dane.KorektyOszczednosci.ListChanged += _ListChanged;
      _dane.Wierzytelnosci.ListChanged += _ListChanged;
      _dane.WierzytelnosciHistoriaSplat.ListChanged += _ListChanged;
      _dane.Oszczednosci.ListChanged += _ListChanged;
    }

    private void _ListChanged(object sender, ListChangedEventArgs e)
    {
      OdswiezWaluty();
    }

    /// <summary>
    /// Clears and refills Waluty with those of the view's currencies whose ids the view reports as
    /// used in payments, keeping the view's own order.
    /// </summary>
    public void OdswiezWaluty()
    {
      Waluty.Clear();

      var waluty = _dane.ZwrocWalutyUzywaneWPlatnosciach();
      var bWaluty = _dane.Waluty.Where(w => waluty.Contains(w.IdWaluta)).ToList();

      Waluty.AddRange(bWaluty, true);
    }
    /// <summary>
    /// Each row covers one settlement period: its name, its first day, and its summed expenses and
    /// income in the chosen currency. A null currency, view or period manager leaves Dane empty.
    /// </summary>
    public void OdswiezDane(Waluta waluta, bool uwzglednijKwotyPoczatkoweOszczednosci)
    {
      Dane.Clear();

      if (waluta != null && _dane != null && _dane.ManagerOkresow != null)
      {
        var dane = new List<WydatkiVsPrzychodyGrid>();

        var okresy = MenadzerOkresow.OkresNaAbstractOkres(MenadzerOkresow.StringOkresowNaKolekcje(_dane.ZalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe));

        // The flag is inverted. When initial savings amounts are included, only entries marked for
        // savings balances are taken, and the sums later add debts and corrections. Otherwise
        // every entry in the currency is taken, and only plain expenses and income are summed.
        var dWaluty = WydatkiVsPrzychodyDane.ZwrocDaneDlaWaluty(_dane, waluta.IdWaluta, !uwzglednijKwotyPoczatkoweOszczednosci);

        var dbOkresyCalosciowo = new HashSet<string>(dWaluty.ZwrocNazwyUzywanychOkresowRozliczeniowych(_dane.ManagerOkresow));

        // Each distinct period name seen in any of the five collections gets its own slice of the
        // data.
        foreach (var okresCalosciowo in dbOkresyCalosciowo)
        {
          var okresTmp = dWaluty.ZwrocDaneDlaOkresu(okresCalosciowo, _dane.ManagerOkresow);

          // The emptiness check must come first because ZwrocMinimalnaDateZKolekcji calls Min,
          // which throws on an empty sequence.
          if (okresTmp.SaDane())
          {
            var minimalnaDataWOkresie = okresTmp.ZwrocMinimalnaDateZKolekcji();
            // The earliest entry date in the slice picks the matching period definition from the
            // user's group, which then supplies the period's first day for sorting.
            var okresWyliczony = MenadzerOkresow.ZnajdzKtoryOkresPasujeDoDaty(minimalnaDataWOkresie, okresy);

            var sumaWydatkow = okresTmp.ZwrocSumeWydatkow(uwzglednijKwotyPoczatkoweOszczednosci);
            var sumaPrzychodow = okresTmp.ZwrocSumePrzychodow(uwzglednijKwotyPoczatkoweOszczednosci);
            // Periods whose sums are both zero produce no row.
            if (sumaPrzychodow > 0 || sumaWydatkow > 0)
            {
              dane.Add(new WydatkiVsPrzychodyGrid()
              {
                IdWaluta = waluta.IdWaluta,
                NazwaKultury = waluta.NazwaKultury,
                WalutaSkrot = waluta.Skrot,
                OkresRozliczeniowy = okresCalosciowo,
                PoczatekOkresuRozliczeniowego = okresWyliczony.PierwszyDzienOkresuDlaDaty(minimalnaDataWOkresie),
                SumaWydatkow = sumaWydatkow,
                SumaPrzychodow = sumaPrzychodow,
              });
            }
          }
        }

        // Newest period first for the table; the chart method re-sorts ascending.
        Dane.AddRange(dane.OrderByDescending(o => o.PoczatekOkresuRozliczeniowego), true);
      }
    }

    /// <summary>
    /// Produces a running savings balance per period: the summed initial amounts plus every row's
    /// difference up to and including that period's start date. Example: initial amounts 200 and
    /// differences 100, -30, 50 in three consecutive periods give 300, 270, 320. Rows that share a
    /// start date are counted in each other's totals.
    /// </summary>
    public List<KeyValuePair<WydatkiVsPrzychodyGrid, decimal>> PobierzDaneNaWykresWspolczynnikOszczedzania(Waluta waluta, bool uwzglednijKwotyPoczatkoweOszczednosci)
    {
      var daneWykresu = new List<KeyValuePair<WydatkiVsPrzychodyGrid, decimal>>();

      if (waluta != null)
      {
        // Savings in the chosen currency, narrowed by the helper; a null view or a null result
        // leaves the initial amount at zero.
        var osz = OszczednosciHelper.WybierzDoAnaliz(_dane?.OszczednosciWyswietlane.Where(w => w.IdWaluta == waluta.IdWaluta), true);
        var kwotyPoczatkowe = uwzglednijKwotyPoczatkoweOszczednosci && osz?.Count > 0 ? osz.Sum(s => s.KwotaPoczatkowa) : 0M;

        foreach (var punkt in Dane.OrderBy(w => w.PoczatekOkresuRozliczeniowego))
        {
          daneWykresu.Add(new KeyValuePair<WydatkiVsPrzychodyGrid, decimal>(punkt, kwotyPoczatkowe + Dane.Where(w => w.PoczatekOkresuRozliczeniowego <= punkt.PoczatekOkresuRozliczeniowego).Sum(s => s.Roznica)));
        }
      }

      return daneWykresu;
    }

    /// <summary>
    /// Unsubscribing stops the view's lists from keeping this object alive and calling
    /// OdswiezWaluty. Dane is null afterwards, so neither OdswiezDane nor the chart method may be
    /// called after Dispose.
    /// </summary>
    public void Dispose()
    {
      _dane.vWydatki.ListChanged -= _ListChanged;
      _dane.vPrzychody.ListChanged -= _ListChanged;
      _dane.KorektyOszczednosci.ListChanged -= _ListChanged;
      _dane.Wierzytelnosci.ListChanged -= _ListChanged;
      _dane.WierzytelnosciHistoriaSplat.ListChanged -= _ListChanged;
      _dane.Oszczednosci.ListChanged -= _ListChanged;

      if (Dane != null)
      {
        Dane.Clear();
        Dane = null;
      }
    }

    /// <summary>
    /// One table row. Setters raise change notifications for the formatted strings that depend on
    /// them, so bound grids re-read the currency text when a sum or the culture changes.
    /// </summary>
    public class WydatkiVsPrzychodyGrid : Encja, IWaluta, IPosiadamWalute
    {
      public DateTime PoczatekOkresuRozliczeniowego { get; set; }

      private string _OkresRozliczeniowy;
      public string OkresRozliczeniowy
      {
        get { return _OkresRozliczeniowy; }
        set
        {
          if (_OkresRozliczeniowy != value)
          {
            _OkresRozliczeniowy = value;
            onPropertyChanged(nameof(OkresRozliczeniowy));
          }
        }
      }


      private decimal _SumaWydatkow;
      public decimal SumaWydatkow
      {
        get { return _SumaWydatkow; }
        set
        {
          if (_SumaWydatkow != value)
          {
            _SumaWydatkow = value;
            onPropertyChanged(nameof(SumaWydatkowWyswietlana));
            onPropertyChanged(nameof(RoznicaWyswietlana));
          }
        }
      }

      /// <summary>
      /// Formats the sum as currency in the culture named by NazwaKultury.
      /// </summary>
      public string SumaWydatkowWyswietlana
      {
        get { return string.Format(CultureInfo, "{0:C}", SumaWydatkow); }
      }

      private decimal _SumaPrzychodow;
      public decimal SumaPrzychodow
      {
        get { return _SumaPrzychodow; }
        set
        {
          if (_SumaPrzychodow != value)
          {
            _SumaPrzychodow = value;
            onPropertyChanged(nameof(SumaPrzychodowWyswietlana));
            onPropertyChanged(nameof(RoznicaWyswietlana));
          }
        }
      }

      public string SumaPrzychodowWyswietlana
      {
        get { return string.Format(CultureInfo, "{0:C}", SumaPrzychodow); }
      }

      /// <summary>
      /// Positive when income exceeds expenses; the chart accumulates this value.
      /// </summary>
      public decimal Roznica
      {
        get { return SumaPrzychodow - SumaWydatkow; }
      }

      public string RoznicaWyswietlana
      {
        get { return string.Format(CultureInfo, "{0:C}", Roznica); }
      }

      public int IdWaluta { get; set; }

      /// <summary>
      /// Looked up from NazwaKultury on every read, so the formatted properties follow the current
      /// culture name.
      /// </summary>
      public CultureInfo CultureInfo
      {
        get { return GetCultureInfo(NazwaKultury); }
      }

      private string _WalutaSkrot;
      public string WalutaSkrot
      {
        get { return _WalutaSkrot; }
        set
        {
          if (_WalutaSkrot != value)
          {
            _WalutaSkrot = value;
            onPropertyChanged(nameof(WalutaSkrot));
            onPropertyChanged(nameof(SumaWydatkowWyswietlana));
            onPropertyChanged(nameof(SumaPrzychodowWyswietlana));
            onPropertyChanged(nameof(RoznicaWyswietlana));
          }
        }
      }

      private string _NazwaKultury;
      public string NazwaKultury
      {
        get { return _NazwaKultury; }
        set
        {
          if (_NazwaKultury != value)
          {
            _NazwaKultury = value;
            onPropertyChanged(nameof(NazwaKultury));
            onPropertyChanged(nameof(SumaWydatkowWyswietlana));
            onPropertyChanged(nameof(SumaPrzychodowWyswietlana));
            onPropertyChanged(nameof(RoznicaWyswietlana));
          }
        }
      }
    }

    /// <summary>
    /// One currency's entries, split into five collections; any collection may be null and every
    /// method treats null as empty.
    /// </summary>
    public class WydatkiVsPrzychodyDane
    {
      public List<vWydatek> Wydatki { get; set; }
      public List<vPrzychod> Przychody { get; set; }
      public List<vKorekta> Korekty { get; set; }
      public List<vWierzytelnosc> Wierzytelnosci { get; set; }
      public List<vWierzytelnoscHistoriaSplaty> SplatyWierzytelnosci { get; set; }

      /// <summary>
      /// Plain expense amounts, plus, when everything is counted, lent debt amounts and the
      /// absolute values of negative corrections. Example: expenses 500, a loan of 100 and
      /// corrections of -20 and +50 give 620.
      /// </summary>
      public decimal ZwrocSumeWydatkow(bool uwzglednijWszystkieDane)
      {
        var wynik = Wydatki?.Count > 0 ? Wydatki.Sum(s => s.Kwota) : 0M;
        if (uwzglednijWszystkieDane)
        {
          if (Wierzytelnosci?.Any() == true)
            wynik += Wierzytelnosci.Sum(s => s.KwotaPozyczona);
          if (Korekty?.Any(c => c.WielkoscKorekty < 0) == true)
            wynik += Korekty.Where(c => c.WielkoscKorekty < 0).Sum(s => Math.Abs(s.WielkoscKorekty));
        }
        return wynik;
      }
      /// <summary>
      /// Mirror of the expense sum: income, plus, when everything is counted, repaid debt amounts
      /// and positive corrections. With the same example corrections, only the +50 is added here.
      /// </summary>
      public decimal ZwrocSumePrzychodow(bool uwzglednijWszystkieDane)
      {
        var wynik = Przychody?.Count > 0 ? Przychody.Sum(s => s.Kwota) : 0M;
        if (uwzglednijWszystkieDane)
        {
          if (SplatyWierzytelnosci?.Any() == true)
            wynik += SplatyWierzytelnosci.Sum(s => s.KwotaZwrocona);
          if (Korekty?.Any(c => c.WielkoscKorekty > 0) == true)
            wynik += Korekty.Where(c => c.WielkoscKorekty > 0).Sum(s => s.WielkoscKorekty);
        }
        return wynik;
      }
      /// <summary>
      /// Debts are dated by their loan date, falling back to the added date, and repayments by
      /// their return date, matching how ZwrocDaneDlaOkresu assigns them to periods.
      /// </summary>
      public DateTime ZwrocMinimalnaDateZKolekcji()
      {
        return
          new List<DateTime>().Union(
            (Wydatki ?? new List<vWydatek>()).Select(s => s.DataDodania)).Union(
            (Przychody ?? new List<vPrzychod>()).Select(s => s.DataDodania)).Union(
            (Korekty ?? new List<vKorekta>()).Select(s => s.DataDodania)).Union(
            (Wierzytelnosci ?? new List<vWierzytelnosc>()).Select(s => s.DataPozyczenia ?? s.DataDodania)).Union(
            (SplatyWierzytelnosci ?? new List<vWierzytelnoscHistoriaSplaty>()).Select(s => s.DataZwrotu)
            ).Min();
      }

      public bool SaDane()
      {
        return Wydatki?.Count > 0 || Przychody?.Count > 0 || Korekty?.Count > 0 || Wierzytelnosci?.Count > 0 || SplatyWierzytelnosci?.Count > 0;
      }

      /// <summary>
      /// Expenses and income carry a stored period name, while corrections, debts and repayments
      /// get theirs from the period manager by date. All names are compared case-insensitively. The
      /// result uses fresh lists, so the source collections are left unchanged.
      /// </summary>
      public WydatkiVsPrzychodyDane ZwrocDaneDlaOkresu(string okres, MenadzerOkresow managerOkresow)
      {
        return new WydatkiVsPrzychodyDane()
        {
          Wydatki = (Wydatki ?? new List<vWydatek>()).Where(w => string.Compare(w.NazwaOkresu, okres, StringComparison.OrdinalIgnoreCase) == 0).ToList(),
          Przychody = (Przychody ?? new List<vPrzychod>()).Where(w => string.Compare(w.NazwaOkresu, okres, StringComparison.OrdinalIgnoreCase) == 0).ToList(),
          Korekty = (Korekty ?? new List<vKorekta>()).Where(w => string.Compare(managerOkresow.ZwrocNazweOkresu(w.DataDodania), okres, StringComparison.OrdinalIgnoreCase) == 0).ToList(),
          Wierzytelnosci = (Wierzytelnosci ?? new List<vWierzytelnosc>()).Where(w => string.Compare(managerOkresow.ZwrocNazweOkresu(w.DataPozyczenia ?? w.DataDodania), okres, StringComparison.OrdinalIgnoreCase) == 0).ToList(),
          SplatyWierzytelnosci = (SplatyWierzytelnosci ?? new List<vWierzytelnoscHistoriaSplaty>()).Where(w => string.Compare(managerOkresow.ZwrocNazweOkresu(w.DataZwrotu), okres, StringComparison.OrdinalIgnoreCase) == 0).ToList(),
        };
      }

      /// <summary>
      /// The same naming rules as ZwrocDaneDlaOkresu, so each returned name selects a non-empty
      /// slice; Union removes duplicates.
      /// </summary>
      public List<string> ZwrocNazwyUzywanychOkresowRozliczeniowych(MenadzerOkresow managerOkresow)
      {
        return
          new HashSet<string>().Union(
            (Wydatki ?? new List<vWydatek>()).Select(s => s.NazwaOkresu)).Union(
            (Przychody ?? new List<vPrzychod>()).Select(s => s.NazwaOkresu)).Union(
            (Korekty ?? new List<vKorekta>()).Select(s => managerOkresow.ZwrocNazweOkresu(s.DataDodania))).Union(
            (Wierzytelnosci ?? new List<vWierzytelnosc>()).Select(s => managerOkresow.ZwrocNazweOkresu(s.DataPozyczenia ?? s.DataDodania))).Union(
            (SplatyWierzytelnosci ?? new List<vWierzytelnoscHistoriaSplaty>()).Select(s => managerOkresow.ZwrocNazweOkresu(s.DataZwrotu))
            ).ToList();
      }

      /// <summary>
      /// Selects the entries in the given currency. Unless pobierzWszystkieDane is set, it keeps
      /// only entries flagged for inclusion in savings balances. A null view yields five empty
      /// lists.
      /// </summary>
      public static WydatkiVsPrzychodyDane ZwrocDaneDlaWaluty(IOknoGlowneView oknoGlowneView, int idWaluta, bool pobierzWszystkieDane)
      {
        var daneWOkresie = new WydatkiVsPrzychodyDane();

        daneWOkresie.Wydatki = (oknoGlowneView?.vWydatki ?? new BindingList<vWydatek>()).Where(w => w.IdWaluta == idWaluta && (pobierzWszystkieDane || w.UwzglednijWStanachOszczednosci)).ToList();
        daneWOkresie.Przychody = (oknoGlowneView?.vPrzychody ?? new BindingList<vPrzychod>()).Where(w => w.IdWaluta == idWaluta && (pobierzWszystkieDane || w.UwzglednijWStanachOszczednosci)).ToList();
        daneWOkresie.Korekty = (oknoGlowneView?.KorektyOszczednosci ?? new BindingList<vKorekta>()).Where(w => w.IdWaluta == idWaluta && (pobierzWszystkieDane || w.UwzglednijWStanachOszczednosci)).ToList();
        daneWOkresie.Wierzytelnosci = (oknoGlowneView?.Wierzytelnosci ?? new BindingList<vWierzytelnosc>()).Where(w => w.IdWaluta == idWaluta && (pobierzWszystkieDane || w.UwzglednijWStanachOszczednosci)).ToList();
        daneWOkresie.SplatyWierzytelnosci = (oknoGlowneView?.WierzytelnosciHistoriaSplat ?? new BindingList<vWierzytelnoscHistoriaSplaty>()).Where(w => w.IdWaluta == idWaluta && (pobierzWszystkieDane || w.UwzglednijWStanachOszczednosci)).ToList();

        return daneWOkresie;
      }
    }
  }
}
