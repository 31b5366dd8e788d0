/*
 * Carries a single related entity for a deleted operation-history record. The entity is set once
 * in the constructor and exposed read-only.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{

    public class DanePowiazaneZHistoriaOperacji : _DanePowiazaneZUsuwanaEncja
    {
        private Encja _EncjaPowiazanaZHistoriaOperacji;
        public Encja EncjaPowiazanaZHistoriaOperacji
        {
            get
            {
                return _EncjaPowiazanaZHistoriaOperacji;
            }
        }

        public DanePowiazaneZHistoriaOperacji(Encja encjaPowiazanaZHistoriaOperacji)
        {
            _EncjaPowiazanaZHistoriaOperacji = encjaPowiazanaZHistoriaOperacji;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // The stored entity is not a collection, so no counts are reported and the result is
            // an empty list.
            return new List<int>();
        }

    }

}
