/*
 * Extends three persisted record classes (a refuelling record, a vehicle insurance record and an
 * estimated income) with display data that views read: vehicle name, person and group names, and
 * copies of linked expense amounts with their culture name and currency short code. Most setters
 * compare before assigning and call onPropertyChanged only on a real change, so assigning the same
 * value again raises nothing. The refuelling class maps a requested fuel onto one of its three
 * quantity slots according to the record's combined fuel kind. The static UtworzInstancje
 * factories build a new record from an edit window's interface and mark it as added, with a UTC
 * modification time and a new GUID. Formatted amount strings are rebuilt on each read from the
 * stored culture name through GetCultureInfo.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Refuelling record with up to three fuels per fill-up: the first fuel of the record's
    /// combined kind goes in Tankowanie1, the second in Tankowanie2 and the third in Tankowanie3,
    /// each with its own price, expense and refuelling kind.
    /// </summary>
    public class vPojazdTankowanie : PojazdTankowanie, IvPojazd
    {
        #region Właściwości
        private string _NazwaPojazdu;
        /// <summary>
        /// Filled from widok.Pojazd.Nazwa by UtworzInstancje; assigning an equal string raises no
        /// change notification.
        /// </summary>
        public string NazwaPojazdu
        {
            get { return _NazwaPojazdu; }
            set
            {
                if (_NazwaPojazdu != value)
                {
                    _NazwaPojazdu = value;
                    onPropertyChanged(nameof(NazwaPojazdu));
                }
            }
        }
        private Int32 _IdGrupaOsob;
        /// <summary>
        /// Copied from the selected person's group in UtworzInstancje, not from the record's own
        /// columns.
        /// </summary>
        public Int32 IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
        private String _OsobaNazwaWyswietlana;
        public String OsobaNazwaWyswietlana
        {
            get { return _OsobaNazwaWyswietlana; }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }
        private String _NazwaGrupyOsob;
        public String NazwaGrupyOsob
        {
            get { return _NazwaGrupyOsob; }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    _NazwaGrupyOsob = value;
                    onPropertyChanged(nameof(NazwaGrupyOsob));
                }
            }
        }
        private Decimal? _Dystans;
        /// <summary>
        /// Read-only to the outside; it changes only through UstawDystand from code in the same
        /// assembly. That method raises no change notification, so a bound view sees the new value
        /// only when something else refreshes it.
        /// </summary>
        public Decimal? Dystans
        {
            get { return _Dystans; }
        }
        internal void UstawDystand(Decimal? dystans)
        {
            _Dystans = dystans;
        }
        private Decimal? _Droga;
        /// <summary>
        /// Same pattern as Dystans: set only through UstawDroge, which also raises no change
        /// notification.
        /// </summary>
        public Decimal? Droga
        {
            get { return _Droga; }
        }
        internal void UstawDroge(Decimal? droga)
        {
            _Droga = droga;
        }
        /// <summary>
        /// True when the record has no odometer reading.
        /// </summary>
        public bool IsPrzebiegPusty => !Przebieg.HasValue;
        /// <summary>
        /// Tells whether this record concerns the requested fuel. Petrol matches every combined
        /// kind that includes petrol, and diesel every kind that includes diesel; the other fuels
        /// match only when the record's kind is exactly that fuel. Example: a BenzynaLPG record
        /// gives true for Benzyna but false for LPG, even though IloscZatankowanegoPaliwa(LPG)
        /// returns its Tankowanie2.
        /// </summary>
        public bool PasujeDoPaliwa(RodzajPaliwa rodzajPaliwa)
        {
            switch (rodzajPaliwa)
            {
                case FinanseDomowe2.RodzajPaliwa.Benzyna:
                    if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.Benzyna ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaLPG ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaCNG ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaPrad ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad)
                        return true;
                    return false;
                case FinanseDomowe2.RodzajPaliwa.OlejNapedowy:
                    if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowy ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue ||
                        this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowyPrad)
                        return true;
                    return false;
                case FinanseDomowe2.RodzajPaliwa.LPG:
                case FinanseDomowe2.RodzajPaliwa.CNG:
                case FinanseDomowe2.RodzajPaliwa.Wodor:
                case FinanseDomowe2.RodzajPaliwa.Prad:
                case FinanseDomowe2.RodzajPaliwa.Nafta:
                case FinanseDomowe2.RodzajPaliwa.AdBlue:
                    // Single-fuel requests compare by plain equality, so combined record kinds
                    // never match here.
                    return this.RodzajPaliwa == rodzajPaliwa;
                // A combined kind passed as the argument (for example BenzynaLPG) is not a case of
                // this switch and throws here.
                default: throw new NotSupportedException(String.Format("Nieobsługiwany rodzaj paliwa '{0}'", rodzajPaliwa));
            }
        }
        /// <summary>
        /// Returns the quantity slot that holds the requested fuel for this record's combined kind,
        /// or null when the kind does not contain it. Petrol, diesel, hydrogen and kerosene return
        /// Tankowanie1 without checking the record's kind, so callers that need a real match filter
        /// with PasujeDoPaliwa first. Combined kinds passed as the argument throw
        /// NotSupportedException.
        /// </summary>
        public Decimal? IloscZatankowanegoPaliwa(RodzajPaliwa rodzajPaliwa)
        {
            switch (rodzajPaliwa)
            {
                case FinanseDomowe2.RodzajPaliwa.Benzyna:
                    // Petrol is always the first fuel of any kind that contains it, so its
                    // quantity sits in slot 1.
                    return Tankowanie1;
                case FinanseDomowe2.RodzajPaliwa.OlejNapedowy:
                    return Tankowanie1;
                // LPG alone is in slot 1; beside petrol (BenzynaLPG or BenzynaLPGPrad) it is the
                // second fuel, in slot 2. Example: a BenzynaLPGPrad record asked for LPG returns
                // Tankowanie2.
                case FinanseDomowe2.RodzajPaliwa.LPG:
                    if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.LPG)
                        return Tankowanie1;
                    else if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaLPG || this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad)
                        return Tankowanie2;
                    return null;
                // CNG alone is in slot 1; as the second fuel next to petrol or diesel it is in
                // slot 2.
                case FinanseDomowe2.RodzajPaliwa.CNG:
                    if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.CNG)
                        return Tankowanie1;
                    else if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaCNG || this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG)
                        return Tankowanie2;
                    return null;
                case FinanseDomowe2.RodzajPaliwa.Wodor:
                    return Tankowanie1;
                // Electricity can sit in any slot: alone in slot 1, second after petrol or diesel
                // in slot 2, and third in BenzynaLPGPrad in slot 3. Example: a BenzynaLPGPrad
                // record asked for Prad returns Tankowanie3.
                case FinanseDomowe2.RodzajPaliwa.Prad:
                    if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.Prad)
                        return Tankowanie1;
                    else if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaPrad || this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowyPrad)
                        return Tankowanie2;
                    else if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad)
                        return Tankowanie3;
                    // The record's kind has no electric part, so there is no quantity for it.
                    return null;
                case FinanseDomowe2.RodzajPaliwa.Nafta:
                    return Tankowanie1;
                // AdBlue can be the only fuel or the second fuel next to diesel.
                case FinanseDomowe2.RodzajPaliwa.AdBlue:
                    if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.AdBlue)
                        return Tankowanie1;
                    else if (this.RodzajPaliwa == FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue)
                        return Tankowanie2;
                    return null;
                default: throw new NotSupportedException(String.Format("Nieobsługiwany rodzaj paliwa '{0}'", rodzajPaliwa));
            }
        }
        #endregion

        #region Metody
        /// <summary>
        /// Builds a new record from the edit window. widok.Osoba and widok.Pojazd are dereferenced
        /// without a null check, so both must be set before the call. Each selected expense may be
        /// null; its date, currency and amount copies then stay null through the ?. operator. The
        /// record is stamped with DateTime.UtcNow, a new GUID and the added modification kind.
        /// </summary>
        public static vPojazdTankowanie UtworzInstancje(DralaVel.FinanseDomowe2.MVP.Views.IOknoDodajEdytujPojazdTankowanie widok)
        {
            return new vPojazdTankowanie()
            {
                DataDodania = widok.DataDodania,
                IdGrupaOsob = widok.Osoba.IdGrupaOsob,
                IdOsoba = widok.IdOsoba,
                IdPojazd = widok.IdPojazd,
                IdWydatek1 = widok.IdWydatek1,
                IdWydatek2 = widok.IdWydatek2,
                IdWydatek3 = widok.IdWydatek3,
                Komentarz = widok.Komentarz,
                NazwaPojazdu = widok.Pojazd.Nazwa,
                OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                Przebieg = widok.Przebieg,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                Wydatek1DataDodania = widok.WybranyWydatek1?.DataDodania,
                Wydatek1WalutaSkrot = widok.WybranyWydatek1?.WalutaSkrot,
                Wydatek1WalutaNazwaKultury = widok.WybranyWydatek1?.NazwaKultury,
                Wydatek1Kwota = widok.WybranyWydatek1?.Kwota,
                Wydatek2DataDodania = widok.WybranyWydatek2?.DataDodania,
                Wydatek2WalutaSkrot = widok.WybranyWydatek2?.WalutaSkrot,
                Wydatek2WalutaNazwaKultury = widok.WybranyWydatek2?.NazwaKultury,
                Wydatek2Kwota = widok.WybranyWydatek2?.Kwota,
                Wydatek3DataDodania = widok.WybranyWydatek3?.DataDodania,
                Wydatek3WalutaSkrot = widok.WybranyWydatek3?.WalutaSkrot,
                Wydatek3WalutaNazwaKultury = widok.WybranyWydatek3?.NazwaKultury,
                Wydatek3Kwota = widok.WybranyWydatek3?.Kwota,
                RodzajPaliwa = widok.RodzajPaliwa,
                Tankowanie1 = widok.Tankowanie1,
                Tankowanie2 = widok.Tankowanie2,
                Tankowanie3 = widok.Tankowanie3,
                CenaPaliwa1 = widok.CenaPaliwa1,
                CenaPaliwa2 = widok.CenaPaliwa2,
                CenaPaliwa3 = widok.CenaPaliwa3,
                UstawieniaPojazduZserializowane = widok.Pojazd.UstawieniaPojazduZserializowane,
                RodzajTankowania1 = widok.RodzajTankowania1,
                RodzajTankowania2 = widok.RodzajTankowania2,
                RodzajTankowania3 = widok.RodzajTankowania3,
                StacjaPaliw = widok.StacjaPaliw,
                KolumnaFloat1 = widok.KolumnaFloat1,
                KolumnaFloat2 = widok.KolumnaFloat2,
                KolumnaFloat3 = widok.KolumnaFloat3,
                KolumnaString1 = widok.KolumnaString1,
                KolumnaString2 = widok.KolumnaString2,
                KolumnaString3 = widok.KolumnaString3,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }
        #endregion

        #region Waluta
        /// <summary>
        /// Each of the three linked expenses has its own group of four values (culture name, date,
        /// amount, currency short code), copied from the selected expense in UtworzInstancje and
        /// not read back from the expense afterwards.
        /// </summary>
        private string _Wydatek1WalutaNazwaKultury;
        public string Wydatek1WalutaNazwaKultury
        {
            get { return _Wydatek1WalutaNazwaKultury; }
            set
            {
                if (_Wydatek1WalutaNazwaKultury != value)
                {
                    _Wydatek1WalutaNazwaKultury = value;
                    onPropertyChanged(nameof(Wydatek1WalutaNazwaKultury));
                }
            }
        }

        /// <summary>
        /// Resolved again on every read from the stored culture name; what an empty or unknown name
        /// gives depends on GetCultureInfo.
        /// </summary>
        public System.Globalization.CultureInfo Wydatek1CultureInfo => GetCultureInfo(Wydatek1WalutaNazwaKultury);

        private DateTime? _Wydatek1DataDodania;
        public DateTime? Wydatek1DataDodania
        {
            get { return _Wydatek1DataDodania; }
            set
            {
                if (_Wydatek1DataDodania != value)
                {
                    _Wydatek1DataDodania = value;
                    onPropertyChanged(nameof(Wydatek1DataDodania));
                }
            }
        }

        private decimal? _Wydatek1Kwota;
        /// <summary>
        /// The setter notifies only this property; Wydatek1KwotaWyswietlana and
        /// LacznaKwotaWydatkow, which derive from it, get no notification of their own.
        /// </summary>
        public decimal? Wydatek1Kwota
        {
            get { return _Wydatek1Kwota; }
            set
            {
                if (_Wydatek1Kwota != value)
                {
                    _Wydatek1Kwota = value;
                    onPropertyChanged(nameof(Wydatek1Kwota));
                }
            }
        }

        /// <summary>
        /// The C format takes symbol, separators and decimals from the culture; a null amount
        /// formats as an empty string.
        /// </summary>
        public string Wydatek1KwotaWyswietlana => string.Format(Wydatek1CultureInfo, "{0:C}", Wydatek1Kwota);

        private string _Wydatek1WalutaSkrot;
        public string Wydatek1WalutaSkrot
        {
            get { return _Wydatek1WalutaSkrot; }
            set
            {
                if (_Wydatek1WalutaSkrot != value)
                {
                    _Wydatek1WalutaSkrot = value;
                    onPropertyChanged(nameof(Wydatek1WalutaSkrot));
                }
            }
        }

        private string _Wydatek2WalutaNazwaKultury;
        public string Wydatek2WalutaNazwaKultury
        {
            get { return _Wydatek2WalutaNazwaKultury; }
            set
            {
                if (_Wydatek2WalutaNazwaKultury != value)
                {
                    _Wydatek2WalutaNazwaKultury = value;
                    onPropertyChanged(nameof(Wydatek2WalutaNazwaKultury));
                }
            }
        }

        /// <summary>
        /// Culture for the second expense, resolved on each read like Wydatek1CultureInfo.
        /// </summary>
        public System.Globalization.CultureInfo Wydatek2CultureInfo => GetCultureInfo(Wydatek2WalutaNazwaKultury);

        private DateTime? _Wydatek2DataDodania;
        public DateTime? Wydatek2DataDodania
        {
            get { return _Wydatek2DataDodania; }
            set
            {
                if (_Wydatek2DataDodania != value)
                {
                    _Wydatek2DataDodania = value;
                    onPropertyChanged(nameof(Wydatek2DataDodania));
                }
            }
        }

        private decimal? _Wydatek2Kwota;
        public decimal? Wydatek2Kwota
        {
            get { return _Wydatek2Kwota; }
            set
            {
                if (_Wydatek2Kwota != value)
                {
                    _Wydatek2Kwota = value;
                    onPropertyChanged(nameof(Wydatek2Kwota));
                }
            }
        }

        /// <summary>
        /// Same formatting as Wydatek1KwotaWyswietlana, applied to the second expense.
        /// </summary>
        public string Wydatek2KwotaWyswietlana => string.Format(Wydatek2CultureInfo, "{0:C}", Wydatek2Kwota);

        private string _Wydatek2WalutaSkrot;
        public string Wydatek2WalutaSkrot
        {
            get { return _Wydatek2WalutaSkrot; }
            set
            {
                if (_Wydatek2WalutaSkrot != value)
                {
                    _Wydatek2WalutaSkrot = value;
                    onPropertyChanged(nameof(Wydatek2WalutaSkrot));
                }
            }
        }

        private string _Wydatek3WalutaNazwaKultury;
        public string Wydatek3WalutaNazwaKultury
        {
            get { return _Wydatek3WalutaNazwaKultury; }
            set
            {
                if (_Wydatek3WalutaNazwaKultury != value)
                {
                    _Wydatek3WalutaNazwaKultury = value;
                    onPropertyChanged(nameof(Wydatek3WalutaNazwaKultury));
                }
            }
        }

        /// <summary>
        /// Culture for the third expense, resolved on each read like the first two.
        /// </summary>
        public System.Globalization.CultureInfo Wydatek3CultureInfo => GetCultureInfo(Wydatek3WalutaNazwaKultury);

        private DateTime? _Wydatek3DataDodania;
        public DateTime? Wydatek3DataDodania
        {
            get { return _Wydatek3DataDodania; }
            set
            {
                if (_Wydatek3DataDodania != value)
                {
                    _Wydatek3DataDodania = value;
                    onPropertyChanged(nameof(Wydatek3DataDodania));
                }
            }
        }

        private decimal? _Wydatek3Kwota;
        public decimal? Wydatek3Kwota
        {
            get { return _Wydatek3Kwota; }
            set
            {
                if (_Wydatek3Kwota != value)
                {
                    _Wydatek3Kwota = value;
                    onPropertyChanged(nameof(Wydatek3Kwota));
                }
            }
        }

        /// <summary>
        /// Same formatting as the other two, applied to the third expense.
        /// </summary>
        public string Wydatek3KwotaWyswietlana => string.Format(Wydatek3CultureInfo, "{0:C}", Wydatek3Kwota);

        private string _Wydatek3WalutaSkrot;
        public string Wydatek3WalutaSkrot
        {
            get { return _Wydatek3WalutaSkrot; }
            set
            {
                if (_Wydatek3WalutaSkrot != value)
                {
                    _Wydatek3WalutaSkrot = value;
                    onPropertyChanged(nameof(Wydatek3WalutaSkrot));
                }
            }
        }

        /// <summary>
        /// Adds whichever of the three amounts are present, skipping nulls, and adds them as plain
        /// numbers whatever their currencies. A total of zero or less gives null, so a record with
        /// no expenses shows no amount. Example: 50, null and 30.25 give 80.25; three nulls give 0,
        /// which becomes null.
        /// </summary>
        public decimal? LacznaKwotaWydatkow
        {
            get
            {
                decimal suma = 0;
                if (_Wydatek1Kwota.HasValue)
                    suma = suma + _Wydatek1Kwota.Value;
                if (_Wydatek2Kwota.HasValue)
                    suma = suma + _Wydatek2Kwota.Value;
                if (_Wydatek3Kwota.HasValue)
                    suma = suma + _Wydatek3Kwota.Value;

                return suma > 0 ? (decimal?)suma : null;
            }
        }

        /// <summary>
        /// Culture for the total, taken from LacznaWalutaNazwaKultury and passed to GetCultureInfo.
        /// </summary>
        public System.Globalization.CultureInfo LaczneCultureInfo => GetCultureInfo(LacznaWalutaNazwaKultury);

        /// <summary>
        /// Formats the total with the C format; when the total is null the string is empty.
        /// </summary>
        public string LacznaKwotaWydatkowWyswietlana => string.Format(LaczneCultureInfo, "{0:C}", LacznaKwotaWydatkow);

        /// <summary>
        /// Joins the distinct non-empty currency codes in slot order with commas, and gives null
        /// when all three are null or empty. Example: "PLN", null, "PLN" gives "PLN"; "PLN", "EUR",
        /// "" gives "PLN,EUR".
        /// </summary>
        public string LacznaWalutaSkrot
        {
            get
            {
                var tablica = new[] { _Wydatek1WalutaSkrot, _Wydatek2WalutaSkrot, _Wydatek3WalutaSkrot };
                if (!tablica.Any(a => !string.IsNullOrEmpty(a))) return null;
                return string.Join(",", tablica.Where(w => !string.IsNullOrEmpty(w)).Distinct());
            }
        }

        public string LacznaWalutaNazwaKultury
        {
            get
            {
                var tablica = new[] { _Wydatek1WalutaNazwaKultury, _Wydatek1WalutaNazwaKultury, _Wydatek1WalutaNazwaKultury };
                if (!tablica.Any(a => !string.IsNullOrEmpty(a))) return null;
                return string.Join(",", tablica.Where(w => !string.IsNullOrEmpty(w)).Distinct());
            }
        }
        #endregion
    }

    /// <summary>
    /// Insurance record for a vehicle with one linked expense. Through IEncjaPowiazanaZWydatkiem it
    /// can be unlinked from that expense and have its modification time set.
    /// </summary>
    public class vPojazdUbezpieczenie : PojazdUbezpieczenie, IvPojazd, IEncjaPowiazanaZWydatkiem
    {
        #region Właściwości
        private string _NazwaPojazdu;
        public string NazwaPojazdu
        {
            get { return _NazwaPojazdu; }
            set
            {
                if (_NazwaPojazdu != value)
                {
                    _NazwaPojazdu = value;
                    onPropertyChanged(nameof(NazwaPojazdu));
                }
            }
        }
        private Int32 _IdGrupaOsob;
        public Int32 IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
        private String _OsobaNazwaWyswietlana;
        public String OsobaNazwaWyswietlana
        {
            get { return _OsobaNazwaWyswietlana; }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }
        private String _NazwaGrupyOsob;
        public String NazwaGrupyOsob
        {
            get { return _NazwaGrupyOsob; }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    _NazwaGrupyOsob = value;
                    onPropertyChanged(nameof(NazwaGrupyOsob));
                }
            }
        }
        #endregion

        #region Metody
        /// <summary>
        /// Same contract as the refuelling factory: widok.Osoba and widok.Pojazd must not be null,
        /// the selected expense may be null, and the record is marked as added with a UTC time and
        /// a new GUID. The attachments come from widok.Zalaczniki and are stored in
        /// ZalacznikiPodzielone.
        /// </summary>
        public static vPojazdUbezpieczenie UtworzInstancje(DralaVel.FinanseDomowe2.MVP.Views.IOknoDodajEdytujPojazdUbezpieczenieView widok)
        {
            return new vPojazdUbezpieczenie()
            {
                DataDodania = widok.DataDodania,
                IdGrupaOsob = widok.Osoba.IdGrupaOsob,
                IdOsoba = widok.IdOsoba,
                IdPojazd = widok.IdPojazd,
                IdWydatek = widok.IdWydatek,
                Komentarz = widok.Komentarz,
                NazwaPojazdu = widok.Pojazd.Nazwa,
                OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                Przebieg = widok.Przebieg,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                WydatekDataDodania = widok.WybranyWydatek?.DataDodania,
                WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot,
                WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury,
                WydatekKwota = widok.WybranyWydatek?.Kwota,
                UstawieniaPojazduZserializowane = widok.Pojazd.UstawieniaPojazduZserializowane,
                DataDo = widok.DataDo,
                DataOd = widok.DataOd,
                NumerPolisy = widok.NumerPolisy,
                UbezpieczeniePlanowane = widok.UbezpieczeniePlanowane,
                Ubezpieczyciel = widok.Ubezpieczyciel,
                ZakresUbezpieczenia = widok.ZakresUbezpieczenia,
                InformujGdyKoniec = widok.InformujGdyKoniec,
                ZalacznikiPodzielone = widok.Zalaczniki,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// Hands the record to vWydatek.UsunPowiazanieZWydatkiem, which carries out the unlinking.
        /// </summary>
        public void UsunPowiazanieZWydatkiem()
        {
            vWydatek.UsunPowiazanieZWydatkiem(this);
        }

        /// <summary>
        /// Days left until the policy ends, or null when there is no end date or end notices are
        /// turned off. Both dates are cut to midnight, so the result is a whole number and is
        /// negative once the policy has ended. Example: DataDo on the 10th and today the 7th give
        /// 3; the same day gives 0; the day after DataDo gives -1.
        /// </summary>
        public Int32? IloscDniDoKonca
        {
            get
            {

                if (!DataDo.HasValue || !InformujGdyKoniec)
                    return null;

                // Uses local DateTime.Now, so "today" follows the machine's time zone, while
                // DataModyfikacji is stamped in UTC.
                return (Int32)(DataDo.Value.Date - DateTime.Now.Date).TotalDays;
            }
        }
        #endregion

        #region Waluta
        private string _WydatekWalutaNazwaKultury;
        public string WydatekWalutaNazwaKultury
        {
            get { return _WydatekWalutaNazwaKultury; }
            set
            {
                if (_WydatekWalutaNazwaKultury != value)
                {
                    _WydatekWalutaNazwaKultury = value;
                    onPropertyChanged(nameof(WydatekWalutaNazwaKultury));
                }
            }
        }

        /// <summary>
        /// Culture for the single linked expense, resolved on each read.
        /// </summary>
        public System.Globalization.CultureInfo WydatekCultureInfo => GetCultureInfo(WydatekWalutaNazwaKultury);

        private DateTime? _WydatekDataDodania;
        public DateTime? WydatekDataDodania
        {
            get { return _WydatekDataDodania; }
            set
            {
                if (_WydatekDataDodania != value)
                {
                    _WydatekDataDodania = value;
                    onPropertyChanged(nameof(WydatekDataDodania));
                }
            }
        }

        private decimal? _WydatekKwota;
        public decimal? WydatekKwota
        {
            get { return _WydatekKwota; }
            set
            {
                if (_WydatekKwota != value)
                {
                    _WydatekKwota = value;
                    onPropertyChanged(nameof(WydatekKwota));
                }
            }
        }

        /// <summary>
        /// Formats the copied expense amount with the C format; null gives an empty string.
        /// </summary>
        public string WydatekKwotaWyswietlana => string.Format(WydatekCultureInfo, "{0:C}", this.WydatekKwota);

        private string _WydatekWalutaSkrot;
        public string WydatekWalutaSkrot
        {
            get { return _WydatekWalutaSkrot; }
            set
            {
                if (_WydatekWalutaSkrot != value)
                {
                    _WydatekWalutaSkrot = value;
                    onPropertyChanged(nameof(WydatekWalutaSkrot));
                }
            }
        }
        #endregion

        /// <summary>
        /// Explicit interface member with only a setter: code that holds the record through
        /// IEncjaPowiazanaZWydatkiem can stamp the base DataModyfikacji column but cannot read it.
        /// </summary>
        DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji
        {
            set { base.DataModyfikacji = value; }
        }
    }

    /// <summary>
    /// Estimated income with the person's group name and the currency that its formatted amount
    /// uses.
    /// </summary>
    public class vSzacowanyPrzychod : SzacowanyPrzychod, IWaluta, IPosiadamWalute
    {
        #region Właściwości
        private string _OsobaNazwaGrupy;
        public string OsobaNazwaGrupy
        {
            get { return _OsobaNazwaGrupy; }
            set
            {
                if (_OsobaNazwaGrupy != value)
                {
                    _OsobaNazwaGrupy = value;
                    onPropertyChanged(nameof(OsobaNazwaGrupy));
                }
            }
        }
        #endregion

        #region Waluta
        private string _WalutaSkrot;
        public string WalutaSkrot
        {
            get { return _WalutaSkrot; }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged(nameof(WalutaSkrot));
                    // KwotaWyswietlana is computed, not stored, so it is re-raised here as well to
                    // make bound views format the amount again.
                    onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        private string _NazwaKultury;
        public string NazwaKultury
        {
            get { return _NazwaKultury; }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChanged(nameof(NazwaKultury));
                    // The formatted amount depends on this culture name through CultureInfo, so
                    // changing the name must also raise KwotaWyswietlana or the view keeps the old
                    // format.
                    onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        public System.Globalization.CultureInfo CultureInfo => GetCultureInfo(NazwaKultury);

        /// <summary>
        /// Formats SzacowanaKwotaPrzychodu with the C format of the stored culture; a null amount
        /// gives an empty string.
        /// </summary>
        public string KwotaWyswietlana => string.Format(CultureInfo, "{0:C}", this.SzacowanaKwotaPrzychodu);
        #endregion
    }
}
