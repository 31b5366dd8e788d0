/*
 * Multi-item form of IOknoUsunHarmonogramLokatyView. It takes a list of HarmonogramLokaty and
 * their vLokata records, a read-only presence flag, and write-only switches for the deposit and
 * schedule tabs.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunHarmonogramyLokatView: IView, INotifyPropertyChanged
    {
        List<HarmonogramLokaty> HarmonogramyLokatDoUsuniecia { get; set; }
        List<vLokata> LokatyZHarmonogramamiLokat { get; set; }
        bool SaDanePowiazaneZHarmonogramamiLokat { get; }

        bool PokazujZakladkeLokaty { set; }
        bool PokazujZakladkeHarmonogramyLokat { set; }
    }
}
