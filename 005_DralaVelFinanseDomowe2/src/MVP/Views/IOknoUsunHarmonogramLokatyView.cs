/*
 * View contract for deleting one HarmonogramLokaty. It exposes the vLokata records tied to it, a
 * read-only presence flag, a single write-only tab switch, and change notification.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunHarmonogramLokatyView : IView, INotifyPropertyChanged
    {
        HarmonogramLokaty HarmonogramLokatyDoUsuniecia { get; set; }
        List<vLokata> LokatyZHarmonogramemLokaty { get; set; }
        bool SaDanePowiazaneZHarmonogramemLokaty { get; }

        bool PokazujZakladkeLokaty { set; }
    }
}
