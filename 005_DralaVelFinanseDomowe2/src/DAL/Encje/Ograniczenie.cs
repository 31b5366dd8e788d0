/*
 * Holds one spending-limit row, which ties a limit amount to a person group, an expense category,
 * a period setting and a currency. It also holds the settlement period's name, year and date
 * range, and two switches for showing the limit per period or per year. Every property follows the
 * same pattern: the setter stores the value and calls onPropertyChangedPlusModyfikacja with the
 * property name, but only when the new value differs from the stored one.
 */
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    ///     Encja mapująca tabelę <b> Ograniczenie </b>.
    /// </summary>
    public class Ograniczenie : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        #region --== Pola prywatne ==--

        /// <summary>
        /// All ids start at 0 on a new object, and setting 0 explicitly therefore sends no
        /// notification.
        /// </summary>
        private int _IdOgraniczenie;
        private int _IdGrupaOsob;
        private int _IdKategoriaWydatkow;
        private int _IdUstawienieOkresu;
        private int _IdWaluta;

        private string _OkresRozliczeniowyNazwa;
        private int _RokOgraniczenia;
        /// <summary>
        /// Both dates start as DateTime.MinValue until they are assigned. Nothing in this class
        /// checks that the start comes before the end.
        /// </summary>
        private DateTime _OkresRozliczeniowyDataPoczatkowa;
        private DateTime _OkresRozliczeniowyDataKoncowa;

        private DateTime _DataDodania;

        private decimal _KwotaOgraniczenia;

        /// <summary>
        /// Both switches start off. They are independent, so both can be true at once.
        /// </summary>
        private bool _PokazujOgraniczenieOkres = false;
        private bool _PokazujOgraniczenieRok = false;

        #endregion

        #region --== Definicje pól ==--

        public int IdOgraniczenie
        {
            get
            {
                return this._IdOgraniczenie;
            }
            set
            {
                if (this._IdOgraniczenie != value)
                {
                    this._IdOgraniczenie = value;
                    this.onPropertyChangedPlusModyfikacja("IdOgraniczenie");
                }
            }
        }

        public int IdGrupaOsob
        {
            get
            {
                return this._IdGrupaOsob;
            }
            set
            {
                if (this._IdGrupaOsob != value)
                {
                    this._IdGrupaOsob = value;
                    this.onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }

        public int IdKategoriaWydatkow
        {
            get
            {
                return this._IdKategoriaWydatkow;
            }
            set
            {
                if (this._IdKategoriaWydatkow != value)
                {
                    this._IdKategoriaWydatkow = value;
                    this.onPropertyChangedPlusModyfikacja("IdKategoriaWydatkow");
                }
            }
        }

        public int IdUstawienieOkresu
        {
            get
            {
                return this._IdUstawienieOkresu;
            }
            set
            {
                if (this._IdUstawienieOkresu != value)
                {
                    this._IdUstawienieOkresu = value;
                    this.onPropertyChangedPlusModyfikacja("IdUstawienieOkresu");
                }
            }
        }

        public int IdWaluta
        {
            get
            {
                return this._IdWaluta;
            }
            set
            {
                if (this._IdWaluta != value)
                {
                    this._IdWaluta = value;
                    this.onPropertyChangedPlusModyfikacja("IdWaluta");
                }
            }
        }

        public string OkresRozliczeniowyNazwa
        {
            get
            {
                return this._OkresRozliczeniowyNazwa;
            }
            set
            {
                // String != compares text ordinally and case-sensitively. Changing "March" to
                // "march" notifies, and null and "" count as different values.
                if (this._OkresRozliczeniowyNazwa != value)
                {
                    this._OkresRozliczeniowyNazwa = value;
                    this.onPropertyChangedPlusModyfikacja("OkresRozliczeniowyNazwa");
                }
            }
        }

        public int RokOgraniczenia
        {
            get
            {
                return this._RokOgraniczenia;
            }
            set
            {
                if (this._RokOgraniczenia != value)
                {
                    this._RokOgraniczenia = value;
                    this.onPropertyChangedPlusModyfikacja("RokOgraniczenia");
                }
            }
        }

        public DateTime OkresRozliczeniowyDataPoczatkowa
        {
            get
            {
                return this._OkresRozliczeniowyDataPoczatkowa;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. A local and a UTC value
                // with the same ticks count as equal, so no notification is raised.
                if (this._OkresRozliczeniowyDataPoczatkowa != value)
                {
                    this._OkresRozliczeniowyDataPoczatkowa = value;
                    this.onPropertyChangedPlusModyfikacja("OkresRozliczeniowyDataPoczatkowa");
                }
            }
        }

        public DateTime OkresRozliczeniowyDataKoncowa
        {
            get
            {
                return this._OkresRozliczeniowyDataKoncowa;
            }
            set
            {
                if (this._OkresRozliczeniowyDataKoncowa != value)
                {
                    this._OkresRozliczeniowyDataKoncowa = value;
                    this.onPropertyChangedPlusModyfikacja("OkresRozliczeniowyDataKoncowa");
                }
            }
        }

        public DateTime DataDodania
        {
            get
            {
                return this._DataDodania;
            }
            set
            {
                if (this._DataDodania != value)
                {
                    this._DataDodania = value;
                    this.onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }

        public decimal KwotaOgraniczenia
        {
            get
            {
                return this._KwotaOgraniczenia;
            }
            set
            {
                // Decimal comparison is numeric. Assigning 100.00 over 100.0 is no change, so the
                // stored value keeps its old scale and nothing is notified. Any sign is accepted.
                if (this._KwotaOgraniczenia != value)
                {
                    this._KwotaOgraniczenia = value;
                    this.onPropertyChangedPlusModyfikacja("KwotaOgraniczenia");
                }
            }
        }

        /// <summary>
        /// Określa czy dane ograniczenie wydatków jest aktywne dla okresu
        /// </summary>
        public bool PokazujOgraniczenieOkres
        {
            get
            {
                return this._PokazujOgraniczenieOkres;
            }
            set
            {
                // Only a true/false flip reaches the notification. Setting false on a new object
                // does nothing.
                if (this._PokazujOgraniczenieOkres != value)
                {
                    this._PokazujOgraniczenieOkres = value;
                    this.onPropertyChangedPlusModyfikacja("PokazujOgraniczenieOkres");
                }
            }
        }

        /// <summary>
        /// Określa czy dane ograniczenie wydatków jest aktywne dla roku
        /// </summary>
        public bool PokazujOgraniczenieRok
        {
            get
            {
                return this._PokazujOgraniczenieRok;
            }
            set
            {
                if (this._PokazujOgraniczenieRok != value)
                {
                    this._PokazujOgraniczenieRok = value;
                    this.onPropertyChangedPlusModyfikacja("PokazujOgraniczenieRok");
                }
            }
        }

        #endregion
    }
}
