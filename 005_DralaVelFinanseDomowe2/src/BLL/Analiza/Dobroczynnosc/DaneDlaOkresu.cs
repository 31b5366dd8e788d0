/*
 * Holds one settlement period's expense and income totals and derives from them a ratio and
 * currency strings formatted with the culture whose name the constructor stores;
 * ObliczIleBrakujeDoProcentu uses obliczKwoteDlaProcentu to compare expenses against a chosen
 * fraction of income.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dobroczynnosc
{
    public class DaneDlaOkresu : Encja
    {
		public string OkresRozliczeniowyNazwa { get; set; }

        public decimal KwotaWydatkow { get; set; }

        public string KwotaWydatkowWyswietlana => string.Format(CultureInfo, "{0:C}", KwotaWydatkow);

        private string nazwaKultury;

        public decimal KwotaPrzychodow { get; set; }

        public string KwotaPrzychodowWyswietlana => string.Format(CultureInfo, "{0:C}", KwotaPrzychodow);

        /// <summary>
        /// This is a ratio, not a percentage: income 2000 and expenses 100 give 0.05. It is null
        /// when income is zero or negative, which avoids dividing by zero.
        /// </summary>
        public decimal? ProcentPrzychodow => KwotaPrzychodow > 0 ? KwotaWydatkow / KwotaPrzychodow : (decimal?)null;

        public System.Globalization.CultureInfo CultureInfo => GetCultureInfo(nazwaKultury);

        //----------
        public DaneDlaOkresu(string nazwaKultury) : base()
        {
            this.nazwaKultury = nazwaKultury;
        }

        /// <summary>
        /// Wylicza ile brakuje do podanej wartości
        /// </summary>
        public string ObliczIleBrakujeDoProcentu(decimal procent)
        {
            if (KwotaPrzychodow > 0)
            {
                decimal kwotaPotrzebnaDoWyliczenia = obliczKwoteDlaProcentu(procent);

                decimal wylicznonaWartosc = kwotaPotrzebnaDoWyliczenia - KwotaWydatkow;

                // A positive gap means expenses fall short of the target and is shown with a minus
                // sign, while zero or a surplus gets a plus. Example: income 1000, procent 0.1 and
                // expenses 60 give a target of 100 and a gap of 40, shown as minus 40 in currency
                // format.
                if (wylicznonaWartosc > 0) return string.Format(CultureInfo, "-{0:C}", wylicznonaWartosc);
                else return string.Format(CultureInfo, "+{0:C}", Math.Abs(wylicznonaWartosc));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Oblicza kwotę dla podanego procenta przychodów pobranych z innych operacji
        /// </summary>
        public decimal obliczKwoteDlaProcentu(decimal procent)
        {
            return KwotaPrzychodow * procent;
        }
    }
}
