/*
 * Adds NumerRejestracyjny, Pojemnosc, MocSilnika and two option dictionaries to the shared vehicle
 * form contract.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujSamochodOsobowyView : IOknoDodajEdytujPojazdView, IView, INotifyPropertyChanged, IPojazdUstawienia
    {
        #region Właściwości fromatki
        string NumerRejestracyjny { get; set; }
        /// <summary>
        /// Set-only: the presenter supplies a label for each enum value, and the pick is read
        /// through the inherited RodzajSilnika; RodzajePaliw pairs with RodzajPaliwa in the same
        /// way.
        /// </summary>
        Dictionary<RodzajSilnika, string> RodzajeSilnikow { set; }
        decimal? Pojemnosc { get; set; }
        Dictionary<RodzajPaliwa, string> RodzajePaliw { set; }
        decimal? MocSilnika { get; set; }
        #endregion
    }
}
