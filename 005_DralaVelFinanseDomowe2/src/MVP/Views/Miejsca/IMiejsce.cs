/*
 * View contract for entering a place. It holds a name and a date, then two parallel sets of
 * address and contact fields with the suffixes 1 and 2. After those come ten generic text columns,
 * ten nullable decimal columns and the OK button state.
 */
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views.Miejsca
{
  public interface IMiejsce : IView, INotifyPropertyChanged
  {
    DateTime DataDodania { get; set; }

    string NazwaMiejsca { get; set; }
    string Ulica1 { get; set; }
    string NrDomu1 { get; set; }
    string NrLokalu1 { get; set; }
    string KodPocztowy1 { get; set; }
    string Miejscowosc1 { get; set; }
    string Gmina1 { get; set; }
    string Powiat1 { get; set; }
    string Wojewodztwo1 { get; set; }
    string Kraj1 { get; set; }
    /// <summary>
    /// The final digit picks the set: Telefon11 and Telefon1Wewnetrzny1 belong to set 1, while
    /// Telefon12 and Telefon1Wewnetrzny2 belong to set 2.
    /// </summary>
    string Telefon11 { get; set; }
    string Telefon1Wewnetrzny1 { get; set; }
    string Telefon21 { get; set; }
    string Telefon2Wewnetrzny1 { get; set; }
    string FAX11 { get; set; }
    string FAX21 { get; set; }
    /// <summary>
    /// The bank, account, NIP, REGON and comment fields exist only in the first set; the second set
    /// has none of them.
    /// </summary>
    string Bank1 { get; set; }
    string NrKonta1 { get; set; }
    string NIP1 { get; set; }
    string REGON1 { get; set; }
    string Email1 { get; set; }
    string StronaWWW1 { get; set; }
    string Komentarz1 { get; set; }
    string Ulica2 { get; set; }
    string NrDomu2 { get; set; }
    string NrLokalu2 { get; set; }
    string KodPocztowy2 { get; set; }
    string Miejscowosc2 { get; set; }
    string Gmina2 { get; set; }
    string Powiat2 { get; set; }
    string Wojewodztwo2 { get; set; }
    string Kraj2 { get; set; }
    string Telefon12 { get; set; }
    string Telefon1Wewnetrzny2 { get; set; }
    string Telefon22 { get; set; }
    string Telefon2Wewnetrzny2 { get; set; }
    string FAX12 { get; set; }
    string FAX22 { get; set; }
    string Email2 { get; set; }
    string StronaWWW2 { get; set; }

    /// <summary>
    /// Generic string columns numbered 1 to 10; this contract does not fix their meaning.
    /// </summary>
    string KolumnaString1 { get; set; }
    string KolumnaString2 { get; set; }
    string KolumnaString3 { get; set; }
    string KolumnaString4 { get; set; }
    string KolumnaString5 { get; set; }
    string KolumnaString6 { get; set; }
    string KolumnaString7 { get; set; }
    string KolumnaString8 { get; set; }
    string KolumnaString9 { get; set; }
    string KolumnaString10 { get; set; }

    /// <summary>
    /// Despite the Float names these are nullable decimals, so an empty column stays null rather
    /// than zero.
    /// </summary>
    decimal? KolumnaFloat1 { get; set; }
    decimal? KolumnaFloat2 { get; set; }
    decimal? KolumnaFloat3 { get; set; }
    decimal? KolumnaFloat4 { get; set; }
    decimal? KolumnaFloat5 { get; set; }
    decimal? KolumnaFloat6 { get; set; }
    decimal? KolumnaFloat7 { get; set; }
    decimal? KolumnaFloat8 { get; set; }
    decimal? KolumnaFloat9 { get; set; }
    decimal? KolumnaFloat10 { get; set; }
    bool PrzyciskOKAktywny { get; set; }
  }
}
