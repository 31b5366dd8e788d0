/*
 * Holds one term deposit row plus computed properties the program uses to show its state.
 * UtworzInstancje builds an active deposit from the add-deposit window. The setters store values
 * and notify only on change. SzacowanaDataZakonczenia computes the expected end from the start
 * date, period and unit. SzacowanaIloscDniDoKonca, Zakonczona, StanLokaty and
 * PokazPrzyciskZakonczLokateWOkniePowiadomienia are all derived from that end date and
 * DateTime.Now, so nothing here stores them. Any of them throws NotSupportedException for an unit
 * the switch does not handle.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    ///     Encja mapująca tabelę <b>Lokata</b> wraz z dodatkowymi polami ułatwiającymi na co dzień pracę w programie.
    /// </summary>
    public class Lokata : DralaVel.BazaDanych._KlasaBazowa.Encja, IEncjaWplywaNaStanOszczednosci
    {
        #region --== Metody statyczne ==--
        
        public static Lokata UtworzInstancje(IOknoDodajLokateView widok)
        {
            // A new deposit always starts with Aktywna set to true. IdLokata stays 0 and
            // DataZakonczenia stays null, because neither is taken from the view. The modification
            // data is assigned last, so RodzajModyfikacji ends as Dodano.
            return new Lokata
            {
                Aktywna = true,
                DataRozpoczecia = widok.DataRozpoczecia,
                IdHarmonogramLokaty = widok.IdHarmonogramLokaty,
                IdOsoba = widok.IdOsoba,
                IdOszczednosc = widok.IdOszczednosc,
                InformujGdyKoniecLokaty = widok.InformujGdyKoniecLokaty,
                JednostkaDepozytu = widok.JednostkaDepozytu,
                Komentarz = widok.Komentarz,
                Kwota = widok.Kwota,
                Nazwa = widok.Nazwa,
                OkresLokaty = widok.OkresLokaty,
                AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc,
                //Dane o modyfikacji rekordu
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };
        }

        #endregion
        #region --== Pola prywatne ==--

        private int _IdLokata;
        private int _IdOsoba;

        private int? _IdHarmonogramLokaty;
        private int _IdOszczednosc;
        private bool _AktualizujAutomatycznieOszczednosc;
        
        private string _Nazwa;
        private JednostkaDepozytu _JednostkaDepozytu;
        /// <summary>
        /// Amount of the deposit. Its setter also notifies a second name, KwotaWyswietlana.
        /// </summary>
        private decimal _Kwota;
        private int _OkresLokaty;

        private DateTime _DataRozpoczecia;

        /// <summary>
        /// Backs DataZakonczenia. It is set only through that property and is not used by the
        /// end-date estimates below, which work from the start date and period.
        /// </summary>
        private DateTime? _DataDataZakonczenia;
        private bool _Aktywna;



        private string _Komentarz;
        private bool _InformujGdyKoniecLokaty;
        
        #endregion


        #region --== Definicje pól ==--

        public int IdLokata
        {
            get
            {
                return this._IdLokata;
            }
            set
            {
                if (this._IdLokata != value)
                {
                    this._IdLokata = value;
                    this.onPropertyChangedPlusModyfikacja("IdLokata");
                }
            }
        }

        public int IdOsoba
        {
            get
            {
                return this._IdOsoba;
            }
            set
            {
                if (this._IdOsoba != value)
                {
                    this._IdOsoba = value;
                    this.onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }
        
        public int? IdHarmonogramLokaty
        {
            get
            {
                return this._IdHarmonogramLokaty;
            }
            set
            {
                if (this._IdHarmonogramLokaty != value)
                {
                    this._IdHarmonogramLokaty = value;
                    this.onPropertyChangedPlusModyfikacja("IdHarmonogramLokaty");
                }
            }
        }

        public int IdOszczednosc
        {
            get
            {
                return this._IdOszczednosc;
            }
            set
            {
                if (this._IdOszczednosc != value)
                {
                    this._IdOszczednosc = value;
                    this.onPropertyChangedPlusModyfikacja("IdOszczednosc");
                }
            }
        }

        /// <summary>
        /// Decyduje czy program automatycznie zaktualizuje dane cylicznej oszczędności przy każdej zmianie kwoty lokaty
        /// </summary>
        public bool AktualizujAutomatycznieOszczednosc
        {
            get
            {
                return this._AktualizujAutomatycznieOszczednosc;
            }
            set
            {
                if (this._AktualizujAutomatycznieOszczednosc != value)
                {
                    this._AktualizujAutomatycznieOszczednosc = value;
                    this.onPropertyChangedPlusModyfikacja("AktualizujAutomatycznieOszczednosc");
                }
            }
        }
        
        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                if (this._Nazwa != value)
                {
                    this._Nazwa = value;
                    this.onPropertyChangedPlusModyfikacja("Nazwa");
                }
            }
        }

        public JednostkaDepozytu JednostkaDepozytu
        {
            get
            {
                return this._JednostkaDepozytu;
            }
            set
            {
                if (this._JednostkaDepozytu != value)
                {
                    this._JednostkaDepozytu = value;
                    this.onPropertyChangedPlusModyfikacja("JednostkaDepozytu");
                }
            }
        }

        public decimal Kwota
        {
            get
            {
                return this._Kwota;
            }
            set
            {
                if (this._Kwota != value)
                {
                    this._Kwota = value;
                    this.onPropertyChangedPlusModyfikacja("Kwota");
                    // A second notification goes out under the name KwotaWyswietlana, so anything
                    // keyed to that name learns the amount changed. It is sent only when Kwota
                    // itself changes.
                    this.onPropertyChangedPlusModyfikacja("KwotaWyswietlana");
                }
            }
        }

        /// <summary>
        /// Wyrażony w jednostkach zdefiniowanych w polu JednostkaDepozytu
        /// </summary>
        public int OkresLokaty
        {
            get
            {
                return this._OkresLokaty;
            }
            set
            {
                if (this._OkresLokaty != value)
                {
                    this._OkresLokaty = value;
                    this.onPropertyChangedPlusModyfikacja("OkresLokaty");
                }
            }
        }

        public DateTime DataRozpoczecia
        {
            get
            {
                return this._DataRozpoczecia;
            }
            set
            {
                if (this._DataRozpoczecia != value)
                {
                    this._DataRozpoczecia = value;
                    this.onPropertyChangedPlusModyfikacja("DataRozpoczecia");
                }
            }
        }

        public DateTime? DataZakonczenia
        {
            get
            {
                return this._DataDataZakonczenia;
            }
            set
            {
                if (this._DataDataZakonczenia != value)
                {
                    this._DataDataZakonczenia = value;
                    this.onPropertyChangedPlusModyfikacja("DataZakonczenia");
                }
            }
        }

        /// <summary>
        /// Jeżeli wartośc jest prawdziwa, to lokata nie została wykorzystana w momencie jej zakończenia.
        /// </summary>
        public bool Aktywna
        {
            get
            {
                return this._Aktywna;
            }
            set
            {
                if (this._Aktywna != value)
                {
                    this._Aktywna = value;
                    this.onPropertyChangedPlusModyfikacja("Aktywna");
                }
            }
        }

        

        public string Komentarz
        {
            get
            {
                return this._Komentarz;
            }
            set
            {
                if (this._Komentarz != value)
                {
                    this._Komentarz = value;
                    this.onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }

        /// <summary>
        /// Gdy wartośc ustawiona jest na Prawda, to powiadomienia zostaną wyświetlone przy uruchomieniu programu
        /// </summary>
        public bool InformujGdyKoniecLokaty
        {
            get
            {
                return this._InformujGdyKoniecLokaty;
            }
            set
            {
                if (this._InformujGdyKoniecLokaty != value)
                {
                    this._InformujGdyKoniecLokaty = value;
                    this.onPropertyChangedPlusModyfikacja("InformujGdyKoniecLokaty");
                }
            }
        }

        #region --== Właściwości techniczne ==--

        /// <summary>
        /// Zwraca szacowaną datę zakończenia lokaty.
        /// </summary>
        public DateTime SzacowanaDataZakonczenia
        {
            get
            {
                DateTime wynik;
                try
                {
                    // Week periods are counted as 7 days each. Months and years use calendar
                    // arithmetic, so a start on the 31st plus one month lands on the last day of a
                    // shorter month.
                    switch (JednostkaDepozytu)
                    {
                        case JednostkaDepozytu.Dzien: wynik = DataRozpoczecia.AddDays(OkresLokaty); break;
                        case JednostkaDepozytu.Tydzien: wynik = DataRozpoczecia.AddDays(7 * OkresLokaty); break;
                        case JednostkaDepozytu.Miesiac: wynik = DataRozpoczecia.AddMonths(OkresLokaty); break;
                        case JednostkaDepozytu.Rok: wynik = DataRozpoczecia.AddYears(OkresLokaty); break;

                        default: throw new NotSupportedException("Nieobsługiwana jednostka depozytu " + JednostkaDepozytu.ToString());
                    }
                    // An end falling on a Sunday is moved to Monday. For example, a 2-day deposit
                    // started on a Friday is reported as ending on Monday.
                    if ((wynik.DayOfWeek == DayOfWeek.Sunday))
                    {
                        wynik = wynik.AddDays(1);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // AddDays, AddMonths and AddYears throw ArgumentOutOfRangeException when the
                    // result leaves the DateTime range, for example with a huge OkresLokaty. The
                    // estimate then becomes DateTime.MaxValue. The NotSupportedException from the
                    // default case is not caught here.
                    wynik = DateTime.MaxValue;
                }

                return wynik;
            }
        }

        /// <summary>
        /// Zwraca ilość dni do planowanego końca lokaty, bądź jeżeli lokata jest zakończona, to ilość dni wstecz od zakończania lokaty. Jeżeli wynik ujemny, to lokata została zakończona o taką ilość dni temu.
        /// Jeżeli lokata nie jest aktywna wynik jest NULL
        /// </summary>
        public int? SzacowanaIloscDniDoKonca
        {
            get
            {
                if (Aktywna)
                {
                    // The end date and DateTime.Now are read again in each expression, so the
                    // estimate is recomputed on every call.
                    if (SzacowanaDataZakonczenia > DateTime.Now)
                    {
                        // TimeSpan.Days drops the partial day before 1 is added. An end 36 hours
                        // away gives 1 + 1 = 2, and an end 5 hours away gives 0 + 1 = 1.
                        return (SzacowanaDataZakonczenia - DateTime.Now).Days + 1;
                    }
                    else
                    {
                        // Past or current end dates give zero or a negative count. An end 10 hours
                        // ago gives 0, and an end 50 hours ago gives -2.
                        return (DateTime.Now - SzacowanaDataZakonczenia).Days * -1;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        public bool Zakonczona
        {
            get
            {
                // An active deposit counts as finished only once the day count is negative, which
                // means at least one full day past the estimated end. An inactive deposit always
                // counts as finished.
                if (Aktywna)
                {
                    if (SzacowanaIloscDniDoKonca.HasValue)
                    {
                        return SzacowanaIloscDniDoKonca<0;
                    }
                    return true;
                }
                return true;
            }
        }

        public StanLokaty StanLokaty
        {
            get
            {
                // Inactive gives Nieaktywna. Active with a negative day count gives
                // AktywnaPoTerminie. Active with zero or more days left gives Aktywna.
                if (Aktywna)
                {
                    if (SzacowanaIloscDniDoKonca.HasValue)
                    {
                        if (SzacowanaIloscDniDoKonca < 0)
                        {
                            return StanLokaty.AktywnaPoTerminie;
                        }
                    }
                    return StanLokaty.Aktywna;
                }
                return StanLokaty.Nieaktywna;
            }
        }

        /// <summary>
        /// Decyduje czy przycisk do zakończenia lokaty w oknie powiadomień zostanie pokazany dla tej lokaty.
        /// </summary>
        public bool PokazPrzyciskZakonczLokateWOkniePowiadomienia
        {
            // This compares the end date directly with the current time and ignores Aktywna. So it
            // turns true as soon as the estimated end is reached, before Zakonczona does, and it
            // stays true for inactive deposits too.
            get { return SzacowanaDataZakonczenia <= DateTime.Now; }
        }
        /// <summary>
        /// Określa czy powinno zostać uwzględnione to, gdy oszczedność została użyta w lokacie, przy wyświetlaniu okna oszczędności.
        /// </summary>
        public bool UwzglednijWStanachOszczednosci
        {
            // Simply mirrors AktualizujAutomatycznieOszczednosc, so both always agree.
            get { return AktualizujAutomatycznieOszczednosc; }
        }
        #endregion
        #endregion

        #region --== Metody techniczne ==--

        /// <summary>
        /// Zwraca wartość będącą okresem lokaty wyrażonym w dniach do celu poprawnego wyliczenia zysków z lokaty.
        /// </summary>
        /// <returns></returns>
        protected int okresLokatyWDniachDoObliczenZysku()
        {
            // The day count uses fixed lengths: 30-day months and 360-day years. For example, 3
            // months give 90 days and 2 years give 720 days, unlike the calendar arithmetic in
            // SzacowanaDataZakonczenia.
            switch (JednostkaDepozytu)
            {
                case JednostkaDepozytu.Dzien: return OkresLokaty;
                case JednostkaDepozytu.Tydzien: return OkresLokaty * 7;
                case JednostkaDepozytu.Miesiac: return OkresLokaty * 30;
                case JednostkaDepozytu.Rok: return OkresLokaty * 360;

                // An unhandled unit gives 0 here instead of throwing, as the end-date estimate
                // does.
                default: return 0;
            }
        }
        #endregion
    }
}
