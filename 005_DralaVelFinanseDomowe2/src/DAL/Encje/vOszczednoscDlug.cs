/*
 * Gives a debt-type savings account named amounts by mapping the generic nullable columns of
 * vDlug. KolumnaFloat1 holds the whole debt and KolumnaFloat2 the amount still to repay. Each is
 * read as 0 when null and is also offered as a currency string formatted with the entity's
 * culture.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa określająca encję związaną z tabelą : vOszczednoscDlug.
    /// </summary>
    public class vOszczednoscDlug : vDlug
    {
        public decimal KwotaCalegoDlugu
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
                // The stored nullable value is compared with the decimal, so on a null column any
                // assignment, 0 included, stores the value and notifies.
                if (this.KolumnaFloat1 != value)
                {
                    this.KolumnaFloat1 = value;
                    this.onPropertyChanged("KwotaCalegoDlugu");
                }
            }
        }

        public decimal KwotaDoSplacenia
        {
            get
            {
                if (this.KolumnaFloat2 == null)
                    return 0.00M;
                else
                    return this.KolumnaFloat2.Value;
            }
            set
            {
                if (this.KolumnaFloat2 != value)
                {
                    this.KolumnaFloat2 = value;
                    this.onPropertyChanged("KwotaDoSplacenia");
                }
            }
        }

        public string KwotaCalegoDluguWyswietlana
        {
            get
            {
                return string.Format(this.CultureInfo, "{0:C}", this.KwotaCalegoDlugu);
            }
        }

        public string KwotaDoSplaceniaWyswietlana
        {
            get
            {
                return string.Format(this.CultureInfo, "{0:C}", this.KwotaDoSplacenia);
            }
        }
    }
}
