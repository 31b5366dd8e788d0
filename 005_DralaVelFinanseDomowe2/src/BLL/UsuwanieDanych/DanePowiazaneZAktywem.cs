/*
 * Subclass of _DanePowiazaneZUsuwanaEncja with no collections of its own; ilosciWierszyWKolekcjach
 * returns a new empty list.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZAktywem : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
