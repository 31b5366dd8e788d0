/*
 * Declares a login window with lists of people and groups and their selections. It also has flags
 * that switch controls on or off and a password that can only be read and checked.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoLogowaniaView : IView, INotifyPropertyChanged
    {
        BindingList<vOsobaUstawienia> Osoby { get; set; }
        vOsobaUstawienia WybranaOsoba { get; set; }
        bool KontrolkaDoWyboruOsobyJestAktywna { get; set; }

        BindingList<GrupaOsob> GrupyOsob { get; set; }
        GrupaOsob WybranaGrupaOsob { get; set; }
        bool KontrolkaDoWyboruGrupyJestWidoczna { get; set; }
        BindingList<vOsobaUstawienia> OsobyWGrupie { get; set; }


        string Haslo { get; }
        bool KontrolkaDoPodaniaHaslaJestAktywna { get; set; }
        bool KontrolkaDoPamietaniaHaslaJestAktywna { get; set; }

        /// <summary>
        /// The check is done by the implementer, and only its bool result is exposed here.
        /// </summary>
        bool PodaneHasloJestPoprawne();
    }
}
