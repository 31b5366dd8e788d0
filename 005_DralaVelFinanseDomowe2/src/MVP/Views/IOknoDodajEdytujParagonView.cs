
/*
 * Declares the form for a record with DataZakupu, KoniecGwarancji and KoniecRekojmi dates, Tagi, a
 * single Zalacznik string, and an owner chosen from DostepneOsobyWGrupie.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujParagonView : IView, INotifyPropertyChanged
    {
        string Nazwa { get; set; }

        DateTime DataDodania { get; set; }

        DateTime? DataZakupu { get; set; }

        DateTime? KoniecGwarancji { get; set; }

        DateTime? KoniecRekojmi { get; set; }

        string Komentarz { get; set; }

        string Tagi { get; set; }

        /// <summary>
        /// A single string, not a Zalaczniki array.
        /// </summary>
        string Zalacznik { get; set; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        int IdGrupaOsob { get; }

        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }

        /// <summary>
        /// Has get and set, unlike the set-only DostepneKomentarze.
        /// </summary>
        List<string> DostepneTagi { get; set; }
        List<string> DostepneKomentarze { set; }


        bool PrzyciskOKAktywny { get; set; }
    }
}
