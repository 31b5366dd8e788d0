
/*
 * Declares the form for an entry tied to a Nieruchomosc. The presenter pushes suggestion lists,
 * currencies and vWydatek choices. It then reads the typed values, the Zdjecie image and the
 * Zalaczniki strings, and toggles PrzyciskOKAktywny.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujNieruchomoscInwentarzView : IView, INotifyPropertyChanged
    {
        Nieruchomosc Nieruchomosc { get; set; }
        int IdNieruchomosc { get; }

        string Nazwa { get; set; }

        string NazwaGrupy { get; set; }

        /// <summary>
        /// Set-only, so NazwaGrupy suggestions go in but cannot be read back.
        /// </summary>
        List<string> DostepneNazwyGrup { set; }

        DateTime DataDodania { get; set; }

        DateTime? DataZakupu { get; set; }

        DateTime? KoniecGwarancji { get; set; }

        string Komentarz { get; set; }
        List<string> DostepneKomentarze { set; }

        List<Waluta> DostepneWaluty { get; set; }
        Waluta Waluta { get; set; }
        int? IdWaluta { get; }

        /// <summary>
        /// decimal?, so code reading the amount must handle null.
        /// </summary>
        decimal? Kwota { get; set; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        Image Zdjecie { get; set; }

        string KolumnaString1 { get; set; }


        string KolumnaString2 { get; set; }



        string KolumnaString3 { get; set; }


        string KolumnaString4 { get; set; }

        string KolumnaString5 { get; set; }

        decimal? KolumnaFloat1 { get; set; }

        decimal? KolumnaFloat2 { get; set; }

        decimal? KolumnaFloat3 { get; set; }

        decimal? KolumnaFloat4 { get; set; }

        decimal? KolumnaFloat5 { get; set; }

        bool WykluczZAnaliz { get; set; }


        List<vWydatek> DostepneWydatki { get; set; }


        /// <summary>
        /// The chosen vWydatek; IdWydatek below is get-only and nullable, so readers must handle
        /// null.
        /// </summary>
        vWydatek WybranyWydatek { get; set; }
        int? IdWydatek { get; }


        /// <summary>
        /// A string array with get and set, so a caller may receive null or an empty array and must
        /// handle both.
        /// </summary>
        string[] Zalaczniki { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
