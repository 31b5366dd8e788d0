/*
 * Holder without collections; ilosciWierszyWKolekcjach gives back an empty list.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZNotatka : _DanePowiazaneZUsuwanaEncja
    {
        public override List<int> ilosciWierszyWKolekcjach()
        {
            return new List<int>();
        }
    }
}
