/*
 * Adds a second amount, Kwota2, to the inherited KwotaICzas and derives StosunekKwot = Kwota /
 * Kwota2, which is null when Kwota2 is zero or negative; for example, 150 / 100 gives 1.5.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class Kwota2ICzas : KwotaICzas
    {
        public decimal Kwota2 { get; set; }

        public decimal? StosunekKwot 
        {
            get
            {
                if (Kwota2 <= 0)
                    return null;
                else
                    return Kwota / Kwota2;
            }
        }
    }
}
