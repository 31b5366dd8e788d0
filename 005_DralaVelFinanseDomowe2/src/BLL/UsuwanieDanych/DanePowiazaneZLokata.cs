/*
 * Deposit-related data with no collections. DanePowiazaneZLokatami appends to its empty count
 * list.
 */
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{

    public class DanePowiazaneZLokata : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }

    }

}
