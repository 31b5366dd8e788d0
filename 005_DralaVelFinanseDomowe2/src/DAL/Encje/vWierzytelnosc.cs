/*
 * Extends the Wierzytelnosc record with display and derived values: group and person names, the
 * culture and symbol of the lent currency and of the repayment currency, ready-to-show amount
 * strings, the amount still owed, the repaid percentage and figures for analyses. Amount strings
 * use the culture from GetCultureInfo when a currency id is set, and a plain grouped number format
 * otherwise. Setters of the currency fields and of KwotaZwrocona also announce the display
 * properties that read them, so bound views refresh. Setting the period name derives the year, and
 * the analysis period name is built lazily from that year, the period number and the name.
 */
using System.ComponentModel;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.Walidacja;
using DralaVel.FinanseDomowe2.BLL.Analiza;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vWierzytelnosc : Wierzytelnosc, IWaluta, IPosiadamWalute
    {
        #region Klasa vWierzytelnosc

        #region NazwyKolumnProperty
        #region IdGrupaOsob
        /// <summary>
        /// Pole IdGrupaOsob w bazie danych
        /// </summary>
        [DataMember]
        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged("IdGrupaOsob");
                }
            }
        }
        private int _IdGrupaOsob;
        #endregion
        #region OsobaPozyczajacaNazwaWyswietlana

        [DataMember]
        public string OsobaPozyczajacaNazwaWyswietlana
        {
            get
            {
                return _OsobaPozyczajacaNazwaWyswietlana;
            }
            set
            {
                if (_OsobaPozyczajacaNazwaWyswietlana != value)
                {
                    _OsobaPozyczajacaNazwaWyswietlana = value;
                    onPropertyChanged("OsobaPozyczajacaNazwaWyswietlana");
                }
            }
        }
        private string _OsobaPozyczajacaNazwaWyswietlana;

        #endregion
        #region NazwaGrupyOsob

        [DataMember]
        public string NazwaGrupyOsob
        {
            get
            {
                return _NazwaGrupyOsob;
            }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    _NazwaGrupyOsob = value;
                    onPropertyChanged("NazwaGrupyOsob");
                }
            }
        }
        private string _NazwaGrupyOsob;

        #endregion
        #region NazwaOszczednosci
        /// <summary>
        /// Pole NazwaOszczednosci w bazie danych
        /// </summary>
        [DataMember]
        public string NazwaOszczednosci
        {
            get
            {
                return _NazwaOszczednosci;
            }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    onPropertyChanged("NazwaOszczednosci");
                }
            }
        }
        private string _NazwaOszczednosci;
        #endregion
        #region CultureInfo

        [DataMember]
        public CultureInfo CultureInfo
        {
            // Resolved on each read from WalutaNazwaKultury through GetCultureInfo; nothing is
            // cached here.
            get
            {
                return GetCultureInfo(WalutaNazwaKultury);
            }
        }

        #endregion
        #region WalutaSkrot

        [DataMember]
        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged("WalutaSkrot");

                    // The three amount strings are announced along with the currency symbol, so
                    // views bound to them read the formatted values again.
                    onPropertyChanged("KwotaPozyczonaWyswietlana");
                    onPropertyChanged("KwotaDoZwrotuWyswietlana");
                    onPropertyChanged("KwotaPozostalaDoZwrotuWyswietlana");
                }
            }
        }
        private string _WalutaSkrot;

        #endregion
        #region WalutaNazwaKultury

        [DataMember]
        public string WalutaNazwaKultury
        {
            get
            {
                return _WalutaNazwaKultury;
            }
            set
            {
                if (_WalutaNazwaKultury != value)
                {
                    _WalutaNazwaKultury = value;
                    onPropertyChanged("WalutaNazwaKultury");

                    // KwotaPozyczonaWyswietlana, KwotaDoZwrotuWyswietlana and
                    // KwotaPozostalaDoZwrotuWyswietlana all format with CultureInfo, which is
                    // derived from this name. They must be read again when it changes.
                    onPropertyChanged("KwotaPozyczonaWyswietlana");
                    onPropertyChanged("KwotaDoZwrotuWyswietlana");
                    onPropertyChanged("KwotaPozostalaDoZwrotuWyswietlana");
                }
            }
        }
        private string _WalutaNazwaKultury;

        #endregion

        #region KwotaPozyczonaWyswietlana

        [DataMember]
        [TypeConverter]
        public string KwotaPozyczonaWyswietlana
        {
            get
            {
                // With a currency id, {0:C} formats in the currency culture. Without one,
                // #,##0.########### uses the thread's current culture, grouping thousands and
                // keeping up to eleven decimal places with no trailing zeros. Under a culture with
                // comma grouping and a dot decimal, 1234.5 becomes 1,234.5.
                if (IdWaluta.HasValue)
                    return string.Format(CultureInfo, "{0:C}", KwotaPozyczona);
                else
                    return string.Format("{0:#,##0.###########}", KwotaPozyczona);
            }
        }

        #endregion

        #region KwotaDoZwrotuWyswietlana

        [DataMember]
        [TypeConverter]
        public string KwotaDoZwrotuWyswietlana
        {
            get
            {
                // Returns null rather than a formatted value when no amount to repay is recorded.
                if (KwotaDoZwrotu == null)
                    return null;

                if (IdWaluta.HasValue)
                    return string.Format(CultureInfo, "{0:C}", KwotaDoZwrotu);
                else
                    return string.Format("{0:#,##0.###########}", KwotaDoZwrotu);
            }            
        }

        #endregion

        #region KwotaPozostalaDoZwrotuWyswietlana

        [DataMember]
        public string KwotaPozostalaDoZwrotuWyswietlana
        {
            get
            {
                // The currency format is used only when a currency id and a remaining amount both
                // exist. Otherwise the number format is applied, and string.Format renders a null
                // remaining amount, which occurs when the currencies differ, as an empty string.
                if (IdWaluta.HasValue && KwotaPozostalaDoZwrotu.HasValue)
                    return string.Format(CultureInfo, "{0:C}", KwotaPozostalaDoZwrotu);
                else
                    return string.Format("{0:#,##0.###########}", KwotaPozostalaDoZwrotu);
            }
        }

        #endregion
        #region KwotaPozostalaDoZwrotu

        [DataMember]
        [TypeConverter]
        public decimal? KwotaPozostalaDoZwrotu
        {
            get
            {
                // For nullable ints, != is true when exactly one side is null or when both values
                // differ. Any mismatch between the lent currency and the repayment currency
                // therefore yields null, so amounts in different currencies are never subtracted.
                // Both ids null counts as the same currency.
                if (ZwrotIdWaluta != IdWaluta && (ZwrotIdWaluta != null || IdWaluta != null))
                    return null;

                decimal temp;
                // The amount owed is KwotaDoZwrotu when set, otherwise the lent amount. Lent 1000
                // with nothing agreed and 250 returned gives 750; agreed 1100 with nothing
                // returned gives 1100.
                if (KwotaDoZwrotu == null)
                    temp = KwotaPozyczona;
                else
                    temp = (decimal)KwotaDoZwrotu;

                if (KwotaZwrocona == null)
                    return temp;
                else
                    return temp - (decimal)KwotaZwrocona;
            }
        }

        #endregion

        #region KwotaZwrocona

        [DataMember]
        [TypeConverter]
        public decimal? KwotaZwrocona
        {
            get
            {
                return _KwotaZwrocona;
            }
            set
            {
                if (_KwotaZwrocona != value)
                {
                    _KwotaZwrocona = value;
                    onPropertyChanged("KwotaZwrocona");

                    // A change to the returned amount alters the remaining amount and both strings
                    // built on it, so those are announced too.
                    onPropertyChanged("KwotaPozostalaDoZwrotu");
                    onPropertyChanged("KwotaPozostalaDoZwrotuWyswietlana");
                    onPropertyChanged("KwotaZwroconaWyswietlana");
                }
            }
        }
        private decimal? _KwotaZwrocona;

        #endregion

        #region ProcentSplaty

        [DataMember]
        public decimal? ProcentSplaty
        {
            get
            {
                decimal temp;
                if (KwotaDoZwrotu == null)
                    temp = KwotaPozyczona;
                else
                    temp = (decimal)KwotaDoZwrotu;

                // Requires a positive base amount, which avoids dividing by zero, a returned
                // amount, and both currency ids set and equal. Unlike KwotaPozostalaDoZwrotu, two
                // null currencies give null here. Base 300 with 100 returned gives 200/300*100 =
                // 66.666…, rounded to 66.67, so the result is 33.33. Base 1000 with 250 returned
                // gives 25, and 1200 returned gives 120.
                if (temp > decimal.Zero && KwotaZwrocona != null && ZwrotIdWaluta == IdWaluta && ZwrotIdWaluta != null && IdWaluta != null)
                    return 100 - Math.Round((temp - (decimal)KwotaZwrocona) / temp * 100, 2);
                else
                    return null;
            }
        }

        #endregion

        #region KwotaPozyczonaMinusKwotaZwrocona

        public decimal KwotaPozyczonaMinusKwotaZwrocona
        {
            // This is the net position for analyses: the lent amount negated plus what has come
            // back, so 1000 lent and 250 returned gives -750. It ignores KwotaDoZwrotu and the
            // currency ids.
            get { return KwotaPozyczonaZMinusem + KwotaZwroconaDoAnaliz; }
        }

        #endregion

        #region KwotaPozyczonaZMinusem

        public decimal KwotaPozyczonaZMinusem
        {
            get { return -1 * KwotaPozyczona; }
        }

        #endregion

        #region KwotaZwroconaDoAnaliz

        public decimal KwotaZwroconaDoAnaliz
        {
            // A missing returned amount counts as zero.
            get { return KwotaZwrocona ?? 0; }
        }

        #endregion

        #region CzasTrwaniaPozyczkiWDniach

        public int CzasTrwaniaPozyczkiWDniach
        {
            get
            {
                // Counts from the lending date, or from the creation date when there is none, to
                // the return date, or to the current local time while the loan is open.
                // TimeSpan.Days keeps whole days only, so 36 hours gives 1, and a return date
                // before the start gives a negative count.
                DateTime dataStart = DataPozyczenia.HasValue ? DataPozyczenia.Value : DataDodania;
                return ((DataOddania.HasValue ? DataOddania.Value : DateTime.Now) - dataStart).Days;
            }
        }

        #endregion
                
        #region NazwaOkresu

        [DataMember]
        public string NazwaOkresu
        {
            get
            {
                return _NazwaOkresu;
            }
            set
            {
                if (_NazwaOkresu != value)
                {
                    _NazwaOkresu = value;
                    // RokZNazwyOkresu has no setter, so this is the only place it changes. The
                    // cached NazwaOkresuDoAnaliz is not cleared by this setter.
                    _RokZNazwyOkresu = wyciagRokZNazwyOkresu(value);
                    onPropertyChanged("NazwaOkresu");
                }
            }
        }
        private string _NazwaOkresu;

        [IgnorePropertyBazaDanych]
        public int NrOkresuWRoku 
        { 
            get { return _NrOkresuWRoku; }
            // Clears the cached analysis name so it is rebuilt with the new number on the next
            // read. No change notification is raised.
            set { _NrOkresuWRoku = value; _NazwaOkresuDoAnaliz = null; }
        }
        private int _NrOkresuWRoku;

        [Hidden]
        public string NazwaOkresuDoAnaliz
        {
            get
            {
                // Composed once through MenadzerOkresow.ZlozNazweOkresuDlaAnaliz and then reused
                // until NrOkresuWRoku is assigned again.
                if (_NazwaOkresuDoAnaliz == null)
                {
                    _NazwaOkresuDoAnaliz = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(RokZNazwyOkresu, NrOkresuWRoku, NazwaOkresu);
                }
                return _NazwaOkresuDoAnaliz;
            }
        }
        private string _NazwaOkresuDoAnaliz;

        [DataMember]
        public int RokZNazwyOkresu
        {
            get { return _RokZNazwyOkresu; }
        }
        private int _RokZNazwyOkresu;

        /// <summary>
        /// Z nazwy pobiera rok.
        /// </summary>
        /// <param name="nazwaOkresu">NazwaOkresu</param>
        /// <returns>Pobrany rok.</returns>
        protected int wyciagRokZNazwyOkresu(string nazwaOkresu)
        {
            // Passes the year of DataPozyczenia, or of DataDodania when there is no lending date,
            // as they stand at the moment of the call. If NazwaOkresu is set before those dates
            // are filled, the year passed comes from whatever they held then.
            return MenadzerOkresow.PobierzRokZNazwyOkresu(nazwaOkresu, DataPozyczenia.HasValue ? DataPozyczenia.Value.Year : DataDodania.Year);
        }
        

        #endregion

        #region ZwrotIdWaluta

        [TypeConverter]
        [DataMember]
        public int? ZwrotIdWaluta
        {
            get
            {
                return _ZwrotIdWaluta;
            }
            set
            {
                if (_ZwrotIdWaluta != value)
                {
                    _ZwrotIdWaluta = value;
                    onPropertyChanged("ZwrotIdWaluta");

                    // The returned amount is formatted by repayment currency, so changing its id
                    // announces KwotaZwroconaWyswietlana.
                    onPropertyChanged("KwotaZwroconaWyswietlana");
                }
            }
        }
        private int? _ZwrotIdWaluta;

        #endregion
        #region ZwrotNazwaOszczednosci
        /// <summary>
        /// Pole ZwrotNazwaOszczednosci w bazie danych
        /// </summary>
        [DataMember]
        public string ZwrotNazwaOszczednosci
        {
            get
            {
                return _ZwrotNazwaOszczednosci;
            }
            set
            {
                if (_ZwrotNazwaOszczednosci != value)
                {
                    _ZwrotNazwaOszczednosci = value;
                    onPropertyChanged("ZwrotNazwaOszczednosci");
                }
            }
        }
        private string _ZwrotNazwaOszczednosci;
        #endregion
        #region ZwrotCultureInfo

        [DataMember]
        public CultureInfo ZwrotCultureInfo
        {
            get
            {
                // The repayment culture is resolved from ZwrotWalutaNazwaKultury on each read,
                // separately from the culture of the lent amount.
                return GetCultureInfo(ZwrotWalutaNazwaKultury);
            }
        }

        #endregion
        #region ZwrotWalutaSkrot

        [DataMember]
        public string ZwrotWalutaSkrot
        {
            get
            {
                return _ZwrotWalutaSkrot;
            }
            set
            {
                if (_ZwrotWalutaSkrot != value)
                {
                    _ZwrotWalutaSkrot = value;
                    onPropertyChanged("ZwrotWalutaSkrot");

                    onPropertyChanged("KwotaZwroconaWyswietlana");
                }
            }
        }
        private string _ZwrotWalutaSkrot;

        #endregion
        #region ZwrotWalutaNazwaKultury

        [DataMember]
        public string ZwrotWalutaNazwaKultury
        {
            get
            {
                return _ZwrotWalutaNazwaKultury;
            }
            set
            {
                if (_ZwrotWalutaNazwaKultury != value)
                {
                    _ZwrotWalutaNazwaKultury = value;
                    onPropertyChanged("ZwrotWalutaNazwaKultury");

                    onPropertyChanged("KwotaZwroconaWyswietlana");
                }
            }
        }
        private string _ZwrotWalutaNazwaKultury;

        #endregion
        #region KwotaZwroconaWyswietlana

        [DataMember]
        [TypeConverter]
        public string KwotaZwroconaWyswietlana
        {
            get
            {
                // Uses the repayment currency id and culture, not IdWaluta, so a return made in
                // another currency is shown in that currency. A null KwotaZwrocona formats as an
                // empty string in both branches.
                if (ZwrotIdWaluta.HasValue)
                    return string.Format(ZwrotCultureInfo, "{0:C}", KwotaZwrocona);
                else
                    return string.Format("{0:#,##0.###########}", KwotaZwrocona);
            }
        }

        #endregion

        #endregion
        #endregion
    }
}
