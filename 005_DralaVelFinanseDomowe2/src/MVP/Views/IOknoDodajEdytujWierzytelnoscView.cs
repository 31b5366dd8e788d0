/*
 * Form state whose presenter fills the selection lists and then reads back the chosen entries,
 * dates and amounts, following edits through the inherited PropertyChanged event.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujWierzytelnoscView : IView, INotifyPropertyChanged
    {
        #region Właściwości formatki
        /// <summary>
        /// Read-write, so the presenter can both fill the list and read it back, while Oszczednosc
        /// holds the current pick.
        /// </summary>
        List<vOszczednosc> DostepneOszczednosci { get; set; }
        vOszczednosc Oszczednosc { get; set; }
        /// <summary>
        /// The get-only ids can be read but not set; IdOszczednosc and IdWaluta are nullable, while
        /// IdOsoba is a plain int that always has a value.
        /// </summary>
        int? IdOszczednosc { get; }
        int? IdWaluta { get; }
        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }
        DateTime DataDodania { get; set; }
        /// <summary>
        /// Set-only suggestion lists that cannot be read back; the entered text comes back through
        /// Komentarz and KomuPozyczono.
        /// </summary>
        List<string> DostepneKomentarze { set; }
        string Komentarz { get; set; }
        bool AktualizujAutomatycznieOszczednosc { get; set; }
        List<string> ListaPozyczkobiorcow { set; }
        string KomuPozyczono { get; set; }
        DateTime? DataPozyczenia { get; set; }
        DateTime? DataOddania { get; set; }
        /// <summary>
        /// KwotaPozyczona always holds a decimal, while KwotaDoZwrotu is nullable and may stay
        /// empty.
        /// </summary>
        decimal KwotaPozyczona { get; set; }
        decimal? KwotaDoZwrotu { get; set; }
        string KolumnaString1 { get; set; }
        string KolumnaString2 { get; set; }
        string KolumnaString3 { get; set; }
        string KolumnaString4 { get; set; }
        string KolumnaString5 { get; set; }
        string KolumnaString6 { get; set; }
        string KolumnaString7 { get; set; }
        string KolumnaString8 { get; set; }
        string KolumnaString9 { get; set; }
        string KolumnaString10 { get; set; }
        decimal? KolumnaFloat1 { get; set; }
        decimal? KolumnaFloat2 { get; set; }
        decimal? KolumnaFloat3 { get; set; }
        decimal? KolumnaFloat4 { get; set; }
        decimal? KolumnaFloat5 { get; set; }
        decimal? KolumnaFloat6 { get; set; }
        decimal? KolumnaFloat7 { get; set; }
        decimal? KolumnaFloat8 { get; set; }
        decimal? KolumnaFloat9 { get; set; }
        decimal? KolumnaFloat10 { get; set; }
        string Zalacznik { get; set; }
        bool PrzyciskOKAktywny { get; set; }
        #endregion
    }
}
