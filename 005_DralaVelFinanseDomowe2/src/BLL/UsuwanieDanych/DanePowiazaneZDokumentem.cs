/*
 * Holder with no collections; its ilosciWierszyWKolekcjach override returns a fresh empty list of
 * counts on each call.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZDokumentem : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
