
/*
 * Declares the form for a Nieruchomosc entry. It has two separate bools, RemontZakonczony and
 * RemontPlanowany, suggestion lists for OpisRemontu and Wykonawca, an optional vWydatek link and
 * an optional DataPrzypomnienia.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujNieruchomoscRemontView : IView, INotifyPropertyChanged
    {
        Nieruchomosc Nieruchomosc { get; set; }
        int IdNieruchomosc { get; }

        DateTime DataDodania { get; set; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        /// <summary>
        /// Separate flags: nothing in the contract stops both from being true at once.
        /// </summary>
        bool RemontZakonczony { get; set; }

        bool RemontPlanowany { get; set; }


        List<vWydatek> DostepneWydatki { get; set; }


        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }

        string OpisRemontu { get; set; }

        /// <summary>
        /// Set-only suggestion list; the typed OpisRemontu is read separately.
        /// </summary>
        List<string> DostepneOpisyRemontow { set; }

        string Wykonawca { get; set; }

        List<string> DostepniWykonawcy { set; }

        bool WykluczZAnaliz { get; set; }


        string[] Zalaczniki { get; set; }

        DateTime? DataPrzypomnienia { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
