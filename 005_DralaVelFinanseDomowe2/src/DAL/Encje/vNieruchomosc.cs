/*
 * Extends a property entity with display data joined from other tables: group and person names, a
 * currency code and a culture name, plus formatted amount and description strings. Each setter
 * passes its property name to the base onPropertyChanged only when the value changes, and the
 * currency setters also raise KwotaWyswietlana. KwotaWyswietlana and Opis are computed on every
 * read and store nothing.
 */
using System.Globalization;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vNieruchomosc : Nieruchomosc, IWaluta, IPosiadamWalute
    {
        private int _IdGrupaOsob;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaGrupyOsob;
        private string _WalutaSkrot;
        private string _WalutaNazwaKultury;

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
                    base.onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get
            {
                return _OsobaNazwaWyswietlana;
            }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    base.onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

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
                    base.onPropertyChanged(nameof(NazwaGrupyOsob));
                }
            }
        }

        public CultureInfo CultureInfo
        {
            get
            {
                // Resolved on each read from WalutaNazwaKultury through GetCultureInfo;
                // KwotaWyswietlana uses it for currency formatting.
                return GetCultureInfo(WalutaNazwaKultury);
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
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    base.onPropertyChanged(nameof(WalutaSkrot));
                    base.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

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
                    base.onPropertyChanged(nameof(WalutaNazwaKultury));
                    // KwotaWyswietlana formats through the culture derived from this name, so
                    // listeners of the amount are told it changed too.
                    base.onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public string KwotaWyswietlana
        {
            get
            {
                // A missing amount gives null rather than an empty string.
                if (!Kwota.HasValue)
                    return null;

                // Without a currency the amount is a plain number with grouped digits and trailing
                // zero decimals dropped, using the current culture's separators; e.g. 1234.50
                // shows as "1,234.5" where the culture groups with commas.
                if (IdWaluta == null)
                    return string.Format("{0:#,##0.###########}", Kwota);

                return string.Format(CultureInfo, "{0:C}", Kwota);
            }
        }

        public string Opis
        {
            get
            {
                // Joins the non-blank parts into a small HTML fragment: the name in bold, then
                // each address line after a <br> and three spaces. Blank parts are skipped, so
                // all-blank input gives an empty string, and a blank name leaves the text starting
                // with <br>.
                var komentarz = string.Empty;

                if (!string.IsNullOrWhiteSpace(Nazwa))
                    komentarz += string.Format("<b>{0}</b>", Nazwa);

                if (!string.IsNullOrWhiteSpace(Adres1))
                    komentarz += string.Format( "<br>   {0}", Adres1);

                if(!string.IsNullOrWhiteSpace(Adres2))
                    komentarz += string.Format("<br>   {0}", Adres2);

                return komentarz;
            }
        }
    }
}
