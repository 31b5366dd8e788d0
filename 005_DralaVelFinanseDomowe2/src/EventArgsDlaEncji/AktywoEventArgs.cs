/*
 * Wraps one vAktywo in the generic _TEncjaEventArgas base, adding no members.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class AktywoEventArgs : _TEncjaEventArgas<vAktywo>
    {
        public AktywoEventArgs(vAktywo aktywo) : base(aktywo)
        {
        }
    }
}
