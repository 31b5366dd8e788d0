/*
 * Fills a view used to confirm deleting a group of people with every kind of record linked to that
 * group, and answers questions about that data. The constructor checks and stores a database
 * handle, the group being deleted and a precomputed set of linked records, then runs Inicjalizuj.
 * Inicjalizuj copies each linked collection into a list on the view, sorts two of them, sets one
 * tab-visibility flag per collection kind from those lists, and finally asks the view to set up
 * its bindings. The public Sa* checks, the attachment check and the combined check all read the
 * lists now held by the view, not the source object. They only give meaningful answers after
 * Inicjalizuj has filled the view. The model created during initialization is the only resource
 * this presenter releases in Dispose.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Presenter bound to IOknoUsunGropeOsobView through BazowyPrezenter, which receives the view
    /// in the base constructor and exposes it as Widok to every method here.
    /// </summary>
    public class OknoUsunGupeOsobPrezenter : BazowyPrezenter<IOknoUsunGropeOsobView>
    {
        /// <summary>
        /// Created in Inicjalizuj rather than in the constructor, and cleared in Dispose, which is
        /// why it is not readonly; it stays null until initialization has run.
        /// </summary>
        private OknoGlowneModel _model;
        /// <summary>
        /// Database handle guaranteed non-null by the constructor; its only use here is to build
        /// the model in Inicjalizuj.
        /// </summary>
        private readonly DAL.BazaDanych.BazaDanych _bazaDanych = null;
        /// <summary>
        /// The group shown to the user as the one being removed; passed to the view unchanged
        /// during initialization.
        /// </summary>
        private readonly GrupaOsob _usuwanaGrupaOsob = null;
        /// <summary>
        /// Source of all linked collections; each of its collection properties may be null, and a
        /// null one simply leaves the matching view list null.
        /// </summary>
        private readonly BLL.UsuwanieDanych.DanePowiazaneZGrupaOsob _danePowiazaneZGrupaOsob = null;

        /// <summary>
        /// Validates the three dependencies before storing any of them, so a rejected call leaves
        /// no half-set fields. The view itself is handed to the base constructor, which runs before
        /// this body. The thrown exceptions carry capitalised names rather than the exact parameter
        /// names, so callers matching on ParamName must use those strings.
        /// </summary>
        public OknoUsunGupeOsobPrezenter(IOknoUsunGropeOsobView widok, DAL.BazaDanych.BazaDanych bazaDanych, 
            GrupaOsob usuwanaGrupaOsob,
            BLL.UsuwanieDanych.DanePowiazaneZGrupaOsob danePowiazaneZGrupaOsob) : base(widok)
        {
            // Each check runs in turn, so when several arguments are null only the first failing
            // one, in the order database, group, linked data, is reported.
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }
            if (usuwanaGrupaOsob == null)
            {
                throw new ArgumentNullException("UsuwanaGrupaOsob");
            }
            if (danePowiazaneZGrupaOsob == null)
            {
                throw new ArgumentNullException("DanePowiazaneZGrupaOsob");
            }

            // The fields must be assigned before Inicjalizuj runs on the next step, because
            // initialization reads all three of them.
            _bazaDanych = bazaDanych;
            _usuwanaGrupaOsob = usuwanaGrupaOsob;
            _danePowiazaneZGrupaOsob = danePowiazaneZGrupaOsob;

            // Initialization happens inside the constructor, so a caller receives a presenter
            // whose view is already filled, flagged and bound; anything that throws during
            // initialization makes construction itself fail.
            Inicjalizuj();
        }

        /// <summary>
        /// Builds the model, pushes the group and every linked collection to the view, computes the
        /// tab flags from what was pushed, and binds last. The order inside matters: the Sa* checks
        /// used for the flags read the view's lists, so the lists must be assigned first, and
        /// bindings are set up only once both data and flags are in place.
        /// </summary>
        protected override void Inicjalizuj()
        {
            // The model is created from the same database handle the caller supplied and is owned
            // by this presenter, which disposes it in Dispose.
            _model = new OknoGlowneModel(_bazaDanych);
            // The view receives the exact group object the caller passed, not a copy.
            Widok.WybranaGrupaOsob = _usuwanaGrupaOsob;

            if (_danePowiazaneZGrupaOsob != null)
            {
                // Every assignment in this block follows one pattern: a null source yields a null
                // view list, otherwise the source is viewed as a typed sequence and ToList builds
                // a new list. For example, a source holding three expenses gives the view a fresh
                // list of three entries; adding or removing entries in that list later does not
                // change the source collection's membership.
                Widok.WydatkiPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Wydatki != null ? (_danePowiazaneZGrupaOsob.Wydatki as IEnumerable<vWydatek>).ToList() : null;
                Widok.PrzychodyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Przychody != null ? (_danePowiazaneZGrupaOsob.Przychody as IEnumerable<vPrzychod>).ToList() : null;
                Widok.PlanowaneWydatkiPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PlanowaneWydatki != null ? (_danePowiazaneZGrupaOsob.PlanowaneWydatki as IEnumerable<vPlanowanyWydatek>).ToList() : null;
                Widok.PlanowanePrzychodyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PlanowanePrzychody != null ? (_danePowiazaneZGrupaOsob.PlanowanePrzychody as IEnumerable<vPlanowanyPrzychod>).ToList() : null;
                Widok.OszczednosciPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Oszczednosci != null ? (_danePowiazaneZGrupaOsob.Oszczednosci as IEnumerable<vOszczednosc>).ToList() : null;
                Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PrzelewyMiedzyOszczednosciami != null ? (_danePowiazaneZGrupaOsob.PrzelewyMiedzyOszczednosciami as IEnumerable<vHistoriaPrzelewowOszczednosci>).ToList() : null;
                Widok.DlugiPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Dlugi != null ? (_danePowiazaneZGrupaOsob.Dlugi as IEnumerable<vDlug>).ToList() : null;
                Widok.ZleceniaStaleWydatkowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.ZleceniaStaleWydatkow != null ? (_danePowiazaneZGrupaOsob.ZleceniaStaleWydatkow as IEnumerable<vZlecenieStaleWydatek>).ToList() : null;
                Widok.ZleceniaStalePrzychodowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.ZleceniaStalePrzychodow != null ? (_danePowiazaneZGrupaOsob.ZleceniaStalePrzychodow as IEnumerable<vZlecenieStalePrzychod>).ToList() : null;
                Widok.ZleceniaStalePrzelewowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.ZleceniaStalePrzelewow != null ? (_danePowiazaneZGrupaOsob.ZleceniaStalePrzelewow as IEnumerable<vZlecenieStalePrzelewu>).ToList() : null;
                Widok.HistoriaZlecenStalychPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.HistoriaZlecenStalych != null ? (_danePowiazaneZGrupaOsob.HistoriaZlecenStalych as IEnumerable<vHistoriaZlecenStalych>).ToList() : null;
                Widok.LokatyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Lokaty != null ? (_danePowiazaneZGrupaOsob.Lokaty as IEnumerable<vLokata>).ToList() : null;
                // Schedules, expense and income category trees, and category groups use entity
                // types directly instead of the v-prefixed types used by most other collections.
                Widok.HarmonogramyLokatPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.HarmonogramyLokat != null ? (_danePowiazaneZGrupaOsob.HarmonogramyLokat as IEnumerable<HarmonogramLokaty>).ToList() : null;
                Widok.HistoriaOperacjiPowiazanaZGrupaOsob = _danePowiazaneZGrupaOsob.HistoriaOperacji != null ? (_danePowiazaneZGrupaOsob.HistoriaOperacji as IEnumerable<vHistoriaOperacji>).ToList() : null;
                Widok.DrzewoKategoriiWydatkowPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.KategorieWydatkow != null ? (_danePowiazaneZGrupaOsob.KategorieWydatkow as IEnumerable<KategoriaWydatkow>).ToList() : null;
                Widok.GrupyKategoriiWydatkowPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.GrupyKategoriiWydatkow != null ? (_danePowiazaneZGrupaOsob.GrupyKategoriiWydatkow as IEnumerable<GrupaKategoriaWydatkow>).ToList() : null;
                Widok.DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.KategoriePrzychodow != null ? (_danePowiazaneZGrupaOsob.KategoriePrzychodow as IEnumerable<KategoriaPrzychodow>).ToList() : null;
                Widok.GrupyKategoriiPrzychodowPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.GrupyKategoriiPrzychodow != null ? (_danePowiazaneZGrupaOsob.GrupyKategoriiPrzychodow as IEnumerable<GrupaKategoriaPrzychodow>).ToList() : null;
                Widok.OsobyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Osoby != null ? (_danePowiazaneZGrupaOsob.Osoby as IEnumerable<Osoba>).ToList() : null;
                // Limits are ordered by category name ascending, then by year descending, then by
                // the start of the settlement period ascending. For example, two limits in the
                // same category, one for a later year and one for an earlier year, appear with the
                // later year first; two limits of the same category and year appear by increasing
                // period start.
                Widok.OgraniczeniaPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Ograniczenia != null ? (_danePowiazaneZGrupaOsob.Ograniczenia).OrderBy(o => o.NazwaKategorii).ThenByDescending(t => t.RokOgraniczenia).ThenBy(t => t.OkresRozliczeniowyDataPoczatkowa).ToList() : null;
                // Estimated incomes are ordered by year descending and then by period start
                // ascending, so the most recent year comes first and periods within one year read
                // in increasing order of their start.
                Widok.SzacowanePrzychodyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.SzacowanePrzychody != null ? (_danePowiazaneZGrupaOsob.SzacowanePrzychody).OrderByDescending(o => o.RokSzacowanegoPrzychodu).ThenBy(o => o.OkresRozliczeniowyDataPoczatkowa).ToList() : null;
                Widok.MiejscaWydatkowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.MiejscaWydatkow != null ? (_danePowiazaneZGrupaOsob.MiejscaWydatkow as IEnumerable<MiejsceWydatku>).ToList() : null;
                Widok.MiejscaPrzychodowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.MiejscaPrzychodow != null ? (_danePowiazaneZGrupaOsob.MiejscaPrzychodow as IEnumerable<MiejscePrzychodu>).ToList() : null;
                Widok.WydarzeniaPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Wydarzenia != null ? (_danePowiazaneZGrupaOsob.Wydarzenia as IEnumerable<vWydarzenie>).ToList() : null;
                Widok.ParagonyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Paragony != null ? (_danePowiazaneZGrupaOsob.Paragony as IEnumerable<vParagon>).ToList() : null;
                Widok.ParagonyPlatnosciPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.ParagonyPlatnosci != null ? (_danePowiazaneZGrupaOsob.ParagonyPlatnosci as IEnumerable<vParagonPlatnosc>).ToList() : null;
                Widok.KorektyOszczednosciPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.KorektyOszczednosci != null ? (_danePowiazaneZGrupaOsob.KorektyOszczednosci as IEnumerable<vKorekta>).ToList() : null;
                Widok.WierzytelnosciPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Wierzytelnosci != null ? (_danePowiazaneZGrupaOsob.Wierzytelnosci as IEnumerable<vWierzytelnosc>).ToList() : null;
                // This list is named without the group suffix used by the others, and its presence
                // check is SaHistorieSplatwierzytelnosci.
                Widok.WierzytelnosciHistoriaSplat = _danePowiazaneZGrupaOsob.HistoriaSplatWierzytelnosci != null ? (_danePowiazaneZGrupaOsob.HistoriaSplatWierzytelnosci as IEnumerable<vWierzytelnoscHistoriaSplaty>).ToList() : null;
                Widok.AktywaPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Aktywa != null ? (_danePowiazaneZGrupaOsob.Aktywa as IEnumerable<vAktywo>).ToList() : null;
                Widok.NieruchomosciPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Nieruchomosci != null ? (_danePowiazaneZGrupaOsob.Nieruchomosci as IEnumerable<vNieruchomosc>).ToList() : null;
                Widok.InwentarzeNieruchomosciPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.NieruchomosciInwentarze != null ? (_danePowiazaneZGrupaOsob.NieruchomosciInwentarze as IEnumerable<vNieruchomoscInwentarz>).ToList() : null;
                Widok.OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.NieruchomosciOdczytyLicznikow != null ? (_danePowiazaneZGrupaOsob.NieruchomosciOdczytyLicznikow as IEnumerable<vNieruchomoscOdczytLicznika>).ToList() : null;
                Widok.RemontyNieruchomosciPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.NieruchomosciRemonty != null ? (_danePowiazaneZGrupaOsob.NieruchomosciRemonty as IEnumerable<vNieruchomoscRemont>).ToList() : null;
                Widok.UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.NieruchomosciUbezpieczenia != null ? (_danePowiazaneZGrupaOsob.NieruchomosciUbezpieczenia as IEnumerable<vNieruchomoscUbezpieczenie>).ToList() : null;
                Widok.PlatnosciNieruchomosciPowiazanychZGrupaOsob = _danePowiazaneZGrupaOsob.NieruchomosciPlatnosci != null ? (_danePowiazaneZGrupaOsob.NieruchomosciPlatnosci as IEnumerable<vNieruchomoscPlatnosc>).ToList() : null;
                // Analysis settings, person payments, property payments and vehicle payments are
                // given to the view here, but none of them gets a tab flag below or takes part in
                // SaDanePowiazaneZGrupaOsob.
                Widok.UstawieniaAnalizPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.UstawieniaAnaliz != null ? (_danePowiazaneZGrupaOsob.UstawieniaAnaliz as IEnumerable<vMojaDowolnaAnaliza>).ToList() : null;
                Widok.OsobaPlatnoscPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.OsobyPlatnosci != null ? (_danePowiazaneZGrupaOsob.OsobyPlatnosci as IEnumerable<vOsobaPlatnosc>).ToList() : null;
                Widok.PojazdyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Pojazdy != null ? (_danePowiazaneZGrupaOsob.Pojazdy as IEnumerable<vPojazd>).ToList() : null;
                Widok.TankowaniaPojazdowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PojazdyTankowania != null ? (_danePowiazaneZGrupaOsob.PojazdyTankowania as IEnumerable<vPojazdTankowanie>).ToList() : null;
                Widok.SerwisyPojazdowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PojazdySerwisy != null ? (_danePowiazaneZGrupaOsob.PojazdySerwisy as IEnumerable<vPojazdSerwis>).ToList() : null;
                Widok.UbezpieczeniaPojazdowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PojazdyUbezpieczenia != null ? (_danePowiazaneZGrupaOsob.PojazdyUbezpieczenia as IEnumerable<vPojazdUbezpieczenie>).ToList() : null;
                Widok.PrzegladyPojazdowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PojazdyPrzeglady != null ? (_danePowiazaneZGrupaOsob.PojazdyPrzeglady as IEnumerable<vPojazdPrzeglad>).ToList() : null;
                Widok.PlatnosciPojazdowPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.PojazdyPlatnosci != null ? (_danePowiazaneZGrupaOsob.PojazdyPlatnosci as IEnumerable<vPojazdPlatnosc>).ToList() : null;
                Widok.NotatkiPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Notatki != null ? (_danePowiazaneZGrupaOsob.Notatki as IEnumerable<vNotatka>).ToList() : null;
                Widok.HistoriaImportowPowiazanaZGrupaOsob = _danePowiazaneZGrupaOsob.HistoriaImportow != null ? (_danePowiazaneZGrupaOsob.HistoriaImportow as IEnumerable<vHistoriaImportow>).ToList() : null;
                // Documents and the trash list are also assigned to the view, yet they are tested
                // only by their own checks, SaDokumentyPowiazaneZGrupaOsob and
                // JestKoszPowiazanyZGrupaOsob, and they get no tab flag here.
                Widok.DokumentyPowiazaneZGrupaOsob = _danePowiazaneZGrupaOsob.Dokumenty != null ? (_danePowiazaneZGrupaOsob.Dokumenty as IEnumerable<vDokument>).ToList() : null;
                Widok.KoszPowiazanyZGrupaOsob = _danePowiazaneZGrupaOsob.Kosz != null ? (_danePowiazaneZGrupaOsob.Kosz as IEnumerable<vKosz>).ToList() : null;
                
            }

            // Each flag is true only when the matching view list is non-null and has at least one
            // element, so a collection that was null or empty in the source hides its tab.
            Widok.PokazujZakladkeWydatki = SaWydatkiPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePrzychody = SaPrzychodyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeOszczednosci = SaOszczednosciPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePrzelewyMiedzyOszczednosciami = SaPrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeDlugi = SaDlugiPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeOgraniczenia = SaOgraniczeniaPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeSzacowanePrzychody = SaSzacowanePrzychodyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeZleceniaStalePrzelewow = SaZleceniaStalePrzelewowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeLokaty = SaLokatyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeHarmonogramyLokat = SaHarmonogramyLokatPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeHistoriaOperacji = SaHistorieOperacjiPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeMiejscaWydatkow = SaMiejscaWydatkowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeMiejscaPrzychodow = SaMiejscaPrzychodowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeKategorieWydatkow = SaKategorieWydatkowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeKategoriePrzychodow = SaKategoriePrzychodowPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeOsoby = SaOsobyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeWydarzenia = SaWydarzeniaPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeParagony = SaParagonyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeKorektyOszczednosci = SaKorektyOszczednosciPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeWierzytelnosci = SaWierzytelnosciPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeWierzytelnosciHistoriaSplat = SaHistorieSplatwierzytelnosci();
            Widok.PokazujZakladkeAktywa = SaAktywaPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeNieruchomosci = SaNieruchomosciPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeNieruchomosciInwentarz = SaInwentarzeNieruchomosciPowiazanychZGrupaOsob();
            Widok.PokazujZakladkeNieruchomosciOdczytyLicznikow = SaOdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob();
            Widok.PokazujZakladkeNieruchomosciRemonty = SaRemontyNieruchomosciPowiazanychZGrupaOsob();
            Widok.PokazujZakladkeNieruchomosciUbezpieczenia = SaUbezpieczeniaNieruchomosciPowiazanychZGrupaOsob();
            Widok.PokazujZakladkePojazdy = SaPojazdyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePojazdyTankowania = SaPojazdyTankowaniaPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePojazdySerwisy = SaPojazdySerwisyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePojazdyUbezpieczenia = SaPojazdyUbezpieczeniaPowiazaneZGrupaOsob();
            Widok.PokazujZakladkePojazdyPrzeglady = SaPojazdyPrzegladyPowiazaneZGrupaOsob();
            Widok.PokazujZakladkeNotatki = SaNotatkiPowiazaneZGrupaOsob();

            // Bindings are requested only after every list and flag has been set, so the view
            // binds to the final data; the argument passed is null.
            Widok.UstawBindowania(null);
        }

        /// <summary>
        /// Reports whether any record of fourteen kinds that will be removed along with the group
        /// points at a file that exists. Nine kinds hold one attachment path per record; five
        /// kinds, property repairs and insurances and vehicle services, insurances and inspections,
        /// hold a split collection of paths. Each kind is checked only when its view list is
        /// non-null and non-empty.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Starts false so that a group with no linked records, or whose records have no
            // existing files, returns false.
            bool result = false;

            // The guard keeps Any from running on a null list; an empty list is skipped as well,
            // which gives the same answer Any would.
            if (SaWydatkiPowiazaneZGrupaOsob())
            {
                // Because result is on the left of the OR, once any earlier kind has found an
                // existing file the later Any calls are not evaluated at all. For example, if the
                // first expense's attachment exists, no file check is made for planned expenses,
                // incomes or any later kind.
                result = result || Widok.WydatkiPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowaneWydatkiPowiazaneZGrupaOsob())
            {
                result = result || Widok.PlanowaneWydatkiPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzychodyPowiazaneZGrupaOsob())
            {
                result = result || Widok.PrzychodyPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPlanowanePrzychodyPowiazaneZGrupaOsob())
            {
                result = result || Widok.PlanowanePrzychodyPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaPrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob())
            {
                result = result || Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaOszczednosciPowiazaneZGrupaOsob())
            {
                result = result || Widok.OszczednosciPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaDlugiPowiazaneZGrupaOsob())
            {
                result = result || Widok.DlugiPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaParagonyPowiazaneZGrupaOsob())
            {
                result = result || Widok.ParagonyPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaWierzytelnosciPowiazaneZGrupaOsob())
            {
                result = result || Widok.WierzytelnosciPowiazaneZGrupaOsob.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            }
            if (SaRemontyNieruchomosciPowiazanychZGrupaOsob())
            {
                // Records of these kinds carry several paths; a record whose split collection is
                // null counts as having no attachment, otherwise the record matches as soon as one
                // of its paths exists.
                result = result || Widok.RemontyNieruchomosciPowiazanychZGrupaOsob.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b)));
            }
            if (SaUbezpieczeniaNieruchomosciPowiazanychZGrupaOsob())
            {
                result = result || Widok.UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b)));
            }
            if (SaPojazdySerwisyPowiazaneZGrupaOsob())
            {
                result = result || Widok.SerwisyPojazdowPowiazaneZGrupaOsob.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b)));
            }
            if (SaPojazdyUbezpieczeniaPowiazaneZGrupaOsob())
            {
                result = result || Widok.UbezpieczeniaPojazdowPowiazaneZGrupaOsob.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b)));
            }
            if (SaPojazdyPrzegladyPowiazaneZGrupaOsob())
            {
                result = result || Widok.PrzegladyPojazdowPowiazaneZGrupaOsob.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(b => Plik.SprawdzCzyIstnieje(b)));
            }

            // True when at least one checked file was found; false when every checked path was
            // reported missing or nothing was checked.
            return result;
        }

        /// <summary>
        /// All Sa* checks below share one rule: true only for a non-null list with a count above
        /// zero, read from the view at call time, so they reflect whatever list the view holds now
        /// rather than the source object.
        /// </summary>
        public bool SaPojazdyPrzegladyPowiazaneZGrupaOsob()
        {
            return Widok.PrzegladyPojazdowPowiazaneZGrupaOsob != null && Widok.PrzegladyPojazdowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPojazdyUbezpieczeniaPowiazaneZGrupaOsob()
        {
            return Widok.UbezpieczeniaPojazdowPowiazaneZGrupaOsob != null && Widok.UbezpieczeniaPojazdowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPojazdySerwisyPowiazaneZGrupaOsob()
        {
            return Widok.SerwisyPojazdowPowiazaneZGrupaOsob != null && Widok.SerwisyPojazdowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPojazdyTankowaniaPowiazaneZGrupaOsob()
        {
            return Widok.TankowaniaPojazdowPowiazaneZGrupaOsob != null && Widok.TankowaniaPojazdowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPojazdyPowiazaneZGrupaOsob()
        {
            return Widok.PojazdyPowiazaneZGrupaOsob != null && Widok.PojazdyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaUbezpieczeniaNieruchomosciPowiazanychZGrupaOsob()
        {
            return Widok.UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob != null && Widok.UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob.Count > 0;
        }

        public bool SaRemontyNieruchomosciPowiazanychZGrupaOsob()
        {
            return Widok.RemontyNieruchomosciPowiazanychZGrupaOsob != null && Widok.RemontyNieruchomosciPowiazanychZGrupaOsob.Count > 0;
        }

        public bool SaOdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob()
        {
            return Widok.OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob != null && Widok.OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob.Count > 0;
        }

        public bool SaInwentarzeNieruchomosciPowiazanychZGrupaOsob()
        {
            return Widok.InwentarzeNieruchomosciPowiazanychZGrupaOsob != null && Widok.InwentarzeNieruchomosciPowiazanychZGrupaOsob.Count > 0;
        }

        public bool SaNieruchomosciPowiazaneZGrupaOsob()
        {
            return Widok.NieruchomosciPowiazaneZGrupaOsob != null && Widok.NieruchomosciPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaAktywaPowiazaneZGrupaOsob()
        {
            return Widok.AktywaPowiazaneZGrupaOsob != null && Widok.AktywaPowiazaneZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Checks the repayment history list, which is the one list in this presenter named without
        /// the group suffix.
        /// </summary>
        public bool SaHistorieSplatwierzytelnosci()
        {
            return Widok.WierzytelnosciHistoriaSplat != null && Widok.WierzytelnosciHistoriaSplat.Count > 0;
        }

        public bool SaWierzytelnosciPowiazaneZGrupaOsob()
        {
            return Widok.WierzytelnosciPowiazaneZGrupaOsob != null && Widok.WierzytelnosciPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaKorektyOszczednosciPowiazaneZGrupaOsob()
        {
            return Widok.KorektyOszczednosciPowiazaneZGrupaOsob != null && Widok.KorektyOszczednosciPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaParagonyPowiazaneZGrupaOsob()
        {
            return Widok.ParagonyPowiazaneZGrupaOsob != null && Widok.ParagonyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaWydarzeniaPowiazaneZGrupaOsob()
        {
            return Widok.WydarzeniaPowiazaneZGrupaOsob != null && Widok.WydarzeniaPowiazaneZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Used both for the expenses tab flag and as the guard before expense attachments are
        /// checked.
        /// </summary>
        public bool SaWydatkiPowiazaneZGrupaOsob()
        {
            return Widok.WydatkiPowiazaneZGrupaOsob != null && Widok.WydatkiPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPrzychodyPowiazaneZGrupaOsob()
        {
            return Widok.PrzychodyPowiazaneZGrupaOsob != null && Widok.PrzychodyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaOszczednosciPowiazaneZGrupaOsob()
        {
            return Widok.OszczednosciPowiazaneZGrupaOsob != null && Widok.OszczednosciPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob()
        {
            return Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob != null && Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaDlugiPowiazaneZGrupaOsob()
        {
            return Widok.DlugiPowiazaneZGrupaOsob != null && Widok.DlugiPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaOgraniczeniaPowiazaneZGrupaOsob()
        {
            return Widok.OgraniczeniaPowiazaneZGrupaOsob != null && Widok.OgraniczeniaPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaSzacowanePrzychodyPowiazaneZGrupaOsob()
        {
            return Widok.SzacowanePrzychodyPowiazaneZGrupaOsob != null && Widok.SzacowanePrzychodyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPlanowaneWydatkiPowiazaneZGrupaOsob()
        {
            return Widok.PlanowaneWydatkiPowiazaneZGrupaOsob != null && Widok.PlanowaneWydatkiPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaPlanowanePrzychodyPowiazaneZGrupaOsob()
        {
            return Widok.PlanowanePrzychodyPowiazaneZGrupaOsob != null && Widok.PlanowanePrzychodyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaZleceniaStaleWydatkowPowiazaneZGrupaOsob()
        {
            return Widok.ZleceniaStaleWydatkowPowiazaneZGrupaOsob != null && Widok.ZleceniaStaleWydatkowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaZleceniaStalePrzychodowPowiazaneZGrupaOsob()
        {
            return Widok.ZleceniaStalePrzychodowPowiazaneZGrupaOsob != null && Widok.ZleceniaStalePrzychodowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaZleceniaStalePrzelewowPowiazaneZGrupaOsob()
        {
            return Widok.ZleceniaStalePrzelewowPowiazaneZGrupaOsob != null && Widok.ZleceniaStalePrzelewowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaHistorieZlecenStalychPowiazaneZGrupaOsob()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZGrupaOsob != null && Widok.HistoriaZlecenStalychPowiazanychZGrupaOsob.Count > 0;
        }

        public bool SaLokatyPowiazaneZGrupaOsob()
        {
            return Widok.LokatyPowiazaneZGrupaOsob != null && Widok.LokatyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaHarmonogramyLokatPowiazaneZGrupaOsob()
        {
            return Widok.HarmonogramyLokatPowiazaneZGrupaOsob != null && Widok.HarmonogramyLokatPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaHistorieOperacjiPowiazaneZGrupaOsob()
        {
            return Widok.HistoriaOperacjiPowiazanaZGrupaOsob != null && Widok.HistoriaOperacjiPowiazanaZGrupaOsob.Count > 0;
        }

        public bool SaMiejscaWydatkowPowiazaneZGrupaOsob()
        {
            return Widok.MiejscaWydatkowPowiazaneZGrupaOsob != null && Widok.MiejscaWydatkowPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaMiejscaPrzychodowPowiazaneZGrupaOsob()
        {
            return Widok.MiejscaPrzychodowPowiazaneZGrupaOsob != null && Widok.MiejscaPrzychodowPowiazaneZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Looks at the expense category tree list; the separate list of expense category groups is
        /// not part of this check.
        /// </summary>
        public bool SaKategorieWydatkowPowiazaneZGrupaOsob()
        {
            return Widok.DrzewoKategoriiWydatkowPowiazanychZGrupaOsob != null && Widok.DrzewoKategoriiWydatkowPowiazanychZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Looks at the income category tree list only, the same way the expense check ignores its
        /// groups list.
        /// </summary>
        public bool SaKategoriePrzychodowPowiazaneZGrupaOsob()
        {
            return Widok.DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob != null && Widok.DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob.Count > 0;
        }

        public bool SaOsobyPowiazaneZGrupaOsob()
        {
            return Widok.OsobyPowiazaneZGrupaOsob != null && Widok.OsobyPowiazaneZGrupaOsob.Count > 0;
        }

        public bool SaNotatkiPowiazaneZGrupaOsob()
        {
            return Widok.NotatkiPowiazaneZGrupaOsob != null && Widok.NotatkiPowiazaneZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Not used for any tab flag in initialization and not part of SaDanePowiazaneZGrupaOsob;
        /// it is only available to callers.
        /// </summary>
        public bool SaDokumentyPowiazaneZGrupaOsob()
        {
            return Widok.DokumentyPowiazaneZGrupaOsob != null && Widok.DokumentyPowiazaneZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Tests the trash list under the same non-null and non-empty rule; like the documents
        /// check, it does not feed the combined check.
        /// </summary>
        public bool JestKoszPowiazanyZGrupaOsob()
        {
            return Widok.KoszPowiazanyZGrupaOsob != null && Widok.KoszPowiazanyZGrupaOsob.Count > 0;
        }

        /// <summary>
        /// Combines thirty-eight presence checks with OR and stops at the first one that is true.
        /// It returns false only when every one of those view lists is null or empty. Documents,
        /// trash, category groups and the payment and settings lists that have no check of their
        /// own do not affect the result.
        /// </summary>
        public bool SaDanePowiazaneZGrupaOsob()
        {
            return SaWydatkiPowiazaneZGrupaOsob() || SaPrzychodyPowiazaneZGrupaOsob() || SaOszczednosciPowiazaneZGrupaOsob() || SaPrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob() || SaDlugiPowiazaneZGrupaOsob() || SaOgraniczeniaPowiazaneZGrupaOsob() || SaSzacowanePrzychodyPowiazaneZGrupaOsob() || SaPlanowaneWydatkiPowiazaneZGrupaOsob() || SaPlanowanePrzychodyPowiazaneZGrupaOsob() || SaZleceniaStaleWydatkowPowiazaneZGrupaOsob() || SaZleceniaStalePrzychodowPowiazaneZGrupaOsob() || SaZleceniaStalePrzelewowPowiazaneZGrupaOsob() || SaHistorieZlecenStalychPowiazaneZGrupaOsob() || SaLokatyPowiazaneZGrupaOsob() || SaHarmonogramyLokatPowiazaneZGrupaOsob() || SaHistorieOperacjiPowiazaneZGrupaOsob() || SaMiejscaWydatkowPowiazaneZGrupaOsob() || SaMiejscaPrzychodowPowiazaneZGrupaOsob() || SaKategorieWydatkowPowiazaneZGrupaOsob() || SaKategoriePrzychodowPowiazaneZGrupaOsob() || SaOsobyPowiazaneZGrupaOsob() || SaWydarzeniaPowiazaneZGrupaOsob() || SaParagonyPowiazaneZGrupaOsob() || SaKorektyOszczednosciPowiazaneZGrupaOsob() || SaWierzytelnosciPowiazaneZGrupaOsob() || SaHistorieSplatwierzytelnosci() || SaAktywaPowiazaneZGrupaOsob() || SaNieruchomosciPowiazaneZGrupaOsob() || SaInwentarzeNieruchomosciPowiazanychZGrupaOsob() || SaOdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob() || SaRemontyNieruchomosciPowiazanychZGrupaOsob() || SaUbezpieczeniaNieruchomosciPowiazanychZGrupaOsob() || SaPojazdyPowiazaneZGrupaOsob() || SaPojazdyTankowaniaPowiazaneZGrupaOsob() || SaPojazdySerwisyPowiazaneZGrupaOsob() || SaPojazdyUbezpieczeniaPowiazaneZGrupaOsob() || SaPojazdyPrzegladyPowiazaneZGrupaOsob() || SaNotatkiPowiazaneZGrupaOsob(); 
        }
        

        /// <summary>
        /// Releases the model only on an explicit dispose; when called with disposing false, only
        /// the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null test covers both the case where initialization never created a model
                // and a second Dispose call after the field was cleared.
                if (_model != null)
                {
                    _model.Dispose();
                    // Clearing the field makes repeated Dispose calls skip the model instead of
                    // disposing it twice.
                    _model = null;
                }
            }
            // The base class is always given a chance to release its own resources, whether or not
            // the model was disposed here.
            base.Dispose(disposing);
        }
    }
}
