/*
 * Drives the confirmation window for deleting a property insurance. The constructor rejects null
 * arguments and stores the related-data object and the insurance. Inicjalizuj shows the insurance
 * in the view and binds it with no model. SaZalacznikiPowiazaneZUsuwanymiDanymi reports whether
 * any attachment of the insurance selected in the view is still a file on disk.
 */
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
  public class OknoUsunNieruchomoscUbezpieczeniePrezenter : BazowyPrezenter<IOknoUsunNieruchomoscUbezpieczenieView>
  {
    #region Pola prywatne

    private readonly DanePowiazaneZUbezpieczeniemNieruchomosci _danePowiazaneZUbezpieczeniemNieruchomosci = null;

    private readonly vNieruchomoscUbezpieczenie _nieruchomoscUbezpieczenieDoUsuniecia = null;

    #endregion

    public OknoUsunNieruchomoscUbezpieczeniePrezenter(IOknoUsunNieruchomoscUbezpieczenieView widok, DanePowiazaneZUbezpieczeniemNieruchomosci danePowiazaneZUbezpieczeniemNieruchomosci,
      vNieruchomoscUbezpieczenie nieruchomoscUbezpieczenieDoUsuniecia) : base(widok)
    {
      if (danePowiazaneZUbezpieczeniemNieruchomosci == null)
        throw new System.NullReferenceException("DanePowiazaneZUbezpieczeniemNieruchomosci");

      if (nieruchomoscUbezpieczenieDoUsuniecia == null)
        throw new System.ArgumentNullException("nieruchomoscUbezpieczenieDoUsuniecia");

      this._danePowiazaneZUbezpieczeniemNieruchomosci = danePowiazaneZUbezpieczeniemNieruchomosci;
      this._nieruchomoscUbezpieczenieDoUsuniecia = nieruchomoscUbezpieczenieDoUsuniecia;

      this.Inicjalizuj();
    }

    protected override void Inicjalizuj()
    {
      this.Widok.WybraneNieruchomoscUbezpieczenie = this._nieruchomoscUbezpieczenieDoUsuniecia;

      this.Widok.UstawBindowania(null);
    }

    public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
    {
      // The view's selection is read rather than the stored field, so a cleared selection yields
      // false.
      if (this.Widok.WybraneNieruchomoscUbezpieczenie == null)
        return false;

      // One existing path is enough for true; a null list gives null from ?. and so false, and an
      // empty list gives false.
      return this.Widok.WybraneNieruchomoscUbezpieczenie.ZalacznikiPodzielone?.Any(a => Plik.SprawdzCzyIstnieje(a)) == true;
    }

    public bool SaDanePowiazaneZUbezpieczeniemNieruchomosci()
    {
      return false;
    }
  }

}
