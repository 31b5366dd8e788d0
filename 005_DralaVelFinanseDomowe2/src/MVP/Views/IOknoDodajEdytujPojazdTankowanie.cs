
/*
 * Declares the form for three parallel slots against one vPojazd. Each slot n, from 1 to 3, has
 * Tankowanie n, CenaPaliwa n, RodzajTankowania n and its own WybranyWydatek n, all drawn from one
 * shared DostepneWydatki list. The form also carries a nullable RodzajPaliwa, Przebieg with a unit
 * label, and a StacjaPaliw suggestion list.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujPojazdTankowanie : IView, INotifyPropertyChanged
    {
        vPojazd Pojazd { get; set; }
        int IdPojazd { get; }

        /// <summary>
        /// A property named after its own nullable enum type, which C# allows; the name resolves by
        /// context inside implementations.
        /// </summary>
        RodzajPaliwa? RodzajPaliwa { get; set; }


        DateTime DataDodania { get; set; }


        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        string Komentarz { get; set; }
        List<string> DostepneKomentarze { set; }


        decimal? Przebieg { get; set; }
        string JednostkaPrzebiegu { set; }


        decimal? Tankowanie1 { get; set; }

        decimal? Tankowanie2 { get; set; }

        decimal? Tankowanie3 { get; set; }

        decimal? CenaPaliwa1 { get; set; }

        decimal? CenaPaliwa2 { get; set; }

        decimal? CenaPaliwa3 { get; set; }


        List<vWydatek> DostepneWydatki { get; set; }
        /// <summary>
        /// All three selections draw from the same DostepneWydatki, so nothing here stops two slots
        /// from naming the same vWydatek.
        /// </summary>
        vWydatek WybranyWydatek1 { get; set; }
        int? IdWydatek1 { get; }

        vWydatek WybranyWydatek2 { get; set; }
        int? IdWydatek2 { get; }

        vWydatek WybranyWydatek3 { get; set; }
        int? IdWydatek3 { get; }


        RodzajTankowania? RodzajTankowania1 { get; set; }

        RodzajTankowania? RodzajTankowania2 { get; set; }

        RodzajTankowania? RodzajTankowania3 { get; set; }


        string StacjaPaliw { get; set; }

        List<string> DostepneStacjePaliw { set; }



        bool WykluczZAnaliz { get; set; }


        decimal? KolumnaFloat1 { get; set; }

        decimal? KolumnaFloat2 { get; set; }

        decimal? KolumnaFloat3 { get; set; }

        string KolumnaString1 { get; set; }


        string KolumnaString2 { get; set; }



        string KolumnaString3 { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
