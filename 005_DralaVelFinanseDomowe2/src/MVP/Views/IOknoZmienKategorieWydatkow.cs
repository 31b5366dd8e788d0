/*
 * View contract for moving selected expenses to another category. The category is chosen from a
 * tree, alongside flat lists of categories and category groups.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoZmienKategorieWydatkow : IView, INotifyPropertyChanged
  {
    KategoriaWydatkow KategoriaWydatkow { get; set; }
    int IdKategoriaWydatkow { get; }
    List<vWydatek> WybraneWydatkiDoZmiany { get; set; }
    List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }
    IList<KategoriaWydatkow> KategorieWydatkow { get; set; }
    IList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }
    /// <summary>
    /// A set-only nullable id that the presenter pushes into the view; null is an allowed value.
    /// </summary>
    int? IdKategoriiDlaWybranychWydatkow { set; }
    bool PrzyciskOKAktywny { get; set; }
  }
}
