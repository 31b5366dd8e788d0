/*
 * Holder with no collections of its own; ilosciWierszyWKolekcjach returns an empty list of counts.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZInwentarzemNieruchomosci : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
