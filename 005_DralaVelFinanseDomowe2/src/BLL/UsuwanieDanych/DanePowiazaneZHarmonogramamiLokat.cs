/*
 * Holds the deposit schedules linked to a record being deleted, alongside the deposits passed to
 * the base class, and reports row counts as a list of integers.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;


namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    public class DanePowiazaneZHarmonogramamiLokat : DanePowiazaneZHarmonogramemLokaty
    {
        private readonly IEnumerable<HarmonogramLokaty> _harmonogramy;

        public IEnumerable<HarmonogramLokaty> Harmonogramy
        {
            get
            {
                return _harmonogramy;
            }
        }

        public DanePowiazaneZHarmonogramamiLokat(IEnumerable<HarmonogramLokaty> harmonogramy, IEnumerable<vLokata> lokaty)
            : base(lokaty)
        {
            _harmonogramy = harmonogramy;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            List<int> result = base.ilosciWierszyWKolekcjach();
            // The schedule count is appended last, after whatever the base returns, and a null
            // collection counts as 0. Example: base counts [2] and three schedules give [2, 3].
            result.Add(Harmonogramy == null ? 0 : Harmonogramy.Count());
            return result;
        }

    }
}
