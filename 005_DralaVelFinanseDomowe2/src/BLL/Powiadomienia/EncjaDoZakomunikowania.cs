/*
 * Wraps one domain entity that needs a user notification and turns it into the parts a
 * notification list shows: a kind, an id, a title, an HTML body and a day count. The TypEncji
 * getter finds the kind by testing the wrapped object against a fixed list of entity types. Every
 * other getter calls it first, switches on the result and casts the wrapped object back to the
 * matching type. User-visible text goes through the private przetlumacz helper, which uses the
 * constructor's translation function or returns the text unchanged. Nothing is cached, so each
 * read recomputes from the wrapped entity, and some getters compare against DateTime.Now.
 */
using System;
using System.Collections.Generic;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia.Komunikatory;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia
{
    /// <summary>
    /// Derives from Encja while holding a different Encja in its Encja property. That wrapped
    /// entity is set once in the constructor, since the setter is private, and it is the only data
    /// source for every computed property below.
    /// </summary>
    public class EncjaDoZakomunikowania : Encja
    {
        /// <summary>
        /// Encja do powiadomienia
        /// </summary>
        public Encja Encja { get; private set; }

        /// <summary>
        /// Translation function taken from the constructor. It may be null, and it is only invoked
        /// through the przetlumacz helper, which handles that case by returning the text unchanged.
        /// </summary>
        private Func<string, string> _przetlumacz;

        /// <summary>
        /// Typ encji
        /// </summary>
        public EncjaPowiazanaZPowiadomieniem? TypEncji
        {
            // Maps the runtime type of the wrapped entity to an EncjaPowiazanaZPowiadomieniem
            // value. The is tests run in the order written and the first match returns, so an
            // object that matched more than one listed type would get the earlier kind. Every
            // other property calls this getter first, so the NotSupportedException thrown for an
            // unlisted type surfaces from all of them.
            get
            {
                // A null wrapped entity is not treated as an error. The getter yields null, and
                // every dependent property then returns null too.
                if (this.Encja != null)
                {
                    if (this.Encja is vLokata)
                    {
                        return EncjaPowiazanaZPowiadomieniem.Lokata;
                    }
                    if (this.Encja is vPlanowanyWydatek)
                    {
                        return EncjaPowiazanaZPowiadomieniem.PlanowanyWydatek;
                    }
                    if (this.Encja is vPlanowanyPrzychod)
                    {
                        return EncjaPowiazanaZPowiadomieniem.PlanowanyPrzychod;
                    }
                    if (this.Encja is vZlecenieStaleWydatek)
                    {
                        return EncjaPowiazanaZPowiadomieniem.ZlecenieStaleWydatkow;
                    }
                    if (this.Encja is vZlecenieStalePrzychod)
                    {
                        return EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzychodow;
                    }
                    if (this.Encja is vZlecenieStalePrzelewu)
                    {
                        return EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzelewow;
                    }
                    if (this.Encja is Osoba)
                    {
                        return EncjaPowiazanaZPowiadomieniem.Osoba;
                    }
                    if (this.Encja is vOszczednosc)
                    {
                        return EncjaPowiazanaZPowiadomieniem.Oszczednosc;
                    }
                    if (this.Encja is RataKredytu)
                    {
                        return EncjaPowiazanaZPowiadomieniem.RataKredytu;
                    }
                    if (this.Encja is vPojazdUbezpieczenie)
                    {
                        return EncjaPowiazanaZPowiadomieniem.PojazdUbezpieczenie;
                    }
                    if (this.Encja is vPojazdPrzeglad)
                    {
                        return EncjaPowiazanaZPowiadomieniem.PojazdPrzeglad;
                    }
                    if (this.Encja is vPojazdSerwis)
                    {
                        return EncjaPowiazanaZPowiadomieniem.PojazdSerwis;
                    }
                    if (this.Encja is vNieruchomoscUbezpieczenie)
                    {
                        return EncjaPowiazanaZPowiadomieniem.NieruchomoscUbezpieczenie;
                    }
                    if (this.Encja is vNieruchomoscRemont)
                    {
                        return EncjaPowiazanaZPowiadomieniem.NieruchomoscRemont;
                    }

                    // Reached only for a non-null entity whose type matches none of the tests
                    // above. The exception message ends with the entity's ToString text.
                    throw new NotSupportedException("Nieobsługiwany typ encji powiązanej z powiadomieniem " + this.Encja?.ToString());
                }

                return null;
            }
        }

        /// <summary>
        /// Typ encji
        /// </summary>
        public string TypEncjiString
        {
            // Display name of the kind: the enum value's description from the GetEnumDescription
            // extension, passed through the translator. A null entity gives null, and an
            // unsupported entity type throws from TypEncji.
            get
            {
                if (this.TypEncji == null)
                {
                    return null;
                }

                // TypEncji is evaluated again here, repeating the whole chain of type tests.
                // Reading .Value is valid because the null case has already returned above.
                return przetlumacz(this.TypEncji.Value.GetEnumDescription());
            }
        }

        /// <summary>
        /// Id encji
        /// </summary>
        public int? IdEncja
        {
            // Returns the key of the wrapped entity, choosing which id property to read from the
            // kind given by TypEncji. The as casts below cannot produce null, because each case is
            // reached only after TypEncji confirmed the same type with is.
            get
            {
                if (this.TypEncji != null)
                {
                    switch (this.TypEncji.Value)
                    {
                        case EncjaPowiazanaZPowiadomieniem.Lokata:
                            return (this.Encja as vLokata).IdLokata;
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyWydatek:
                            return (this.Encja as vPlanowanyWydatek).IdPlanowanyWydatek;
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyPrzychod:
                            return (this.Encja as vPlanowanyPrzychod).IdPlanowanyPrzychod;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStaleWydatkow:
                            // Each of the three standing-order kinds reads a property named
                            // IdZlecenieStale, each from its own view type.
                            return (this.Encja as vZlecenieStaleWydatek).IdZlecenieStale;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzychodow:
                            return (this.Encja as vZlecenieStalePrzychod).IdZlecenieStale;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzelewow:
                            return (this.Encja as vZlecenieStalePrzelewu).IdZlecenieStale;
                        case EncjaPowiazanaZPowiadomieniem.Osoba:
                            return (this.Encja as Osoba).IdOsoba;
                        case EncjaPowiazanaZPowiadomieniem.Oszczednosc:
                            return (this.Encja as vOszczednosc).IdOszczednosc;
                        case EncjaPowiazanaZPowiadomieniem.RataKredytu:
                            // For a loan installment, the id returned is the IdKredyt value of the
                            // RataKredytu object.
                            return (this.Encja as RataKredytu).IdKredyt;
                        // The vehicle and property cases appear in a different order than in
                        // TypEncji. The order has no effect, because each case matches exactly one
                        // enum value.
                        case EncjaPowiazanaZPowiadomieniem.PojazdPrzeglad:
                            return (this.Encja as vPojazdPrzeglad).IdPrzeglad;
                        case EncjaPowiazanaZPowiadomieniem.PojazdUbezpieczenie:
                            return (this.Encja as vPojazdUbezpieczenie).IdUbezpieczenie;
                        case EncjaPowiazanaZPowiadomieniem.PojazdSerwis:
                            return (this.Encja as vPojazdSerwis).IdSerwis;
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscRemont:
                            return (this.Encja as vNieruchomoscRemont).IdRemont;
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscUbezpieczenie:
                            return (this.Encja as vNieruchomoscUbezpieczenie).IdUbezpieczenie;

                        // The switch covers all fourteen values that TypEncji can return, so this
                        // branch is not reached with the current lists. A kind newly added to
                        // TypEncji also needs a case here and in Tytul, Tresc and
                        // IloscDniDoTerminu, otherwise these getters throw.
                        default:
                            throw new NotSupportedException("Nieobsługiwany typ encji powiązanej z powiadomieniem " + this.TypEncji.Value.ToString());
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Tytuł pozycji wyświetlanej na liście
        /// </summary>
        public string Tytul
        {
            // Picks one translated headline per kind. Most kinds have two variants, one for an
            // approaching deadline and one for an overdue or reminder state, chosen from a flag,
            // date or day count on the entity. Each Polish literal is handed to przetlumacz as the
            // lookup key, so rewording a literal also changes the key the translator receives.
            get
            {
                if (this.TypEncji != null)
                {
                    switch (this.TypEncji.Value)
                    {
                        case EncjaPowiazanaZPowiadomieniem.Lokata:
                            var lokata = this.Encja as vLokata;
                            // Only the Zakonczona flag decides the deposit title. The deposit's
                            // estimated day count plays no part here.
                            if (lokata.Zakonczona)
                            {
                                return przetlumacz("Przypomnienie o zakończonej lokacie");
                            }
                            else
                            {
                                return przetlumacz("Przypomnienie o lokacie zbliżającej się do końca");
                            }
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyWydatek:
                            var planowanyWydatek = this.Encja as vPlanowanyWydatek;

                            // Compares against DateTime.Now including the time of day. A planned
                            // date of today stored at midnight is already earlier than now and
                            // selects the reminder title. Only moments later than now select the
                            // approaching title.
                            if (planowanyWydatek.PlanowanaDataWykonania < DateTime.Now)
                            {
                                return przetlumacz("Przypomnienie o planowanym wydatku");
                            }
                            else
                            {
                                return przetlumacz("Zbliża się termin planowanego wydatku");
                            }
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyPrzychod:
                            var planowanyPrzychod = this.Encja as vPlanowanyPrzychod;

                            // Same time-of-day comparison as for planned expenses above.
                            if (planowanyPrzychod.PlanowanaDataWykonania < DateTime.Now)
                            {
                                return przetlumacz("Przypomnienie o planowanym przychodzie");
                            }
                            else
                            {
                                return przetlumacz("Zbliża się termin planowanego przychodu");
                            }
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStaleWydatkow:
                            // Standing orders get one fixed title per kind, independent of any
                            // date or count.
                            return przetlumacz("Wykonaj zlecenie stałe wydatków");
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzychodow:
                            return przetlumacz("Wykonaj zlecenie stałe przychodów");
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzelewow:
                            return przetlumacz("Wykonaj zlecenie stałe przelewu");
                        case EncjaPowiazanaZPowiadomieniem.Osoba:
                            var osoba = this.Encja as Osoba;
                            // The translated prefix is followed by the person's display name,
                            // which is inserted without translation.
                            return $"{przetlumacz("Zbliża się ważne wydarzenie związane z osobą")} {osoba.NazwaWyswietlana}";
                        case EncjaPowiazanaZPowiadomieniem.Oszczednosc:
                            // Savings have a single title, whatever the blocking date is.
                            return przetlumacz("Zbliża się termin odblokowania możliwości płacenia");
                        case EncjaPowiazanaZPowiadomieniem.RataKredytu:
                            var rataKredytu = this.Encja as RataKredytu;

                            // A count above zero means the due date is still ahead. Zero (the due
                            // day itself) and negative counts fall to the second title. For
                            // example, 3 gives the approaching title, while 0 and -2 give the
                            // reminder title.
                            if (rataKredytu.IloscDniDoSplaty > 0)
                            {
                                return przetlumacz("Zbliża się termin spłaty raty kredytu");
                            }
                            else
                            {
                                return przetlumacz("Przypomnienie o spłacie raty kredytu");
                            }
                        case EncjaPowiazanaZPowiadomieniem.PojazdUbezpieczenie:
                            var ubezpieczeniePojazdu = this.Encja as vPojazdUbezpieczenie;

                            // IloscDniDoKonca is nullable here. A lifted comparison of null with
                            // zero is false, so a missing count selects the expired title, just
                            // like zero or a negative count.
                            if (ubezpieczeniePojazdu.IloscDniDoKonca > 0)
                            {
                                return przetlumacz("Ważność ubezpieczenia pojazdu zbliża się do końca");
                            }
                            else
                            {
                                return przetlumacz("Ubezpieczenie pojazdu utraciło ważność");
                            }
                        case EncjaPowiazanaZPowiadomieniem.PojazdPrzeglad:
                            var przegladPojazdu = this.Encja as vPojazdPrzeglad;

                            // Same rule as for vehicle insurance: only a positive count yields the
                            // approaching wording.
                            if (przegladPojazdu.IloscDniDoKonca > 0)
                            {
                                return przetlumacz("Ważność badania technicznego zbliża się do końca");
                            }
                            else
                            {
                                return przetlumacz("Badanie techniczne pojazdu utraciło ważność");
                            }
                        case EncjaPowiazanaZPowiadomieniem.PojazdSerwis:
                            var serwisPojazdu = this.Encja as vPojazdSerwis;

                            // Uses the reminder day count. A null, zero or negative count picks
                            // the plain service title.
                            if (serwisPojazdu.IloscDniDoPrzypomnienia > 0)
                            {
                                return przetlumacz("Zbliża się serwis pojazdu");
                            }
                            else
                            {
                                return przetlumacz("Serwis pojazdu");
                            }
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscUbezpieczenie:
                            var ubezpieczenieNieruchomosci = this.Encja as vNieruchomoscUbezpieczenie;

                            // Property insurance follows the vehicle insurance rule: a null, zero
                            // or negative count gives the expired title.
                            if (ubezpieczenieNieruchomosci.IloscDniDoKonca > 0)
                            {
                                return przetlumacz("Ważność ubezpieczenia nieruchomości zbliża się do końca");
                            }
                            else
                            {
                                return przetlumacz("Ubezpieczenie nieruchomości utraciło ważność");
                            }
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscRemont:
                            var remontNieruchonosci = this.Encja as vNieruchomoscRemont;

                            // Same reminder-count rule as for vehicle service.
                            if (remontNieruchonosci.IloscDniDoPrzypomnienia > 0)
                            {
                                return przetlumacz("Zbliża się remont, naprawa, serwis nieruchomości");
                            }
                            else
                            {
                                return przetlumacz("Remont, naprawa, serwis nieruchomości");
                            }

                        default:
                            throw new NotSupportedException("Nieobsługiwany typ encji powiązanej z powiadomieniem " + this.TypEncji.Value.ToString());
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Treść pozycji wyświetlanej na liście
        /// </summary>
        public string Tresc
        {
            // Builds an HTML fragment from fields of the wrapped entity, using <br> for line
            // breaks and <b> for emphasis. Labels go through przetlumacz, while names, amounts and
            // reminder texts are inserted as they are. Depending on the kind, the fragment may
            // start with <br>, end with <br>, or neither. A caller that joins several bodies has
            // to allow for that.
            get
            {
                if (this.TypEncji != null)
                {
                    // Starts empty so the kinds that append with += build on an empty string. A
                    // person with no active event therefore gets an empty body, not null.
                    var tresc = string.Empty;
                    switch (this.TypEncji.Value)
                    {
                        case EncjaPowiazanaZPowiadomieniem.Lokata:
                            var lokata = this.Encja as vLokata;

                            // Name and amount come first. The day line is added only when the
                            // estimated count exists.
                            tresc = $"{przetlumacz("Nazwa")}: <b>{lokata.Nazwa}</b><br>{przetlumacz("Kwota")}: <b>{lokata.KwotaWyswietlana}</b>";
                            if (lokata.SzacowanaIloscDniDoKonca != null)
                            {
                                // Zero counts as days to the end. A negative count is shown as a
                                // positive number of days after the end, so -3 becomes 'Ilość dni
                                // po zakończeniu: 3'.
                                if (lokata.SzacowanaIloscDniDoKonca.Value >= 0)
                                {
                                    tresc = $"{tresc}<br>{przetlumacz("Ilość dni do końca")}: {lokata.SzacowanaIloscDniDoKonca.Value}";
                                }
                                else
                                {
                                    tresc = $"{tresc}<br>{przetlumacz("Ilość dni po zakończeniu")}: {lokata.SzacowanaIloscDniDoKonca.Value * -1}";
                                }
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyWydatek:
                            var planowanyWydatek = this.Encja as vPlanowanyWydatek;
                            // The planned date is formatted with ToShortDateString, so its layout
                            // follows the current culture. Other kinds use the fixed yyyy-MM-dd
                            // format instead.
                            tresc = $"{przetlumacz("Nazwa")}: {planowanyWydatek.Nazwa}<br>{przetlumacz("Kwota")}: <b>{planowanyWydatek.KwotaWyswietlana}</b><br>{przetlumacz("Na co")}: <b>{planowanyWydatek.KategoriaWydatkowNazwaKategorii}</b><br>{przetlumacz("Planowana data wykonania")}: {planowanyWydatek.PlanowanaDataWykonania.ToShortDateString()}";

                            // Appends the day offset in parentheses. A positive count gets an
                            // explicit plus, so 5 gives ' (+5)'. A negative count carries its own
                            // minus, so -2 gives ' (-2)'. Zero adds nothing.
                            if (planowanyWydatek.IloscDniDoWykonania > 0)
                            {
                                tresc += $" (+{planowanyWydatek.IloscDniDoWykonania})";
                            }
                            else if (planowanyWydatek.IloscDniDoWykonania < 0)
                            {
                                tresc += $" ({planowanyWydatek.IloscDniDoWykonania})";
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyPrzychod:
                            var planowanyPrzychod = this.Encja as vPlanowanyPrzychod;
                            // Same layout as the planned expense, reading the income category name
                            // instead.
                            tresc = $"{przetlumacz("Nazwa")}: {planowanyPrzychod.Nazwa}<br>{przetlumacz("Kwota")}: <b>{planowanyPrzychod.KwotaWyswietlana}</b><br>{przetlumacz("Na co")}: <b>{planowanyPrzychod.KategoriaPrzychodowNazwaKategorii}</b><br>{przetlumacz("Planowana data wykonania")}: {planowanyPrzychod.PlanowanaDataWykonania.ToShortDateString()}";

                            if (planowanyPrzychod.IloscDniDoWykonania > 0)
                            {
                                tresc += $" (+{planowanyPrzychod.IloscDniDoWykonania})";
                            }
                            else if (planowanyPrzychod.IloscDniDoWykonania < 0)
                            {
                                tresc += $" ({planowanyPrzychod.IloscDniDoWykonania})";
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStaleWydatkow:
                            var zlecenieStaleWydatek = this.Encja as vZlecenieStaleWydatek;
                            // A Kwota of exactly zero is treated as a variable amount and shown as
                            // the translated word 'zmienna' instead of the formatted amount.
                            tresc = $"{przetlumacz("Nazwa")}: {zlecenieStaleWydatek.Nazwa}<br>{przetlumacz("Kwota")}: <b>{(zlecenieStaleWydatek.Kwota != 0 ? zlecenieStaleWydatek.KwotaWyswietlana : przetlumacz("zmienna"))}</b><br>{przetlumacz("Na co")}: <b>{zlecenieStaleWydatek.NazwaKategorii}</b>";

                            // With a recorded last execution, its value is printed using its
                            // default ToString formatting. Without one, a first-execution line is
                            // shown instead. Both branches then append the same signed day suffix,
                            // which is skipped when the count is null or zero.
                            if (zlecenieStaleWydatek.DataWykonaniaOstatniegoZlecenieTegoTypu != null)
                            {
                                tresc = $"{tresc}<br>{przetlumacz("Ostatni raz wykonane")}: <b>{zlecenieStaleWydatek.DataWykonaniaOstatniegoZlecenieTegoTypu.Value}</b>";
                                if (zlecenieStaleWydatek.IloscDniDoWykonania != null)
                                {
                                    if (zlecenieStaleWydatek.IloscDniDoWykonania.Value > 0)
                                    {
                                        tresc += $" (+{zlecenieStaleWydatek.IloscDniDoWykonania.Value})";
                                    }
                                    else if (zlecenieStaleWydatek.IloscDniDoWykonania.Value < 0)
                                    {
                                        tresc += $" ({zlecenieStaleWydatek.IloscDniDoWykonania.Value})";
                                    }
                                }
                            }
                            else
                            {
                                // The first-execution line is appended to the base text, so it
                                // follows the category line just as the last-execution line would.
                                tresc += $"<br>{przetlumacz("Pierwsze wykonanie zlecenia")}";
                                if (zlecenieStaleWydatek.IloscDniDoWykonania != null)
                                {
                                    if (zlecenieStaleWydatek.IloscDniDoWykonania.Value > 0)
                                    {
                                        tresc += $" (+{zlecenieStaleWydatek.IloscDniDoWykonania.Value})";
                                    }
                                    else if (zlecenieStaleWydatek.IloscDniDoWykonania.Value < 0)
                                    {
                                        tresc += $" ({zlecenieStaleWydatek.IloscDniDoWykonania.Value})";
                                    }
                                }
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzychodow:
                            var zlecenieStalePrzychod = this.Encja as vZlecenieStalePrzychod;
                            // Same structure as the expense standing order, but the category is
                            // labelled as the income title.
                            tresc = $"{przetlumacz("Nazwa")}: {zlecenieStalePrzychod.Nazwa}<br>{przetlumacz("Kwota")}: <b>{(zlecenieStalePrzychod.Kwota != 0 ? zlecenieStalePrzychod.KwotaWyswietlana : przetlumacz("zmienna"))}</b><br>{przetlumacz("Tytuł przychodu")}: <b>{zlecenieStalePrzychod.NazwaKategorii}</b>";

                            if (zlecenieStalePrzychod.DataWykonaniaOstatniegoZlecenieTegoTypu != null)
                            {
                                tresc = $"{tresc}<br>{przetlumacz("Ostatni raz wykonane")}: <b>{zlecenieStalePrzychod.DataWykonaniaOstatniegoZlecenieTegoTypu.Value}</b>";
                                if (zlecenieStalePrzychod.IloscDniDoWykonania != null)
                                {
                                    if (zlecenieStalePrzychod.IloscDniDoWykonania.Value > 0)
                                    {
                                        tresc += $" (+{zlecenieStalePrzychod.IloscDniDoWykonania.Value})";
                                    }
                                    else if (zlecenieStalePrzychod.IloscDniDoWykonania.Value < 0)
                                    {
                                        tresc += $" ({zlecenieStalePrzychod.IloscDniDoWykonania.Value})";
                                    }
                                }
                            }
                            else
                            {
                                tresc += $"<br>{przetlumacz("Pierwsze wykonanie zlecenia")}";
                                if (zlecenieStalePrzychod.IloscDniDoWykonania != null)
                                {
                                    if (zlecenieStalePrzychod.IloscDniDoWykonania.Value > 0)
                                    {
                                        tresc += $" (+{zlecenieStalePrzychod.IloscDniDoWykonania.Value})";
                                    }
                                    else if (zlecenieStalePrzychod.IloscDniDoWykonania.Value < 0)
                                    {
                                        tresc += $" ({zlecenieStalePrzychod.IloscDniDoWykonania.Value})";
                                    }
                                }
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzelewow:
                            var zlecenieStalePrzelewu = this.Encja as vZlecenieStalePrzelewu;
                            // A transfer shows its source and destination savings names in place
                            // of a category. The variable-amount and day-suffix rules are the same
                            // as for the other standing orders.
                            tresc = $"{przetlumacz("Nazwa")}: {zlecenieStalePrzelewu.Nazwa}<br>{przetlumacz("Kwota")}: <b>{(zlecenieStalePrzelewu.Kwota != 0 ? zlecenieStalePrzelewu.KwotaWyswietlana : przetlumacz("zmienna"))}</b><br>{przetlumacz("Przelw z")}: <b>{zlecenieStalePrzelewu.NazwaOszczednosci}</b> {przetlumacz("na")}: <b>{zlecenieStalePrzelewu.NazwaOszczednosciNa}</b>";

                            if (zlecenieStalePrzelewu.DataWykonaniaOstatniegoZlecenieTegoTypu != null)
                            {
                                tresc = $"{tresc}<br>{przetlumacz("Ostatni raz wykonane")}: <b>{zlecenieStalePrzelewu.DataWykonaniaOstatniegoZlecenieTegoTypu.Value}</b>";
                                if (zlecenieStalePrzelewu.IloscDniDoWykonania != null)
                                {
                                    if (zlecenieStalePrzelewu.IloscDniDoWykonania.Value > 0)
                                    {
                                        tresc += $" (+{zlecenieStalePrzelewu.IloscDniDoWykonania.Value})";
                                    }
                                    else if (zlecenieStalePrzelewu.IloscDniDoWykonania.Value < 0)
                                    {
                                        tresc += $" ({zlecenieStalePrzelewu.IloscDniDoWykonania.Value})";
                                    }
                                }
                            }
                            else
                            {
                                tresc += $"<br>{przetlumacz("Pierwsze wykonanie zlecenia")}";
                                if (zlecenieStalePrzelewu.IloscDniDoWykonania != null)
                                {
                                    if (zlecenieStalePrzelewu.IloscDniDoWykonania.Value > 0)
                                    {
                                        tresc += $" (+{zlecenieStalePrzelewu.IloscDniDoWykonania.Value})";
                                    }
                                    else if (zlecenieStalePrzelewu.IloscDniDoWykonania.Value < 0)
                                    {
                                        tresc += $" ({zlecenieStalePrzelewu.IloscDniDoWykonania.Value})";
                                    }
                                }
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.Osoba:
                            var osoba = this.Encja as Osoba;

                            // Each of the six KomunikatorOsoby checks decides on its own whether
                            // its line is added. The body can therefore list several dated events,
                            // each ending in <br>, or none. Each line reads its date's Value,
                            // which relies on that date being set whenever its check returns true.
                            if (KomunikatorOsoby.PowiadomOUrodzinach(osoba))
                            {
                                // Dates here use the fixed yyyy-MM-dd format whatever the culture.
                                // The remaining-days figure is printed as stored, with no sign
                                // handling.
                                tresc += $"{osoba.DataUrodzin.Value.Date.ToString("yyyy-MM-dd")} - {przetlumacz("obchodzi urodziny")} ({przetlumacz("pozostała ilość dni")}: {osoba.IloscDniDoUrodzin})<br>";
                            }

                            if (KomunikatorOsoby.PowiadomOImieninach(osoba))
                            {
                                tresc += $"{osoba.DataImienin.Value.Date.ToString("yyyy-MM-dd")} - {przetlumacz("obchodzi imieniny")} ({przetlumacz("pozostała ilość dni")}: {osoba.IloscDniDoImienin})<br>";
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe1(osoba))
                            {
                                // Custom reminder lines print the reminder's own stored text,
                                // untranslated, where birthdays and name days use a translated
                                // label.
                                tresc += $"{osoba.Przypomnienie1Data.Value.Date.ToString("yyyy-MM-dd")} - {osoba.Przypomnienie1Tresc} ({przetlumacz("pozostała ilość dni")}: {osoba.Przypomnienie1IloscDniDoWykonania})<br>";
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe2(osoba))
                            {
                                tresc += $"{osoba.Przypomnienie2Data.Value.Date.ToString("yyyy-MM-dd")} - {osoba.Przypomnienie2Tresc} ({przetlumacz("pozostała ilość dni")}: {osoba.Przypomnienie2IloscDniDoWykonania})<br>";
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe3(osoba))
                            {
                                tresc += $"{osoba.Przypomnienie3Data.Value.Date.ToString("yyyy-MM-dd")} - {osoba.Przypomnienie3Tresc} ({przetlumacz("pozostała ilość dni")}: {osoba.Przypomnienie3IloscDniDoWykonania})<br>";
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe4(osoba))
                            {
                                tresc += $"{osoba.Przypomnienie4Data.Value.Date.ToString("yyyy-MM-dd")} - {osoba.Przypomnienie4Tresc} ({przetlumacz("pozostała ilość dni")}: {osoba.Przypomnienie4IloscDniDoWykonania})<br>";
                            }

                            // If none of the six checks passed, the person's body stays an empty
                            // string.
                            break;
                        case EncjaPowiazanaZPowiadomieniem.Oszczednosc:
                            var oszczednosc = this.Encja as vOszczednosc;
                            // A null blocking date makes the ?. chain yield null, which
                            // interpolation renders as empty text. The sentence is still produced,
                            // with a gap where the date would be.
                            tresc += $"{przetlumacz("Od dnia")} {oszczednosc.MozliwoscZaplatyZablokowanaDo?.Date.ToString("yyyy-MM-dd")} {przetlumacz("będzie można płacić oszczędnością o nazwie")} {oszczednosc.Nazwa}<br>";
                            break;
                        case EncjaPowiazanaZPowiadomieniem.RataKredytu:
                            var rataKredytu = this.Encja as RataKredytu;

                            // As in Tytul, zero or a negative count takes the overdue branch. A
                            // null Kredyt leaves the quoted loan name empty.
                            if (rataKredytu.IloscDniDoSplaty > 0)
                            {
                                tresc += $"<br><b>{przetlumacz("Zbliża się termin spłaty raty kredytu")} '{rataKredytu.Kredyt?.Nazwa}'</b><br>{przetlumacz("Termin spłaty")} {rataKredytu.Termin.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni do terminu")}: {rataKredytu.IloscDniDoSplaty}";
                            }
                            else
                            {
                                // Math.Abs turns the non-positive count into days past due, so -4
                                // is shown as 4 and the due day itself as 0.
                                tresc += $"<br><b>{przetlumacz("Minął termin spłaty raty kredytu")} '{rataKredytu.Kredyt?.Nazwa}'</b><br>{przetlumacz("Termin spłaty upłynął dnia")} {rataKredytu.Termin.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni po terminie")}: {Math.Abs(rataKredytu.IloscDniDoSplaty)}";
                            }

                            break;
                        case EncjaPowiazanaZPowiadomieniem.PojazdUbezpieczenie:
                            var ubezpieczeniePojazdu = this.Encja as vPojazdUbezpieczenie;

                            // A null DataDo leaves the date blank in either branch. A null count
                            // takes the expired branch.
                            if (ubezpieczeniePojazdu.IloscDniDoKonca > 0)
                            {
                                tresc += $"<br><b>{przetlumacz("Ważność ubezpieczenia pojazdu")} '{ubezpieczeniePojazdu.NazwaPojazdu}' {przetlumacz("zbliża się do końca.")}</b><br>{przetlumacz("Ubezpieczenie skończy się")} {ubezpieczeniePojazdu.DataDo?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni do końca")}: {ubezpieczeniePojazdu.IloscDniDoKonca}";
                            }
                            else
                            {
                                // GetValueOrDefault turns a null count into 0 before Math.Abs, so
                                // a missing count is shown as 0 days past the deadline.
                                tresc += $"<br><b>{przetlumacz("Ubezpieczenie pojazdu")} '{ubezpieczeniePojazdu.NazwaPojazdu}' {przetlumacz("utraciło ważność.")}</b><br>{przetlumacz("Ubezpieczenie zakończyło się")} {ubezpieczeniePojazdu.DataDo?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni po terminie")}: {Math.Abs(ubezpieczeniePojazdu.IloscDniDoKonca.GetValueOrDefault())}";
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.PojazdPrzeglad:
                            var przegladPojazdu = this.Encja as vPojazdPrzeglad;

                            // Same branching and null handling as vehicle insurance.
                            if (przegladPojazdu.IloscDniDoKonca > 0)
                            {
                                tresc += $"<br><b>{przetlumacz("Ważność badania technicznego pojazdu")} '{przegladPojazdu.NazwaPojazdu}' {przetlumacz("zbliża się do końca.")}</b><br>{przetlumacz("Przegląd skończy się")} {przegladPojazdu.DataDo?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni do końca")}: {przegladPojazdu.IloscDniDoKonca}";
                            }
                            else
                            {
                                tresc += $"<br><b>{przetlumacz("Badanie techniczne pojazdu")} '{przegladPojazdu.NazwaPojazdu}' {przetlumacz("utraciło ważność.")}</b><br>{przetlumacz("Przegląd skończył się")} {przegladPojazdu.DataDo?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni po terminie")}: {Math.Abs(przegladPojazdu.IloscDniDoKonca.GetValueOrDefault())}";
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.PojazdSerwis:
                            var serwisPojazdu = this.Encja as vPojazdSerwis;

                            // Same pattern using the reminder date and its day count. A null count
                            // falls into the overdue branch and is shown as 0.
                            if (serwisPojazdu.IloscDniDoPrzypomnienia > 0)
                            {
                                tresc += $"<br><b>{przetlumacz("Zbliża się serwis pojazdu")} '{serwisPojazdu.NazwaPojazdu}'.</b><br>{przetlumacz("Data wykonania serwisu")} {serwisPojazdu.DataPrzypomnienia?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni do terminu")}: {serwisPojazdu.IloscDniDoPrzypomnienia}";
                            }
                            else
                            {
                                tresc += $"<br><b>{przetlumacz("Należy wykonać serwis pojazdu")} '{serwisPojazdu.NazwaPojazdu}'.</b><br>{przetlumacz("Data wykonania serwisu")} {serwisPojazdu.DataPrzypomnienia?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni po terminie")}: {Math.Abs(serwisPojazdu.IloscDniDoPrzypomnienia.GetValueOrDefault())}";
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscUbezpieczenie:
                            var ubezpieczenieNieruchomosci = this.Encja as vNieruchomoscUbezpieczenie;

                            // Same branching and null handling as vehicle insurance, naming the
                            // property instead of the vehicle.
                            if (ubezpieczenieNieruchomosci.IloscDniDoKonca > 0)
                            {
                                tresc += $"<br><b>{przetlumacz("Ważność ubezpieczenia nieruchomości")} '{ubezpieczenieNieruchomosci.NazwaNieruchomosci}' {przetlumacz("zbliża się do końca.")}</b><br>{przetlumacz("Ubezpieczenie skończy się")} {ubezpieczenieNieruchomosci.DataDo?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni do końca")}: {ubezpieczenieNieruchomosci.IloscDniDoKonca}";
                            }
                            else
                            {
                                tresc += $"<br><b>{przetlumacz("Ubezpieczenie nieruchomości")} '{ubezpieczenieNieruchomosci.NazwaNieruchomosci}' {przetlumacz("utraciło ważność.")}</b><br>{przetlumacz("Ubezpieczenie zakończyło się")} {ubezpieczenieNieruchomosci.DataDo?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni po terminie")}: {Math.Abs(ubezpieczenieNieruchomosci.IloscDniDoKonca.GetValueOrDefault())}";
                            }
                            break;
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscRemont:
                            var remontNieruchonosci = this.Encja as vNieruchomoscRemont;

                            // Same reminder-count pattern as vehicle service, naming the property.
                            if (remontNieruchonosci.IloscDniDoPrzypomnienia > 0)
                            {
                                tresc += $"<br><b>{przetlumacz("Zbliża się remont, naprawa, serwis nieruchomości")} '{remontNieruchonosci.NazwaNieruchomosci}'.</b><br>{przetlumacz("Data wykonania")} {remontNieruchonosci.DataPrzypomnienia?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni do terminu")}: {remontNieruchonosci.IloscDniDoPrzypomnienia}";
                            }
                            else
                            {
                                tresc += $"<br><b>{przetlumacz("Należy wykonać remont, naprawę lub serwis nieruchomości")} '{remontNieruchonosci.NazwaNieruchomosci}'.</b><br>{przetlumacz("Data wykonania")} {remontNieruchonosci.DataPrzypomnienia?.Date.ToString("yyyy-MM-dd")}.<br>{przetlumacz("Ilość dni po terminie")}: {Math.Abs(remontNieruchonosci.IloscDniDoPrzypomnienia.GetValueOrDefault())}";
                            }
                            break;

                        default:
                            throw new NotSupportedException("Nieobsługiwany typ encji powiązanej z powiadomieniem " + this.TypEncji.Value.ToString());
                    }

                    // Only reached after one of the cases has run, and every case assigns or
                    // appends to tresc.
                    return tresc;
                }

                return null;
            }
        }

        /// <summary>
        /// Gives one signed day count for the wrapped entity, using the same count that Tytul and
        /// Tresc branch on for each kind. It is read from the entity's own count property, except
        /// for persons and savings, which derive it here. Null means no count is known, and a null
        /// wrapped entity also gives null.
        /// </summary>
        public int? IloscDniDoTerminu
        {
            get
            {
                if (this.TypEncji != null)
                {
                    switch (this.TypEncji.Value)
                    {
                        case EncjaPowiazanaZPowiadomieniem.Lokata:
                            // The deposit's estimated count may be null, and that null is passed
                            // on unchanged.
                            return (this.Encja as vLokata).SzacowanaIloscDniDoKonca;
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyWydatek:
                            return (this.Encja as vPlanowanyWydatek).IloscDniDoWykonania;
                        case EncjaPowiazanaZPowiadomieniem.PlanowanyPrzychod:
                            return (this.Encja as vPlanowanyPrzychod).IloscDniDoWykonania;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStaleWydatkow:
                            return (this.Encja as vZlecenieStaleWydatek).IloscDniDoWykonania;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzychodow:
                            return (this.Encja as vZlecenieStalePrzychod).IloscDniDoWykonania;
                        case EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzelewow:
                            return (this.Encja as vZlecenieStalePrzelewu).IloscDniDoWykonania;
                        case EncjaPowiazanaZPowiadomieniem.Osoba:
                            var osoba = this.Encja as Osoba;
                            // For a person, the result is the smallest count among the active
                            // events: birthday, name day and the four custom reminders. For
                            // example, an active birthday in 10 days, name day in 3 and reminder 1
                            // in 7 gives 3. If none is active or counted, the result is null.
                            int? iloscDniDoTerminu = null;
                            // The birthday count is taken without a null check. If it is null, a
                            // later active event with a count still replaces it, because every
                            // later test accepts any value while the running result is null.
                            if (KomunikatorOsoby.PowiadomOUrodzinach(osoba))
                            {
                                iloscDniDoTerminu = osoba.IloscDniDoUrodzin;
                            }

                            // A later event replaces the running value only if it has a count and
                            // that count is strictly smaller. On a tie, the event earlier in this
                            // order is kept.
                            if (KomunikatorOsoby.PowiadomOImieninach(osoba) && osoba.IloscDniDoImienin != null && (iloscDniDoTerminu == null || osoba.IloscDniDoImienin.Value < iloscDniDoTerminu))
                            {
                                iloscDniDoTerminu = osoba.IloscDniDoImienin;
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe1(osoba) && osoba.Przypomnienie1IloscDniDoWykonania != null && (iloscDniDoTerminu == null || osoba.Przypomnienie1IloscDniDoWykonania.Value < iloscDniDoTerminu))
                            {
                                iloscDniDoTerminu = osoba.Przypomnienie1IloscDniDoWykonania;
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe2(osoba) && osoba.Przypomnienie2IloscDniDoWykonania != null && (iloscDniDoTerminu == null || osoba.Przypomnienie2IloscDniDoWykonania.Value < iloscDniDoTerminu))
                            {
                                iloscDniDoTerminu = osoba.Przypomnienie2IloscDniDoWykonania;
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe3(osoba) && osoba.Przypomnienie3IloscDniDoWykonania != null && (iloscDniDoTerminu == null || osoba.Przypomnienie3IloscDniDoWykonania.Value < iloscDniDoTerminu))
                            {
                                iloscDniDoTerminu = osoba.Przypomnienie3IloscDniDoWykonania;
                            }

                            if (KomunikatorOsoby.PokazPowiadomienieDodatkowe4(osoba) && osoba.Przypomnienie4IloscDniDoWykonania != null && (iloscDniDoTerminu == null || osoba.Przypomnienie4IloscDniDoWykonania.Value < iloscDniDoTerminu))
                            {
                                iloscDniDoTerminu = osoba.Przypomnienie4IloscDniDoWykonania;
                            }

                            return iloscDniDoTerminu;
                        case EncjaPowiazanaZPowiadomieniem.Oszczednosc:
                            var oszczednosc = this.Encja as vOszczednosc;
                            if (oszczednosc.MozliwoscZaplatyZablokowanaDo != null)
                            {
                                // Subtracts the two dates with the time of day stripped, giving
                                // whole calendar days. A block ending three days after today
                                // yields 3, one that ended yesterday yields -1, and today yields
                                // 0.
                                return (oszczednosc.MozliwoscZaplatyZablokowanaDo.Value.Date - DateTime.Now.Date).Days;
                            }

                            // With no blocking date there is no deadline, so null is returned.
                            return null;
                        case EncjaPowiazanaZPowiadomieniem.RataKredytu:
                            var rataKredytu = this.Encja as RataKredytu;
                            return rataKredytu.IloscDniDoSplaty;
                        case EncjaPowiazanaZPowiadomieniem.PojazdUbezpieczenie:
                            var ubezpieczeniePojazdu = this.Encja as vPojazdUbezpieczenie;
                            // Insurance, inspection and service counts are nullable and are
                            // returned as they are, null included.
                            return ubezpieczeniePojazdu.IloscDniDoKonca;
                        case EncjaPowiazanaZPowiadomieniem.PojazdPrzeglad:
                            var przegladPojazdu = this.Encja as vPojazdPrzeglad;
                            return przegladPojazdu.IloscDniDoKonca;
                        case EncjaPowiazanaZPowiadomieniem.PojazdSerwis:
                            var serwisPojazdu = this.Encja as vPojazdSerwis;
                            return serwisPojazdu.IloscDniDoPrzypomnienia;
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscUbezpieczenie:
                            var ubezpieczenieNieruchomosci = this.Encja as vNieruchomoscUbezpieczenie;
                            return ubezpieczenieNieruchomosci.IloscDniDoKonca;
                        case EncjaPowiazanaZPowiadomieniem.NieruchomoscRemont:
                            var remontNieruchonosci = this.Encja as vNieruchomoscRemont;
                            return remontNieruchonosci.IloscDniDoPrzypomnienia;

                        default:
                            // Not reached with the current lists. A new kind needs a case here as
                            // well.
                            throw new NotSupportedException("Nieobsługiwany typ encji powiązanej z powiadomieniem " + this.TypEncji.Value.ToString());
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Stores the entity and translator without checking either. A null entity makes every
        /// computed property return null, and a null translator leaves all text in its Polish
        /// source form.
        /// </summary>
        public EncjaDoZakomunikowania(Encja encja, Func<string, string> przetlumacz)
        {
            Encja = encja;
            _przetlumacz = przetlumacz;
        }

        /// <summary>
        /// Routes every user-visible literal through the optional translator, returning the literal
        /// itself when there is none.
        /// </summary>
        private string przetlumacz(string tekst)
        {
            if (_przetlumacz == null)
            {
                return tekst;
            }

            // The translator's result is returned as it is, so a translator that returns null or
            // an empty string for a key produces that in titles and bodies.
            return _przetlumacz.Invoke(tekst);
        }
    }
}
