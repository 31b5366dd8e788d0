/*
 * Drives the window for adding or editing an insurance of a property. One constructor takes an
 * insurance to edit and the other an expense to create an insurance from; both check the same
 * required arguments, store them and call Inicjalizuj. Inicjalizuj builds a model over the
 * database and fills the view's lists of expenses, comments, insurers and insurance scopes for the
 * user's group. It then sets defaults and applies the expense's values and afterwards the
 * insurance's values, each only when present. PrzyciskOKAktywny decides from the view's current
 * values whether OK is enabled, and Dispose releases the model.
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
  public class OknoDodajNieruchomoscUbezpieczeniePrezenter : BazowyPrezenter<IOknoDodajEdytujNieruchomoscUbezpieczenieView>
  {
    #region Pola prywatne

    private OknaNieruchomosciModel _model = null;
    private readonly BazaDanych _bazaDanych = null;

    private readonly Uzytkownik _zalogowanyUzytkownik = null;
    private readonly vNieruchomosc _nieruchomosc = null;
    /// <summary>
    /// Only the first constructor sets this field and only the second sets _wydatekDoUbezpieczenia,
    /// so at most one of the two is non-null; either may be null.
    /// </summary>
    private readonly vNieruchomoscUbezpieczenie _ubezpieczenieDoEdycji = null;
    /// <summary>
    /// Every expense offered for linking; it must be non-null.
    /// </summary>
    private readonly System.Collections.Generic.IList<vWydatek> _wydatki = null;
    private readonly vWydatek _wydatekDoUbezpieczenia = null;

    #endregion

    public OknoDodajNieruchomoscUbezpieczeniePrezenter(IOknoDodajEdytujNieruchomoscUbezpieczenieView widok,
      BazaDanych bazaDanych,
      Uzytkownik zalogowanyUzytkownik,
      vNieruchomosc nieruchomosc,
      System.Collections.Generic.IList<vWydatek> wszystkieWydatki,
      vNieruchomoscUbezpieczenie ubezpieczenieDoEdycji)
        : base(widok)
    {
      if (bazaDanych == null)
        throw new System.ArgumentNullException("BazaDanych");

      if (zalogowanyUzytkownik == null)
        throw new System.ArgumentNullException("Uzytkownik");

      if (nieruchomosc == null)
        throw new System.ArgumentNullException("Nieruchomosc");

      if (wszystkieWydatki == null)
        throw new System.ArgumentNullException("WszystkieWydatki");

      this._bazaDanych = bazaDanych;

      this._zalogowanyUzytkownik = zalogowanyUzytkownik;
      this._nieruchomosc = nieruchomosc;
      this._ubezpieczenieDoEdycji = ubezpieczenieDoEdycji;
      this._wydatki = wszystkieWydatki;

      this.Inicjalizuj();
    }

    /// <summary>
    /// Used when an insurance is to be created from an existing expense; a null expense leaves the
    /// plain defaults.
    /// </summary>
    public OknoDodajNieruchomoscUbezpieczeniePrezenter(IOknoDodajEdytujNieruchomoscUbezpieczenieView widok,
      BazaDanych bazaDanych,
      Uzytkownik zalogowanyUzytkownik,
      vNieruchomosc nieruchomosc,
      System.Collections.Generic.IList<vWydatek> wszystkieWydatki,
      vWydatek wydatekDoUbezpieczenia)
        : base(widok)
    {
      if (bazaDanych == null)
        throw new System.ArgumentNullException("BazaDanych");

      if (zalogowanyUzytkownik == null)
        throw new System.ArgumentNullException("Uzytkownik");

      if (nieruchomosc == null)
        throw new System.ArgumentNullException("Nieruchomosc");

      if (wszystkieWydatki == null)
        throw new System.ArgumentNullException("WszystkieWydatki");

      this._bazaDanych = bazaDanych;

      this._zalogowanyUzytkownik = zalogowanyUzytkownik;
      this._nieruchomosc = nieruchomosc;
      this._wydatekDoUbezpieczenia = wydatekDoUbezpieczenia;
      this._wydatki = wszystkieWydatki;

      this.Inicjalizuj();
    }

    protected override void Inicjalizuj()
    {
      this._model = new OknaNieruchomosciModel(this._bazaDanych);

      // The expenses are sorted by DataDodania descending into a new list, so the newest comes
      // first and the caller's list keeps its order.
      this.Widok.DostepneWydatki = this._wydatki.OrderByDescending(w => w.DataDodania).ToList();
      this.Widok.Nieruchomosc = this._nieruchomosc;

      // Only the date part is kept; the time of day is dropped.
      this.Widok.DataDodania = System.DateTime.Now.Date;
      this.Widok.WykluczZAnaliz = false;
      this.Widok.InformujGdyKoniec = true;

      var osobyWGospodarstwie = this._model.PobierzOsobyWGrupie(this._zalogowanyUzytkownik.IdGrupaOsob);
      // The logged-in user's own entry is the default person; it is null when the group list is
      // null or lacks the user.
      this.Widok.Osoba = osobyWGospodarstwie?.FirstOrDefault(w => w.IdOsoba == this._zalogowanyUzytkownik.IdOsoba);

      this.Widok.DostepneKomentarze = this._model.PobierzKomentarzeWUbezpieczeniach(this._zalogowanyUzytkownik.IdGrupaOsob);
      this.Widok.DostepniUbezpieczyciele = this._model.PobierzUbezpieczycieli(this._zalogowanyUzytkownik.IdGrupaOsob);
      this.Widok.DostepneZakresyUbezpieczen = this._model.PobierzZakresyUbezpieczen(this._zalogowanyUzytkownik.IdGrupaOsob);

      if (this._wydatekDoUbezpieczenia != null)
      {
        this.Widok.Komentarz = this._wydatekDoUbezpieczenia.Komentarz;
        this.Widok.DataDodania = this._wydatekDoUbezpieczenia.DataDodania;
        this.Widok.DataOd = this._wydatekDoUbezpieczenia.DataDodania.Date;
        // The cover defaults to one year ending the day before the anniversary: an expense added
        // on the 15th of a month gives DataOd on that day and DataDo on the 14th of the same month
        // a year later.
        this.Widok.DataDo = this._wydatekDoUbezpieczenia.DataDodania.AddYears(1).AddDays(-1).Date;
        // The place where the expense was made is taken as the insurer's name.
        this.Widok.Ubezpieczyciel = this._wydatekDoUbezpieczenia.NazwaMiejscaWydatku;
        this.Widok.Osoba = osobyWGospodarstwie.FirstOrDefault(w => w.IdOsoba == this._wydatekDoUbezpieczenia.IdOsoba);
        this.Widok.WybranyWydatek = this.Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == this._wydatekDoUbezpieczenia.IdWydatek);
      }

      if (this._ubezpieczenieDoEdycji != null)
      {
        this.Widok.DataOd = this._ubezpieczenieDoEdycji.DataOd;
        this.Widok.DataDo = this._ubezpieczenieDoEdycji.DataDo;
        this.Widok.UbezpieczeniePlanowane = this._ubezpieczenieDoEdycji.UbezpieczeniePlanowane;
        this.Widok.NumerPolisy = this._ubezpieczenieDoEdycji.NumerPolisy;
        this.Widok.Ubezpieczyciel = this._ubezpieczenieDoEdycji.Ubezpieczyciel;
        this.Widok.ZakresUbezpieczenia = this._ubezpieczenieDoEdycji.ZakresUbezpieczenia;
        this.Widok.Komentarz = this._ubezpieczenieDoEdycji.Komentarz;
        this.Widok.InformujGdyKoniec = this._ubezpieczenieDoEdycji.InformujGdyKoniec;
        this.Widok.DataDodania = this._ubezpieczenieDoEdycji.DataDodania;
        this.Widok.WykluczZAnaliz = this._ubezpieczenieDoEdycji.WykluczZAnaliz;
        this.Widok.Osoba = osobyWGospodarstwie.FirstOrDefault(w => w.IdOsoba == this._ubezpieczenieDoEdycji.IdOsoba);
        // A null IdWydatek, or one with no match among the available expenses, leaves no expense
        // selected.
        this.Widok.WybranyWydatek = this.Widok.DostepneWydatki != null
          && this._ubezpieczenieDoEdycji.IdWydatek != null ? this.Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == this._ubezpieczenieDoEdycji.IdWydatek.Value)
          : null;

        this.Widok.Zalaczniki = this._ubezpieczenieDoEdycji.ZalacznikiPodzielone;
      }

      // When neither the user nor the stored person was found, the first person of the group is
      // chosen.
      if (this.Widok.Osoba == null)
        this.Widok.Osoba = osobyWGospodarstwie.FirstOrDefault();

      // The state is computed once here from the values set above.
      this.Widok.PrzyciskOKAktywny = this.PrzyciskOKAktywny();

      this.Widok.UstawBindowania(this._model);
    }

        /// <summary>
        /// Metoda sprawdzająca czy przycisk OK jest aktywny.
        /// </summary>
        /// <returns><c>true</c> jeśli przycisk OK jest aktywny, inaczej <c>false</c>.</returns>
    public bool PrzyciskOKAktywny()
    {
      // OK needs a person, a property and a non-empty insurer. When InformujGdyKoniec is on,
      // DataDo must also be set. With an insurer but no DataDo, OK is disabled while the flag is
      // on and enabled once it is cleared.
      if (this.Widok.Osoba != null
        && this.Widok.Nieruchomosc != null
          && string.IsNullOrEmpty(this.Widok.Ubezpieczyciel) == false)
      {
        return this.Widok.InformujGdyKoniec == false ? true : this.Widok.DataDo.HasValue;
      }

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
