
/*
 * Declares the form for a Tytul and Tresc entry with privacy flags, an owner chosen from
 * DostepneOsobyWGrupie, and a get-only IdGrupaOsob.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujNotatkeView : IView, INotifyPropertyChanged
    {
        string Tytul { get; set; }
        string Tresc { get; set; }
        /// <summary>
        /// A get-only companion to Tresc that the view produces; the presenter can read it but
        /// cannot set it.
        /// </summary>
        string TrescCzystyTekst { get; }

        bool Prywatna { get; set; }
        bool ChkboxPrywatnaEnabled { set; }

        bool TylkoDoOdczytuDlaInnych { get; set; }
        bool ChkboxTylkoDoOdczytuDlaInnychEnabled { set; }

        
        DateTime DataDodania { get; set; }

        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }
        int IdGrupaOsob { get; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
