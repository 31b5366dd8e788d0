/*
 * Extends IOknoDodajEdytujPojazdView and IPojazdUstawienia with NumerRejestracyjny, Pojemnosc,
 * MocSilnika and set-only option dictionaries keyed by enum.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujMotocyklView : IOknoDodajEdytujPojazdView, INotifyPropertyChanged, IPojazdUstawienia
    {
        string NumerRejestracyjny { get; set; }

        /// <summary>
        /// new hides any inherited member of the same name, so through this interface the
        /// dictionary can only be assigned.
        /// </summary>
        new Dictionary<RodzajSilnika, string> RodzajeSilnikow { set; }

        decimal? Pojemnosc { get; set; }

        new Dictionary<RodzajPaliwa, string> RodzajePaliw { set; }

        decimal? MocSilnika { get; set; }
    }
}
