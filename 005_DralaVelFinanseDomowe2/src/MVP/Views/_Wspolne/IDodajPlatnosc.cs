/*
 * Shared contract for payment-entry dialogs. It covers the amount, currency, date, comment,
 * transaction number, attachment, tags, person and savings account, plus eight text and eight
 * decimal custom columns. The planned-payment and standing-order contracts build on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views._Wspolne
{
  public interface IDodajPlatnosc : IView, INotifyPropertyChanged
  {
    Waluta Waluta { get; set; }
    /// <summary>
    /// Each chosen object (currency, person, savings account) pairs with a get-only int id that the
    /// presenter reads.
    /// </summary>
    int IdWaluta { get; }
    DateTime DataDodania { get; set; }
    string Komentarz { get; set; }
    bool WykluczZAnaliz { get; set; }
    decimal Kwota { get; set; }
    string NumerTransakcji { get; set; }
    string Zalacznik { get; set; }
    bool ZlecenieStale { get; }
    bool AktualizujAutomatycznieOszczednosc { get; set; }
    vOsobaUstawienia Osoba { get; set; }
    int IdOsoba { get; }
    List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
    vOszczednosc Oszczednosc { get; set; }
    int IdOszczednosc { get; }
    List<vOszczednosc> DostepneOszczednosci { get; set; }
    /// <summary>
    /// Tags travel as one string, and DostepneTagi lists the existing tags to choose from.
    /// </summary>
    String Tagi { get; set; }
    List<String> DostepneTagi { get; set; }
    string KolumnaString1 { get; set; }
    string KolumnaString2 { get; set; }
    string KolumnaString3 { get; set; }
    string KolumnaString4 { get; set; }
    string KolumnaString5 { get; set; }
    string KolumnaString6 { get; set; }
    string KolumnaString7 { get; set; }
    string KolumnaString8 { get; set; }
    /// <summary>
    /// Each set-only list gives the view the values previously entered for the matching text
    /// column. There are eight lists, one for each of the eight text columns.
    /// </summary>
    List<string> WartosciWpisaneDoKolumnaString1 { set; }
    List<string> WartosciWpisaneDoKolumnaString2 { set; }
    List<string> WartosciWpisaneDoKolumnaString3 { set; }
    List<string> WartosciWpisaneDoKolumnaString4 { set; }
    List<string> WartosciWpisaneDoKolumnaString5 { set; }
    List<string> WartosciWpisaneDoKolumnaString6 { set; }
    List<string> WartosciWpisaneDoKolumnaString7 { set; }
    List<string> WartosciWpisaneDoKolumnaString8 { set; }
    /// <summary>
    /// These are nullable decimals despite the Float names, so an unset column stays null.
    /// </summary>
    decimal? KolumnaFloat1 { get; set; }
    decimal? KolumnaFloat2 { get; set; }
    decimal? KolumnaFloat3 { get; set; }
    decimal? KolumnaFloat4 { get; set; }
    decimal? KolumnaFloat5 { get; set; }
    decimal? KolumnaFloat6 { get; set; }
    decimal? KolumnaFloat7 { get; set; }
    decimal? KolumnaFloat8 { get; set; }
    List<Waluta> DostepneWaluty { get; set; }
    List<string> DostepneKomentarze { set; }
    bool PrzyciskOKAktywny { get; set; }
  }
}
