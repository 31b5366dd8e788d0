
/*
 * Declares a form built around a vOszczednosc choice. The presenter fills DostepneOszczednosci,
 * DostepneOsobyWGrupie and DostepneWaluty, then reads back the chosen items and their get-only
 * ids.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujKorekteView : IView, INotifyPropertyChanged
    {
        decimal Kwota { get; set; }
        string Komentarz { get; set; }
        DateTime DataDodania { get; set; }

        /// <summary>
        /// A get-only decimal that the view holds or computes; the presenter can only read it.
        /// </summary>
        decimal WielkoscKorekty { get; }

        vOszczednosc Oszczednosc { get; set; }
        int IdOszczednosc { get; }

        Waluta Waluta { get; set; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        int IdGrupaOsob { get; }

        List<vOszczednosc> DostepneOszczednosci { get; set; }
        /// <summary>
        /// Set-only, so suggestions can be pushed in but not read back.
        /// </summary>
        List<string> DostepneKomentarze { set; }
        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        List<Waluta> DostepneWaluty { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
