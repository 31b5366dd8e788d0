/*
 * Holds, as a flat mutable record, the fields that expense and income rows share: amount,
 * category, payment kind, date, savings, currency, period labels and sixteen generic extra
 * columns. It implements INotifyPropertyChanged, but the auto-properties do not raise the event; a
 * raise happens only through the protected onChange. UtworzInstancje builds a new instance by
 * copying each value from another implementation. It also copies the culture, which lives in a
 * protected field because the CultureInfo property has no setter. KwotaWyswietlana then formats
 * Kwota as currency with that culture.
 */
using System;
using System.Globalization;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class CzescWspolna_vWydatekvPrzychod : ICzescWspolna_vWydatekvPrzychod, IPosiadamWalute, IKluczGlowny, System.ComponentModel.INotifyPropertyChanged
    {
        #region odbiciaProperty

        public int IdEncja { get; set; }

        public string NazwaKategorii { get; set; }

        public decimal Kwota { get; set; }



        public int IdOszczednosc { get; set; }

        public int IdWaluta { get; set; }



        /// <summary>
        /// Stored on its own and copied as is; nothing here derives it from Kwota, so the two can
        /// disagree if set separately.
        /// </summary>
        public decimal KwotaZMinusem { get; set; }

        /// <summary>
        /// The text form and the enum form of the payment kind are kept side by side and are not
        /// synchronised by this class.
        /// </summary>
        public string RodzajPlatnosciStr { get; set; }

        public RodzajPlatnosci RodzajPlatnosci { get; set; }

        public DateTime DataDodania { get; set; }

        public string Komentarz { get; set; }

        public string Tagi { get; set; }

        public string NumerTransakcji { get; set; }

        public string OsobaNazwaWyswietlana { get; set; }

        /// <summary>
        /// Generic text columns with no fixed meaning here; they are copied one for one in
        /// UtworzInstancje.
        /// </summary>
        public string KolumnaString1 { get; set; }
        public string KolumnaString2 { get; set; }
        public string KolumnaString3 { get; set; }
        public string KolumnaString4 { get; set; }
        public string KolumnaString5 { get; set; }
        public string KolumnaString6 { get; set; }
        public string KolumnaString7 { get; set; }
        public string KolumnaString8 { get; set; }


        /// <summary>
        /// Nullable, so an unset extra numeric column stays null rather than zero.
        /// </summary>
        public decimal? KolumnaFloat1 { get; set; }
        public decimal? KolumnaFloat2 { get; set; }
        public decimal? KolumnaFloat3 { get; set; }
        public decimal? KolumnaFloat4 { get; set; }
        public decimal? KolumnaFloat5 { get; set; }
        public decimal? KolumnaFloat6 { get; set; }
        public decimal? KolumnaFloat7 { get; set; }
        public decimal? KolumnaFloat8 { get; set; }


        public string NazwaOszczednosci { get; set; }

        public string NazwaOkresuDoAnaliz { get; set; }

        public string NazwaOkresu { get; set; }

        /// <summary>
        /// Held as a separate int; this class does not parse it out of NazwaOkresu.
        /// </summary>
        public int RokZNazwyOkresu { get; set; }

        public string WalutaSkrot { get; set; }

        public string RokKwartalZDatyDodania { get; set; }

        public string RokNrMcaMiesiacZDatyDodania { get; set; }

        public string RokTydzienZDatyDodania { get; set; }

        public int NrOkresuWRoku { get; set; }


        /// <summary>
        /// Returns the protected field, which is null until UtworzInstancje or a derived class sets
        /// it.
        /// </summary>
        public  CultureInfo CultureInfo => _CultureInfo;
        /// <summary>
        /// With a null culture, string.Format falls back to the current thread culture. With en-US
        /// and Kwota 1234.5 this gives "$1,234.50".
        /// </summary>
        public string KwotaWyswietlana => string.Format(_CultureInfo, "{0:C}", Kwota);
        public string NazwaGrupyKategorii { get; set; }



        #endregion odbiciaProperty

        /// <summary>
        /// Protected so the static factory's object initializer and derived classes can assign it
        /// despite the read-only property.
        /// </summary>
        protected CultureInfo _CultureInfo;

        /// <summary>
        /// Raises PropertyChanged only when a derived class calls it with the changed property's
        /// name; with no subscribers the null-conditional call does nothing.
        /// </summary>
        protected void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies field by field; a null wp throws NullReferenceException, and any property added
        /// later must also be added here or the copy leaves it at its default.
        /// </summary>
        public static CzescWspolna_vWydatekvPrzychod UtworzInstancje(ICzescWspolna_vWydatekvPrzychod wp)
        {
            return new CzescWspolna_vWydatekvPrzychod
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
                IdOszczednosc = wp.IdOszczednosc,
                RokKwartalZDatyDodania = wp.RokKwartalZDatyDodania,
                RokNrMcaMiesiacZDatyDodania = wp.RokNrMcaMiesiacZDatyDodania,
                RokTydzienZDatyDodania = wp.RokTydzienZDatyDodania,
                NrOkresuWRoku = wp.NrOkresuWRoku,
            };
        }
    }
}
