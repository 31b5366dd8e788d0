/*
 * Bundles thirty-six read-only sequences of view records and reports how many rows each one holds.
 * Each sequence is handed in once through the constructor and exposed unchanged through a matching
 * getter. A caller builds the object with every sequence, and any of them may be null. It then
 * reads the sequences through the properties or calls ilosciWierszyWKolekcjach, which overrides
 * the base class member and returns the row counts as a list in a fixed order. Nothing is computed
 * until the counts are requested, and the only state kept is the stored references.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Meets the base class's counting contract for one fixed set of collections, and its only
    /// behaviour beyond storage is the ilosciWierszyWKolekcjach override. Adding a collection
    /// therefore means a new field, getter, constructor parameter and assignment, plus a new entry
    /// in that method's list, or its count is silently left out.
    /// </summary>
    public class DanePowiazaneZOsoba : _DanePowiazaneZUsuwanaEncja
    {

        #region Propertisy

        /// <summary>
        /// Each backing field is readonly and assigned only in the constructor, so the set of
        /// sequences cannot be swapped afterwards. Readonly fixes the reference, not the contents
        /// behind it. Any field may hold null because the constructor passes its arguments through
        /// without checking them.
        /// </summary>
        private readonly IEnumerable<vHistoriaPrzelewowOszczednosci> _PrzelewyMiedzyOszczednosciami;

        private readonly IEnumerable<vZlecenieStaleWydatek> _ZleceniaStaleWydatkow;

        private readonly IEnumerable<vZlecenieStalePrzychod> _ZleceniaStalePrzychodow;

        private readonly IEnumerable<vZlecenieStalePrzelewu> _ZleceniaStalePrzelewow;

        private readonly IEnumerable<vHistoriaZlecenStalych> _HistoriaZlecenStalych;

        private readonly IEnumerable<vZlecenieStaleNadplata> _Nadplaty;

        private readonly IEnumerable<vPlanowanyWydatek> _PlanowaneWydatki;

        private readonly IEnumerable<vPlanowanyPrzychod> _PlanowanePrzychody;

        private readonly IEnumerable<vLokata> _Lokaty;

        private readonly IEnumerable<vWydatek> _Wydatki;

        private readonly IEnumerable<vPrzychod> _Przychody;
        private readonly IEnumerable<vHistoriaOperacji> _HistoriaOperacji;

        private readonly IEnumerable<vWydarzenie> _Wydarzenia;

        private readonly IEnumerable<vParagon> _Paragony;

        private readonly IEnumerable<vParagonPlatnosc> _ParagonyPlatnosci;

        private readonly IEnumerable<vKorekta> _KorektyOszczednosci;

        private readonly IEnumerable<vWierzytelnosc> _Wierzytelnosci;

        private readonly IEnumerable<vWierzytelnoscHistoriaSplaty> _HistoriaSplatWierzytelnosci;

        private readonly IEnumerable<vAktywo> _Aktywa;

        private readonly IEnumerable<vNieruchomosc> _Nieruchomosci;

        private readonly IEnumerable<vNieruchomoscInwentarz> _NieruchomosciInwentarze;

        private readonly IEnumerable<vNieruchomoscOdczytLicznika> _NieruchomosciOdczytyLicznikow;

        private readonly IEnumerable<vNieruchomoscUbezpieczenie> _NieruchomosciUbezpieczenia;

        private readonly IEnumerable<vNieruchomoscRemont> _NieruchomosciRemonty;

        private readonly IEnumerable<vNieruchomoscPlatnosc> _NieruchomosciPlatnosci;

        private readonly IEnumerable<vMojaDowolnaAnaliza> _UstawieniaAnaliz;

        private readonly IEnumerable<vOsobaPlatnosc> _OsobyPlatnosci;

        private readonly IEnumerable<vPojazd> _Pojazdy;

        private readonly IEnumerable<vPojazdTankowanie> _PojazdyTankowania;

        private readonly IEnumerable<vPojazdSerwis> _PojazdySerwisy;

        private readonly IEnumerable<vPojazdUbezpieczenie> _PojazdyUbezpieczenia;

        private readonly IEnumerable<vPojazdPrzeglad> _PojazdyPrzeglady;

        private readonly IEnumerable<vPojazdPlatnosc> _PojazdyPlatnosci;

        private readonly IEnumerable<vNotatka> _Notatki;

        private readonly IEnumerable<vHistoriaImportow> _HistoriaImportow;

        private readonly IEnumerable<vKosz> _Kosz;

        /// <summary>
        /// The getters return the stored reference as is. A null field yields null, and if the
        /// sequence is a deferred LINQ query it is executed again each time a caller enumerates it.
        /// </summary>
        public IEnumerable<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciami
        {
            get { return _PrzelewyMiedzyOszczednosciami; }
        }

        public IEnumerable<vZlecenieStaleWydatek> ZleceniaStaleWydatkow
        {
            get { return _ZleceniaStaleWydatkow; }
        }

        public IEnumerable<vZlecenieStalePrzychod> ZleceniaStalePrzychodow
        {
            get { return _ZleceniaStalePrzychodow; }
        }

        public IEnumerable<vZlecenieStalePrzelewu> ZleceniaStalePrzelewow
        {
            get { return _ZleceniaStalePrzelewow; }
        }

        public IEnumerable<vHistoriaZlecenStalych> HistoriaZlecenStalych
        {
            get { return _HistoriaZlecenStalych; }
        }

        public IEnumerable<vZlecenieStaleNadplata> Nadplaty
        {
            get { return _Nadplaty; }
        }

        public IEnumerable<vPlanowanyWydatek> PlanowaneWydatki
        {
            get { return _PlanowaneWydatki; }
        }

        public IEnumerable<vPlanowanyPrzychod> PlanowanePrzychody
        {
            get { return _PlanowanePrzychody; }
        }

        public IEnumerable<vLokata> Lokaty
        {
            get { return _Lokaty; }
        }

        public IEnumerable<vWydatek> Wydatki
        {
            get { return _Wydatki; }
        }

        public IEnumerable<vPrzychod> Przychody
        {
            get { return _Przychody; }
        }

        public IEnumerable<vHistoriaOperacji> HistoriaOperacji
        {
            get { return _HistoriaOperacji; }
        }

        public IEnumerable<vWydarzenie> Wydarzenia
        {
            get { return _Wydarzenia; }
        }

        public IEnumerable<vParagon> Paragony
        {
            get { return _Paragony; }
        }

        public IEnumerable<vParagonPlatnosc> ParagonyPlatnosci
        {
            get { return _ParagonyPlatnosci; }
        }

        public IEnumerable<vKorekta> KorektyOszczednosci
        {
            get { return _KorektyOszczednosci; }
        }

        public IEnumerable<vWierzytelnosc> Wierzytelnosci
        {
            get { return _Wierzytelnosci; }
        }

        public IEnumerable<vWierzytelnoscHistoriaSplaty> HistoriaSplatWierzytelnosci
        {
            get { return _HistoriaSplatWierzytelnosci; }
        }

        public IEnumerable<vAktywo> Aktywa
        {
            get { return _Aktywa; }
        }

        public IEnumerable<vNieruchomosc> Nieruchomosci
        {
            get { return _Nieruchomosci; }
        }

        public IEnumerable<vNieruchomoscInwentarz> NieruchomosciInwentarze
        {
            get { return _NieruchomosciInwentarze; }
        }

        public IEnumerable<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow
        {
            get { return _NieruchomosciOdczytyLicznikow; }
        }

        public IEnumerable<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia
        {
            get { return _NieruchomosciUbezpieczenia; }
        }

        public IEnumerable<vNieruchomoscRemont> NieruchomosciRemonty
        {
            get { return _NieruchomosciRemonty; }
        }

        public IEnumerable<vNieruchomoscPlatnosc> NieruchomosciPlatnosci
        {
            get { return _NieruchomosciPlatnosci; }
        }

        public IEnumerable<vMojaDowolnaAnaliza> UstawieniaAnaliz
        {
            get { return _UstawieniaAnaliz; }
        }

        public IEnumerable<vOsobaPlatnosc> OsobyPlatnosci
        {
            get { return _OsobyPlatnosci; }
        }

        public IEnumerable<vPojazd> Pojazdy
        {
            get { return _Pojazdy; }
        }

        public IEnumerable<vPojazdTankowanie> PojazdyTankowania
        {
            get { return _PojazdyTankowania; }
        }

        public IEnumerable<vPojazdSerwis> PojazdySerwisy
        {
            get { return _PojazdySerwisy; }
        }

        public IEnumerable<vPojazdUbezpieczenie> PojazdyUbezpieczenia
        {
            get { return _PojazdyUbezpieczenia; }
        }

        public IEnumerable<vPojazdPrzeglad> PojazdyPrzeglady
        {
            get { return _PojazdyPrzeglady; }
        }

        public IEnumerable<vPojazdPlatnosc> PojazdyPlatnosci
        {
            get { return _PojazdyPlatnosci; }
        }

        public IEnumerable<vNotatka> Notatki
        {
            get { return _Notatki; }
        }

        public IEnumerable<vHistoriaImportow> HistoriaImportow
        {
            get { return _HistoriaImportow; }
        }

        public IEnumerable<vKosz> Kosz
        {
            get { return _Kosz; }
        }

        #endregion


        /// <summary>
        /// Parameters arrive in a different order from the field declarations, with wydatki and
        /// przychody first and kosz last. Each one is matched to its field by name below, so
        /// callers must follow this signature's order, not the field order. Nothing is validated or
        /// copied here.
        /// </summary>
        public DanePowiazaneZOsoba(IEnumerable<vWydatek> wydatki, IEnumerable<vPrzychod> przychody, IEnumerable<vPlanowanyWydatek> planowaneWydatki,
            IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vHistoriaPrzelewowOszczednosci> przelewyMiedzyOszczednosciami,
            IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow, IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vZlecenieStalePrzelewu> zleceniaStalePrzelewow,
            IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych, IEnumerable<vZlecenieStaleNadplata> nadplaty, IEnumerable<vLokata> lokaty,
            IEnumerable<vHistoriaOperacji> historiaOperacji, IEnumerable<vWydarzenie> wydarzenia, IEnumerable<vParagon> paragony,
            IEnumerable<vParagonPlatnosc> paragonyPlatnosci, IEnumerable<vKorekta> korektyOszczednosci, IEnumerable<vWierzytelnosc> wierzytelnosci, IEnumerable<vWierzytelnoscHistoriaSplaty> historiaSplatWierzytelnosci,
            IEnumerable<vAktywo> aktywa, IEnumerable<vNieruchomosc> nieruchomosci, IEnumerable<vNieruchomoscInwentarz> nieruchomosciInwentarze, IEnumerable<vNieruchomoscOdczytLicznika> nieruchomosciOdczytyLicznikow,
            IEnumerable<vNieruchomoscUbezpieczenie> nieruchomosciUbezpieczenia, IEnumerable<vNieruchomoscRemont> nieruchomosciRemonty, IEnumerable<vNieruchomoscPlatnosc> nieruchomosciPlatnosci,
            IEnumerable<vMojaDowolnaAnaliza> ustawieniaAnaliz, IEnumerable<vOsobaPlatnosc> osobyPlatnosci, IEnumerable<vPojazd> pojazdy, IEnumerable<vPojazdTankowanie> pojazdyTankowania,
            IEnumerable<vPojazdSerwis> pojazdySerwisy, IEnumerable<vPojazdUbezpieczenie> pojazdyUbezpieczenia, IEnumerable<vPojazdPrzeglad> pojazdyPrzeglady,
            IEnumerable<vPojazdPlatnosc> pojazdyPlatnosci, IEnumerable<vNotatka> notatki, IEnumerable<vHistoriaImportow> historiaImportow, IEnumerable<vKosz> kosz)
        {
            // Only references are stored. If the caller passes a List and later adds or removes
            // items, the getters and the counts reflect that change rather than the state at
            // construction time.
            this._Wydatki = wydatki;
            this._Przychody = przychody;
            this._PlanowaneWydatki = planowaneWydatki;
            this._PlanowanePrzychody = planowanePrzychody;
            // przelewyMiedzyOszczednosciami is the fifth constructor argument, yet its count is
            // the eighth entry returned by ilosciWierszyWKolekcjach, after the three
            // standing-order collections.
            this._PrzelewyMiedzyOszczednosciami = przelewyMiedzyOszczednosciami;
            this._ZleceniaStaleWydatkow = zleceniaStaleWydatkow;
            this._ZleceniaStalePrzychodow = zleceniaStalePrzychodow;
            this._ZleceniaStalePrzelewow = zleceniaStalePrzelewow;
            this._HistoriaZlecenStalych = historiaZlecenStalych;
            this._Nadplaty = nadplaty;
            this._Lokaty = lokaty;
            this._HistoriaOperacji = historiaOperacji;
            this._Wydarzenia = wydarzenia;
            this._Paragony = paragony;
            this._ParagonyPlatnosci = paragonyPlatnosci;
            this._KorektyOszczednosci = korektyOszczednosci;
            this._Wierzytelnosci = wierzytelnosci;
            this._HistoriaSplatWierzytelnosci = historiaSplatWierzytelnosci;
            this._Aktywa = aktywa;
            this._Nieruchomosci = nieruchomosci;
            this._NieruchomosciInwentarze = nieruchomosciInwentarze;
            this._NieruchomosciOdczytyLicznikow = nieruchomosciOdczytyLicznikow;
            this._NieruchomosciUbezpieczenia = nieruchomosciUbezpieczenia;
            this._NieruchomosciRemonty = nieruchomosciRemonty;
            this._NieruchomosciPlatnosci = nieruchomosciPlatnosci;
            this._UstawieniaAnaliz = ustawieniaAnaliz;
            this._OsobyPlatnosci = osobyPlatnosci;
            this._Pojazdy = pojazdy;
            this._PojazdyTankowania = pojazdyTankowania;
            this._PojazdySerwisy = pojazdySerwisy;
            this._PojazdyUbezpieczenia = pojazdyUbezpieczenia;
            this._PojazdyPrzeglady = pojazdyPrzeglady;
            this._PojazdyPlatnosci = pojazdyPlatnosci;
            this._Notatki = notatki;
            this._HistoriaImportow = historiaImportow;
            this._Kosz = kosz;
        }



        /// <summary>
        /// Returns one count per collection, thirty-six in all, counting a null collection as 0
        /// instead of throwing. Enumerable.Count uses the Count property when the sequence is an
        /// ICollection and otherwise walks the whole sequence, so a deferred query runs on every
        /// call. For example, three expenses, a null income sequence and every other sequence empty
        /// or null give a list that starts 3, 0 and is followed by thirty-four zeros.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Positions in this list are fixed by the order of the initializer, which follows
            // neither the field order nor the constructor order exactly, and anything reading
            // counts by index depends on it. Appending a new collection at the end keeps every
            // existing index unchanged, while inserting or reordering entries shifts them.
            return new List<int> {
                this.Wydatki != null ? this.Wydatki.Count() : 0,
                this.Przychody != null ? this.Przychody.Count() : 0,
                this.PlanowaneWydatki != null ? this.PlanowaneWydatki.Count() : 0,
                this.PlanowanePrzychody != null ? this.PlanowanePrzychody.Count() : 0,
                this.ZleceniaStaleWydatkow != null ? this.ZleceniaStaleWydatkow.Count() : 0,
                this.ZleceniaStalePrzychodow != null ? this.ZleceniaStalePrzychodow.Count() : 0,
                this.ZleceniaStalePrzelewow != null ? this.ZleceniaStalePrzelewow.Count() : 0,
                this.PrzelewyMiedzyOszczednosciami != null ? this.PrzelewyMiedzyOszczednosciami.Count() : 0,
                this.HistoriaZlecenStalych != null ? this.HistoriaZlecenStalych.Count() : 0,
                this.Nadplaty != null ? this.Nadplaty.Count() : 0,
                this.Lokaty != null ? this.Lokaty.Count() : 0,
                this.HistoriaOperacji != null ? this.HistoriaOperacji.Count() : 0,
                this.Wydarzenia != null ? this.Wydarzenia.Count() : 0,
                this.Paragony != null ? this.Paragony.Count() : 0,
                this.ParagonyPlatnosci != null ? this.ParagonyPlatnosci.Count() : 0,
                this.KorektyOszczednosci != null ? this.KorektyOszczednosci.Count() : 0,
                this.Wierzytelnosci != null ? this.Wierzytelnosci.Count() : 0,
                this.HistoriaSplatWierzytelnosci != null ? this.HistoriaSplatWierzytelnosci.Count() : 0,
                this.Aktywa != null ? this.Aktywa.Count() : 0,
                this.Nieruchomosci != null ? this.Nieruchomosci.Count() : 0,
                this.NieruchomosciInwentarze != null ? this.NieruchomosciInwentarze.Count() : 0,
                this.NieruchomosciOdczytyLicznikow != null ? this.NieruchomosciOdczytyLicznikow.Count() : 0,
                this.NieruchomosciUbezpieczenia != null ? this.NieruchomosciUbezpieczenia.Count() : 0,
                this.NieruchomosciRemonty != null ? this.NieruchomosciRemonty.Count() : 0,
                this.NieruchomosciPlatnosci != null ? this.NieruchomosciPlatnosci.Count() : 0,
                this.UstawieniaAnaliz != null ? this.UstawieniaAnaliz.Count() : 0,
                this.OsobyPlatnosci != null ? this.OsobyPlatnosci.Count() : 0,
                this.Pojazdy != null ? this.Pojazdy.Count() : 0,
                this.PojazdyTankowania != null ? this.PojazdyTankowania.Count() : 0,
                this.PojazdySerwisy != null ? this.PojazdySerwisy.Count() : 0,
                this.PojazdyUbezpieczenia != null ? this.PojazdyUbezpieczenia.Count() : 0,
                this.PojazdyPrzeglady != null ? this.PojazdyPrzeglady.Count() : 0,
                this.PojazdyPlatnosci != null ? this.PojazdyPlatnosci.Count() : 0,
                this.Notatki != null ? this.Notatki.Count() : 0,
                this.HistoriaImportow != null ? this.HistoriaImportow.Count() : 0,
                this.Kosz != null ? this.Kosz.Count() : 0,
            };
        }

    }
}
