
/*
 * Declares the form for an entry tied to a vPojazd. It has DataDo and suggestion lists for
 * OpisPrzegladu, MiejscePrzegladu and Komentarz. It also has an optional vWydatek link, Przebieg
 * with a unit label, and flags for planned status and end notification.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujPojazdPrzegladView : IView, INotifyPropertyChanged
    {
        vPojazd Pojazd { get; set; }
        int IdPojazd { get; }

        List<vWydatek> DostepneWydatki { get; set; }


        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        DateTime DataDodania { get; set; }

        DateTime? DataDo { get; set; }


        string OpisPrzegladu { get; set; }
        List<string> DostepneOpisyPrzegladow { set; }

        string MiejscePrzegladu { get; set; }
        List<string> DostepneMiejscaPrzegladow { set; }


        string Komentarz { get; set; }
        List<string> DostepneKomentarze { set; }


        /// <summary>
        /// decimal?, so readers must handle null.
        /// </summary>
        decimal? Przebieg { get; set; }
        /// <summary>
        /// A set-only string pushed by the presenter next to Przebieg; it cannot be read back
        /// through this interface.
        /// </summary>
        string JednostkaPrzebiegu { set; }


        bool WykluczZAnaliz { get; set; }

        bool PrzegladPlanowany { get; set; }

        bool InformujGdyKoniec { get; set; }



        string[] Zalaczniki { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
