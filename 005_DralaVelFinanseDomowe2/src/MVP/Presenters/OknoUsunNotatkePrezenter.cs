/*
 * Drives the confirmation window for deleting a note. The constructor requires the related-data
 * object and the note, stores them, and Inicjalizuj shows that note in the view without a model.
 * NotatkaDoUsuniecia returns the stored note to the caller as a Notatka.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;


namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
  public class OknoUsunNotatkePrezenter : BazowyPrezenter<IOknoUsunNotatkeView>
  {
    #region Pola prywatne

    private readonly DanePowiazaneZNotatka _danePowiazaneZNotatka = null;

    private readonly vNotatka _notatkaDoUsuniecia = null;

    #endregion

    public OknoUsunNotatkePrezenter(IOknoUsunNotatkeView widok, DanePowiazaneZNotatka danePowiazaneZNotatka, vNotatka notatkaDoUsuniecia)
      : base(widok)
    {
      if (danePowiazaneZNotatka == null)
        throw new System.NullReferenceException("DanePowiazaneZNotatka");

      if (notatkaDoUsuniecia == null)
        throw new System.ArgumentNullException("NotatkaDoUsuniecia");

      this._danePowiazaneZNotatka = danePowiazaneZNotatka;
      this._notatkaDoUsuniecia = notatkaDoUsuniecia;

      this.Inicjalizuj();
    }

    /// <summary>
    /// Exposes the note the window was opened for, not the view's current selection.
    /// </summary>
    public Notatka NotatkaDoUsuniecia
    {
      get { return this._notatkaDoUsuniecia; }
    }

    protected override void Inicjalizuj()
    {
      this.Widok.WybranaNotatka = this._notatkaDoUsuniecia;

      this.Widok.UstawBindowania(null);
    }

    public bool SaDanePowiazaneZNotatka()
    {
      return false;
    }
  }
}
