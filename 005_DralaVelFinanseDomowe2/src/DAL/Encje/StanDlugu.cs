/*
 * Debt balance row: IdDlug reads and writes the base's _IdZasobFinansowy, and the constructor
 * passes OszczednosAlboDlug.Dlug to the base.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class StanDlugu : BazowyStan
    {
        public int IdDlug
        {
            get { return base._IdZasobFinansowy; }
            set { base._IdZasobFinansowy = value; }
        }


        public StanDlugu():base(OszczednosAlboDlug.Dlug) { }
    }
}
