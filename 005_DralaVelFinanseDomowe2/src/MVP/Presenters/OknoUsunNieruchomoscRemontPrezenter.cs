/*
 * Drives the confirmation window for deleting a property renovation. The constructor requires the
 * related-data object and the renovation, stores them and puts the renovation into the view
 * through Inicjalizuj. The view gets no model, since UstawBindowania receives null.
 * SaZalacznikiPowiazaneZUsuwanymiDanymi checks whether any attachment file of the renovation
 * currently shown in the view exists.
 */
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
  public class OknoUsunNieruchomoscRemontPrezenter : BazowyPrezenter<IOknoUsunNieruchomoscRemontView>
  {
    #region Pola prywatne

    private readonly DanePowiazaneZRemontemNieruchomosci _danePowiazaneZRemontemNieruchomosci = null;

    private readonly vNieruchomoscRemont _nieruchomoscRemontDoUsuniecia = null;

    #endregion

    public OknoUsunNieruchomoscRemontPrezenter(IOknoUsunNieruchomoscRemontView widok, DanePowiazaneZRemontemNieruchomosci danePowiazaneZRemontemNieruchomosci,
      vNieruchomoscRemont nieruchomoscRemontDoUsuniecia)
      : base(widok)
    {
      if (danePowiazaneZRemontemNieruchomosci == null)
        throw new System.NullReferenceException("DanePowiazaneZRemontemNieruchomosci");

      if (nieruchomoscRemontDoUsuniecia == null)
        throw new System.ArgumentNullException("nieruchomoscRemontDoUsuniecia");

      this._danePowiazaneZRemontemNieruchomosci = danePowiazaneZRemontemNieruchomosci;
      this._nieruchomoscRemontDoUsuniecia = nieruchomoscRemontDoUsuniecia;

      this.Inicjalizuj();
    }

    protected override void Inicjalizuj()
    {
      this.Widok.WybranyNieruchomoscRemont = this._nieruchomoscRemontDoUsuniecia;

      this.Widok.UstawBindowania(null);
    }

    public bool SaDanePowiazaneZRemontemNieruchomosci()
    {
      return false;
    }

    public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
    {
      if (this.Widok.WybranyNieruchomoscRemont == null)
        return false;

      // One existing attachment path is enough for true. A null list gives null from ?. and fails
      // the == true test, while an empty list or one holding only missing files gives false.
      return this.Widok.WybranyNieruchomoscRemont.ZalacznikiPodzielone?.Any(a => Plik.SprawdzCzyIstnieje(a)) == true;
    }
  }
}
