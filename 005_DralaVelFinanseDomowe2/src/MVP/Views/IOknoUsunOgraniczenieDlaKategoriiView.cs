/*
 * Contract for a view holding one KategoriaWydatkow and an int year, both of which can be read and
 * replaced.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunOgraniczenieDlaKategoriiView : IView, INotifyPropertyChanged
    {
        KategoriaWydatkow KategoriaWydatkow { get; set; }

        int Rok { get; set; }
    }
}
