/*
 * Form contract for Imie, Nazwisko, two password strings, an int SilaHasla, an image and two bool
 * flags.
 */
using System.ComponentModel;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajOsobeView : IView, INotifyPropertyChanged
    {
        #region Właściwości formatki
        string Imie { get; set; }
        string Nazwisko { get; set; }
        string Haslo1 { get; set; }
        string Haslo2 { get; set; }
        int SilaHasla { get; set; }
        bool PamietajHaslo { get; set; }
        Image Zdjecie { get; set; }
        bool MaUprawnieniaUzytkownika { get; set; }
        #endregion
    }
}
