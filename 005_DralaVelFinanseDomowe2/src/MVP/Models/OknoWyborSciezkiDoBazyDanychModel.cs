/*
 * Empty model with no state or methods beyond its base class.
 */
namespace DralaVel.FinanseDomowe2.MVP.Models
{
    public class OknoWyborSciezkiDoBazyDanychModel : BazowyModel
    {
        public OknoWyborSciezkiDoBazyDanychModel()
        {
        }
    }
}
