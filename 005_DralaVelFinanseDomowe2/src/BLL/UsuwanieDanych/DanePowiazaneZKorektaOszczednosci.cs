/*
 * Related data for a savings correction that carries no collections, so its count list is always
 * empty.
 */
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{

    public class DanePowiazaneZKorektaOszczednosci : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }

}
