
/*
 * Declares the form for a Nieruchomosc entry with a DataOd to DataDo range and suggestion lists
 * for Ubezpieczyciel and ZakresUbezpieczenia. It also has an optional vWydatek link and the flags
 * UbezpieczeniePlanowane and InformujGdyKoniec.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujNieruchomoscUbezpieczenieView : IView, INotifyPropertyChanged
    {
        Nieruchomosc Nieruchomosc { get; set; }
        int IdNieruchomosc { get; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        DateTime DataDodania { get; set; }

        /// <summary>
        /// Both ends are DateTime?, and nothing in the contract requires DataOd to come before
        /// DataDo.
        /// </summary>
        DateTime? DataOd { get; set; }

        DateTime? DataDo { get; set; }

        string Komentarz { get; set; }
        List<string> DostepneKomentarze { set; }

        List<vWydatek> DostepneWydatki { get; set; }


        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }

        string Ubezpieczyciel { get; set; }

        List<string> DostepniUbezpieczyciele { set; }

        /// <summary>
        /// A plain string with no suggestion list, unlike Ubezpieczyciel and ZakresUbezpieczenia.
        /// </summary>
        string NumerPolisy { get; set; }

        string ZakresUbezpieczenia { get; set; }

        List<string> DostepneZakresyUbezpieczen { set; }

        bool WykluczZAnaliz { get; set; }

        bool UbezpieczeniePlanowane { get; set; }

        bool InformujGdyKoniec { get; set; }


        string[] Zalaczniki { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
