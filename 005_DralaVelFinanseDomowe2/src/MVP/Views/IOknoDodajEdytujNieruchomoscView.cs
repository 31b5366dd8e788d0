/*
 * Declares the form for a Nieruchomosc itself, on top of INieruchomoscUstawienia. It holds names,
 * two address lines, a currency choice, an optional Kwota and an image. It also has flags such as
 * Sprzedana and PokazujWAktywach, three numeric and three text extra slots, and Zalaczniki.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujNieruchomoscView : INieruchomoscUstawienia, IView, INotifyPropertyChanged
    {
        string Nazwa { get; set; }

        string Adres1 { get; set; }

        string Adres2 { get; set; }

        string Komentarz { get; set; }

        DateTime DataDodania { get; set; }

        bool PokazujWAktywach { get; set; }

        List<Waluta> DostepneWaluty { get; set; }
        Waluta Waluta { get; set; }
        /// <summary>
        /// Get-only and nullable; the view supplies it from its own state and may return null.
        /// </summary>
        int? IdWaluta { get; }

        decimal? Kwota { get; set; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        Image Zdjecie { get; set; }

        bool WykluczZAnaliz { get; set; }

        bool Sprzedana { get; set; }

        decimal? KolumnaFloat1 { get; set; }

        decimal? KolumnaFloat2 { get; set; }

        decimal? KolumnaFloat3 { get; set; }

        string KolumnaString1 { get; set; }


        string KolumnaString2 { get; set; }



        string KolumnaString3 { get; set; }



        string[] Zalaczniki { get; set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}
