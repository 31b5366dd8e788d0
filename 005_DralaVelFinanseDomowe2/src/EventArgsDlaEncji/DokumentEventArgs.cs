/*
 * Wraps one Dokument in the generic _TEncjaEventArgas base without adding members.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class DokumentEventArgs : _TEncjaEventArgas<Dokument>
    {
        public DokumentEventArgs(Dokument dokument) : base(dokument)
        {
        }
    }
}
