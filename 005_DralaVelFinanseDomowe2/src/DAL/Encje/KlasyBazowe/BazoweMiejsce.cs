/*
 * Holds a place record as change-tracked properties over the Encja base class. It has a primary
 * address and contact block suffixed 1, and a second block suffixed 2 without bank, tax-number or
 * comment fields. It also has ten free string columns, ten nullable decimal columns, a group id
 * and an added date. Each setter stores a value and calls onPropertyChangedPlusModyfikacja with
 * the property name, but only when the value differs from the backing field. NazwaWyswietlana,
 * Filtr and the four phone *Wyswietlany properties are rebuilt from the fields on every read and
 * store nothing. MiejsceComparer orders instances by name, then by parts of the primary address.
 */
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    /// <summary>
    /// All state lives in private backing fields that start at their type defaults until assigned:
    /// null for every string and decimal?, 0 for IdGrupaOsob and DateTime.MinValue for DataDodania.
    /// No constructor is declared, so only the base class's parameterless construction runs.
    /// </summary>
    public class BazoweMiejsce : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        /// <summary>
        /// Builds a multi-line label from Nazwa and the primary street address only, wrapping the
        /// name in &lt;b&gt;&lt;/b&gt; tags and separating lines with \n; Gmina1, Powiat1,
        /// Wojewodztwo1 and Kraj1 are never included.
        /// </summary>
        public string NazwaWyswietlana
        {
            get
            {
                // Nazwa is concatenated without a null check, and concatenating null yields an
                // empty string, so a null name gives "<b></b>" rather than an exception.
                string result = "<b>" + this.Nazwa + "</b>";
                // Each following part is added only when non-null and non-empty; whitespace-only
                // values pass IsNullOrEmpty and are appended as they are.
                if (!string.IsNullOrEmpty(this.Ulica1))
                {
                    result += "\n" + this.Ulica1;
                }

                // The house number goes after a space, not a newline, so it shares the street's
                // line; if Ulica1 is empty it lands on the name's line, e.g. Nazwa "X" with only
                // NrDomu1 "5" gives "<b>X</b> 5".
                if (!string.IsNullOrEmpty(this.NrDomu1))
                {
                    result += " " + this.NrDomu1;
                }

                // The unit number is joined with a slash, so Ulica1 "S", NrDomu1 "5" and NrLokalu1
                // "2" give the line "S 5/2"; the check does not look at NrDomu1, so a unit without
                // a house number still produces "S/2".
                if (!string.IsNullOrEmpty(this.NrLokalu1))
                {
                    result += "/" + this.NrLokalu1;
                }

                // The postal code always starts a new line, even when no street line was written
                // before it.
                if (!string.IsNullOrEmpty(this.KodPocztowy1))
                {
                    result += "\n" + this.KodPocztowy1;
                }

                // The locality follows the postal code after a space; with Nazwa "X", Ulica1 "S",
                // NrDomu1 "5", NrLokalu1 "2", KodPocztowy1 "K" and Miejscowosc1 "M" the whole
                // result is "<b>X</b>\nS 5/2\nK M".
                if (!string.IsNullOrEmpty(this.Miejscowosc1))
                {
                    result += " " + this.Miejscowosc1;
                }

                // With every address field empty the result is just the bold name.
                return result;
            }
        }

        /// <summary>
        /// Joins the name and the nine primary address fields, Nazwa through Kraj1, into one
        /// space-separated string; contacts, the second address and the free columns are not part
        /// of it.
        /// </summary>
        public string Filtr
        {
            get
            {
                // string.Format renders null arguments as empty strings, so the result always
                // contains at least nine separating spaces: with only Nazwa "X" and Kraj1 "P" set
                // it is "X" followed by nine spaces and "P". Spaces inside the values add more.
                return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9}",
                    this.Nazwa,
                    this.Ulica1,
                    this.NrDomu1,
                    this.NrLokalu1,
                    this.KodPocztowy1,
                    this.Miejscowosc1,
                    this.Gmina1,
                    this.Powiat1,
                    this.Wojewodztwo1,
                    this.Kraj1);
            }
        }

        private string _Nazwa;

        /// <summary>
        /// Pattern shared by every settable property below: the getter returns the backing field,
        /// and the setter acts only on a real change.
        /// </summary>
        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                // For strings != compares by value with ordinal, case-sensitive semantics, so
                // assigning an equal string does nothing, while null versus "" or a change of
                // letter case counts as a change.
                if (this._Nazwa != value)
                {
                    this._Nazwa = value;
                    // The field is written before onPropertyChangedPlusModyfikacja is called, so
                    // anything reached from that call sees the new value; the name is a string
                    // literal rather than nameof, so renaming the property does not update it.
                    this.onPropertyChangedPlusModyfikacja("Nazwa");
                }
            }
        }

        /// <summary>
        /// Start of the primary address. The fields from Ulica1 to Miejscowosc1 feed
        /// NazwaWyswietlana, and those from Ulica1 to Kraj1 feed Filtr.
        /// </summary>
        private string _Ulica1;

        public string Ulica1
        {
            get
            {
                return this._Ulica1;
            }
            set
            {
                if (this._Ulica1 != value)
                {
                    this._Ulica1 = value;
                    this.onPropertyChangedPlusModyfikacja("Ulica1");
                }
            }
        }

        /// <summary>
        /// Kept as a string, so values such as "5a" are stored as-is; NazwaWyswietlana appends it
        /// to the street line after a space.
        /// </summary>
        private string _NrDomu1;

        public string NrDomu1
        {
            get
            {
                return this._NrDomu1;
            }
            set
            {
                if (this._NrDomu1 != value)
                {
                    this._NrDomu1 = value;
                    this.onPropertyChangedPlusModyfikacja("NrDomu1");
                }
            }
        }

        /// <summary>
        /// Appended after a slash in NazwaWyswietlana whenever non-empty, independent of whether
        /// NrDomu1 is set.
        /// </summary>
        private string _NrLokalu1;

        public string NrLokalu1
        {
            get
            {
                return this._NrLokalu1;
            }
            set
            {
                if (this._NrLokalu1 != value)
                {
                    this._NrLokalu1 = value;
                    this.onPropertyChangedPlusModyfikacja("NrLokalu1");
                }
            }
        }

        /// <summary>
        /// Stored as free text with no format check; NazwaWyswietlana starts a new line with it.
        /// </summary>
        private string _KodPocztowy1;

        public string KodPocztowy1
        {
            get
            {
                return this._KodPocztowy1;
            }
            set
            {
                if (this._KodPocztowy1 != value)
                {
                    this._KodPocztowy1 = value;
                    this.onPropertyChangedPlusModyfikacja("KodPocztowy1");
                }
            }
        }

        /// <summary>
        /// Locality: the fifth sort key of MiejsceComparer and the last part NazwaWyswietlana can
        /// add.
        /// </summary>
        private string _Miejscowosc1;

        public string Miejscowosc1
        {
            get
            {
                return this._Miejscowosc1;
            }
            set
            {
                if (this._Miejscowosc1 != value)
                {
                    this._Miejscowosc1 = value;
                    this.onPropertyChangedPlusModyfikacja("Miejscowosc1");
                }
            }
        }

        /// <summary>
        /// Gmina1, Powiat1 and Wojewodztwo1 appear in Filtr but not in NazwaWyswietlana;
        /// MiejsceComparer uses them as its second to fourth sort keys, ahead of Miejscowosc1 and
        /// Ulica1.
        /// </summary>
        private string _Gmina1;

        public string Gmina1
        {
            get
            {
                return this._Gmina1;
            }
            set
            {
                if (this._Gmina1 != value)
                {
                    this._Gmina1 = value;
                    this.onPropertyChangedPlusModyfikacja("Gmina1");
                }
            }
        }

        private string _Powiat1;

        public string Powiat1
        {
            get
            {
                return this._Powiat1;
            }
            set
            {
                if (this._Powiat1 != value)
                {
                    this._Powiat1 = value;
                    this.onPropertyChangedPlusModyfikacja("Powiat1");
                }
            }
        }

        private string _Wojewodztwo1;

        public string Wojewodztwo1
        {
            get
            {
                return this._Wojewodztwo1;
            }
            set
            {
                if (this._Wojewodztwo1 != value)
                {
                    this._Wojewodztwo1 = value;
                    this.onPropertyChangedPlusModyfikacja("Wojewodztwo1");
                }
            }
        }

        /// <summary>
        /// Kraj1 is the last value in Filtr and is used neither by NazwaWyswietlana nor by
        /// MiejsceComparer.
        /// </summary>
        private string _Kraj1;

        public string Kraj1
        {
            get
            {
                return this._Kraj1;
            }
            set
            {
                if (this._Kraj1 != value)
                {
                    this._Kraj1 = value;
                    this.onPropertyChangedPlusModyfikacja("Kraj1");
                }
            }
        }

        /// <summary>
        /// Phone number and extension pairs: Telefon11 with Telefon1Wewnetrzny1 and Telefon21 with
        /// Telefon2Wewnetrzny1, each pair combined by a read-only *Wyswietlany property.
        /// </summary>
        private string _Telefon11;

        public string Telefon11
        {
            get
            {
                return this._Telefon11;
            }
            set
            {
                if (this._Telefon11 != value)
                {
                    this._Telefon11 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon11");
                }
            }
        }

        private string _Telefon1Wewnetrzny1;

        public string Telefon1Wewnetrzny1
        {
            get
            {
                return this._Telefon1Wewnetrzny1;
            }
            set
            {
                if (this._Telefon1Wewnetrzny1 != value)
                {
                    this._Telefon1Wewnetrzny1 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon1Wewnetrzny1");
                }
            }
        }

        /// <summary>
        /// Recomputed from the two backing fields on each read. The setters of Telefon11 and
        /// Telefon1Wewnetrzny1 pass only their own names to onPropertyChangedPlusModyfikacja, not
        /// this property's name.
        /// </summary>
        public string Telefon11Wyswietlany
        {
            get
            {
                // When both parts are present they are joined with one space, e.g. "123" and "45"
                // give "123 45".
                if ((!string.IsNullOrEmpty(this._Telefon11)) && (!string.IsNullOrEmpty(this._Telefon1Wewnetrzny1)))
                {
                    return string.Format("{0} {1}", this._Telefon11, this._Telefon1Wewnetrzny1);
                }
                else
                if (!string.IsNullOrEmpty(this._Telefon11))
                {
                    // A number without an extension is returned alone.
                    return this._Telefon11;
                }
                else
                {
                    // With the number empty, the extension field is returned unchanged; when
                    // neither is set that value is null or "", so callers can get null back.
                    return this._Telefon1Wewnetrzny1;
                }
            }
        }

        private string _Telefon21;

        public string Telefon21
        {
            get
            {
                return this._Telefon21;
            }
            set
            {
                if (this._Telefon21 != value)
                {
                    this._Telefon21 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon21");
                }
            }
        }

        private string _Telefon2Wewnetrzny1;

        public string Telefon2Wewnetrzny1
        {
            get
            {
                return this._Telefon2Wewnetrzny1;
            }
            set
            {
                if (this._Telefon2Wewnetrzny1 != value)
                {
                    this._Telefon2Wewnetrzny1 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon2Wewnetrzny1");
                }
            }
        }

        /// <summary>
        /// Same three-way choice as Telefon11Wyswietlany, applied to Telefon21 and
        /// Telefon2Wewnetrzny1.
        /// </summary>
        public string Telefon21Wyswietlany
        {
            get
            {
                if ((!string.IsNullOrEmpty(this._Telefon21)) && (!string.IsNullOrEmpty(this._Telefon2Wewnetrzny1)))
                {
                    return string.Format("{0} {1}", this._Telefon21, this._Telefon2Wewnetrzny1);
                }
                else
                if (!string.IsNullOrEmpty(this._Telefon21))
                {
                    return this._Telefon21;
                }
                else
                {
                    // Only the extension remains when Telefon21 is empty, e.g. "" and "7" give "7"
                    // with no leading space.
                    return this._Telefon2Wewnetrzny1;
                }
            }
        }

        /// <summary>
        /// Fax numbers have no extension and no combined display property.
        /// </summary>
        private string _FAX11;

        public string FAX11
        {
            get
            {
                return this._FAX11;
            }
            set
            {
                if (this._FAX11 != value)
                {
                    this._FAX11 = value;
                    this.onPropertyChangedPlusModyfikacja("FAX11");
                }
            }
        }

        private string _FAX21;

        public string FAX21
        {
            get
            {
                return this._FAX21;
            }
            set
            {
                if (this._FAX21 != value)
                {
                    this._FAX21 = value;
                    this.onPropertyChangedPlusModyfikacja("FAX21");
                }
            }
        }

        /// <summary>
        /// Bank1, NrKonta1, NIP1, REGON1 and Komentarz1 exist only for the primary block; the
        /// suffix-2 block has no counterparts.
        /// </summary>
        private string _Bank1;

        public string Bank1
        {
            get
            {
                return this._Bank1;
            }
            set
            {
                if (this._Bank1 != value)
                {
                    this._Bank1 = value;
                    this.onPropertyChangedPlusModyfikacja("Bank1");
                }
            }
        }

        private string _NrKonta1;

        public string NrKonta1
        {
            get
            {
                return this._NrKonta1;
            }
            set
            {
                if (this._NrKonta1 != value)
                {
                    this._NrKonta1 = value;
                    this.onPropertyChangedPlusModyfikacja("NrKonta1");
                }
            }
        }

        /// <summary>
        /// Tax identifiers are plain strings, so leading zeros and separators stay exactly as
        /// assigned, and the setter does no checksum or format check.
        /// </summary>
        private string _NIP1;

        public string NIP1
        {
            get
            {
                return this._NIP1;
            }
            set
            {
                if (this._NIP1 != value)
                {
                    this._NIP1 = value;
                    this.onPropertyChangedPlusModyfikacja("NIP1");
                }
            }
        }

        private string _REGON1;

        public string REGON1
        {
            get
            {
                return this._REGON1;
            }
            set
            {
                if (this._REGON1 != value)
                {
                    this._REGON1 = value;
                    this.onPropertyChangedPlusModyfikacja("REGON1");
                }
            }
        }

        /// <summary>
        /// Email and web address are stored as assigned; the setters do no validation beyond the
        /// change check.
        /// </summary>
        private string _Email1;

        public string Email1
        {
            get
            {
                return this._Email1;
            }
            set
            {
                if (this._Email1 != value)
                {
                    this._Email1 = value;
                    this.onPropertyChangedPlusModyfikacja("Email1");
                }
            }
        }

        private string _StronaWWW1;

        public string StronaWWW1
        {
            get
            {
                return this._StronaWWW1;
            }
            set
            {
                if (this._StronaWWW1 != value)
                {
                    this._StronaWWW1 = value;
                    this.onPropertyChangedPlusModyfikacja("StronaWWW1");
                }
            }
        }

        /// <summary>
        /// Stored like the other strings and not part of NazwaWyswietlana or Filtr.
        /// </summary>
        private string _Komentarz1;

        public string Komentarz1
        {
            get
            {
                return this._Komentarz1;
            }
            set
            {
                if (this._Komentarz1 != value)
                {
                    this._Komentarz1 = value;
                    this.onPropertyChangedPlusModyfikacja("Komentarz1");
                }
            }
        }

        /// <summary>
        /// Start of the second address block, which mirrors the primary address fields with suffix
        /// 2; none of the computed properties and not MiejsceComparer read it.
        /// </summary>
        private string _Ulica2;

        public string Ulica2
        {
            get
            {
                return this._Ulica2;
            }
            set
            {
                if (this._Ulica2 != value)
                {
                    this._Ulica2 = value;
                    this.onPropertyChangedPlusModyfikacja("Ulica2");
                }
            }
        }

        private string _NrDomu2;

        public string NrDomu2
        {
            get
            {
                return this._NrDomu2;
            }
            set
            {
                if (this._NrDomu2 != value)
                {
                    this._NrDomu2 = value;
                    this.onPropertyChangedPlusModyfikacja("NrDomu2");
                }
            }
        }

        private string _NrLokalu2;

        public string NrLokalu2
        {
            get
            {
                return this._NrLokalu2;
            }
            set
            {
                if (this._NrLokalu2 != value)
                {
                    this._NrLokalu2 = value;
                    this.onPropertyChangedPlusModyfikacja("NrLokalu2");
                }
            }
        }

        private string _KodPocztowy2;

        public string KodPocztowy2
        {
            get
            {
                return this._KodPocztowy2;
            }
            set
            {
                if (this._KodPocztowy2 != value)
                {
                    this._KodPocztowy2 = value;
                    this.onPropertyChangedPlusModyfikacja("KodPocztowy2");
                }
            }
        }

        private string _Miejscowosc2;

        public string Miejscowosc2
        {
            get
            {
                return this._Miejscowosc2;
            }
            set
            {
                if (this._Miejscowosc2 != value)
                {
                    this._Miejscowosc2 = value;
                    this.onPropertyChangedPlusModyfikacja("Miejscowosc2");
                }
            }
        }

        /// <summary>
        /// Gmina2, Powiat2 and Wojewodztwo2 are stored only; unlike their suffix-1 counterparts
        /// they take no part in sorting or in Filtr.
        /// </summary>
        private string _Gmina2;

        public string Gmina2
        {
            get
            {
                return this._Gmina2;
            }
            set
            {
                if (this._Gmina2 != value)
                {
                    this._Gmina2 = value;
                    this.onPropertyChangedPlusModyfikacja("Gmina2");
                }
            }
        }

        private string _Powiat2;

        public string Powiat2
        {
            get
            {
                return this._Powiat2;
            }
            set
            {
                if (this._Powiat2 != value)
                {
                    this._Powiat2 = value;
                    this.onPropertyChangedPlusModyfikacja("Powiat2");
                }
            }
        }

        private string _Wojewodztwo2;

        public string Wojewodztwo2
        {
            get
            {
                return this._Wojewodztwo2;
            }
            set
            {
                if (this._Wojewodztwo2 != value)
                {
                    this._Wojewodztwo2 = value;
                    this.onPropertyChangedPlusModyfikacja("Wojewodztwo2");
                }
            }
        }

        private string _Kraj2;

        public string Kraj2
        {
            get
            {
                return this._Kraj2;
            }
            set
            {
                if (this._Kraj2 != value)
                {
                    this._Kraj2 = value;
                    this.onPropertyChangedPlusModyfikacja("Kraj2");
                }
            }
        }

        /// <summary>
        /// Phones of the second block: Telefon12 pairs with Telefon1Wewnetrzny2, and Telefon22
        /// pairs with Telefon2Wewnetrzny2.
        /// </summary>
        private string _Telefon12;

        public string Telefon12
        {
            get
            {
                return this._Telefon12;
            }
            set
            {
                if (this._Telefon12 != value)
                {
                    this._Telefon12 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon12");
                }
            }
        }

        private string _Telefon1Wewnetrzny2;

        public string Telefon1Wewnetrzny2
        {
            get
            {
                return this._Telefon1Wewnetrzny2;
            }
            set
            {
                if (this._Telefon1Wewnetrzny2 != value)
                {
                    this._Telefon1Wewnetrzny2 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon1Wewnetrzny2");
                }
            }
        }

        /// <summary>
        /// Same rule as Telefon11Wyswietlany, applied to the second block's first phone: both parts
        /// joined by a space, else the number, else the extension as stored.
        /// </summary>
        public string Telefon12Wyswietlany
        {
            get
            {
                if ((!string.IsNullOrEmpty(this._Telefon12)) && (!string.IsNullOrEmpty(this._Telefon1Wewnetrzny2)))
                {
                    return string.Format("{0} {1}", this._Telefon12, this._Telefon1Wewnetrzny2);
                }
                else
                if (!string.IsNullOrEmpty(this._Telefon12))
                {
                    return this._Telefon12;
                }
                else
                {
                    return this._Telefon1Wewnetrzny2;
                }
            }
        }

        private string _Telefon22;

        public string Telefon22
        {
            get
            {
                return this._Telefon22;
            }
            set
            {
                if (this._Telefon22 != value)
                {
                    this._Telefon22 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon22");
                }
            }
        }

        private string _Telefon2Wewnetrzny2;

        public string Telefon2Wewnetrzny2
        {
            get
            {
                return this._Telefon2Wewnetrzny2;
            }
            set
            {
                if (this._Telefon2Wewnetrzny2 != value)
                {
                    this._Telefon2Wewnetrzny2 = value;
                    this.onPropertyChangedPlusModyfikacja("Telefon2Wewnetrzny2");
                }
            }
        }

        /// <summary>
        /// Same rule for the second block's second phone; like the other display properties it
        /// reads the backing fields directly, not the properties.
        /// </summary>
        public string Telefon22Wyswietlany
        {
            get
            {
                if ((!string.IsNullOrEmpty(this._Telefon22)) && (!string.IsNullOrEmpty(this._Telefon2Wewnetrzny2)))
                {
                    return string.Format("{0} {1}", this._Telefon22, this._Telefon2Wewnetrzny2);
                }
                else
                if (!string.IsNullOrEmpty(this._Telefon22))
                {
                    return this._Telefon22;
                }
                else
                {
                    return this._Telefon2Wewnetrzny2;
                }
            }
        }

        /// <summary>
        /// Second-block faxes, again without display helpers.
        /// </summary>
        private string _FAX12;

        public string FAX12
        {
            get
            {
                return this._FAX12;
            }
            set
            {
                if (this._FAX12 != value)
                {
                    this._FAX12 = value;
                    this.onPropertyChangedPlusModyfikacja("FAX12");
                }
            }
        }

        private string _FAX22;

        public string FAX22
        {
            get
            {
                return this._FAX22;
            }
            set
            {
                if (this._FAX22 != value)
                {
                    this._FAX22 = value;
                    this.onPropertyChangedPlusModyfikacja("FAX22");
                }
            }
        }

        /// <summary>
        /// Email2 and StronaWWW2 close the second block, which has no Bank, NrKonta, NIP, REGON or
        /// Komentarz fields.
        /// </summary>
        private string _Email2;

        public string Email2
        {
            get
            {
                return this._Email2;
            }
            set
            {
                if (this._Email2 != value)
                {
                    this._Email2 = value;
                    this.onPropertyChangedPlusModyfikacja("Email2");
                }
            }
        }

        private string _StronaWWW2;

        public string StronaWWW2
        {
            get
            {
                return this._StronaWWW2;
            }
            set
            {
                if (this._StronaWWW2 != value)
                {
                    this._StronaWWW2 = value;
                    this.onPropertyChangedPlusModyfikacja("StronaWWW2");
                }
            }
        }

        /// <summary>
        /// Ten generic text columns, KolumnaString1 to KolumnaString10, follow with the same
        /// change-checking setter; this class gives them no meaning, and no computed property uses
        /// them.
        /// </summary>
        private string _KolumnaString1;

        public string KolumnaString1
        {
            get
            {
                return this._KolumnaString1;
            }
            set
            {
                if (this._KolumnaString1 != value)
                {
                    this._KolumnaString1 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString1");
                }
            }
        }

        private string _KolumnaString2;

        public string KolumnaString2
        {
            get
            {
                return this._KolumnaString2;
            }
            set
            {
                if (this._KolumnaString2 != value)
                {
                    this._KolumnaString2 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString2");
                }
            }
        }

        private string _KolumnaString3;

        public string KolumnaString3
        {
            get
            {
                return this._KolumnaString3;
            }
            set
            {
                if (this._KolumnaString3 != value)
                {
                    this._KolumnaString3 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString3");
                }
            }
        }

        private string _KolumnaString4;

        public string KolumnaString4
        {
            get
            {
                return this._KolumnaString4;
            }
            set
            {
                if (this._KolumnaString4 != value)
                {
                    this._KolumnaString4 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString4");
                }
            }
        }

        private string _KolumnaString5;

        public string KolumnaString5
        {
            get
            {
                return this._KolumnaString5;
            }
            set
            {
                if (this._KolumnaString5 != value)
                {
                    this._KolumnaString5 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString5");
                }
            }
        }

        private string _KolumnaString6;

        public string KolumnaString6
        {
            get
            {
                return this._KolumnaString6;
            }
            set
            {
                if (this._KolumnaString6 != value)
                {
                    this._KolumnaString6 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString6");
                }
            }
        }

        private string _KolumnaString7;

        public string KolumnaString7
        {
            get
            {
                return this._KolumnaString7;
            }
            set
            {
                if (this._KolumnaString7 != value)
                {
                    this._KolumnaString7 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString7");
                }
            }
        }

        private string _KolumnaString8;

        public string KolumnaString8
        {
            get
            {
                return this._KolumnaString8;
            }
            set
            {
                if (this._KolumnaString8 != value)
                {
                    this._KolumnaString8 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString8");
                }
            }
        }

        private string _KolumnaString9;

        public string KolumnaString9
        {
            get
            {
                return this._KolumnaString9;
            }
            set
            {
                if (this._KolumnaString9 != value)
                {
                    this._KolumnaString9 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString9");
                }
            }
        }

        private string _KolumnaString10;

        public string KolumnaString10
        {
            get
            {
                return this._KolumnaString10;
            }
            set
            {
                if (this._KolumnaString10 != value)
                {
                    this._KolumnaString10 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaString10");
                }
            }
        }

        /// <summary>
        /// Ten nullable numeric columns; despite Float in their names they are decimal?, so values
        /// keep exact decimal digits and null means unset.
        /// </summary>
        private decimal? _KolumnaFloat1;

        public decimal? KolumnaFloat1
        {
            get
            {
                return this._KolumnaFloat1;
            }
            set
            {
                // Lifted != on decimal? treats null and any number as different and compares
                // numbers by value, so 1.0m and 1.00m are equal: replacing one with the other
                // keeps the old field and its scale, and nothing is called.
                if (this._KolumnaFloat1 != value)
                {
                    this._KolumnaFloat1 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat1");
                }
            }
        }

        private decimal? _KolumnaFloat2;

        public decimal? KolumnaFloat2
        {
            get
            {
                return this._KolumnaFloat2;
            }
            set
            {
                if (this._KolumnaFloat2 != value)
                {
                    this._KolumnaFloat2 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat2");
                }
            }
        }

        private decimal? _KolumnaFloat3;

        public decimal? KolumnaFloat3
        {
            get
            {
                return this._KolumnaFloat3;
            }
            set
            {
                if (this._KolumnaFloat3 != value)
                {
                    this._KolumnaFloat3 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat3");
                }
            }
        }

        private decimal? _KolumnaFloat4;

        public decimal? KolumnaFloat4
        {
            get
            {
                return this._KolumnaFloat4;
            }
            set
            {
                if (this._KolumnaFloat4 != value)
                {
                    this._KolumnaFloat4 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat4");
                }
            }
        }

        private decimal? _KolumnaFloat5;

        public decimal? KolumnaFloat5
        {
            get
            {
                return this._KolumnaFloat5;
            }
            set
            {
                if (this._KolumnaFloat5 != value)
                {
                    this._KolumnaFloat5 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat5");
                }
            }
        }

        private decimal? _KolumnaFloat6;

        public decimal? KolumnaFloat6
        {
            get
            {
                return this._KolumnaFloat6;
            }
            set
            {
                if (this._KolumnaFloat6 != value)
                {
                    this._KolumnaFloat6 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat6");
                }
            }
        }

        private decimal? _KolumnaFloat7;

        public decimal? KolumnaFloat7
        {
            get
            {
                return this._KolumnaFloat7;
            }
            set
            {
                if (this._KolumnaFloat7 != value)
                {
                    this._KolumnaFloat7 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat7");
                }
            }
        }

        private decimal? _KolumnaFloat8;

        public decimal? KolumnaFloat8
        {
            get
            {
                return this._KolumnaFloat8;
            }
            set
            {
                if (this._KolumnaFloat8 != value)
                {
                    this._KolumnaFloat8 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat8");
                }
            }
        }

        private decimal? _KolumnaFloat9;

        public decimal? KolumnaFloat9
        {
            get
            {
                return this._KolumnaFloat9;
            }
            set
            {
                if (this._KolumnaFloat9 != value)
                {
                    this._KolumnaFloat9 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat9");
                }
            }
        }

        private decimal? _KolumnaFloat10;

        public decimal? KolumnaFloat10
        {
            get
            {
                return this._KolumnaFloat10;
            }
            set
            {
                if (this._KolumnaFloat10 != value)
                {
                    this._KolumnaFloat10 = value;
                    this.onPropertyChangedPlusModyfikacja("KolumnaFloat10");
                }
            }
        }

        /// <summary>
        /// Plain int, so the initial value is 0 and null is not possible; assigning the same id
        /// again skips the call.
        /// </summary>
        private int _IdGrupaOsob;

        public int IdGrupaOsob
        {
            get
            {
                return this._IdGrupaOsob;
            }
            set
            {
                if (this._IdGrupaOsob != value)
                {
                    this._IdGrupaOsob = value;
                    this.onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DataDodania;

        public DateTime DataDodania
        {
            get
            {
                return this._DataDodania;
            }
            set
            {
                // DateTime != compares tick counts only and ignores Kind, so assigning the same
                // ticks marked Utc instead of Local, or the reverse, leaves the stored value and
                // its Kind unchanged.
                if (this._DataDodania != value)
                {
                    this._DataDodania = value;
                    this.onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }
    }
}
