using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.Extensions;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa do przechowywania danych dla formatki OknoHistoriaOperacji, która dotyczy wartości ze vWydatek i vPrzychod.
    /// </summary>
    public class CzescWspolna_vWydatekvPrzychodSaldo : CzescWspolna_vWydatekvPrzychod, KlasyBazowe.ICzescWspolna_vWydatekvPrzychodSaldo
    {
        /// <summary>
        /// This field holds the raw selection; the public Wybor getter also masks it with Enabled,
        /// so the stored flag can stay true on a hidden row.
        /// </summary>
        private bool _Wybor;
        private System.Globalization.CultureInfo _HistoriaOperacjiCultureInfo;

        /// <summary>
        /// Właściwość ta decyduje czy rekord ma być widoczny czy nie (ukryty).
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Właściwość ta decyduje czy rekord ma być zaznaczony czy nie. Rekord niewidoczny nigdy nie jest zaznaczony.
        /// </summary>
        public bool Wybor 
        {
            // A hidden row always reads as unselected, whatever the stored flag says; showing it
            // again brings back its earlier selection without calling the setter.
            get { return _Wybor && Enabled; }
            set 
            {
                // The check is against the stored flag, not the masked getter, so setting true on
                // a hidden row that is already flagged raises no change notification.
                if (_Wybor != value)
                {
                    _Wybor = value;
                    onChange(nameof(Wybor));
                }
            }
        }
        
        /// <summary>
        /// Identyfikator pozycji historii operacji
        /// </summary>
        public int? IdHistoriaOperacji { get; set; }

        /// <summary>
        /// Initial budget value
        /// </summary>
        public decimal? HistoriaOperacjiSaldo { get; set; }

        /// <summary>
        /// Culture name of the currency used in the operation history
        /// </summary>
        public string HistoriaOperacjiWalutaNazwaKultury { get; set; }

        /// <summary>
        /// Properties HistoriaOperacjiSaldo, HistoriaOperacjiSaldoNowe, HistoriaOperacjiSaldoWyswietlane, HistoriaOperacjiSaldoNoweWyswietlane - are used in HistoriaOperacji form (i.e. OknoHistoriaOperacjiView).
        /// </summary>
        [Browsable(false)]
        public System.Globalization.CultureInfo HistoriaOperacjiCultureInfo
        { get { return _HistoriaOperacjiCultureInfo; } }

        /// <summary>
        /// Represent a value in HistoriaOperacjiSaldo property.
        /// </summary>
        [Browsable(false)]
        public string HistoriaOperacjiSaldoWyswietlane
        {
            get
            {
                // An empty balance yields null rather than a formatted zero, so the grid shows an
                // empty cell for rows without a balance.
                if (!HistoriaOperacjiSaldo.HasValue)
                    return null;

                // The {0:C} format uses this culture's currency symbol, separators and decimal
                // digits; for example, 1234.5 under pl-PL gives "1 234,50 zł". A null culture
                // falls back to the current thread culture.
                return string.Format(HistoriaOperacjiCultureInfo, "{0:C}", HistoriaOperacjiSaldo.Value);
            }
        }

        /// <summary>
        /// Initial budget value after executing a given operation
        /// </summary>
        public decimal? HistoriaOperacjiSaldoNowe { get; set; }

        /// <summary>
        /// Represent a value in HistoriaOperacjiSaldoNowe property.
        /// </summary>
        [Browsable(false)]
        public string HistoriaOperacjiSaldoNoweWyswietlane
        {
            get
            {
                if (!HistoriaOperacjiSaldoNowe.HasValue)
                    return null;

                // Formatting follows the same rule as the starting balance, so both columns always
                // use the same culture for a given row.
                return string.Format(HistoriaOperacjiCultureInfo, "{0:C}", HistoriaOperacjiSaldoNowe.Value);
            }
        }

        /// <summary>
        /// Tworzy nową instancje na podstawie istniejącej, wykorzystując przesłany obiekt jako argument.
        /// </summary>
        /// <param name="wp">Obiekt, z którego kopiowane są wartości.</param>
        /// <returns>Nowa, zaznaczona i widoczna instancja.</returns>
        public static CzescWspolna_vWydatekvPrzychodSaldo UtworzInstancje(ICzescWspolna_vWydatekvPrzychodSaldo wp)
        {
            // The copy writes the backing fields _CultureInfo, _HistoriaOperacjiCultureInfo and
            // _Wybor directly, so no change notification fires while the copy is being built.
            return new CzescWspolna_vWydatekvPrzychodSaldo()
            {
                _CultureInfo = wp.CultureInfo,
                IdEncja = wp.IdEncja,
                NazwaKategorii = wp.NazwaKategorii,
                Kwota = wp.Kwota,
                KwotaZMinusem = wp.KwotaZMinusem,
                RodzajPlatnosciStr = wp.RodzajPlatnosciStr,
                RodzajPlatnosci = wp.RodzajPlatnosci,
                DataDodania = wp.DataDodania,
                Komentarz = wp.Komentarz,
                Tagi = wp.Tagi,
                NumerTransakcji = wp.NumerTransakcji,
                OsobaNazwaWyswietlana = wp.OsobaNazwaWyswietlana,
                KolumnaString1 = wp.KolumnaString1,
                KolumnaString2 = wp.KolumnaString2,
                KolumnaString3 = wp.KolumnaString3,
                KolumnaString4 = wp.KolumnaString4,
                KolumnaString5 = wp.KolumnaString5,
                KolumnaString6 = wp.KolumnaString6,
                KolumnaString7 = wp.KolumnaString7,
                KolumnaString8 = wp.KolumnaString8,
                KolumnaFloat1 = wp.KolumnaFloat1,
                KolumnaFloat2 = wp.KolumnaFloat2,
                KolumnaFloat3 = wp.KolumnaFloat3,
                KolumnaFloat4 = wp.KolumnaFloat4,
                KolumnaFloat5 = wp.KolumnaFloat5,
                KolumnaFloat6 = wp.KolumnaFloat6,
                KolumnaFloat7 = wp.KolumnaFloat7,
                KolumnaFloat8 = wp.KolumnaFloat8,
                NazwaOszczednosci = wp.NazwaOszczednosci,
                NazwaOkresuDoAnaliz = wp.NazwaOkresuDoAnaliz,
                NazwaOkresu = wp.NazwaOkresu,
                RokZNazwyOkresu = wp.RokZNazwyOkresu,
                WalutaSkrot = wp.WalutaSkrot,
                NazwaGrupyKategorii = wp.NazwaGrupyKategorii,
                IdWaluta = wp.IdWaluta,
                RokKwartalZDatyDodania = wp.RokKwartalZDatyDodania,
                RokNrMcaMiesiacZDatyDodania = wp.RokNrMcaMiesiacZDatyDodania,
                RokTydzienZDatyDodania = wp.RokTydzienZDatyDodania,
                NrOkresuWRoku = wp.NrOkresuWRoku,
                //HistoriaOperacji
                _HistoriaOperacjiCultureInfo = wp.HistoriaOperacjiCultureInfo,
                HistoriaOperacjiSaldo = wp.HistoriaOperacjiSaldo,
                HistoriaOperacjiWalutaNazwaKultury = wp.HistoriaOperacjiWalutaNazwaKultury,
                IdHistoriaOperacji = wp.IdHistoriaOperacji,
                _Wybor = true,
                Enabled = true
            };
        }

        /// <summary>
        /// Tworzy nową instancję używając do tego obiektu innego typu
        /// </summary>
        /// <param name="bazowyStan">Stan, z którego pobierane są wartości.</param>
        /// <returns>Nowa, niezaznaczona i ukryta instancja.</returns>
        public static CzescWspolna_vWydatekvPrzychodSaldo UtworzInstancje(BazowyStan bazowyStan)
        {
            // Enabled is assigned before Wybor, but Wybor=false matches the default stored flag,
            // so the setter raises no notification and the row starts hidden and unselected.
            return new CzescWspolna_vWydatekvPrzychodSaldo()
            {
                Enabled = false,
                Wybor = false,
                //CzescWspolna_vWydatekvPrzychodSaldo
                IdWaluta = bazowyStan.IdWaluta,
                DataDodania = bazowyStan.DataDodania,
                IdEncja = bazowyStan.IdEncja,
                IdOszczednosc = bazowyStan.IdZasobFinansowy,
                Kwota = bazowyStan.KwotaOperacji,
                RodzajPlatnosci = RodzajPlatnosci.NieUstalono,
                Komentarz = bazowyStan.Komentarz,
                NazwaOkresuDoAnaliz = bazowyStan.NazwaOkresuDoAnaliz,
                RokZNazwyOkresu = bazowyStan.RokZNazwyOkresu,
                NazwaKategorii = bazowyStan.TypEncjiPowiazanejZeStanem.GetEnumDescription(),
                NazwaGrupyKategorii = bazowyStan.DodatkowaInformacja,
                NazwaOszczednosci = bazowyStan.NazwaOszczednosci,
                OsobaNazwaWyswietlana = bazowyStan.OsobaNazwaWyswietlana
            };
        }
    }
}
