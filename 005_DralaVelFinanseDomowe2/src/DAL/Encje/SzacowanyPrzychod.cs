/*
 * Holds one estimated income amount for a group of people, a currency and a period setting,
 * together with the named settlement period, its start and end dates, and a year. It is a plain
 * entity with no factory or derived value. Each setter stores its value and calls
 * onPropertyChangedPlusModyfikacja only when the value differs from the stored one. The start
 * date, end date and year are separate fields set independently, and nothing here ties them to one
 * another.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa encji tabeli [SzacowanyPrzychod]
    /// </summary>
    public class SzacowanyPrzychod : Encja
    {
        #region Pola

        private int _IdSzacowanyPrzychod;
        private int _IdGrupaOsob;
        private int _IdUstawienieOkresu;
        private int _IdWaluta;
        private string _OkresRozliczeniowyNazwa;
        private int _RokSzacowanegoPrzychodu;
        private DateTime _OkresRozliczeniowyDataPoczatkowa;
        private DateTime _OkresRozliczeniowyDataKoncowa;
        private DateTime _DataDodania;
        private Decimal _SzacowanaKwotaPrzychodu;
        #endregion

        #region Właściwości
        public int IdSzacowanyPrzychod
        {
            get { return _IdSzacowanyPrzychod; }
            set
            {
                // Assigning the key's current value, including 0 on a new instance, triggers no
                // notification.
                if (_IdSzacowanyPrzychod != value)
                {
                    _IdSzacowanyPrzychod = value;
                    onPropertyChangedPlusModyfikacja("IdSzacowanyPrzychod");
                }
            }
        }

        /// <summary>
        /// Informuje do jakiej grupy osób ten szacowany przychód należy
        /// </summary>
        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                // The group and period-setting identifiers are plain integers here, with no lookup
                // or validation behind the setter.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }

        /// <summary>
        /// Informuje, na jakie ustawienia okresu wpływają wartości tu zdefiniowane
        /// </summary>
        public int IdUstawienieOkresu
        {
            get { return _IdUstawienieOkresu; }
            set
            {
                if (_IdUstawienieOkresu != value)
                {
                    _IdUstawienieOkresu = value;
                    onPropertyChangedPlusModyfikacja("IdUstawienieOkresu");
                }
            }
        }

        /// <summary>
        /// Waluta, w której podany jest szacowany przychód.
        /// </summary>
        public int IdWaluta
        {
            get { return _IdWaluta; }
            set
            {
                // Changing IdWaluta only replaces the identifier; the stored amount is not
                // converted.
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja("IdWaluta");
                }
            }
        }

        /// <summary>
        /// Nazwa okresu, dla którego podano szacowany przychód
        /// </summary>
        public string OkresRozliczeniowyNazwa
        {
            get { return _OkresRozliczeniowyNazwa; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so changing only the
                // letter case counts as a change, and null and an empty string also differ.
                if (_OkresRozliczeniowyNazwa != value)
                {
                    _OkresRozliczeniowyNazwa = value;
                    onPropertyChangedPlusModyfikacja("OkresRozliczeniowyNazwa");
                }
            }
        }

        /// <summary>
        /// The year is stored apart from the period dates. A period running from mid-year to
        /// mid-year spans two calendar years, and this field is not derived from either date.
        /// </summary>
        public int RokSzacowanegoPrzychodu
        {
            get { return _RokSzacowanegoPrzychodu; }
            set
            {
                if (_RokSzacowanegoPrzychodu != value)
                {
                    _RokSzacowanegoPrzychodu = value;
                    onPropertyChangedPlusModyfikacja("RokSzacowanegoPrzychodu");
                }
            }
        }

        /// <summary>
        /// Tutaj określamy data początkowa np. 01/07/2019 (umożliwi to realizację kilku wariantów szacowanych przychodów)
        /// </summary>
        public DateTime OkresRozliczeniowyDataPoczatkowa
        {
            get { return _OkresRozliczeniowyDataPoczatkowa; }
            set
            {
                // DateTime comparison uses ticks alone, so assigning the same moment with a
                // different DateTimeKind counts as no change and keeps the old Kind.
                if (_OkresRozliczeniowyDataPoczatkowa != value)
                {
                    _OkresRozliczeniowyDataPoczatkowa = value;
                    onPropertyChangedPlusModyfikacja("OkresRozliczeniowyDataPoczatkowa");
                }
            }
        }

        /// <summary>
        /// Tutaj określamy data koncowa np. 30/06/2020 (umożliwi to realizację kilku wariantów szacowanych przychodów)
        /// </summary>
        public DateTime OkresRozliczeniowyDataKoncowa
        {
            get { return _OkresRozliczeniowyDataKoncowa; }
            set
            {
                if (_OkresRozliczeniowyDataKoncowa != value)
                {
                    _OkresRozliczeniowyDataKoncowa = value;
                    onPropertyChangedPlusModyfikacja("OkresRozliczeniowyDataKoncowa");
                }
            }
        }

        public DateTime DataDodania
        {
            get { return _DataDodania; }
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }

        public decimal SzacowanaKwotaPrzychodu
        {
            get { return _SzacowanaKwotaPrzychodu; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so the stored value keeps one decimal place and no notification fires.
                if (_SzacowanaKwotaPrzychodu != value)
                {
                    _SzacowanaKwotaPrzychodu = value;
                    onPropertyChangedPlusModyfikacja("SzacowanaKwotaPrzychodu");
                }
            }
        }

        #endregion
    }
}
