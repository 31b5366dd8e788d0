/*
 * The presenter pushes the group and item lists and reads back WybranaGrupa and PodanaNazwa.
 * Display attributes such as Ikona, Kolor, Waga and Skrot can be both set and read.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajKategorieView : IView, INotifyPropertyChanged
    {
        #region Właściwości formatki
        /// <summary>
        /// Set-only, so only the chosen group comes back, through WybranaGrupa.
        /// </summary>
        List<BazowaGrupa> GrupyKategorii { set; }
        List<BazowaKategoria> Kategorie { set; }
        BazowaGrupa WybranaGrupa { get; set; }
        string PodanaNazwa { get; set; }
        bool Widocznosc { get; set; }
        Image Ikona { get; set; }
        int Waga { get; set; }
        Color Kolor { get; set; }
        string Skrot { get; set; }
        bool MoznaDodacPlatnosc { get; set; }
        bool WidocznoscWybranejGrupy { get; set; }
        bool PrzyciskOKAktywny { get; set; }
        #endregion
    }
}
