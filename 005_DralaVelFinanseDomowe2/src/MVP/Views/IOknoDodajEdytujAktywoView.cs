

/*
 * Declares what a presenter needs to drive an add/edit form. The presenter pushes option lists
 * such as DostepneWaluty and DostepneOsobyWGrupie, reads and writes the entered values, and
 * toggles PrzyciskOKAktywny. Implementers also raise PropertyChanged, which a presenter can listen
 * to in order to react to edits.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujAktywoView : IView, INotifyPropertyChanged
    {
        List<Waluta> DostepneWaluty { get; set; }
        Waluta Waluta { get; set; }
        /// <summary>
        /// Get-only and nullable, so the view supplies it, may return null, and the presenter
        /// cannot assign it.
        /// </summary>
        int? IdWaluta { get; }

        DateTime DataDodania { get; set; }

        string Komentarz { get; set; }
        string Nazwa { get; set; }
        decimal Kwota { get; set; }

        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        vOsobaUstawienia Osoba { get; set; }
        /// <summary>
        /// Non-nullable, unlike IdWaluta, so an implementation must return some int even when Osoba
        /// is null.
        /// </summary>
        int IdOsoba { get; }

        string KolumnaString1 { get; set; }

        string KolumnaString2 { get; set; }

        string KolumnaString3 { get; set; }

        string KolumnaString4 { get; set; }

        string KolumnaString5 { get; set; }

        string KolumnaString6 { get; set; }

        string KolumnaString7 { get; set; }

        string KolumnaString8 { get; set; }

        string KolumnaString9 { get; set; }

        string KolumnaString10 { get; set; }


        /// <summary>
        /// Each KolumnaFloat slot is decimal?, so code reading these values must handle null.
        /// </summary>
        decimal? KolumnaFloat1 { get; set; }

        decimal? KolumnaFloat2 { get; set; }

        decimal? KolumnaFloat3 { get; set; }

        decimal? KolumnaFloat4 { get; set; }

        decimal? KolumnaFloat5 { get; set; }

        decimal? KolumnaFloat6 { get; set; }

        decimal? KolumnaFloat7 { get; set; }

        decimal? KolumnaFloat8 { get; set; }

        decimal? KolumnaFloat9 { get; set; }

        decimal? KolumnaFloat10 { get; set; }


        bool PrzyciskOKAktywny { get; set; }
    }
}
