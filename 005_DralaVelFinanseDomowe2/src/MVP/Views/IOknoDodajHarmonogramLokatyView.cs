/*
 * Form state in which choice sets arrive through set-only dictionaries and lists, while selections
 * and typed values come back through read-write properties. PropertyChanged lets the presenter
 * react to edits.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajHarmonogramLokatyView : IView, INotifyPropertyChanged
    {
        #region Właściwości formatki
        string Nazwa { get; set; }
        string Bank { get; set; }
        int OkresDepozytu { get; set; }
        /// <summary>
        /// GrupaOsob is the selected object, and IdGrupaOsob sits beside it as a read-only int.
        /// </summary>
        GrupaOsob GrupaOsob { get; set; }
        int IdGrupaOsob { get; }
        JednostkaDepozytu JednostkaDepozytu { get; set; }
        /// <summary>
        /// Maps each enum value to its display text, and the choice is read through
        /// JednostkaDepozytu; KapitalizacjeOdsetek pairs with KapitalizacjaOdsetek in the same way.
        /// </summary>
        Dictionary<JednostkaDepozytu, string> JednostkiDepozytu { set; }
        decimal OprocentowanieWSkaliRoku { get; set; }
        bool OprocentowanieStaleWCalymOkresieLokaty { get; set; }
        KapitalizacjaOdsetek KapitalizacjaOdsetek { get; set; }
        Dictionary<KapitalizacjaOdsetek, string> KapitalizacjeOdsetek { set; }
        decimal KwotaMinimalna { get; set; }
        decimal KwotaMaksymalna { get; set; }
        bool WymaganeKontoOsobisteWTymBanku { get; set; }
        bool MozliwoscWczesniejszegoZerwaniaLokaty { get; set; }
        string WarunkiWczesniejszegoZerwaniaLokaty { get; set; }
        string PozostaleInformacje { get; set; }
        bool HarmonogramDodanyPrzezUzytkownika { get; set; }
        DateTime DataDodania { get; set; }
        string Komentarz { get; set; }
        /// <summary>
        /// Set-only suggestion lists for the text fields above; their contents cannot be read back.
        /// </summary>
        List<string> DostepneBanki { set; }
        List<string> DostepneNazwyHarmonogramow { set; }
        List<string> DostepneKomentarze { set; }
        bool Widocznosc { get; set; }
        bool PrzyciskOKAktywny { get; set; }
        #endregion
    }
}
