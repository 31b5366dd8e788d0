/*
 * Contract for a view holding one vParagon and its linked vParagonPlatnosc records, with no tab
 * switches or related-data flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunParagonView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vParagon WybranyParagon { get; set; }

        List<vParagonPlatnosc> PlatnosciPowiazaneZParagonem { get; set; }
    }
}
