/*
 * Serves analysis data through the IKolekcjeDoAnalizy interface by forwarding properties and
 * methods to another implementation passed to the constructor. Six members do more than forward:
 * the three expense getters and the three income getters. Each returns the list given to the
 * constructor when it is not null, and otherwise asks the wrapped source. Each constructor fills
 * only one of the two lists, so an instance overrides either expenses or incomes, and the other
 * category still comes from the source.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Analiza
{
    /// <summary>
    /// Nothing is cached here. Every forwarding member reads the wrapped source when it is called,
    /// so results follow the source's current state, not its state at construction.
    /// </summary>
    public class KolekcjeDoAnalizy : IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Source for everything that is not overridden. It is not checked for null, so a null
        /// source makes each forwarding member throw NullReferenceException on first use.
        /// </summary>
        private readonly IKolekcjeDoAnalizy oknoGlowne;
        /// <summary>
        /// Expense override. It is null when the income constructor was used, or when the expense
        /// constructor got a null list; in either case the expense getters fall through to
        /// oknoGlowne.
        /// </summary>
        private readonly List<vWydatek> wydatki;
        /// <summary>
        /// Income override, following the same rules as wydatki but set only by the income
        /// constructor.
        /// </summary>
        private readonly List<vPrzychod> przychody;

        /// <summary>
        /// The user and currency properties have no setters. To change them, go through the source
        /// itself.
        /// </summary>
        public Uzytkownik ZalogowanyUzytkownik
        {
            get { return oknoGlowne.ZalogowanyUzytkownik; }
        }

        /// <summary>
        /// The column dictionaries are passed on exactly as the source returns them, with no copy
        /// made here, so changes made through this wrapper reach the source's objects.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaDlugow
        {
            get { return oknoGlowne.KolumnyGridaDlugow; }
        }

        public Dictionary<string, string> KolumnyGridaHistoriaOperacji
        {
            get { return oknoGlowne.KolumnyGridaHistoriaOperacji; }
        }

        public Dictionary<string, string> KolumnyGridaOszczednosci
        {
            get { return oknoGlowne.KolumnyGridaOszczednosci; }
        }

        public Dictionary<string, string> KolumnyGridaPrzychody
        {
            get { return oknoGlowne.KolumnyGridaPrzychody; }
        }

        public Dictionary<string, string> KolumnyGridaWydatki
        {
            get { return oknoGlowne.KolumnyGridaWydatki; }
        }

        public Dictionary<string, string> KolumnyGridaAktywa
        {
            get { return oknoGlowne.KolumnyGridaAktywa; }
        }

        /// <summary>
        /// The currency BindingList is returned as the source gives it, so list-change
        /// notifications come from the source's list.
        /// </summary>
        public BindingList<Waluta> Waluty
        {
            get { return oknoGlowne.Waluty; }
        }

        public Waluta WybranaWaluta
        {
            get { return oknoGlowne.WybranaWaluta; }
        }

        /// <summary>
        /// Pausing and resuming notifications is forwarded unchanged. The wrapper keeps no flag or
        /// counter of its own, so any pairing of ZatrzymajPowiadomienia with WznowPowiadomienia is
        /// left to the source.
        /// </summary>
        public void WznowPowiadomienia()
        {
            oknoGlowne.WznowPowiadomienia();
        }

        public void ZatrzymajPowiadomienia()
        {
            oknoGlowne.ZatrzymajPowiadomienia();
        }

        /// <summary>
        /// For debts, and for every category below except expenses and incomes, the displayed, all
        /// and selected getters go straight to the source and keep its split between those three
        /// sets of rows.
        /// </summary>
        public List<vDlug> ZwrocDlugiWyswietlane()
        {
            return oknoGlowne.ZwrocDlugiWyswietlane();
        }

        public List<vDlug> ZwrocDlugiWszystkie()
        {
            return oknoGlowne.ZwrocDlugiWszystkie();
        }

        public List<vDlug> ZwrocDlugiWybrane()
        {
            return oknoGlowne.ZwrocDlugiWybrane();
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane()
        {
            return oknoGlowne.ZwrocHistorieOperacjiWyswietlane();
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWszystkie()
        {
            return oknoGlowne.ZwrocHistorieOperacjiWszystkie();
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane()
        {
            return oknoGlowne.ZwrocHistorieOperacjiWybrane();
        }

        public List<vOszczednosc> ZwrocOszczednosciWyswietlane()
        {
            return oknoGlowne.ZwrocOszczednosciWyswietlane();
        }

        public List<vOszczednosc> ZwrocOszczednosciWszystkie()
        {
            return oknoGlowne.ZwrocOszczednosciWszystkie();
        }

        public List<vOszczednosc> ZwrocOszczednosciWybrane()
        {
            return oknoGlowne.ZwrocOszczednosciWybrane();
        }

        /// <summary>
        /// Returns the income override if there is one, otherwise the source's displayed incomes.
        /// Example: built with the income constructor and a 3-row list, this returns those 3 rows
        /// whatever the grid shows. Built with the expense constructor, przychody is null and the
        /// source answers.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWyswietlane()
        {
            return przychody ?? oknoGlowne.ZwrocPrzychodyWyswietlane();
        }

        /// <summary>
        /// The same override list is returned here, so while an override is set, "all" and
        /// "displayed" give one and the same list reference.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWszystkie()
        {
            return przychody ?? oknoGlowne.ZwrocPrzychodyWszystkie();
        }

        /// <summary>
        /// With an override set, "selected" also gives that full list, not a subset.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWybrane()
        {
            return przychody ?? oknoGlowne.ZwrocPrzychodyWybrane();
        }

        /// <summary>
        /// Debt states are never overridden, even when an expense or income list is active.
        /// </summary>
        public List<StanDlugu> ZwrocStanyDluguWyswietlane()
        {
            return oknoGlowne.ZwrocStanyDluguWyswietlane();
        }

        public List<StanDlugu> ZwrocStanyDluguWszystkie()
        {
            return oknoGlowne.ZwrocStanyDluguWszystkie();
        }

        public List<StanDlugu> ZwrocStanyDluguWybrane()
        {
            return oknoGlowne.ZwrocStanyDluguWybrane();
        }

        /// <summary>
        /// Savings states come from the source in all three variants.
        /// </summary>
        public List<StanOszczednosci> ZwrocStanyOszczednosciWyswietlane()
        {
            return oknoGlowne.ZwrocStanyOszczednosciWyswietlane();
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWszystkie()
        {
            return oknoGlowne.ZwrocStanyOszczednosciWszystkie();
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWybrane()
        {
            return oknoGlowne.ZwrocStanyOszczednosciWybrane();
        }

        /// <summary>
        /// Returns the expense override if there is one, otherwise the source's displayed expenses.
        /// Example: built with the expense constructor and a 5-row list, this returns those 5 rows,
        /// and adding to the returned list changes the same list the caller passed in.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWyswietlane()
        {
            return wydatki ?? oknoGlowne.ZwrocWydatkiWyswietlane();
        }

        /// <summary>
        /// With an override set, this gives the same reference as the displayed variant, so "all"
        /// is limited to the override rows.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWszystkie()
        {
            return wydatki ?? oknoGlowne.ZwrocWydatkiWszystkie();
        }

        /// <summary>
        /// Likewise, "selected" gives the whole override list, so any selection in the source is
        /// ignored while an override is set.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWybrane()
        {
            return wydatki ?? oknoGlowne.ZwrocWydatkiWybrane();
        }

        /// <summary>
        /// Receivables are forwarded in all three variants.
        /// </summary>
        public List<vWierzytelnosc> ZwrocWierzytelnosciWszystkie()
        {
            return oknoGlowne.ZwrocWierzytelnosciWszystkie();
        }

        public List<vWierzytelnosc> ZwrocWierzytelnosciWybrane()
        {
            return oknoGlowne.ZwrocWierzytelnosciWybrane();
        }

        public List<vWierzytelnosc> ZwrocWierzytelnosciWyswietlane()
        {
            return oknoGlowne.ZwrocWierzytelnosciWyswietlane();
        }

        /// <summary>
        /// Real estate has only the "all" variant in this wrapper.
        /// </summary>
        public List<vNieruchomosc> ZwrocNieruchomosciWszystkie()
        {
            return oknoGlowne.ZwrocNieruchomosciWszystkie();
        }

        /// <summary>
        /// General meter readings are forwarded in all three variants. The per-utility getters that
        /// follow do the same for each utility type.
        /// </summary>
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWszystkie()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaWszystkie();
        }

        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWyswietlane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaWyswietlane();
        }

        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWybrane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaWybrane();
        }

        /// <summary>
        /// The four per-utility "all" getters each forward to the matching source member. The
        /// displayed and selected groups below follow the same pattern.
        /// </summary>
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWszystkie()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaPraduWszystkie();
        }

        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWszystkie()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaWodyWszystkie();
        }

        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWszystkie()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaGazuWszystkie();
        }

        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWszystkie()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaCieplaWszystkie();
        }

        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWyswietlane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaPraduWyswietlane();
        }

        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWyswietlane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaWodyWyswietlane();
        }

        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWyswietlane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaGazuWyswietlane();
        }

        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWyswietlane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaCieplaWyswietlane();
        }

        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWybrane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaPraduWybrane();
        }

        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWybrane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaWodyWybrane();
        }

        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWybrane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaGazuWybrane();
        }

        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWybrane()
        {
            return oknoGlowne.ZwrocOdczytyLicznikaCieplaWybrane();
        }

        /// <summary>
        /// The vehicle getters cover refuelling, insurance, servicing and inspections, each with
        /// all, displayed and selected variants forwarded to the source.
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie()
        {
            return oknoGlowne.ZwrocTankowaniaPojazdowWszystkie();
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie()
        {
            return oknoGlowne.ZwrocUbezpieczeniaPojazdowWszystkie();
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie()
        {
            return oknoGlowne.ZwrocSerwisyPojazdowWszystkie();
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie()
        {
            return oknoGlowne.ZwrocPrzegladyPojazdowWszystkie();
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane()
        {
            return oknoGlowne.ZwrocTankowaniaPojazdowWyswietlane();
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane()
        {
            return oknoGlowne.ZwrocUbezpieczeniaPojazdowWyswietlane();
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane()
        {
            return oknoGlowne.ZwrocSerwisyPojazdowWyswietlane();
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane()
        {
            return oknoGlowne.ZwrocPrzegladyPojazdowWyswietlane();
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane()
        {
            return oknoGlowne.ZwrocTankowaniaPojazdowWybrane();
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane()
        {
            return oknoGlowne.ZwrocUbezpieczeniaPojazdowWybrane();
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane()
        {
            return oknoGlowne.ZwrocSerwisyPojazdowWybrane();
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane()
        {
            return oknoGlowne.ZwrocPrzegladyPojazdowWybrane();
        }

        /// <summary>
        /// Assets are forwarded in all three variants.
        /// </summary>
        public List<vAktywo> ZwrocAktywaWszystkie()
        {
            return oknoGlowne.ZwrocAktywaWszystkie();
        }

        public List<vAktywo> ZwrocAktywaWyswietlane()
        {
            return oknoGlowne.ZwrocAktywaWyswietlane();
        }

        public List<vAktywo> ZwrocAktywaWybrane()
        {
            return oknoGlowne.ZwrocAktywaWybrane();
        }

        /// <summary>
        /// Savings transfer history is forwarded in all three variants.
        /// </summary>
        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie()
        {
            return oknoGlowne.ZwrocHistoriePrzelewowWszystkie();
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane()
        {
            return oknoGlowne.ZwrocHistoriePrzelewowWyswietlane();
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane()
        {
            return oknoGlowne.ZwrocHistoriePrzelewowWybrane();
        }

        /// <summary>
        /// The period manager, spending limits and estimated incomes always come from the source,
        /// so they are not narrowed to an override list.
        /// </summary>
        public MenadzerOkresow ManagerOkresow
        {
            get { return oknoGlowne.ManagerOkresow; }
        }

        /// <summary>
        /// The type name is written out in full because the property has the same name as its type;
        /// inside this class the bare name would resolve to the property.
        /// </summary>
        public BLL.OgraniczeniaWydatkow.OgraniczeniaWydatkow OgraniczeniaWydatkow
        {
            get { return oknoGlowne.OgraniczeniaWydatkow; }
        }

        public SzacowanePrzychody SzacowanePrzychody
        {
            get { return oknoGlowne.SzacowanePrzychody; }
        }

        /// <summary>
        /// The saved custom-analysis settings are the source's BindingList, passed on without a
        /// copy.
        /// </summary>
        public BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz
        {
            get { return oknoGlowne.UstawieniaDowolnychAnaliz; }
        }

        /// <summary>
        /// Serialized grid layouts come from the source unchanged, even when an override list
        /// stands in for that grid's rows.
        /// </summary>
        public string ZserializowaneustawieniaGridaWydatki
        {
            get { return oknoGlowne.ZserializowaneustawieniaGridaWydatki; }
        }

        public string ZserializowaneustawieniaGridaPrzychody
        {
            get { return oknoGlowne.ZserializowaneustawieniaGridaPrzychody; }
        }

        /// <summary>
        /// Sets only wydatki, so only the expense getters are overridden. A null list makes this
        /// instance a plain pass-through. A bare null literal as the second argument would match
        /// both constructors, so it needs a cast.
        /// </summary>
        public KolekcjeDoAnalizy(IKolekcjeDoAnalizy daneDoAnalizyZOknaGlownego, List<vWydatek> wydatki)
        {
            oknoGlowne = daneDoAnalizyZOknaGlownego;
            this.wydatki = wydatki;
        }

        /// <summary>
        /// Mirrors the expense constructor: only przychody is set, and a null list leaves the
        /// income getters forwarding to the source.
        /// </summary>
        public KolekcjeDoAnalizy(IKolekcjeDoAnalizy daneDoAnalizyZOknaGlownego, List<vPrzychod> przychody)
        {
            oknoGlowne = daneDoAnalizyZOknaGlownego;
            this.przychody = przychody;
        }
    }
}
