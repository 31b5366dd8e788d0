
/*
 * Declares the form for an entry tied to a vPojazd. It has a DataOd to DataDo range, suggestion
 * lists for Ubezpieczyciel and ZakresUbezpieczenia, and a free-text NumerPolisy. It also has an
 * optional vWydatek link, Przebieg with a unit label, and planned-status and end-notice flags.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;


using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujPojazdUbezpieczenieView : IView, INotifyPropertyChanged
    {
        vPojazd Pojazd { get; set; }
        int IdPojazd { get; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        DateTime DataDodania { get; set; }

        DateTime? DataOd { get; set; }

        DateTime? DataDo { get; set; }

        string Komentarz { get; set; }
        List<string> DostepneKomentarze { set; }


        List<vWydatek> DostepneWydatki { get; set; }
        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }

        string Ubezpieczyciel { get; set; }

        List<string> DostepniUbezpieczyciele { set; }

        string NumerPolisy { get; set; }

        string ZakresUbezpieczenia { get; set; }

        List<string> DostepneZakresyUbezpieczen { set; }


        /// <summary>
        /// Unlike the Nieruchomosc insurance form, this one records a Przebieg, whose unit label
        /// arrives through the set-only JednostkaPrzebiegu.
        /// </summary>
        decimal? Przebieg { get; set; }
        string JednostkaPrzebiegu { set; }


        bool WykluczZAnaliz { get; set; }

        bool UbezpieczeniePlanowane { get; set; }

        bool InformujGdyKoniec { get; set; }


        string[] Zalaczniki { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
