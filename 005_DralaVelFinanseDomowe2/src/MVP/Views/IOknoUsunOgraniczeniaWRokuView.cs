/*
 * Contract for a view holding a list of vOgraniczenie records and an int year, both of which can
 * be read and replaced.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunOgraniczeniaWRokuView : IView, INotifyPropertyChanged
    {
        List<vOgraniczenie> OgraniczeniaDoUsuniecia { get; set; }

        int Rok { get; set; }
    }
}
