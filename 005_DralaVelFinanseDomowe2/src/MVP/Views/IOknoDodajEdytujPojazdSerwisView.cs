
/*
 * Declares the form for an entry tied to a vPojazd with NaprawaZakonczona and NaprawaPlanowana
 * flags and suggestion lists for OpisNaprawy and MiejsceNaprawy. It also has an optional vWydatek
 * link and a reminder given by date, by Przebieg, or both.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;


using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujPojazdSerwisView : IView, INotifyPropertyChanged
    {
        vPojazd Pojazd { get; set; }
        int IdPojazd { get; }

        DateTime DataDodania { get; set; }


        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        bool NaprawaZakonczona { get; set; }
        bool NaprawaPlanowana { get; set; }

        List<vWydatek> DostepneWydatki { get; set; }


        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }

        string OpisNaprawy { get; set; }
        List<string> DostepneOpisyNapraw { set; }

        string MiejsceNaprawy { get; set; }
        List<string> DostepneMiejscaNapraw { set; }


        decimal? Przebieg { get; set; }
        string JednostkaPrzebiegu { set; }


        bool WykluczZAnaliz { get; set; }


        string[] Zalaczniki { get; set; }


        DateTime? DataPrzypomnienia { get; set; }

        /// <summary>
        /// Both reminder fields are nullable and independent, so either, both or neither may be
        /// set.
        /// </summary>
        decimal? PrzebiegPrzypomnienia { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
