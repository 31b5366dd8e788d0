
/*
 * Declares the form for a reading recorded against a Nieruchomosc. The presenter supplies
 * suggestion lists and vWydatek choices, then reads Odczyt, the optional Strefa1 to Strefa3 values
 * and the selected items.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujNieruchomoscOdczytLicznikaView : IView, INotifyPropertyChanged
    {
        Nieruchomosc Nieruchomosc { get; set; }
        int IdNieruchomosc { get; }


        DateTime DataOdczytu { get; set; }

        string Komentarz { get; set; }
        List<string> DostepneKomentarze { set; }


        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        List<vWydatek> DostepneWydatki { get; set; }


        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }

        /// <summary>
        /// Get-only, so the presenter reads the TypLicznika from the view and cannot set it here.
        /// </summary>
        TypLicznika TypLicznika { get; }


        string NumerLicznika { get; set; }

        List<string> DostepneNumeryLicznika { set; }


        /// <summary>
        /// Odczyt is a non-nullable decimal, while Strefa1 to Strefa3 are decimal?, so only the
        /// zones may be null.
        /// </summary>
        decimal Odczyt { get; set; }



        decimal? Strefa1 { get; set; }



        decimal? Strefa2 { get; set; }



        decimal? Strefa3 { get; set; }

        string Taryfa { get; set; }

        List<string> DostepneTaryfy { set; }



        bool WykluczZAnaliz { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
