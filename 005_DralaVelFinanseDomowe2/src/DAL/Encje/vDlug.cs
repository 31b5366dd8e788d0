/*
 * Abstract debt view over the vOszczednosc base, covering plain debts, credit cards and loans. The
 * three static UtworzInstancje overloads copy a form's fields into the matching concrete subclass.
 * Each one stamps the result as a new record: the resource type, RodzajPlatnosci of Dlug, the
 * current UTC time, a fresh GUID and RodzajModyfikacji.Dodano. Shared properties reuse base
 * storage, with Pozyczkodawca in KolumnaString1 and IdDlug in IdOszczednosc. WielkoscDlugu picks
 * its formula from the runtime subclass and ProcentSplaty from TypZasobuFinansowego, which the
 * factories set together.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public abstract class vDlug : vOszczednosc
    {

        /// <summary>
        /// Plain debt: both the whole amount and the amount to repay come from the form, while
        /// idGrupaOsob comes from the caller rather than the view.
        /// </summary>
        public static vOszczednoscDlug UtworzInstancje(IOknoDodajDlugView widok, int idGrupaOsob)
        {
            return new vOszczednoscDlug()
            {
                Nazwa = widok.Nazwa,
                DataDodania = widok.Data,
                IdGrupaOsob = idGrupaOsob,
                IdWaluta = widok.IdWaluta,
                Komentarz = widok.Komentarz,
                KwotaCalegoDlugu = widok.KwotaCalegoDlugu,
                KwotaDoSplacenia = widok.KwotaDoSplacenia,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                MozliwoscZaplaty = widok.MozliwoscZaplaty,
                NazwaGrupy = widok.NazwaGrupy,
                Aktywna = widok.Aktywna,
                Pozyczkodawca = widok.Pozyczkodawca,
                Zalacznik = widok.Zalacznik,
                TypZasobuFinansowego = TypZasobuFinansowego.Dlug,
                RodzajPlatnosci = OszczednosAlboDlug.Dlug,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// Credit card: instead of debt amounts it copies LimitKredytowy and
        /// PozostaloDoWykorzystania, and the type is stamped as KartaKredytowa.
        /// </summary>
        public static vOszczednoscKartaKredytowa UtworzInstancje(IOknoDodajKarteKredytowaView widok, int idGrupaOsob)
        {
            return new vOszczednoscKartaKredytowa()
            {
                Nazwa = widok.Nazwa,
                DataDodania = widok.Data,
                IdGrupaOsob = idGrupaOsob,
                IdWaluta = widok.IdWaluta,
                Komentarz = widok.Komentarz,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                MozliwoscZaplaty = widok.MozliwoscZaplaty,
                LimitKredytowy = widok.LimitKredytowy,
                NazwaGrupy = widok.NazwaGrupy,
                Aktywna = widok.Aktywna,
                Pozyczkodawca = widok.Pozyczkodawca,
                PozostaloDoWykorzystania = widok.PozostaloDoWykorzystania,
                Zalacznik = widok.Zalacznik,
                TypZasobuFinansowego = TypZasobuFinansowego.KartaKredytowa,
                RodzajPlatnosci = OszczednosAlboDlug.Dlug,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// Loan: also copies the interest-bearing totals, term, rate, fees and insurance flags;
        /// Harmonogram is materialised with ToList into a new list, so the view's schedule must not
        /// be null.
        /// </summary>
        public static vOszczednoscKredyt UtworzInstancje(IOknoDodajKredytView widok, int idGrupaOsob)
        {
            return new vOszczednoscKredyt()
            {
                IdGrupaOsob = idGrupaOsob,
                IdWaluta = widok.IdWaluta,
                Nazwa = widok.Nazwa,
                DataDodania = widok.Data,
                Komentarz = widok.Komentarz,
                KwotaCalegoDlugu = widok.KwotaCalegoDlugu,
                KwotaCalegoDluguZOdsetkami = widok.KwotaCalegoDluguZOdsetkami,
                KwotaDoSplacenia = widok.KwotaDoSplacenia,
                KwotaDoSplatyZOdsetkami = widok.KwotaDoSplatyZOdsetkami,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                MozliwoscZaplaty = widok.MozliwoscZaplaty,
                OkresKredytu = widok.OkresKredytu,
                JednostkaOkresuKredytu = widok.JednostkaOkresuKredytu,
                RodzajRatKredytu = widok.RodzajRatKredytu,
                OprocentowanieWSkaliRoku = widok.OprocentowanieWSkaliRoku,
                NazwaGrupy = widok.NazwaGrupy,
                Aktywna = widok.Aktywna,
                Pozyczkodawca = widok.Pozyczkodawca,
                TypZasobuFinansowego = TypZasobuFinansowego.Kredyt,
                RodzajPlatnosci = OszczednosAlboDlug.Dlug,
                ProwizjaKredytu = widok.ProwizjaKredytu,
                KwotaProwizji = widok.KwotaProwizji,
                Zalacznik = widok.Zalacznik,
                UbezpieczenieNaZycie = widok.UbezpieczenieNaZycie,
                UbezpieczenieNaWypadekChoroby = widok.UbezpieczenieNaWypadekChoroby,
                UbezpieczenieOdNastepstwNW = widok.UbezpieczenieOdNastepstwNW,
                UbezpieczenieOdUtratyPracy = widok.UbezpieczenieOdUtratyPracy,
                Harmonogram = widok.Harmonogram.ToList(),
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// Stored in the generic base column KolumnaString1; the notification names Pozyczkodawca,
        /// not the column.
        /// </summary>
        public string Pozyczkodawca
        {
            get { return this.KolumnaString1; }
            set
            {
                if (this.KolumnaString1 != value)
                {
                    this.KolumnaString1 = value;
                    this.onPropertyChanged(nameof(Pozyczkodawca));
                }
            }
        }

        /// <summary>
        /// Alias of IdOszczednosc with no notification of its own.
        /// </summary>
        public int IdDlug
        {
            get { return this.IdOszczednosc; }
            set { this.IdOszczednosc = value; }
        }

        /// <summary>
        /// Loans report the total including interest, plain debts the whole debt amount, and any
        /// other subclass null; the Kredyt check runs first.
        /// </summary>
        public decimal? WielkoscDlugu
        {
            get
            {
                if (this is vOszczednoscKredyt)
                    return (this as vOszczednoscKredyt).KwotaCalegoDluguZOdsetkami;
                else if (this is vOszczednoscDlug)
                    return (this as vOszczednoscDlug).KwotaCalegoDlugu;
                else
                    return null;
            }
        }
        /// <summary>
        /// Null when there is no size; otherwise currency format in the entity's CultureInfo, e.g.
        /// 1500 under en-US gives $1,500.00.
        /// </summary>
        public string WielkoscDluguWyswietlana
        {
            get
            {
                return this.WielkoscDlugu == null ? null : string.Format(CultureInfo, "{0:C}", this.WielkoscDlugu);
            }
        }

        /// <summary>
        /// Share already repaid in percent, rounded to two places: (base − KwotaAktualna) / base ×
        /// 100. It is null when the base is zero or negative, so there is no division by zero. The
        /// case is picked by TypZasobuFinansowego, and the cast with as assumes the runtime type
        /// matches it.
        /// </summary>
        public decimal? ProcentSplaty
        {
            get
            {
                switch (this.TypZasobuFinansowego)
                {
                    case TypZasobuFinansowego.KartaKredytowa:
                        // Card base is the credit limit; a limit of 5000 with KwotaAktualna 1000
                        // gives (5000 − 1000) / 5000 × 100 = 80.00.
                        decimal limitKredytowy = (this as vOszczednoscKartaKredytowa).LimitKredytowy;
                        if (limitKredytowy <= 0)
                            return null;
                        else
                            return Math.Round((limitKredytowy - this.KwotaAktualna) / limitKredytowy * 100m, 2);
                    case TypZasobuFinansowego.Dlug:
                        // Debt base is the larger of the two amounts; with 800 to repay, 1000 in
                        // total and KwotaAktualna 250 the result is (1000 − 250) / 1000 × 100 =
                        // 75.00.
                        decimal kwotaDoSplaty = Math.Max((this as vOszczednoscDlug).KwotaDoSplacenia, (this as vOszczednoscDlug).KwotaCalegoDlugu);
                        if (kwotaDoSplaty <= 0)
                            return null;
                        else
                            return Math.Round((kwotaDoSplaty - this.KwotaAktualna) / kwotaDoSplaty * 100m, 2);
                    case TypZasobuFinansowego.Kredyt:
                        // Loan base uses the interest-bearing amounts, again taking the larger of
                        // the two.
                        decimal kwotaDoSplatyZOdsetkami = Math.Max((this as vOszczednoscKredyt).KwotaDoSplatyZOdsetkami, (this as vOszczednoscKredyt).KwotaCalegoDluguZOdsetkami);
                        if (kwotaDoSplatyZOdsetkami <= 0)
                            return null;
                        else
                            return Math.Round((kwotaDoSplatyZOdsetkami - this.KwotaAktualna) / kwotaDoSplatyZOdsetkami * 100m, 2);
                    default:
                        // Any other TypZasobuFinansowego value throws NotSupportedException naming
                        // the type, rather than yielding null.
                        throw new NotSupportedException(string.Format("Nieobsługiwany typ długu {0}", this.TypZasobuFinansowego));
                }
            }
        }

        /// <summary>
        /// Domyślny konstruktor.
        /// </summary>
        public vDlug() : base()
        {
            // Runs after the base constructor, so an instance created through this constructor
            // starts as OszczednosAlboDlug.Dlug; the factories set the same value again.
            this.RodzajPlatnosci = OszczednosAlboDlug.Dlug;
        }
    }
}
