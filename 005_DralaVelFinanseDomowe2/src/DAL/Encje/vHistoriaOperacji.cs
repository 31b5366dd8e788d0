/*
 * Operation history row extended with display data: group id, savings name, person name, currency
 * abbreviation and culture name. Kwota and Saldo are turned into text, using the culture from
 * NazwaKultury when the row has a currency.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using System;
using System.Globalization;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vHistoriaOperacji : HistoriaOperacji, IWaluta, IPosiadamWalute
    {
        private int _IdGrupaOsob;
        private string _NazwaOszczednosci;
        private string _OsobaNazwaWyswietlana;
        private string _WalutaSkrot;
        private string _NazwaKultury;

        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    this.onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        public string NazwaOszczednosci
        {
            get { return _NazwaOszczednosci; }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    this.onPropertyChanged(nameof(NazwaOszczednosci));
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get { return _OsobaNazwaWyswietlana; }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    this.onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

        /// <summary>
        /// Recomputed on every read from NazwaKultury through GetCultureInfo; nothing is cached.
        /// </summary>
        public CultureInfo CultureInfo { get => this.GetCultureInfo(this.NazwaKultury); }

        public string WalutaSkrot
        {
            get { return _WalutaSkrot; }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    this.onPropertyChanged(nameof(WalutaSkrot));
                    // The amount text is notified as well whenever the abbreviation changes.
                    this.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public string NazwaKultury
        {
            get { return _NazwaKultury; }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    this.onPropertyChanged(nameof(NazwaKultury));
                    // The culture decides the currency format, so the formatted amount is
                    // announced as changed too.
                    this.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public string KwotaWyswietlana
        {
            get
            {
                // Without a currency the amount gets digit grouping and up to eleven decimals in
                // the current thread culture, e.g. 1234.5 gives 1,234.5 under en-US. With a
                // currency it uses the currency format of the record's culture.
                if (base.IdWaluta == null)
                    return string.Format("{0:#,##0.###########}", this.Kwota);
                else
                    return string.Format(this.CultureInfo, "{0:C}", this.Kwota);
            }
        }
        public string SaldoWyswietlane
        {
            get
            {
                // Same rule as KwotaWyswietlana, applied to Saldo.
                if (base.IdWaluta == null)
                    return string.Format("{0:#,##0.###########}", this.Saldo);
                else
                    return string.Format(this.CultureInfo, "{0:C}", this.Saldo);
            }
        }

        /// <summary>
        /// Enum member name of TypOperacji, produced by ToString on each read.
        /// </summary>
        public string TypOperacjiStr { get => this.TypOperacji.ToString(); }

        /// <summary>
        /// Plain auto-properties with no change notification.
        /// </summary>
        public string TypOperacjiDoAnaliz { get; set; }
        public DateTime? DataOperacji { get; set; }
    }
}
