/*
 * Drives the window for adding or editing a note. The constructor checks and stores the database,
 * the logged-in user and an optional note, then fills the view once through Inicjalizuj. That
 * method builds a model over the database, loads the people of the user's group into the view and
 * sets defaults for a new note. When a note is passed, it overwrites those defaults with the
 * note's values. The model goes to the view through UstawBindowania as the last step,
 * PrzyciskOKAktywny reads the view's title to decide whether OK is enabled, and Dispose releases
 * the model.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
  using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
  public class OknoDodajEdytujNotatkePrezenter : BazowyPrezenter<IOknoDodajEdytujNotatkeView>
  {
    #region Pola prywatne

    private OknoDodajNotatkeModel _model = null;
    private readonly BazaDanych _bazaDanych = null;

    private readonly Uzytkownik _zalogowanyUzytkownik = null;
    /// <summary>
    /// Null means a new note is being added; a value switches Inicjalizuj into edit mode.
    /// </summary>
    private readonly vNotatka _notatkaDoEdycji = null;

    #endregion

    public OknoDodajEdytujNotatkePrezenter(IOknoDodajEdytujNotatkeView widok,
      BazaDanych bazaDanych,
      Uzytkownik zalogowanyUzytkownik,
      vNotatka notatkaDoEdycji)
        : base(widok)
    {
      if (bazaDanych == null)
        throw new System.ArgumentNullException("BazaDanych");

      if (zalogowanyUzytkownik == null)
        throw new System.ArgumentNullException("Uzytkownik");

      this._bazaDanych = bazaDanych;
      this._zalogowanyUzytkownik = zalogowanyUzytkownik;
      this._notatkaDoEdycji = notatkaDoEdycji;

      this.Inicjalizuj();
    }

    protected override void Inicjalizuj()
    {
      // The model is created here and owned by this presenter; Dispose releases it.
      this._model = new OknoDodajNotatkeModel(this._bazaDanych);

      System.Collections.Generic.List<vOsobaUstawienia> dostepneOsobyWGrupie = this._model.PobierzOsobyWGrupie(this._zalogowanyUzytkownik.IdGrupaOsob);
      this.Widok.DostepneOsobyWGrupie = dostepneOsobyWGrupie;
      this.Widok.DataDodania = System.DateTime.Now;
      // The default person is the logged-in user's own entry in the list; it stays null when the
      // list is null or the user is not in it.
      this.Widok.Osoba = this.Widok.DostepneOsobyWGrupie != null
        ? this.Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == this._zalogowanyUzytkownik.IdOsoba)
        : null;

      // New notes start private and read-only for others, with both checkboxes editable.
      this.Widok.Prywatna = true;
      this.Widok.TylkoDoOdczytuDlaInnych = true;
      this.Widok.ChkboxPrywatnaEnabled = true;
      this.Widok.ChkboxTylkoDoOdczytuDlaInnychEnabled = true;

      if (this._notatkaDoEdycji != null)
      {
        this.Widok.Tresc = this._notatkaDoEdycji.Tresc;
        this.Widok.Tytul = this._notatkaDoEdycji.Tytul;
        this.Widok.Osoba = this.Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == this._notatkaDoEdycji.IdOsoba);
        this.Widok.DataDodania = this._notatkaDoEdycji.DataDodania;
        this.Widok.Prywatna = this._notatkaDoEdycji.Prywatna;
        this.Widok.TylkoDoOdczytuDlaInnych = this._notatkaDoEdycji.TylkoDoOdczytuDlaInnych;
        // Only the note's owner may change the privacy and read-only flags; for anyone else both
        // checkboxes are disabled but still show the stored values.
        this.Widok.ChkboxPrywatnaEnabled = this._notatkaDoEdycji.IdOsoba == this._zalogowanyUzytkownik.IdOsoba;
        this.Widok.ChkboxTylkoDoOdczytuDlaInnychEnabled = this._notatkaDoEdycji.IdOsoba == this._zalogowanyUzytkownik.IdOsoba;
      }

      this.Widok.PrzyciskOKAktywny = this.PrzyciskOKAktywny();
      this.Widok.UstawBindowania(this._model);
    }

        /// <summary>
        /// Metoda sprawdzająca czy przycisk OK jest aktywny.
        /// </summary>
        /// <returns><c>true</c> jeśli przycisk OK jest aktywny, inaczej <c>false</c>.</returns>
    public bool PrzyciskOKAktywny()
    {
      // A title of only spaces counts as empty, so "   " disables OK while "A" enables it.
      if (string.IsNullOrWhiteSpace(this.Widok.Tytul) == false)
        return true;

      return false;
    }

    protected override void Dispose(bool disposing)
    {
      // The model is set to null after disposal so a repeated call skips it.
      if (disposing && this._model != null)
      {
        this._model.Dispose();
        this._model = null;
      }

      base.Dispose(disposing);
    }
  }

}
