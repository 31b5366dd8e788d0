/*
 * Gives a credit-card savings account named amounts by mapping the generic nullable columns of
 * vDlug. KolumnaFloat1 holds the remaining available amount and KolumnaFloat2 the credit limit,
 * both read as 0 when null.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa określająca encję związaną z tabelą : vOszczednoscKartaKredytowa.
    /// </summary>
    public class vOszczednoscKartaKredytowa : vDlug
    {
        public decimal PozostaloDoWykorzystania
        {
            get
            {
                if (this.KolumnaFloat1 == null)
                    return 0.00M;
                else
                    return this.KolumnaFloat1.Value;
            }
            set
            {
                // Unlike the limit, this setter writes and notifies on every assignment, even when
                // the value is unchanged.
                this.KolumnaFloat1 = value;
                this.onPropertyChanged("KwotaPoczatkowa");
            }
        }
        public decimal LimitKredytowy
        {
            get
            {
                if (this.KolumnaFloat2 == null)
                    return 0;
                else
                    return this.KolumnaFloat2.Value;
            }
            set
            {
                // Compares through the getter, so a null column counts as 0. Assigning 0 therefore
                // leaves the column null and raises no notification.
                if (this.LimitKredytowy != value)
                {
                    this.KolumnaFloat2 = value;
                    this.onPropertyChanged("LimitKredytowy");
                }
            }
        }

        public string LimitKredytowyWyswietlany
        {
            get
            {
                return string.Format(this.CultureInfo, "{0:C}", this.LimitKredytowy);
            }
        }

        public string AktualnaKwotaPozostalaDoWykorzystaniaWyswietlane
        {
            get
            {
                // Derived from the limit minus KwotaAktualna, not from the stored remaining
                // amount. For example, a limit of 5000 and a current amount of 1200 show 3800 in
                // the entity's currency format.
                return string.Format(this.CultureInfo, "{0:C}", this.LimitKredytowy - this.KwotaAktualna);
            }
        }
    }
}
