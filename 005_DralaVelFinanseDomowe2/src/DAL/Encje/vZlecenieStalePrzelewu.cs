/*
 * Extends a standing transfer order with display data for the GUI: the person group id, the
 * person's display name, the names of two savings, and the codes and culture names of two
 * currencies. Each setter assigns and notifies only on a real change. KwotaWyswietlana is computed
 * on every read from Kwota and the culture named by NazwaKultury, so the setters of WalutaSkrot
 * and NazwaKultury announce it too.
 */
using System.Globalization;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Zlecenie stałe, ale z kilkoma dodatkowymi, przydatnymi w GUI zmiennymi.
    /// </summary>
    public class vZlecenieStalePrzelewu : ZlecenieStalePrzelewu, IWaluta, IPosiadamWalute
    {
        #region Prywatne pola

        private int _IdGrupaOsob;

        private string _OsobaNazwaWyswietlana;

        private string _NazwaOszczednosci;

        private string _NazwaOszczednosciNa;

        private string _WalutaSkrot;

        private string _NazwaKultury;

        private string _WalutaNaSkrot;

        private string _WalutaNaNazwaKultury;

        #endregion Prywatne pola

        #region Publiczne właściwości

        public int IdGrupaOsob
        {
            get => _IdGrupaOsob;
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get => _OsobaNazwaWyswietlana;
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

        public string NazwaOszczednosci
        {
            get => _NazwaOszczednosci;
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    onPropertyChanged(nameof(NazwaOszczednosci));
                }
            }
        }

        /// <summary>
        /// Second savings name, used by vZlecenieStalePrzelewComparer as the last tie-breaker after
        /// NazwaOszczednosci.
        /// </summary>
        public string NazwaOszczednosciNa
        {
            get => _NazwaOszczednosciNa;
            set
            {
                if (_NazwaOszczednosciNa != value)
                {
                    _NazwaOszczednosciNa = value;
                    onPropertyChanged(nameof(NazwaOszczednosciNa));
                }
            }
        }

        #endregion Publiczne właściwości

        #region Metody interfejsów

        /// <summary>
        /// Zwraca obiekt CultureInfo ustawione na NazwaKultury. Jeżeli wartość NazwaKultury jest pusta, zwraca CultureInfo.InvariantCulture.
        /// </summary>
        public CultureInfo CultureInfo
        {
            get
            {
                // GetCultureInfo comes from the base class; the culture is resolved on each read
                // and nothing is cached here.
                return GetCultureInfo(NazwaKultury);
            }
        }

        /// <summary>
        /// Zawiera walutę wyszukaną dla Id Waluty Bazowej, jeżeli nie znaleziono waluta Id pusta
        /// </summary>
        public string WalutaSkrot
        {
            get => _WalutaSkrot;
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged(nameof(WalutaSkrot));
                    // Bindings to KwotaWyswietlana are also told to re-read, so the shown amount
                    // stays in step with the currency fields.
                    onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        /// <summary>
        /// Nazwa kultury waluty bazowej
        /// </summary>
        public string NazwaKultury
        {
            get => _NazwaKultury;
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChanged(nameof(NazwaKultury));
                    onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        /// <summary>
        /// Formats Kwota with the culture's standard currency format, so the symbol and separators
        /// come from the culture, not from WalutaSkrot. For example, 1234.5 reads as 1 234,50 zł
        /// under pl-PL and as ¤1,234.50 under InvariantCulture.
        /// </summary>
        public string KwotaWyswietlana => string.Format(CultureInfo, "{0:C}", Kwota);

        /// <summary>
        /// Zawiera walutę wyszukaną dla Id Waluty Bazowej, jeżeli nie znaleziono waluta Id pusta
        /// </summary>
        public string WalutaNaSkrot
        {
            get => _WalutaNaSkrot;
            set
            {
                if (_WalutaNaSkrot != value)
                {
                    _WalutaNaSkrot = value;
                    // Unlike WalutaSkrot, changing this or WalutaNaNazwaKultury raises only its
                    // own notification, because KwotaWyswietlana is formatted from NazwaKultury
                    // alone.
                    onPropertyChanged(nameof(WalutaNaSkrot));
                }
            }
        }

        /// <summary>
        /// Nazwa kultury waluty
        /// </summary>
        public string WalutaNaNazwaKultury
        {
            get => _WalutaNaNazwaKultury;
            set
            {
                if (_WalutaNaNazwaKultury != value)
                {
                    _WalutaNaNazwaKultury = value;
                    onPropertyChanged(nameof(WalutaNaNazwaKultury));
                }
            }
        }

        #endregion Metody interfejsów
    }
}
