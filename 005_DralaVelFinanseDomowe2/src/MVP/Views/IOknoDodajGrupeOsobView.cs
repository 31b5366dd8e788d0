/*
 * Minimal form contract: the presenter sets DostepneGrupy, which it can also read back, and reads
 * the entered NazwaGrupy.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajGrupeOsobView : IView, INotifyPropertyChanged
    {
        #region Właściwości formatki
        List<GrupaOsob> DostepneGrupy { get; set; }
        string NazwaGrupy { get; set; }
        #endregion
    }
}
