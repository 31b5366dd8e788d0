/*
 * Defines the state a form shares with its presenter under IView: the presenter fills lists and
 * values through the setters and reads the user's edits back through the getters. Because the
 * interface also extends INotifyPropertyChanged, the presenter can subscribe to PropertyChanged
 * and react as fields change. IOknoDodajEdytujRowerView and IOknoDodajEdytujSamochodOsobowyView
 * both build on it.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujPojazdView : IView, INotifyPropertyChanged
    {
        #region Własności formatki
        int IdOsoba { get; set; }
        /// <summary>
        /// The presenter assigns the candidate vOsobaUstawienia entries here, while the pick
        /// travels separately as the plain int IdOsoba.
        /// </summary>
        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        int IdGrupaOsob { get; set; }
        string Nazwa { get; set; }
        /// <summary>
        /// Nullable enums, so null can mean that no RodzajSilnika or RodzajPaliwa is chosen; the
        /// other nullable value properties below can likewise stay empty.
        /// </summary>
        RodzajSilnika? RodzajSilnika { get; set; }
        RodzajPaliwa? RodzajPaliwa { get; set; }
        decimal? Przebieg { get; set; }
        string Wlasciciel { get; set; }
        string AdresWlasciciela { get; set; }
        bool PokazujWAktywach { get; set; }
        decimal? Wartosc { get; set; }
        /// <summary>
        /// Get-only, so the presenter can read the currency id but not assign it, and works through
        /// Waluta and DostepneWaluty instead.
        /// </summary>
        int? IdWaluta { get; }
        List<Waluta> DostepneWaluty { get; set; }
        Waluta Waluta { get; set; }
        bool Uszkodzony { get; set; }
        bool Nowy { get; set; }
        bool Sprzedany { get; set; }
        bool WSerwisie { get; set; }
        bool Pozyczony { get; set; }
        int? RokProdukcji { get; set; }
        string Komentarz { get; set; }
        DateTime DataDodania { get; set; }
        DateTime? DataZakupu { get; set; }
        bool WykluczZAnaliz { get; set; }
        Image Zdjecie { get; set; }
        bool PrzyciskOKAktywny { get; set; }
        /// <summary>
        /// Ten numbered decimal? slots and ten string slots (KolumnaString1 to KolumnaString10),
        /// each independent and optional.
        /// </summary>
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
        /// <summary>
        /// A string array, so any number of entries can pass at once; null and an empty array are
        /// different values.
        /// </summary>
        string[] Zalaczniki { get; set; }
        #endregion
    }
}
