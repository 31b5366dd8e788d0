/*
 * Builds, for each financial resource, a date-ordered list of balance entries from the expenses,
 * incomes, transfers, deposits, corrections, receivables and standing orders held by a
 * DaneTworzaceStanyOszczednosci object, and caches the lists in a dictionary keyed by resource id.
 * The constructor subscribes to that object's PropertyChanged event and runs odswiezStany.
 * odswiezStany empties every cached list and refills it by calling pobierzStany for each resource,
 * and any later property change repeats this full rebuild. pobierzStany turns each matching record
 * into a BazowyStan and folds sub-account entries into the parent. It then sorts the entries with
 * StanOszczednosciComparer, accumulates running balances using policzMnoznik and
 * ZwrocKwotePoczatkowaZasobuFinansowego, and adds a starting entry. WygenerujStany hands out the
 * cached list itself, which later refreshes clear and refill in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych
{
    public class ManagerStanowZasobowFinansowych : IDisposable
    {
        #region Pola
        /// <summary>
        /// Logged-in user taken from the view in the constructor; only its NazwaWyswietlana is
        /// read, as the person shown on each starting entry.
        /// </summary>
        private readonly Uzytkownik uzytkownik;
        /// <summary>
        /// Source collections for every entry; its PropertyChanged drives a full rebuild, and
        /// Dispose sets it to null, after which odswiezStany does nothing.
        /// </summary>
        public DaneTworzaceStanyOszczednosci DaneTworzaceStany
        {
            get;
            private set;
        }

        /// <summary>
        /// Cache of entries keyed by IdOszczednosc. Lists are cleared and refilled in place on
        /// refresh rather than replaced, so a list returned by WygenerujStany stays the live one;
        /// keys of resources no longer present keep an empty list.
        /// </summary>
        private readonly Dictionary<int, List<BazowyStan>> stany = new Dictionary<int, List<BazowyStan>>();
        #endregion Pola

        #region Konstruktor
        /// <summary>
        /// Throws ArgumentNullException when the view is null. The handler is attached before the
        /// first refresh, so the cache is filled before the constructor returns and follows every
        /// later change of the data.
        /// </summary>
        public ManagerStanowZasobowFinansowych(IOknoGlowneView widok)
        {
            if (widok == null)
            {
                throw new ArgumentNullException("Widok");
            }

            this.uzytkownik = widok.ZalogowanyUzytkownik;
            this.DaneTworzaceStany = new DaneTworzaceStanyOszczednosci(widok: widok);
            this.DaneTworzaceStany.PropertyChanged += DaneTworzaceStany_PropertyChanged;
            this.odswiezStany();
        }
        #endregion Konstruktor

        #region Metody publiczne
        /// <summary>
        /// Empties the cache, then detaches the handler before disposing the data so no refresh can
        /// run from events raised during that disposal. A second call finds DaneTworzaceStany null
        /// and only clears the already empty dictionary.
        /// </summary>
        public void Dispose()
        {
            this.stany?.Clear();

            if (this.DaneTworzaceStany != null)
            {
                this.DaneTworzaceStany.PropertyChanged -= DaneTworzaceStany_PropertyChanged;
                this.DaneTworzaceStany.Dispose();
                this.DaneTworzaceStany = null;
            }
        }
        #endregion Metody publiczne

        #region Zdarzenia
        /// <summary>
        /// Rebuilds every resource's entries on any property change, whatever e.PropertyName holds;
        /// there is no partial update.
        /// </summary>
        private void DaneTworzaceStany_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.odswiezStany();
        }
        #endregion Zdarzenia

        #region Metody prywatne
        /// <summary>
        /// Existing lists are emptied first rather than removed, keeping each list instance that
        /// callers may hold.
        /// </summary>
        private void odswiezStany()
        {
            foreach (KeyValuePair<int, List<BazowyStan>> para in this.stany)
            {
                if (para.Value != null)
                {
                    para.Value.Clear();
                }
            }

            if (this.DaneTworzaceStany != null && this.DaneTworzaceStany.ZasobyFinansowe != null)
            {
                // Ordering by the nullable parent id descending puts resources with a parent first
                // and those with none last, because LINQ orders null before any value. Each
                // pobierzStany call builds new entry objects, so this order shares no state
                // between resources.
                foreach (vOszczednosc item in this.DaneTworzaceStany.ZasobyFinansowe.OrderByDescending(o => o.IdOszczednoscNadrzedna))
                {
                    List<BazowyStan> stanyBD = this.pobierzStany(zasobFinansowy: item);

                    // The key already exists when the resource was seen before; its list was just
                    // cleared, so AddRange refills the same instance instead of appending to old
                    // data.
                    if (this.stany.ContainsKey(item.IdOszczednosc))
                    {
                        this.stany[item.IdOszczednosc].AddRange(collection: stanyBD);
                    }
                    else
                    {
                        this.stany[item.IdOszczednosc] = new List<BazowyStan>(collection: stanyBD);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the sorted entry list for one resource, recursing into its Subkonta. The sign of
        /// KwotaOperacji is set per source here, and policzMnoznik later flips it for debt
        /// resources when accumulating SaldoPoOperacji.
        /// </summary>
        private List<BazowyStan> pobierzStany(vOszczednosc zasobFinansowy)
        {
            List<BazowyStan> stany = new List<BazowyStan>();

            #region Wydatki
            // Expenses paid from this resource lower it, so the amount is stored negated. Records
            // with UwzglednijWStanachOszczednosci false are skipped in this and most sources
            // below, and a null collection yields no entries.
            foreach (vWydatek wydatek in this.DaneTworzaceStany.Wydatki?.Where(w => w.IdOszczednosc == zasobFinansowy.IdOszczednosc && w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vWydatek>())
            {
                // UtworzInstancje receives the resource itself; every source below fills the same
                // set of fields on the new entry and marks it RodzajModyfikacji.BezZmian.
                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.IdZasobFinansowy = zasobFinansowy.IdOszczednosc;
                stan.DataDodania = wydatek.DataDodania;
                stan.IdWaluta = wydatek.IdWaluta;
                stan.KwotaOperacji = -wydatek.Kwota;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.Wydatek;
                stan.WalutaSkrot = wydatek.WalutaSkrot;
                stan.NazwaKultury = wydatek.NazwaKultury;
                stan.DodatkowaInformacja = wydatek.NazwaKategorii;
                stan.EncjaPowiazanaZeStanem = wydatek;
                stan.Komentarz = wydatek.Komentarz;
                stan.OsobaNazwaWyswietlana = wydatek.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = wydatek.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }

            // Expenses whose IdDlugSplacany points at this resource keep a positive amount; with
            // the -1 multiplier for debts, a payment of 200 against a debt starting at 1000 gives
            // a balance of 800.
            foreach (vWydatek wydatek in this.DaneTworzaceStany.Wydatki?.Where(w => w.IdDlugSplacany.HasValue &&
                                                                                       w.IdDlugSplacany.Value == zasobFinansowy.IdOszczednosc &&
                                                                                       w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vWydatek>())
            {
                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.IdZasobFinansowy = zasobFinansowy.IdOszczednosc;
                stan.DataDodania = wydatek.DataDodania;
                stan.IdWaluta = wydatek.IdWaluta;
                stan.KwotaOperacji = wydatek.Kwota;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.Wydatek;
                stan.WalutaSkrot = wydatek.WalutaSkrot;
                stan.NazwaKultury = wydatek.NazwaKultury;
                stan.DodatkowaInformacja = wydatek.NazwaKategorii;
                stan.EncjaPowiazanaZeStanem = wydatek;
                stan.Komentarz = wydatek.Komentarz;
                stan.OsobaNazwaWyswietlana = wydatek.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = wydatek.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }
            #endregion Wydatki

            #region Przychod
            // Incomes on this resource are stored as positive amounts.
            foreach (vPrzychod przychod in this.DaneTworzaceStany.Przychody?.Where(w => w.IdOszczednosc == zasobFinansowy.IdOszczednosc && w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vPrzychod>())
            {
                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.IdZasobFinansowy = przychod.IdOszczednosc;
                stan.DataDodania = przychod.DataDodania;
                stan.IdWaluta = przychod.IdWaluta;
                stan.KwotaOperacji = przychod.Kwota;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.Przychod;
                stan.WalutaSkrot = przychod.WalutaSkrot;
                stan.NazwaKultury = przychod.NazwaKultury;
                stan.DodatkowaInformacja = przychod.NazwaKategorii;
                stan.EncjaPowiazanaZeStanem = przychod;
                stan.Komentarz = przychod.Komentarz;
                stan.OsobaNazwaWyswietlana = przychod.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = przychod.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }
            #endregion Przychod

            #region Przelewy na oszczednosci
            // Transfers leaving this resource (IdOszczednoscZ) are stored as the negated source
            // amount in the source currency.
            foreach (var item in (this.DaneTworzaceStany.PrzelewyOszczednosci?.Where(w => w.IdOszczednoscZ == zasobFinansowy.IdOszczednosc && w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vHistoriaPrzelewowOszczednosci>()))
            {
                // When no currency list is loaded, a Waluta is built from the current culture;
                // when the list exists but lacks IdWalutaZ, waluta is null and the current culture
                // supplies symbol and culture name below.
                Waluta waluta = this.DaneTworzaceStany.Waluty == null ?
                    new Waluta
                    {
                        NazwaKultury = CultureInfo.CurrentCulture.Name,
                        Symbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol
                    } :
                    this.DaneTworzaceStany.Waluty.FirstOrDefault(w => w.IdWaluta == item.IdWalutaZ);

                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.DataDodania = item.DataPrzelewu;
                stan.IdZasobFinansowy = item.IdOszczednoscZ;
                stan.IdWaluta = item.IdWalutaZ;
                stan.KwotaOperacji = -item.KwotaPrzelewu.Value;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.PrzelewZOszczednosci;
                stan.WalutaSkrot = waluta != null ? waluta.Skrot : CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                stan.NazwaKultury = waluta != null ? waluta.NazwaKultury : CultureInfo.CurrentCulture.Name;
                // The same "from -> to" text goes on both sides of a transfer.
                stan.DodatkowaInformacja = $"{item.NazwaOszczednosciZ} -> {item.NazwaOszczednosciNa}";
                stan.EncjaPowiazanaZeStanem = item;
                stan.Komentarz = item.Komentarz;
                stan.OsobaNazwaWyswietlana = item.OsobaNazwaWyswietlana;
                // Each side carries the name of the resource whose list it belongs to: the source
                // name here, the target name for incoming transfers.
                stan.NazwaOszczednosci = item.NazwaOszczednosciZ;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }
            #endregion Przelewy na oszczednosci

            #region Przelewy z oszczednosci
            // Transfers arriving at this resource (IdOszczednoscNa) use the target currency.
            foreach (var item in (this.DaneTworzaceStany.PrzelewyOszczednosci?.Where(w => w.IdOszczednoscNa == zasobFinansowy.IdOszczednosc && w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vHistoriaPrzelewowOszczednosci>()))
            {
                Waluta waluta = this.DaneTworzaceStany.Waluty == null ?
                    new Waluta
                    {
                        NazwaKultury = CultureInfo.CurrentCulture.Name,
                        Symbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol
                    } :
                    this.DaneTworzaceStany.Waluty.FirstOrDefault(w => w.IdWaluta == item.IdWalutaNa);

                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.DataDodania = item.DataPrzelewu;
                stan.IdZasobFinansowy = item.IdOszczednoscNa;
                stan.IdWaluta = item.IdWalutaNa;
                // The source amount times Mnoznik is rounded to the target currency's decimal
                // digits, falling back to the current culture; Math.Round uses banker's rounding,
                // so 100 * 4.32175 = 432.175 becomes 432.18 with two digits.
                stan.KwotaOperacji = Math.Round(item.KwotaPrzelewu.Value * item.Mnoznik, (waluta?.CultureInfo ?? CultureInfo.CurrentCulture).NumberFormat.CurrencyDecimalDigits);
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.PrzelewNaOszczednosc;
                stan.WalutaSkrot = waluta != null ? waluta.Skrot : CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                stan.NazwaKultury = waluta != null ? waluta.NazwaKultury : CultureInfo.CurrentCulture.Name;
                stan.DodatkowaInformacja = $"{item.NazwaOszczednosciZ} -> {item.NazwaOszczednosciNa}";
                stan.EncjaPowiazanaZeStanem = item;
                stan.Komentarz = item.Komentarz;
                stan.OsobaNazwaWyswietlana = item.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = item.NazwaOszczednosciNa;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }
            #endregion Przelewy z oszczednosci

            #region Lokaty
            // Each deposit on this resource gives an outgoing entry on its start date with the
            // amount negated.
            foreach (vLokata lokata in this.DaneTworzaceStany.Lokaty?.Where(w => w.IdOszczednosc == zasobFinansowy.IdOszczednosc && w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vLokata>())
            {
                BazowyStan stan = null;

                stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.DataDodania = lokata.DataRozpoczecia;
                stan.IdZasobFinansowy = lokata.IdOszczednosc;
                stan.IdWaluta = lokata.IdWaluta;
                stan.KwotaOperacji = -lokata.Kwota;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.DodanieLokaty;
                stan.WalutaSkrot = lokata.WalutaSkrot;
                stan.NazwaKultury = lokata.NazwaKultury;
                stan.DodatkowaInformacja = lokata.Nazwa;
                stan.EncjaPowiazanaZeStanem = lokata;
                stan.Komentarz = lokata.Komentarz;
                stan.OsobaNazwaWyswietlana = lokata.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = lokata.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(stan);

                // Inactive deposits add the returning amount too, dated DataZakonczenia or, when
                // that is null, SzacowanaDataZakonczenia; active ones give only the outgoing
                // entry. Example: an ended deposit of 1000 gives -1000 and +1000, leaving the
                // balance unchanged after both dates.
                if (!lokata.Aktywna)
                {
                    stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                    stan.DataDodania = lokata.DataZakonczenia ?? lokata.SzacowanaDataZakonczenia;
                    stan.IdZasobFinansowy = lokata.IdOszczednosc;
                    stan.IdWaluta = lokata.IdWaluta;
                    stan.KwotaOperacji = lokata.Kwota;
                    stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.ZakonczenieLokaty;
                    stan.WalutaSkrot = lokata.WalutaSkrot;
                    stan.NazwaKultury = lokata.NazwaKultury;
                    stan.DodatkowaInformacja = lokata.Nazwa;
                    stan.EncjaPowiazanaZeStanem = lokata;
                    // The comment comes from the enum's description rather than from the deposit
                    // record.
                    stan.Komentarz = TypEncjiPowiazanej.ZakonczenieLokaty.GetEnumDescription();
                    stan.OsobaNazwaWyswietlana = lokata.OsobaNazwaWyswietlana;
                    stan.NazwaOszczednosci = lokata.NazwaOszczednosci;
                    stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                    stany.Add(item: stan);
                }
            }
            #endregion Lokaty

            #region Korekty oszczednosci
            // Corrections are added with their own sign; the entry type depends on whether the
            // resource is savings or debt, which later picks multiplier 1 or -1.
            foreach (vKorekta korekta in this.DaneTworzaceStany.KorektyOszczednosci?.Where(w => w.IdOszczednosc == zasobFinansowy.IdOszczednosc && w.UwzglednijWStanachOszczednosci).ToList() ?? Enumerable.Empty<vKorekta>())
            {
                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.DataDodania = korekta.DataDodania;
                stan.IdZasobFinansowy = korekta.IdOszczednosc;
                stan.IdWaluta = korekta.IdWaluta;
                stan.KwotaOperacji = korekta.WielkoscKorekty;
                stan.TypEncjiPowiazanejZeStanem = zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ?
                    TypEncjiPowiazanej.KorektaOszczednosci :
                    TypEncjiPowiazanej.KorektaDlugu;
                stan.WalutaSkrot = korekta.WalutaSkrot;
                stan.NazwaKultury = korekta.NazwaKultury;
                stan.DodatkowaInformacja = korekta.Komentarz;
                stan.EncjaPowiazanaZeStanem = korekta;
                stan.Komentarz = korekta.Komentarz;
                stan.OsobaNazwaWyswietlana = korekta.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = korekta.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }
            #endregion Korekty oszczednosci

            #region Wierzytelnosci
            // Receivables lent from this resource lower it by KwotaPozyczona, dated DataPozyczenia
            // or, when that is null, DataDodania; a missing currency id falls back to the
            // resource's currency.
            foreach (vWierzytelnosc wierzytelnosc in this.DaneTworzaceStany.Wierzytelnosci?.Where(w => w.UwzglednijWStanachOszczednosci &&
                                                                                                         w.IdOszczednosc == zasobFinansowy.IdOszczednosc).ToList() ?? Enumerable.Empty<vWierzytelnosc>())
            {
                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.DataDodania = wierzytelnosc.DataPozyczenia ?? wierzytelnosc.DataDodania;
                // The filter compares IdOszczednosc with a non-null id, so every record reaching
                // here has a value for .Value to read.
                stan.IdZasobFinansowy = wierzytelnosc.IdOszczednosc.Value;
                stan.IdWaluta = wierzytelnosc.IdWaluta ?? zasobFinansowy.IdWaluta;
                stan.KwotaOperacji = -wierzytelnosc.KwotaPozyczona;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.DodanieWierzytelnosc;
                stan.WalutaSkrot = wierzytelnosc.WalutaSkrot;
                stan.NazwaKultury = wierzytelnosc.WalutaNazwaKultury;
                stan.DodatkowaInformacja = wierzytelnosc.KomuPozyczono;
                stan.EncjaPowiazanaZeStanem = wierzytelnosc;
                stan.Komentarz = wierzytelnosc.Komentarz;
                stan.OsobaNazwaWyswietlana = wierzytelnosc.OsobaPozyczajacaNazwaWyswietlana;
                stan.NazwaOszczednosci = wierzytelnosc.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(item: stan);
            }

            #region Splaty wierzytelnosci
            // Repayments of receivables on this resource add KwotaZwrocona; a null collection
            // falls back to an empty list.
            foreach (vWierzytelnoscHistoriaSplaty splata in this.DaneTworzaceStany.WierzytelnosciHistoriaSplat?.Where(w => w.UwzglednijWStanachOszczednosci &&
                                                                                                                   w.IdOszczednosc == zasobFinansowy.IdOszczednosc).ToList() ?? new List<vWierzytelnoscHistoriaSplaty>())
            {
                // A repayment whose receivable is not in Wierzytelnosci is skipped entirely.
                vWierzytelnosc wierzytelnosc = this.DaneTworzaceStany?.Wierzytelnosci?.FirstOrDefault(f => f.IdWierzytelnosc == splata.IdWierzytelnosc);
                if (wierzytelnosc != null)
                {
                    // The loan date uses the same fallback as the receivable entry above, so the
                    // adjusted date always sorts at least one second after that entry.
                    DateTime dataDodaniaWierzytelnoscu = wierzytelnosc.DataPozyczenia ?? wierzytelnosc.DataDodania;
                    DateTime dataOperacji = splata.DataZwrotu;

                    //Zabezpieczenie aby data zwrotu nie byla mniejsza lub rowna dacie dodania wierzytelnosci
                    if (dataOperacji <= dataDodaniaWierzytelnoscu)
                    {
                        dataOperacji = dataDodaniaWierzytelnoscu.AddSeconds(1);
                    }

                    BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                    stan.DataDodania = dataOperacji;
                    stan.IdZasobFinansowy = splata.IdOszczednosc.Value;
                    stan.IdWaluta = splata.IdWaluta ?? zasobFinansowy.IdWaluta;
                    stan.KwotaOperacji = splata.KwotaZwrocona;
                    stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.ZwrotWierzytelnosc;
                    stan.WalutaSkrot = splata.WalutaSkrot;
                    stan.NazwaKultury = splata.WalutaNazwaKultury;
                    // Description and comment come from the receivable, while the person and
                    // currency come from the repayment.
                    stan.DodatkowaInformacja = wierzytelnosc.KomuPozyczono;
                    stan.EncjaPowiazanaZeStanem = splata;
                    stan.Komentarz = wierzytelnosc.Komentarz;
                    stan.OsobaNazwaWyswietlana = splata.OsobaRobiacaZwrotNazwaWyswietlana;
                    stan.NazwaOszczednosci = splata.NazwaOszczednosci;
                    stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                    stany.Add(item: stan);
                }
            }
            #endregion Splaty wierzytelnosci
            #endregion Wierzytelnosci

            #region Subkonta oszczednosci
            // Sub-account entries are merged into the parent's list so the parent's balance covers
            // them; Subkonta being null or empty skips the whole block.
            if (zasobFinansowy.Subkonta?.Any() == true)
            {
                foreach (vOszczednosc subkonto in zasobFinansowy.Subkonta)
                {
                    // Recursion builds the sub-account's full list, including its own starting
                    // entry and the entries of its own sub-accounts.
                    List<BazowyStan> stanySubkonta = this.pobierzStany(zasobFinansowy: subkonto);

                    stanySubkonta.ForEach(action: new Action<BazowyStan>(delegate (BazowyStan stanSubkonta)
                    {
                        // Merged entries are relabelled with the parent id, or -1 when
                        // IdOszczednoscNadrzedna is null, after which the comparer's id tie-break
                        // no longer tells them apart from the parent's own entries.
                        stanSubkonta.IdZasobFinansowy = subkonto.IdOszczednoscNadrzedna.GetValueOrDefault(defaultValue: -1);
                    }));

                    stany.AddRange(collection: stanySubkonta);

                    #region Przelewy z i na subkonto
                    // Collects both sides of transfers from this parent to this sub-account: the
                    // parent's outgoing entry and the sub-account's incoming one. ToList
                    // materialises the matches so they can be removed from stany afterwards.
                    var stanyPrzelewow = stany.Where(w => (w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.PrzelewNaOszczednosc ||
                                                           w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.PrzelewZOszczednosci) &&
                                                           w.EncjaPowiazanaZeStanem != null &&
                                                           w.EncjaPowiazanaZeStanem is vHistoriaPrzelewowOszczednosci &&
                                                          (w.EncjaPowiazanaZeStanem as vHistoriaPrzelewowOszczednosci).IdOszczednoscZ == zasobFinansowy.IdOszczednosc &&
                                                          (w.EncjaPowiazanaZeStanem as vHistoriaPrzelewowOszczednosci).IdOszczednoscNa == subkonto.IdOszczednosc).ToList();

                    if (stanyPrzelewow.Any())
                    {
                        // One summary entry is made per currency id; a group holding only incoming
                        // entries, as when the two sides use different currencies, sums to 0.
                        foreach (var przelewyDlaWaluty in stanyPrzelewow.GroupBy(g => g.IdWaluta))
                        {
                            // Same currency fallback as for single transfers, looked up by the
                            // group's currency id.
                            Waluta waluta = this.DaneTworzaceStany.Waluty == null ? new Waluta
                            {
                                NazwaKultury = CultureInfo.CurrentCulture.Name,
                                Symbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol
                            } : this.DaneTworzaceStany.Waluty.FirstOrDefault(w => w.IdWaluta == przelewyDlaWaluty.Key);

                            BazowyStan oszczednoscZTransakcji = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                            // The summary takes the latest date among the grouped transfers.
                            oszczednoscZTransakcji.DataDodania = przelewyDlaWaluty.Max(s => s.DataDodania);
                            oszczednoscZTransakcji.IdZasobFinansowy = zasobFinansowy.IdOszczednosc;
                            oszczednoscZTransakcji.IdWaluta = przelewyDlaWaluty.Key;
                            // Only negative amounts are summed, so the outgoing side counts once:
                            // transfers of 100 and 50 to the sub-account give -150. With
                            // multiplier 0 for PrzelewNaSubkonto this entry never changes
                            // SaldoPoOperacji, and with both originals removed the move leaves the
                            // parent's balance as it was.
                            oszczednoscZTransakcji.KwotaOperacji = Math.Round(d: przelewyDlaWaluty.Where(w => w.KwotaOperacji < 0).Sum(s => s.KwotaOperacji),
                                                                              decimals: (waluta?.CultureInfo ?? CultureInfo.CurrentCulture).NumberFormat.CurrencyDecimalDigits);
                            oszczednoscZTransakcji.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.PrzelewNaSubkonto;
                            oszczednoscZTransakcji.WalutaSkrot = waluta != null ? waluta.Skrot : CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                            oszczednoscZTransakcji.NazwaKultury = waluta != null ? waluta.NazwaKultury : CultureInfo.CurrentCulture.Name;
                            oszczednoscZTransakcji.DodatkowaInformacja = subkonto.Nazwa;
                            // Linked entity, comment, person and name are copied from the first
                            // entry of the group.
                            oszczednoscZTransakcji.EncjaPowiazanaZeStanem = przelewyDlaWaluty.First().EncjaPowiazanaZeStanem;
                            oszczednoscZTransakcji.Komentarz = przelewyDlaWaluty.First().Komentarz;
                            oszczednoscZTransakcji.OsobaNazwaWyswietlana = przelewyDlaWaluty.First().OsobaNazwaWyswietlana;
                            oszczednoscZTransakcji.NazwaOszczednosci = przelewyDlaWaluty.First().NazwaOszczednosci;
                            oszczednoscZTransakcji.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            stany.Add(item: oszczednoscZTransakcji);
                        }

                        // The originals are removed after the summaries are added, so each
                        // transfer appears only through its summary.
                        stanyPrzelewow.ForEach(action: new Action<BazowyStan>(delegate (BazowyStan p)
                        {
                            stany.Remove(item: p);
                        }));
                    }
                    #endregion  Przelewy z i na subkonto
                }


                // After every sub-account is merged, transfers between two sub-accounts of this
                // parent are found by both ends being in idSubkont.
                List<int> idSubkont = zasobFinansowy.Subkonta.Select(s => s.IdOszczednosc).ToList();
                var stanyPrzelewow1 = stany.Where(w => (w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.PrzelewNaOszczednosc ||
                                                       w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.PrzelewZOszczednosci) &&
                                                       w.EncjaPowiazanaZeStanem != null &&
                                                       w.EncjaPowiazanaZeStanem is vHistoriaPrzelewowOszczednosci &&
                                                       idSubkont.Contains((w.EncjaPowiazanaZeStanem as vHistoriaPrzelewowOszczednosci).IdOszczednoscZ) &&
                                                       idSubkont.Contains((w.EncjaPowiazanaZeStanem as vHistoriaPrzelewowOszczednosci).IdOszczednoscNa)).ToList();

                #region Przelewy z i na subkonto
                if (stanyPrzelewow1.Any())
                {
                    // Grouping is by currency id and IdEncja together, so each distinct pair gets
                    // its own summary entry.
                    foreach (var przelewyDlaWaluty in stanyPrzelewow1.GroupBy(g => new { g.IdWaluta, g.IdEncja }))
                    {
                        Waluta waluta = this.DaneTworzaceStany.Waluty == null ? new Waluta
                        {
                            NazwaKultury = CultureInfo.CurrentCulture.Name,
                            Symbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol
                        } : this.DaneTworzaceStany.Waluty.FirstOrDefault(w => w.IdWaluta == przelewyDlaWaluty.Key.IdWaluta);

                        BazowyStan oszczednoscZTransakcji = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                        oszczednoscZTransakcji.DataDodania = przelewyDlaWaluty.Max(s => s.DataDodania);
                        oszczednoscZTransakcji.IdZasobFinansowy = zasobFinansowy.IdOszczednosc;
                        oszczednoscZTransakcji.IdWaluta = przelewyDlaWaluty.Key.IdWaluta;
                        // Here the positive, incoming side is summed: a move of 50 from one
                        // sub-account to another gives one entry of 50, again with multiplier 0.
                        // DodatkowaInformacja keeps the first entry's "from -> to" text.
                        oszczednoscZTransakcji.KwotaOperacji = Math.Round(d: przelewyDlaWaluty.Where(w => w.KwotaOperacji > 0).Sum(s => s.KwotaOperacji),
                                                                          decimals: (waluta?.CultureInfo ?? CultureInfo.CurrentCulture).NumberFormat.CurrencyDecimalDigits);
                        oszczednoscZTransakcji.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.PrzelewNaSubkonto;
                        oszczednoscZTransakcji.WalutaSkrot = waluta != null ? waluta.Skrot : CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                        oszczednoscZTransakcji.NazwaKultury = waluta != null ? waluta.NazwaKultury : CultureInfo.CurrentCulture.Name;
                        oszczednoscZTransakcji.DodatkowaInformacja = przelewyDlaWaluty.First().DodatkowaInformacja;
                        oszczednoscZTransakcji.EncjaPowiazanaZeStanem = przelewyDlaWaluty.First().EncjaPowiazanaZeStanem;
                        oszczednoscZTransakcji.Komentarz = przelewyDlaWaluty.First().Komentarz;
                        oszczednoscZTransakcji.OsobaNazwaWyswietlana = przelewyDlaWaluty.First().OsobaNazwaWyswietlana;
                        oszczednoscZTransakcji.NazwaOszczednosci = przelewyDlaWaluty.First().NazwaOszczednosci;
                        oszczednoscZTransakcji.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        stany.Add(item: oszczednoscZTransakcji);
                    }

                    stanyPrzelewow1.ForEach(action: new Action<BazowyStan>(delegate (BazowyStan p)
                    {
                        stany.Remove(item: p);
                    }));
                }
                #endregion  Przelewy z i na subkonto
            }
            #endregion Subkonta oszczednosci

            #region Zlecenia Stale zwiekszajace wysokosc dlugu
            // Standing orders that raise the debt of this resource add KwotaDoZwiekszenia as a
            // positive amount; orders with a null amount are skipped.
            foreach (vHistoriaZlecenStalych zlecenieStale in this.DaneTworzaceStany.HistoriaZlecenStalych?.Where(w => w.IdDlugDoZwiekszenia == zasobFinansowy.IdOszczednosc &&
                                                                                                                       w.KwotaDoZwiekszenia.HasValue).ToList() ?? Enumerable.Empty<vHistoriaZlecenStalych>())
            {
                BazowyStan stan = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stan.DataDodania = zlecenieStale.DataWykonaniaZlecenia;
                stan.IdZasobFinansowy = zlecenieStale.IdOszczednosc;
                stan.IdWaluta = zlecenieStale.IdWaluta;
                stan.KwotaOperacji = zlecenieStale.KwotaDoZwiekszenia.Value;
                stan.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.PominiecieZleceniaWydatkowPowiekszajaceDlug;
                stan.WalutaSkrot = zlecenieStale.WalutaSkrot;
                stan.NazwaKultury = zlecenieStale.NazwaKultury;
                // DodatkowaInformacja comes from the enum description of the entry type.
                stan.DodatkowaInformacja = stan.TypEncjiPowiazanejZeStanem.GetEnumDescription();
                stan.EncjaPowiazanaZeStanem = zlecenieStale;
                stan.Komentarz = zlecenieStale.Komentarz;
                stan.OsobaNazwaWyswietlana = zlecenieStale.OsobaNazwaWyswietlana;
                stan.NazwaOszczednosci = zlecenieStale.NazwaOszczednosci;
                stan.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                stany.Add(stan);
            }
            #endregion Zlecenia Stale zwiekszajace wysokosc dlugu

            #region Sortowanie stanow
            // Sorting must come before the running balance, which accumulates in list order.
            // List.Sort is not stable, so entries equal on date, type group and id can end up in
            // any order.
            stany.Sort(new StanOszczednosciComparer());
            #endregion Sortowanie stanow

            #region Kwota początkowa oszczednosci
            // The running balance starts from the resource's starting amount. Example for savings
            // starting at 500: an expense stored as -120 gives 380, then an income of 200 gives
            // 580.
            decimal sumaOperacji = ZwrocKwotePoczatkowaZasobuFinansowego(oszczednosc: zasobFinansowy);

            foreach (BazowyStan stan in stany)
            {
                // The multiplier turns the stored sign into the effect on this resource: 1 for
                // savings, mostly -1 for debts, 0 for sub-account transfer summaries.
                sumaOperacji += stan.KwotaOperacji * this.policzMnoznik(stan: stan, zasobFinansowy: zasobFinansowy);
                stan.SaldoPoOperacji = sumaOperacji;
            }

            // Every type except Lokata gets a starting entry at index 0; its SaldoPoOperacji is
            // the starting amount itself and it took no part in the loop above.
            if (zasobFinansowy.TypZasobuFinansowego != TypZasobuFinansowego.Lokata)
            {
                DateTime dataOperacji = zasobFinansowy.DataDodania;

                // The starting entry is dated when the resource was added, unless the earliest
                // entry is at or before that date; then it moves one day before that entry so it
                // still comes first.
                if (stany.Count > 0)
                {
                    if (stany.First().DataDodania <= dataOperacji)
                    {
                        // DateTime.AddDays throws ArgumentOutOfRangeException below
                        // DateTime.MinValue, so an earliest entry within a day of MinValue puts
                        // the start at MinValue.
                        if (stany.First().DataDodania >= DateTime.MinValue.AddDays(value: 1d))
                        {
                            dataOperacji = stany.First().DataDodania.AddDays(value: -1d);
                        }
                        else
                        {
                            dataOperacji = DateTime.MinValue;
                        }
                    }
                }

                // KwotaOperacji and SaldoPoOperacji both take the starting amount, computed again
                // by the same static method.
                BazowyStan stanPoczatkowy = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                stanPoczatkowy.DataDodania = dataOperacji;
                stanPoczatkowy.IdZasobFinansowy = zasobFinansowy.IdOszczednosc;
                stanPoczatkowy.IdWaluta = zasobFinansowy.IdWaluta;
                stanPoczatkowy.KwotaOperacji = ZwrocKwotePoczatkowaZasobuFinansowego(oszczednosc: zasobFinansowy);
                stanPoczatkowy.SaldoPoOperacji = ZwrocKwotePoczatkowaZasobuFinansowego(oszczednosc: zasobFinansowy);

                // Resources with a parent get a sub-account start type, which the comparer puts
                // first on equal dates just like Oszczednosc and Dlug; when merged into a parent,
                // policzMnoznik gives both sub-account types 1.
                if (zasobFinansowy.IdOszczednoscNadrzedna.HasValue)
                {
                    stanPoczatkowy.TypEncjiPowiazanejZeStanem = zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ?
                        TypEncjiPowiazanej.SubkontoOszczednosci : TypEncjiPowiazanej.SubkontoDlugu;
                }
                else
                {
                    stanPoczatkowy.TypEncjiPowiazanejZeStanem = zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ?
                        TypEncjiPowiazanej.Oszczednosc : TypEncjiPowiazanej.Dlug;
                }

                stanPoczatkowy.WalutaSkrot = zasobFinansowy.WalutaSkrot;
                stanPoczatkowy.NazwaKultury = zasobFinansowy.NazwaKultury;
                stanPoczatkowy.DodatkowaInformacja = zasobFinansowy.Nazwa;
                stanPoczatkowy.EncjaPowiazanaZeStanem = zasobFinansowy;
                stanPoczatkowy.Komentarz = zasobFinansowy.Komentarz;
                // The logged-in user from the constructor is shown as the person on starting
                // entries.
                stanPoczatkowy.OsobaNazwaWyswietlana = uzytkownik.NazwaWyswietlana;
                stanPoczatkowy.NazwaOszczednosci = zasobFinansowy.Nazwa;
                stanPoczatkowy.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                // Inserting after the loop keeps this entry out of the accumulation while making
                // it the first row of the result.
                stany.Insert(0, item: stanPoczatkowy);
            }
            else
            {
                // A Lokata resource gets no starting entry; instead the active deposits listed in
                // IdLokat produce cumulative entries. When the resource is not a
                // vOszczednoscLokata, or IdLokat is null or empty, nothing is added.
                List<int> idLokat = (zasobFinansowy as vOszczednoscLokata)?.IdLokat;
                List<vLokata> lokatyAktywne = idLokat?.Count > 0 ? (this.DaneTworzaceStany.Lokaty?.Where(w => idLokat.Contains(w.IdLokata) && w.Aktywna).ToList() ?? new List<vLokata>()) : new List<vLokata>();
                decimal sumaKwot = 0;
                // Deposits are grouped by start day and walked in date order, each group adding
                // its total to sumaKwot. Example: 1000 opened on one day and 500 plus 200 on a
                // later day give entries of 1000 and 1700.
                foreach (var lokaty in lokatyAktywne.GroupBy(g => g.DataRozpoczecia.Date).OrderBy(w => w.Key))
                {
                    sumaKwot += lokaty.Sum(s => s.Kwota);

                    BazowyStan depozyt = BazowyStan.UtworzInstancje(zasobFinansowy: zasobFinansowy);
                    depozyt.DataDodania = lokaty.First().DataRozpoczecia;
                    // These entries use -1 as resource id, and both KwotaOperacji and
                    // SaldoPoOperacji hold the cumulative total; they are appended after the
                    // already sorted and accumulated entries without another sort.
                    depozyt.IdZasobFinansowy = -1;
                    depozyt.IdWaluta = zasobFinansowy.IdWaluta;
                    depozyt.KwotaOperacji = sumaKwot;
                    depozyt.SaldoPoOperacji = sumaKwot;
                    depozyt.TypEncjiPowiazanejZeStanem = TypEncjiPowiazanej.DodanieLokaty;
                    depozyt.WalutaSkrot = lokaty.First().WalutaSkrot;
                    depozyt.NazwaKultury = lokaty.First().NazwaKultury;
                    depozyt.DodatkowaInformacja = lokaty.First().Nazwa;
                    depozyt.OsobaNazwaWyswietlana = lokaty.First().OsobaNazwaWyswietlana;
                    depozyt.NazwaOszczednosci = lokaty.First().NazwaOszczednosci;
                    depozyt.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                    stany.Add(depozyt);
                }
            }
            #endregion Kwota początkowa oszczednosci

            // Each call returns a new list; odswiezStany copies its contents into the cached list.
            return stany;
        }
        #region Czesc odpowiedzialna za policzenie obecnego stanu oszczednosci
        /// <summary>
        /// Returns the factor applied to an entry's KwotaOperacji when pobierzStany accumulates
        /// SaldoPoOperacji. Transaction types give 1 for savings and -1 for debts, so an expense
        /// stored as -120 lowers savings by 120 but raises a debt by 120.
        /// </summary>
        private decimal policzMnoznik(BazowyStan stan, vOszczednosc zasobFinansowy)
        {
            switch (stan.TypEncjiPowiazanejZeStanem)
            {
                case TypEncjiPowiazanej.Wydatek:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ? 1 : -1;
                case TypEncjiPowiazanej.Przychod:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ? 1 : -1;
                case TypEncjiPowiazanej.PrzelewZOszczednosci:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ? 1 : -1;
                case TypEncjiPowiazanej.PrzelewNaOszczednosc:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ? 1 : -1;
                case TypEncjiPowiazanej.DodanieLokaty:
                case TypEncjiPowiazanej.ZakonczenieLokaty:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ?
                        1 :
                        -1;
                case TypEncjiPowiazanej.PominiecieZleceniaWydatkowPowiekszajaceDlug:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ?
                        1 :
                        -1;
                // These factors are fixed whatever the resource's RodzajPlatnosci: savings
                // corrections and SubkontoOszczednosci add as stored, KorektaDlugu always inverts.
                case TypEncjiPowiazanej.KorektaOszczednosci:
                case TypEncjiPowiazanej.SubkontoOszczednosci:
                    return 1;
                case TypEncjiPowiazanej.KorektaDlugu:
                    return -1;
                case TypEncjiPowiazanej.DodanieWierzytelnosc:
                case TypEncjiPowiazanej.ZwrotWierzytelnosc:
                    return zasobFinansowy.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc ? 1 : -1;
                // Sub-account transfer summaries are shown but never change the balance.
                case TypEncjiPowiazanej.PrzelewNaSubkonto:
                    return 0;
                // Any other type, including the Oszczednosc, Dlug and SubkontoDlugu starting
                // types, adds as stored.
                default:
                    return 1;
            }
        }
        #endregion Czesc odpowiedzialna za policzenie obecnego stanu oszczednosci
        /// <summary>
        /// Returns the cached list for a resource. A missing key gets an empty list and triggers a
        /// full refresh of every resource; if the id is not among ZasobyFinansowe the list stays
        /// empty. After Dispose the refresh does nothing, so an unknown id returns a new empty
        /// list.
        /// </summary>
        public List<BazowyStan> WygenerujStany(int idZasobuFinansowego)
        {
            if (this.stany.ContainsKey(key: idZasobuFinansowego) == false)
            {
                this.stany[idZasobuFinansowego] = new List<BazowyStan>();
                this.odswiezStany();
            }

            // The live cached list is returned, not a copy, so later refreshes change what the
            // caller holds.
            return this.stany[idZasobuFinansowego];
        }

        /// <summary>
        /// Adds each entry's KwotaOperacji to kwota as stored, without the factor from
        /// policzMnoznik. Example: 100 with entries -30 and +50 gives 120; an empty sequence
        /// returns kwota unchanged, and a null one throws when enumerated.
        /// </summary>
        public decimal PrzeliczKwoteUwzgledniajacStany(decimal kwota, IEnumerable<BazowyStan> stany)
        {
            decimal wynik = kwota;

            foreach (BazowyStan stan in stany)
            {
                wynik += stan.KwotaOperacji;
            }

            return wynik;
        }

        /// <summary>
        /// Starting amount by resource type, used both to seed the running balance and as the
        /// starting entry. Each typed case expects the object to be the matching subtype; otherwise
        /// the as cast gives null and the member access throws NullReferenceException.
        /// </summary>
        public static decimal ZwrocKwotePoczatkowaZasobuFinansowego(vOszczednosc oszczednosc)
        {
            decimal wynik = 0;

            switch (oszczednosc.TypZasobuFinansowego)
            {
                case TypZasobuFinansowego.Gotowka:
                case TypZasobuFinansowego.KontoBankowe:
                case TypZasobuFinansowego.WalutaKryptowaluta:
                    wynik = oszczednosc.KwotaPoczatkowa;
                    break;
                // The credit card start is the used part of the limit: a limit of 5000 with 3200
                // left gives 1800.
                case TypZasobuFinansowego.KartaKredytowa:
                    wynik = (oszczednosc as vOszczednoscKartaKredytowa).LimitKredytowy - (oszczednosc as vOszczednoscKartaKredytowa).PozostaloDoWykorzystania;
                    break;
                case TypZasobuFinansowego.Lokata:
                    wynik = (oszczednosc as vOszczednoscLokata).KwotaAktualna;
                    break;
                case TypZasobuFinansowego.Dlug:
                    wynik = (oszczednosc as vOszczednoscDlug).KwotaDoSplacenia;
                    break;
                case TypZasobuFinansowego.Kredyt:
                    wynik = (oszczednosc as vOszczednoscKredyt).KwotaDoSplatyZOdsetkami;
                    break;
                case TypZasobuFinansowego.KontoBankoweKredytOdnawialny:
                    // The maximum overdraft is subtracted from the starting amount: 2000 with a
                    // 1000 overdraft gives 1000.
                    wynik = (oszczednosc as vOszczednoscKontoBankoweKredytOdnawialny).KwotaPoczatkowa - (oszczednosc as vOszczednoscKontoBankoweKredytOdnawialny).MaksymalnaWartoscDebetu;
                    break;
                default:
                    // Types without a case throw NotImplementedException, which propagates through
                    // pobierzStany and odswiezStany, so one such resource stops the whole refresh,
                    // including the one in the constructor.
                    throw new NotImplementedException($"Nieznany typ zasobu finansowego {oszczednosc.TypZasobuFinansowego}");
            }

            return wynik;
        }
        #endregion Metody prywatne

        #region Klasy pomocnicze
        /// <summary>
        /// Klasa odpowiedzialna za posortowanie stanow. Stany sortowane sa po dacie dodania,
        /// przy rownej dacie stan poczatkowy zasobu (oszczednosc, dlug, subkonto) jest pierwszy,
        /// a nastepnie po identyfikatorze zasobu finansowego.
        /// </summary>
        private class StanOszczednosciComparer : IComparer<BazowyStan>
        {
            /// <summary>
            /// Two nulls compare equal and a single null sorts first. On equal dates a
            /// SubkontoOszczednosci start against an expense gives -1 and the reversed call gives
            /// 1, keeping the comparison antisymmetric; two starts or two ordinary entries fall
            /// through to the id comparison.
            /// </summary>
            public int Compare(BazowyStan x, BazowyStan y)
            {
                if (x == null)
                {
                    if (y == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (y == null)
                {
                    return 1;
                }

                int wynik = x.DataDodania.CompareTo(y.DataDodania);

                if (wynik == 0)
                {
                    // Starting types are Oszczednosc, Dlug, SubkontoOszczednosci and
                    // SubkontoDlugu; two of them tie here and are left to the id comparison.
                    if (x.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Oszczednosc ||
                        x.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Dlug ||
                        x.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.SubkontoOszczednosci ||
                        x.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.SubkontoDlugu)
                    {
                        if(y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Oszczednosc ||
                        y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Dlug ||
                        y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.SubkontoOszczednosci ||
                        y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.SubkontoDlugu)
                        {
                            wynik = 0;
                        }
                        else
                        {
                            wynik = -1;
                        }
                    }
                    else if (y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Oszczednosc ||
                        y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Dlug ||
                    y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.SubkontoOszczednosci ||
                    y.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.SubkontoDlugu)
                    {
                        // Always true in this branch, since x was already found not to be a
                        // starting type, so an ordinary x after a starting y gives 1.
                        if (x.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Oszczednosc &&
                        x.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Dlug &&
                        x.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.SubkontoOszczednosci &&
                        x.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.SubkontoDlugu)
                        {
                            wynik = 1;
                        }
                    }
                }

                if (wynik == 0)
                {
                    // Final tie-break on ids as ints; merged sub-account entries carry the
                    // parent's id, so on the same date and type group they compare equal with the
                    // parent's own entries, and -1 sorts before any positive id.
                    wynik = x.IdZasobFinansowy.CompareTo(y.IdZasobFinansowy);
                }

                return wynik;
            }
        }
        #endregion Klasy pomocnicze
    }
}
