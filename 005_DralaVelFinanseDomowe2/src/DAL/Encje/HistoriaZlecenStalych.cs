/*
 * Stores one entry in a standing order's execution history, holding the order, the savings entry,
 * the category, the amount with its currency and culture name, the person, the execution date, a
 * comment and an optional debt to increase with its amount. Settable properties write their field
 * and call onPropertyChangedPlusModyfikacja only when the value changes. IdKategorii is the
 * exception: only derived classes can set it, and setting it raises nothing. KwotaWyswietlana
 * formats Kwota as currency through the CultureInfo resolved from NazwaKultury. ID hides the base
 * member and returns the standing order's id.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class HistoriaZlecenStalych : Encja
    {
        private int _IdHistoriaZlecenStalych;
        private int _IdZlecenieStale;
        private int _IdOszczednosc;
        private int _IdKategorii;
        private decimal? _Kwota;
        private int _IdWaluta;
        private string _WalutaSkrot;
        private string _NazwaKultury;
        private int _IdOsoba;
        private DateTime _DataWykonaniaZlecenia;
        private string _Komentarz;
        private int? _IdDlugDoZwiekszenia;
        private decimal? _KwotaDoZwiekszenia;
        /// <summary>
        /// Resolved again from NazwaKultury through GetCultureInfo on every read; nothing is
        /// cached.
        /// </summary>
        public CultureInfo CultureInfo { get => GetCultureInfo(NazwaKultury); }

        public int IdHistoriaZlecenStalych
        {
            get { return _IdHistoriaZlecenStalych; }
            set
            {
                if (_IdHistoriaZlecenStalych != value)
                {
                    _IdHistoriaZlecenStalych = value;
                    onPropertyChangedPlusModyfikacja("IdHistoriaZlecenStalych");
                }
            }
        }
        public int IdZlecenieStale
        {
            get { return _IdZlecenieStale; }
            set
            {
                if (_IdZlecenieStale != value)
                {
                    _IdZlecenieStale = value;
                    onPropertyChangedPlusModyfikacja("IdZlecenieStale");
                }
            }
        }
        public int IdOszczednosc
        {
            get { return _IdOszczednosc; }
            set
            {
                if (_IdOszczednosc != value)
                {
                    _IdOszczednosc = value;
                    onPropertyChangedPlusModyfikacja("IdOszczednosc");
                }
            }
        }
        public int IdKategorii
        {
            get { return _IdKategorii; }
            // Protected and without onPropertyChangedPlusModyfikacja, so only derived classes can
            // change it, and they do so silently.
            protected set
            {
                if (_IdKategorii != value)
                {
                    _IdKategorii = value;
                }
            }
        }

        /// <summary>
        /// Hides rather than overrides the base ID. A reference typed as HistoriaZlecenStalych
        /// yields IdZlecenieStale, not IdHistoriaZlecenStalych, while a reference typed as Encja
        /// still reaches the base member.
        /// </summary>
        public new int ID
        {
            get { return IdZlecenieStale; }
        }

        public decimal? Kwota
        {
            get { return _Kwota; }
            set
            {
                // This setter raises only Kwota, not KwotaWyswietlana.
                if (_Kwota != value)
                {
                    _Kwota = value;
                    onPropertyChangedPlusModyfikacja("Kwota");
                }
            }
        }
        public string KwotaWyswietlana
        {
            get
            {
                // A missing amount yields null rather than an empty or zero string.
                if (!Kwota.HasValue)
                {
                    return null;
                }
                // {0:C} takes the currency symbol, separators and decimal count from the resolved
                // culture; if that culture is en-US, 1234.5 becomes $1,234.50.
                return String.Format(CultureInfo, "{0:C}", Kwota.Value);
            }
        }
        public int IdWaluta
        {
            get { return _IdWaluta; }
            set
            {
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja("IdWaluta");
                    // Also raised under the formatted amount's name, so the setter reports two
                    // names.
                    onPropertyChangedPlusModyfikacja("KwotaWyswietlana");

                }
            }
        }
        public string WalutaSkrot
        {
            get { return _WalutaSkrot; }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChangedPlusModyfikacja("WalutaSkrot");
                    onPropertyChangedPlusModyfikacja("KwotaWyswietlana");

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
                    onPropertyChangedPlusModyfikacja("NazwaKultury");
                    // The culture sets KwotaWyswietlana's format directly, which is why that name
                    // is raised as well.
                    onPropertyChangedPlusModyfikacja("KwotaWyswietlana");
                }
            }
        }
        public int IdOsoba
        {
            get { return _IdOsoba; }
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }
        public DateTime DataWykonaniaZlecenia
        {
            get { return _DataWykonaniaZlecenia; }
            set
            {
                if (_DataWykonaniaZlecenia != value)
                {
                    _DataWykonaniaZlecenia = value;
                    onPropertyChangedPlusModyfikacja("DataWykonaniaZlecenia");
                }
            }
        }
        public string Komentarz
        {
            get { return _Komentarz; }
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }
        public int? IdDlugDoZwiekszenia
        {
            get { return _IdDlugDoZwiekszenia; }
            set
            {
                if (_IdDlugDoZwiekszenia != value)
                {
                    _IdDlugDoZwiekszenia = value;
                    onPropertyChangedPlusModyfikacja("IdDlugDoZwiekszenia");
                }
            }
        }
        public decimal? KwotaDoZwiekszenia
        {
            get { return _KwotaDoZwiekszenia; }
            set
            {
                if (_KwotaDoZwiekszenia != value)
                {
                    _KwotaDoZwiekszenia = value;
                    onPropertyChangedPlusModyfikacja("KwotaDoZwiekszenia");
                }
            }
        }
    }
}
