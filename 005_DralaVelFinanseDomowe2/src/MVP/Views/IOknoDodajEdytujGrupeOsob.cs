
/*
 * Extends IOknoDodajGrupeOsobView with a PrzyciskOKAktywny flag and a settable EdytowanaGrupaOsob
 * redeclared with new.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujGrupeOsob : IOknoDodajGrupeOsobView, INotifyPropertyChanged
    {
        bool PrzyciskOKAktywny { get; set; }

        new GrupaOsob EdytowanaGrupaOsob { get; set; }
    }
}
