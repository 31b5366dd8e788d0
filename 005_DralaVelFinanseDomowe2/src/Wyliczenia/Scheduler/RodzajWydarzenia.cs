/*
 * Lists the kinds of calendar events: planned expenses and income, standing orders, deposit ends,
 * debt repayments, birthdays and name days, four numbered extra reminders, and vehicle and
 * property dates. Each kind carries a Polish label. Values are implicit, from 0 for
 * PlanowanyWydatek to 17 for RemontNieruchomosci, so inserting a member changes every later value.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler
{
  public enum RodzajWydarzenia
  {
    [Description("Planowany wydatek")]
    PlanowanyWydatek,
    [Description("Planowany przychód")]
    PlanowanyPrzychod,
    [Description("Zlecenie stałe wydatku")]
    ZlecenieStaleWydatku,
    [Description("Zlecenie stałe przychodu")]
    ZlecenieStalePrzychodu,
    [Description("Zlecenie stałe przelewu")]
    ZlecenieStalePrzelewu,
    [Description("Zakończenie lokaty")]
    ZakonczenieLokaty,
    [Description("Zwrot wierzytelności")]
    ZwrotWierzytelnosci,
    /// <summary>
    /// The labels drop the Osoby suffix, so code that looks a member up by its label sees only the
    /// shorter text.
    /// </summary>
    [Description("Urodziny")]
    UrodzinyOsoby,
    [Description("Imieniny")]
    ImieninyOsoby,
    /// <summary>
    /// The four numbered reminder members take values 9 to 12.
    /// </summary>
    [Description("Dodatkowe przypomnienie dla osoby 1")]
    DodatkowePrzypomnienieDlaOsoby1,
    [Description("Dodatkowe przypomnienie dla osoby 2")]
    DodatkowePrzypomnienieDlaOsoby2,
    [Description("Dodatkowe przypomnienie dla osoby 3")]
    DodatkowePrzypomnienieDlaOsoby3,
    [Description("Dodatkowe przypomnienie dla osoby 4")]
    DodatkowePrzypomnienieDlaOsoby4,
    [Description("Koniec przeglądu pojazdu")]
    KoniecPrzegladuPojazdu,
    [Description("Koniec ubezpieczenia pojazdu")]
    KoniecUbezpieczeniaPojazdu,
    [Description("Serwis pojazdu")]
    SerwisPojazdu,
    [Description("Koniec ubezpieczenia nieruchomości")]
    KoniecUbezpieczeniaNieruchomosci,
    [Description("Remont, naprawa, serwis nieruchomości")]
    RemontNieruchomosci
  }
}
