/*
 * Adds display data to the spending-limit entity Ograniczenie: the person group name, the expense
 * category's group, name and weight, and the currency and culture used to format the limit.
 * KwotaWyswietlana formats KwotaOgraniczenia as currency with the culture resolved from
 * NazwaKultury. The currency and culture setters announce it so that bindings refresh. ToString
 * combines the category id, category name, formatted amount and period name into one line of text.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa określająca encję związaną z tabelą : vOgraniczenie.
    /// </summary>
    public class vOgraniczenie : Ograniczenie, IWaluta, IPosiadamWalute
    {
        private string _OsobaNazwaGrupy;

        /// <summary>
        /// Category group fields. The group id is nullable, like the group id of the expense
        /// history entity; the name, category name and weight are plain copies.
        /// </summary>
        private int? _IdGrupaKategoriaWydatkow;
        private string _KategoriaWydatkowNazwaGrupy;
        private string _NazwaKategorii;
        private int _WagaKategorii;

        private string _WalutaSkrot;
        private string _NazwaKultury;

        public string OsobaNazwaGrupy
        {
            get
            {
                return _OsobaNazwaGrupy;
            }
            set
            {
                if (_OsobaNazwaGrupy != value)
                {
                    _OsobaNazwaGrupy = value;
                    this.onPropertyChanged("OsobaNazwaGrupy");
                }
            }
        }

        #region vKategoriaWydatkow

        public int? IdGrupaKategoriaWydatkow
        {
            get
            {
                return _IdGrupaKategoriaWydatkow;
            }
            set
            {
                if (_IdGrupaKategoriaWydatkow != value)
                {
                    _IdGrupaKategoriaWydatkow = value;
                    this.onPropertyChanged("IdGrupaKategoriaWydatkow");
                }
            }
        }

        public string KategoriaWydatkowNazwaGrupy
        {
            get
            {
                return _KategoriaWydatkowNazwaGrupy;
            }
            set
            {
                if (_KategoriaWydatkowNazwaGrupy != value)
                {
                    _KategoriaWydatkowNazwaGrupy = value;
                    this.onPropertyChanged("KategoriaWydatkowNazwaGrupy");
                }
            }
        }

        public string NazwaKategorii
        {
            get
            {
                return _NazwaKategorii;
            }
            set
            {
                if (_NazwaKategorii != value)
                {
                    _NazwaKategorii = value;
                    this.onPropertyChanged("NazwaKategorii");
                }
            }
        }

        public int WagaKategorii
        {
            get
            {
                return _WagaKategorii;
            }
            set
            {
                if (_WagaKategorii != value)
                {
                    _WagaKategorii = value;
                    this.onPropertyChanged("WagaKategorii");
                }
            }
        }

        #endregion vKategoriaWydatkow

        /// <summary>
        /// Pobiera lub ustawia kultura informacje.
        /// </summary>
        /// <value>Informacje kultury.</value>
        public CultureInfo CultureInfo
        {
            // Resolved from NazwaKultury on each read; there is no setter despite the summary.
            get
            {
                return this.GetCultureInfo(this.NazwaKultury);
            }
        }

        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }
            set
            {
                // Also announces KwotaWyswietlana, since that text is rebuilt from the display
                // settings on every read.
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    this.onPropertyChanged("WalutaSkrot");
                    this.onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        public string NazwaKultury
        {
            get
            {
                return _NazwaKultury;
            }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    this.onPropertyChanged("NazwaKultury");
                    this.onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        public string KwotaWyswietlana
        {
            get
            {
                // Recomputed on each read, so the currency and culture setters only need to raise
                // the notification.
                return string.Format(this.CultureInfo, "{0:C}", this.KwotaOgraniczenia);
            }
        }

        /// <summary>
        /// Zwraca reprezentację tekstową tego obiektu.
        /// </summary>
        /// <returns>Reprezentacja tekstowa tego obiektu.</returns>
        public override string ToString()
        {
            // Example: category 5 named Food with a limit of 200 under pl-PL gives
            // "NazwaKategorii=(5)Food, Kwota=200,00 zł, Okres=" followed by the period name. The
            // amount is already formatted with the entity's culture; the outer format adds only
            // text.
            return string.Format("NazwaKategorii=({0}){1}, Kwota={2}, Okres={3}"
                , this.IdKategoriaWydatkow
                , this.NazwaKategorii
                , this.KwotaWyswietlana
                , this.OkresRozliczeniowyNazwa);
        }
    }
}
