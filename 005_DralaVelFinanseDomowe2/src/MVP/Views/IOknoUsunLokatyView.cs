/*
 * Contract for a view holding a list of vLokata records, a read-only related-data flag and one
 * write-only tab switch.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunLokatyView : IView, INotifyPropertyChanged
    {
        List<vLokata> LokatyDoUsuniecia { get; set; }

        bool SaDanePowiazaneZLokatami { get; }

        bool PokazujZakladkeLokaty { set; }
    }
}
