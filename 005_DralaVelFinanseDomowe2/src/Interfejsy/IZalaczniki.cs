/*
 * Collection of IZalacznik items plus a settable string-array form of the attachments.
 */
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IZalaczniki
    {
        IEnumerable<IZalacznik> Zalaczniki { get; }

        string[] ZalacznikiPodzielone { get; set; }
    }
}
