/*
 * The presenter fills the Dostepne lists and the set-only suggestion lists, then reads back the
 * chosen objects with their get-only ids, the amount, start date and period.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajLokateView : IView, INotifyPropertyChanged
    {
        #region Właściwości formatki
        string Nazwa { get; set; }
        decimal Kwota { get; set; }
        bool AktualizujAutomatycznieOszczednosc { get; set; }
        DateTime DataRozpoczecia { get; set; }
        string Komentarz { get; set; }
        /// <summary>
        /// Each selected object has a get-only id beside it; only IdHarmonogramLokaty is nullable,
        /// so it alone can be absent.
        /// </summary>
        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }
        int IdGrupaOsob { get; }
        vOszczednosc Oszczednosc { get; set; }
        int IdOszczednosc { get; }
        Waluta Waluta { get; set; }
        HarmonogramLokaty HarmonogramLokaty { get; set; }
        int? IdHarmonogramLokaty { get; }
        JednostkaDepozytu JednostkaDepozytu { get; set; }
        /// <summary>
        /// Set-only labels for each JednostkaDepozytu value; the unit is read through
        /// JednostkaDepozytu and the count through OkresLokaty.
        /// </summary>
        Dictionary<JednostkaDepozytu, string> JednostkiDepozytu { set; }
        int OkresLokaty { get; set; }
        bool InformujGdyKoniecLokaty { get; set; }
        List<vOszczednosc> DostepneOszczednosci { get; set; }
        /// <summary>
        /// DostepneKomentarze and DostepneNazwy are set-only, while the other Dostepne lists below
        /// are read-write.
        /// </summary>
        List<string> DostepneKomentarze { set; }
        List<string> DostepneNazwy { set; }
        List<HarmonogramLokaty> DostepneHarmonogramyLokat { get; set; }
        List<Waluta> DostepneWaluty { get; set; }
        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        bool PrzyciskOKAktywny { get; set; }
        #endregion
    }
}
