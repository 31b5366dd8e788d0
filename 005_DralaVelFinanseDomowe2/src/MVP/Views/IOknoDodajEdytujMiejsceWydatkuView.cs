/*
 * Extends IMiejsce with a read/write DostepneMiejsca list of MiejsceWydatku and PropertyChanged
 * notifications for the presenter.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views.Miejsca;

using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujMiejsceWydatkuView : IMiejsce, INotifyPropertyChanged
    {
        IList<MiejsceWydatku> DostepneMiejsca { get; set; }

    }
}
