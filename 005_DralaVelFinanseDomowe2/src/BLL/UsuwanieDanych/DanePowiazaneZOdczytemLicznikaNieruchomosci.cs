/*
 * Holder carrying no collections, so its ilosciWierszyWKolekcjach override returns an empty list.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZOdczytemLicznikaNieruchomosci : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
