/*
 * Lists every value of the Jezyk enum, so the language window can offer each one.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    public class OknoWyborJezykaModel : BazowyModel
    {
        #region Metody publiczne

        public IEnumerable<Jezyk> PobierzJezyki() => System.Enum.GetValues(typeof(Jezyk)).Cast<Jezyk>();
        #endregion

    }
}
