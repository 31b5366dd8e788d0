/*
 * Builds ready-to-use analysis objects: each public static factory creates one base analysis from
 * the imported analysis namespaces and returns it as ParametryDoAnalizy, sometimes wrapped in
 * decorators. Single-argument overloads wrap the base in WalutaDekorator when walutaSkrot is not
 * null, empty or whitespace. Some overloads also wrap it in SortowaniePoPodsumowaniachDekorator,
 * which orders the pivot-grid rows by a summary field. Overloads that also take lata and okresy
 * pass their single-argument twin to _udekorujAnalize, which calls it first and then adds
 * OkresDekorator and RokDekorator around the result. Nothing is kept between calls, and every call
 * builds new objects, so two callers never share a decorator chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.Analiza.Aktywa;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi;
using DralaVel.FinanseDomowe2.BLL.Analiza.DlugiVsOszczednosci;
using DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji;
using DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci;
using DralaVel.FinanseDomowe2.BLL.Analiza.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci;
using DralaVel.FinanseDomowe2.BLL.Analiza.Przychody;
using DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci;
using DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki;
using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza
{
    /// <summary>
    /// A static-only factory class with no fields, so its methods need no setup and can be called
    /// in any order. Every returned object graph is newly built and belongs to the caller. Adding
    /// an analysis normally means writing a single-string overload and a matching lata/okresy
    /// overload that delegates to _udekorujAnalize.
    /// </summary>
    public class Analizator
    {
        #region Wydatki

        /// <summary>
        /// Follows the pattern most factories here use. It builds the analysis, returns it bare
        /// when walutaSkrot is blank, and otherwise returns it inside WalutaDekorator. The false
        /// constructor argument is the only difference from WydatkiWRokuDlaPodKategorii, which
        /// passes true to the same class.
        /// </summary>
        public static ParametryDoAnalizy WydatkiWRokuDlaKategorii(string walutaSkrot = null)
        {
            WydatkiWRokuDlaKategorii wydatki = new WydatkiWRokuDlaKategorii(false);

            // IsNullOrWhiteSpace treats null, an empty string and a string of spaces alike. So any
            // blank selection skips the currency layer, and no WalutaDekorator is ever built from
            // an empty walutaSkrot.
            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// The method group WydatkiWRokuDlaKategorii has two overloads, but only the single-string
        /// one matches Func&lt;string, ParametryDoAnalizy&gt;, so that one is passed on.
        /// _udekorujAnalize calls it with walutaSkrot, so the currency layer is innermost. With
        /// non-empty lata and okresy the result is
        /// RokDekorator(OkresDekorator(WalutaDekorator(base))). With both empty it is just what the
        /// single-string overload returns.
        /// </summary>
        public static ParametryDoAnalizy WydatkiWRokuDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiWRokuDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Same template with the constructor flag set to true. Keep it paired with the category
        /// version, because the lata/okresy overload below chooses its base method only by this
        /// method's name.
        /// </summary>
        public static ParametryDoAnalizy WydatkiWRokuDlaPodKategorii(string walutaSkrot = null)
        {
            WydatkiWRokuDlaKategorii wydatki = new WydatkiWRokuDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Delegates exactly as the category version does; the year and period layers wrap the
        /// sub-category analysis, with its optional currency layer inside.
        /// </summary>
        public static ParametryDoAnalizy WydatkiWRokuDlaPodKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiWRokuDlaPodKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The constructor takes no arguments, so apart from the optional currency layer the result
        /// is fixed. Its sorted counterpart is WydatkiNaOkresZSortowaniem, a different class used
        /// by the two PosortowanePoKwocie factories below.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkres(string walutaSkrot = null)
        {
            WydatkiNaOkres wydatki = new WydatkiNaOkres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Each call builds a fresh WydatkiNaOkres through the single-string overload before any
        /// year or period layer is added, so repeated calls never reuse an earlier chain.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The sort order is set in two places that must agree. WydatkiNaOkresZSortowaniem receives
        /// ListSortDirection.Descending, and SortowaniePoPodsumowaniachDekorator receives false. In
        /// this class every factory named Malejaco passes false and every one named Rosnaco passes
        /// true. The decorator is given the row area Wiersze, the row field NazwaOkresuDoAnaliz and
        /// the summary field Kwota, each written with nameof, so renaming a vWydatek property
        /// updates these strings.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresPosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            WydatkiNaOkresZSortowaniem wydatki = new WydatkiNaOkresZSortowaniem(System.ComponentModel.ListSortDirection.Descending);

            // When walutaSkrot is set, the currency layer goes inside the sorting layer:
            // SortowaniePoPodsumowaniachDekorator wraps WalutaDekorator, which wraps the base.
            // Both branches otherwise pass identical sorting arguments.
            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaOkresuDoAnaliz), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaOkresuDoAnaliz), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// The ascending twin: ListSortDirection.Ascending for the analysis and true for the
        /// decorator. Changing only one of them would give the analysis and the decorator opposite
        /// orders.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresPosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            WydatkiNaOkresZSortowaniem wydatki = new WydatkiNaOkresZSortowaniem(System.ComponentModel.ListSortDirection.Ascending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaOkresuDoAnaliz), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaOkresuDoAnaliz), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// Wrapped by _udekorujAnalize, the full chain from the outside in is RokDekorator,
        /// OkresDekorator, SortowaniePoPodsumowaniachDekorator, WalutaDekorator, base, with each
        /// layer present only if its input is non-empty.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresPosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOkresPosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending variant of the same delegation; only the base method differs.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresPosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOkresPosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiNaOkresDlaKategorii with false. The PodKategorii factory below uses the same
        /// class with true, so the two share every other behaviour, including how walutaSkrot is
        /// handled.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresDlaKategorii(string walutaSkrot = null)
        {
            WydatkiNaOkresDlaKategorii wydatki = new WydatkiNaOkresDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        public static ParametryDoAnalizy WydatkiNaOkresDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOkresDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Note the spelling Podkategorii here, with a lower-case k, unlike
        /// WydatkiWRokuDlaPodKategorii. The method-group references below depend on the exact name.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresDlaPodkategorii(string walutaSkrot = null)
        {
            WydatkiNaOkresDlaKategorii wydatki = new WydatkiNaOkresDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Refers to the lower-case Podkategorii overload by name, so a rename must be done on both
        /// overloads together.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOkresDlaPodkategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOkresDlaPodkategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiNaOsobe receives the sort direction in its constructor, like
        /// WydatkiNaOkresZSortowaniem, and the decorator gets the matching false. Rows are keyed by
        /// OsobaNazwaWyswietlana and ordered by the Kwota summary.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOsobePosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            WydatkiNaOsobe wydatki = new WydatkiNaOsobe(System.ComponentModel.ListSortDirection.Descending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.OsobaNazwaWyswietlana), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.OsobaNazwaWyswietlana), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Ascending form of the per-OsobaNazwaWyswietlana analysis: Ascending in the constructor
        /// and true in the decorator.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOsobePosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            WydatkiNaOsobe wydatki = new WydatkiNaOsobe(System.ComponentModel.ListSortDirection.Ascending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.OsobaNazwaWyswietlana), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.OsobaNazwaWyswietlana), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// The sorted per-OsobaNazwaWyswietlana factory gets its year and period layers outside the
        /// sorting layer, because _udekorujAnalize wraps whatever the single-string method returns.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOsobePosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOsobePosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Same delegation for the ascending order.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaOsobePosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaOsobePosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiNaCoWydano with true, unsorted. The PK suffix goes with true and the K suffix
        /// with false across the NaCoWydano factories.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoPK(string walutaSkrot = null)
        {
            WydatkiNaCoWydano wydatki = new WydatkiNaCoWydano(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// In the category-based sorted factories of this class, a true constructor flag always
        /// goes with the row field NazwaKategorii, and false with KategoriaWydatkowNazwaGrupy. Here
        /// true goes with NazwaKategorii and descending order (false). If the flag changes, the row
        /// field passed to the decorator must change with it, or the decorator will point at a
        /// field the grid may not show.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoPKPosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            WydatkiNaCoWydano wydatki = new WydatkiNaCoWydano(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Ascending counterpart of the PK sort. It is the same as the method above except for the
        /// final true.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoPKPosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            WydatkiNaCoWydano wydatki = new WydatkiNaCoWydano(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// WydatkiNaCoWydano with false, unsorted, with only the optional currency layer.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoK(string walutaSkrot = null)
        {
            WydatkiNaCoWydano wydatki = new WydatkiNaCoWydano(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// The K variant: a false flag and rows keyed by KategoriaWydatkowNazwaGrupy, ordered by
        /// descending Kwota.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoKPosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            WydatkiNaCoWydano wydatki = new WydatkiNaCoWydano(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Ascending form of the K variant. It keeps the same row field as the descending one.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoKPosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            WydatkiNaCoWydano wydatki = new WydatkiNaCoWydano(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// Only the sorted NaCoWydano factories have year and period overloads among the NaCoWydano
        /// group; each passes its own sorted single-string method to _udekorujAnalize.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoPKPosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaCoWydanoPKPosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending PK with year and period layers added outside the sort.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoPKPosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaCoWydanoPKPosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending K with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoKPosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaCoWydanoKPosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending K with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoKPosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaCoWydanoKPosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiNaCoWydanoRazem has a parameterless constructor, so only walutaSkrot changes the
        /// result.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoRazem(string walutaSkrot = null)
        {
            WydatkiNaCoWydanoRazem wydatki = new WydatkiNaCoWydanoRazem();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the Razem analysis. It takes the usual route through
        /// _udekorujAnalize.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaCoWydanoRazem(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaCoWydanoRazem, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiUzywalnoscKategorii with false and no sorting layer. The sorted variants below
        /// build their own separate instance rather than reusing one.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscKategorii(string walutaSkrot = null)
        {
            WydatkiUzywalnoscKategorii wydatki = new WydatkiUzywalnoscKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Although the name says PoIlosci, the decorator is given nameof(vWydatek.Kwota) as the
        /// summary field and KategoriaWydatkowNazwaGrupy as the row field. The false gives
        /// descending order, in line with the Malejaco naming used throughout.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscKategoriiPosortowanePoIlosciMalejaco(string walutaSkrot = null)
        {
            WydatkiUzywalnoscKategorii wydatki = new WydatkiUzywalnoscKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Ascending version of the same row and summary fields.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscKategoriiPosortowanePoIlosciRosnaco(string walutaSkrot = null)
        {
            WydatkiUzywalnoscKategorii wydatki = new WydatkiUzywalnoscKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// Sub-category usage analysis (true flag) with no sorting.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscPodKategorii(string walutaSkrot = null)
        {
            WydatkiUzywalnoscKategorii wydatki = new WydatkiUzywalnoscKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Here the true flag is paired with the NazwaKategorii row field, matching the pairing in
        /// the other sorted category factories.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(string walutaSkrot = null)
        {
            WydatkiUzywalnoscKategorii wydatki = new WydatkiUzywalnoscKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Ascending variant of the sub-category usage sort.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciRosnaco(string walutaSkrot = null)
        {
            WydatkiUzywalnoscKategorii wydatki = new WydatkiUzywalnoscKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// Each of these four usage overloads passes its own sorted single-string method to
        /// _udekorujAnalize. The year and period layers are added outside the sort.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscKategoriiPosortowanePoIlosciMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiUzywalnoscKategoriiPosortowanePoIlosciMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscKategoriiPosortowanePoIlosciRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiUzywalnoscKategoriiPosortowanePoIlosciRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending sub-category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending sub-category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The grouping mode is chosen through the nested enum
        /// WydatkiNaDzienTygodnia.TypGrupowania: Ilosc here and Kwota in the next factory. The two
        /// public methods differ only in this enum value.
        /// </summary>
        public static ParametryDoAnalizy WydatkiIloscNaDzienTygodnia(string walutaSkrot = null)
        {
            WydatkiNaDzienTygodnia wydatki = new WydatkiNaDzienTygodnia(WydatkiNaDzienTygodnia.TypGrupowania.Ilosc);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the Ilosc grouping.
        /// </summary>
        public static ParametryDoAnalizy WydatkiIloscNaDzienTygodnia(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiIloscNaDzienTygodnia, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The same class with TypGrupowania.Kwota.
        /// </summary>
        public static ParametryDoAnalizy WydatkiKwotaNaDzienTygodnia(string walutaSkrot = null)
        {
            WydatkiNaDzienTygodnia wydatki = new WydatkiNaDzienTygodnia(WydatkiNaDzienTygodnia.TypGrupowania.Kwota);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the Kwota grouping.
        /// </summary>
        public static ParametryDoAnalizy WydatkiKwotaNaDzienTygodnia(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiKwotaNaDzienTygodnia, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiMiejsce takes no constructor arguments, so apart from the optional currency layer
        /// the result does not vary.
        /// </summary>
        public static ParametryDoAnalizy WydatkiMiejsce(string walutaSkrot = null)
        {
            WydatkiMiejsce wydatki = new WydatkiMiejsce();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Passes the parameterless-constructor analysis through the standard year and period
        /// decoration.
        /// </summary>
        public static ParametryDoAnalizy WydatkiMiejsce(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiMiejsce, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiMiejsceDlaKategorii with true, following the same true-for-sub-category
        /// convention as the other paired factories.
        /// </summary>
        public static ParametryDoAnalizy WydatkiMiejsceDlaPodkategorii(string walutaSkrot = null)
        {
            WydatkiMiejsceDlaKategorii wydatki = new WydatkiMiejsceDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// The false counterpart of the method above, otherwise identical.
        /// </summary>
        public static ParametryDoAnalizy WydatkiMiejsceDlaKategorii(string walutaSkrot = null)
        {
            WydatkiMiejsceDlaKategorii wydatki = new WydatkiMiejsceDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the true (Podkategorii) form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiMiejsceDlaPodkategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiMiejsceDlaPodkategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false (Kategorii) form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiMiejsceDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiMiejsceDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The WydatkiDlaKategorii factories always sort: false with rows by
        /// KategoriaWydatkowNazwaGrupy here, and true with rows by NazwaKategorii below. The
        /// summary field is Kwota in all four.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaKategoriiMalejaco(string walutaSkrot = null)
        {
            WydatkiDlaKategorii wydatki = new WydatkiDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Ascending order over the same category rows.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaKategoriiRosnaco(string walutaSkrot = null)
        {
            WydatkiDlaKategorii wydatki = new WydatkiDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.KategoriaWydatkowNazwaGrupy), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// Sub-category rows (NazwaKategorii), descending by Kwota.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaPodKategoriiMalejaco(string walutaSkrot = null)
        {
            WydatkiDlaKategorii wydatki = new WydatkiDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), false);
        }

        /// <summary>
        /// Sub-category rows, ascending by Kwota.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaPodKategoriiRosnaco(string walutaSkrot = null)
        {
            WydatkiDlaKategorii wydatki = new WydatkiDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(wydatki, RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(wydatki, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vWydatek.NazwaKategorii), nameof(vWydatek.Kwota), true);
        }

        /// <summary>
        /// The four DlaKategorii overloads below differ only in which sorted single-string method
        /// they hand to _udekorujAnalize.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaKategoriiMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiDlaKategoriiMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaKategoriiRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiDlaKategoriiRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending sub-category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaPodKategoriiMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiDlaPodKategoriiMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending sub-category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaPodKategoriiRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiDlaPodKategoriiRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiDlaKategoriiOkres with false, unsorted. Its PodKategorii twin below passes true.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaKategoriiNaOkres(string walutaSkrot = null)
        {
            WydatkiDlaKategoriiOkres wydatki = new WydatkiDlaKategoriiOkres(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// The true form of WydatkiDlaKategoriiOkres.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaPodKategoriiNaOkres(string walutaSkrot = null)
        {
            WydatkiDlaKategoriiOkres wydatki = new WydatkiDlaKategoriiOkres(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the category form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaKategoriiNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiDlaKategoriiNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the sub-category form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDlaPodKategoriiNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiDlaPodKategoriiNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The next five pairs (NaDzien, NaTydzien, NaMiesiac, NaKwartal, NaRok) have the same
        /// shape. Each has a parameterless base class, an optional currency layer, and a year and
        /// period overload through _udekorujAnalize.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaDzien(string walutaSkrot = null)
        {
            WydatkiNaDzien wydatki = new WydatkiNaDzien();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Standard delegation for the daily series.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaDzien(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaDzien, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Weekly series. It uses the same template as the daily one.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaTydzien(string walutaSkrot = null)
        {
            WydatkiNaTydzien wydatki = new WydatkiNaTydzien();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        public static ParametryDoAnalizy WydatkiNaTydzien(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaTydzien, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Monthly series. It uses the same template.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaMiesiac(string walutaSkrot = null)
        {
            WydatkiNaMiesiac wydatki = new WydatkiNaMiesiac();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        public static ParametryDoAnalizy WydatkiNaMiesiac(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaMiesiac, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Quarterly series. It uses the same template.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaKwartal(string walutaSkrot = null)
        {
            WydatkiNaKwartal wydatki = new WydatkiNaKwartal();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        public static ParametryDoAnalizy WydatkiNaKwartal(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaKwartal, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Yearly series. Its lata/okresy overload can still add RokDekorator on top, with the year
        /// list applied as an outer layer.
        /// </summary>
        public static ParametryDoAnalizy WydatkiNaRok(string walutaSkrot = null)
        {
            WydatkiNaRok wydatki = new WydatkiNaRok();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        public static ParametryDoAnalizy WydatkiNaRok(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiNaRok, lata, okresy, walutaSkrot);
        }
        /// <summary>
        /// WydatkiOgraniczeniaDlaKategorii with false. Unlike the OgraniczeniaWydatkow factories
        /// further down, this one adds no sorting layer.
        /// </summary>
        public static ParametryDoAnalizy WydatkiOgraniczeniaDlaKategorii(string walutaSkrot = null)
        {
            WydatkiOgraniczeniaDlaKategorii wydatki = new WydatkiOgraniczeniaDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiOgraniczeniaDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiOgraniczeniaDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The true form of the same class, for sub-categories.
        /// </summary>
        public static ParametryDoAnalizy WydatkiOgraniczeniaDlaPodKategorii(string walutaSkrot = null)
        {
            WydatkiOgraniczeniaDlaKategorii wydatki = new WydatkiOgraniczeniaDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the true form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiOgraniczeniaDlaPodKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiOgraniczeniaDlaPodKategorii, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Przychody

        /// <summary>
        /// The income factories mirror the expense ones method for method: same templates, same
        /// flag conventions and same sort direction booleans, applied to Przychody classes and
        /// vPrzychod field names.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyWRokuDlaKategorii(string walutaSkrot = null)
        {
            PrzychodyWRokuDlaKategorii przychody = new PrzychodyWRokuDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// The true form of PrzychodyWRokuDlaKategorii. The name uses a lower-case k in
        /// Podkategorii.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyWRokuDlaPodkategorii(string walutaSkrot = null)
        {
            PrzychodyWRokuDlaKategorii przychody = new PrzychodyWRokuDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Resolves the method group to the single-string overload, which is the only one matching
        /// Func&lt;string, ParametryDoAnalizy&gt;.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyWRokuDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyWRokuDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the lower-case Podkategorii form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyWRokuDlaPodkategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyWRokuDlaPodkategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless income-per-period analysis with only the optional currency layer.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkres(string walutaSkrot = null)
        {
            PrzychodyNaOkres przychody = new PrzychodyNaOkres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// As in the expense version, the direction is given twice, and the two must agree:
        /// Descending in the PrzychodyNaOkresZSortowaniem constructor and false in the decorator.
        /// Rows use vPrzychod.NazwaOkresuDoAnaliz.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresPosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            PrzychodyNaOkresZSortowaniem przychody = new PrzychodyNaOkresZSortowaniem(System.ComponentModel.ListSortDirection.Descending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaOkresuDoAnaliz), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaOkresuDoAnaliz), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending income period sort: Ascending in the constructor and true in the decorator.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresPosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            PrzychodyNaOkresZSortowaniem przychody = new PrzychodyNaOkresZSortowaniem(System.ComponentModel.ListSortDirection.Ascending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaOkresuDoAnaliz), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaOkresuDoAnaliz), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// Year and period layers wrap the descending sorted income chain.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresPosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOkresPosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period layers wrap the ascending sorted income chain.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresPosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOkresPosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodyNaOkresDlaKategorii with false. The true form follows.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresDlaKategorii(string walutaSkrot = null)
        {
            PrzychodyNaOkresDlaKategorii przychody = new PrzychodyNaOkresDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// The true form, named with a lower-case k in Podkategorii.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresDlaPodkategorii(string walutaSkrot = null)
        {
            PrzychodyNaOkresDlaKategorii przychody = new PrzychodyNaOkresDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the category form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOkresDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the sub-category form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOkresDlaPodkategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOkresDlaPodkategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodySkadOtrzymano with true, unsorted. The PK suffix pairs with true, as in the
        /// expense NaCoWydano group.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoPK(string walutaSkrot = null)
        {
            PrzychodySkadOtrzymano przychody = new PrzychodySkadOtrzymano(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// The stray space before the parameter list does not affect the name, so the method-group
        /// reference in the lata/okresy overload still binds here. A true flag again pairs with
        /// NazwaKategorii rows, in descending order.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoPKPosortowanePoKwocieMalejaco (string walutaSkrot = null)
        {
            PrzychodySkadOtrzymano przychody = new PrzychodySkadOtrzymano(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending PK income sort.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoPKPosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            PrzychodySkadOtrzymano przychody = new PrzychodySkadOtrzymano(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// PrzychodySkadOtrzymano with false, unsorted.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoK(string walutaSkrot = null)
        {
            PrzychodySkadOtrzymano przychody = new PrzychodySkadOtrzymano(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// A false flag pairs with rows keyed by KategoriaPrzychodowNazwaGrupy, in descending
        /// order.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoKPosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            PrzychodySkadOtrzymano przychody = new PrzychodySkadOtrzymano(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending K income sort.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoKPosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            PrzychodySkadOtrzymano przychody = new PrzychodySkadOtrzymano(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// As with expenses, only the sorted SkadOtrzymano factories get year and period overloads.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoPKPosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodySkadOtrzymanoPKPosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending PK with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoPKPosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodySkadOtrzymanoPKPosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending K with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoKPosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodySkadOtrzymanoKPosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending K with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoKPosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodySkadOtrzymanoKPosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless Razem income analysis with only the optional currency layer.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoRazem(string walutaSkrot = null)
        {
            PrzychodySkadOtrzymanoRazem przychody = new PrzychodySkadOtrzymanoRazem();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySkadOtrzymanoRazem(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodySkadOtrzymanoRazem, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodyUzywalnoscKategorii with false and no sort.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscKategorii(string walutaSkrot = null)
        {
            PrzychodyUzywalnoscKategorii przychody = new PrzychodyUzywalnoscKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// The sort uses KategoriaPrzychodowNazwaGrupy rows and the Kwota summary field, in
        /// descending order.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscKategoriiPosortowanePoIlosciMalejaco(string walutaSkrot = null)
        {
            PrzychodyUzywalnoscKategorii przychody = new PrzychodyUzywalnoscKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending variant with the same row and summary fields.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscKategoriiPosortowanePoIlosciRosnaco(string walutaSkrot = null)
        {
            PrzychodyUzywalnoscKategorii przychody = new PrzychodyUzywalnoscKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// The true form with no sort.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscPodKategorii(string walutaSkrot = null)
        {
            PrzychodyUzywalnoscKategorii przychody = new PrzychodyUzywalnoscKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// True is paired with NazwaKategorii rows, in descending order.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(string walutaSkrot = null)
        {
            PrzychodyUzywalnoscKategorii przychody = new PrzychodyUzywalnoscKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending sub-category usage sort.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciRosnaco(string walutaSkrot = null)
        {
            PrzychodyUzywalnoscKategorii przychody = new PrzychodyUzywalnoscKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// Descending category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscKategoriiPosortowanePoIlosciMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyUzywalnoscKategoriiPosortowanePoIlosciMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscKategoriiPosortowanePoIlosciRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyUzywalnoscKategoriiPosortowanePoIlosciRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending sub-category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending sub-category usage with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciRosnaco, lata, okresy, walutaSkrot);
        }

        public static ParametryDoAnalizy PrzychodyIloscNaDzienTygodnia(string walutaSkrot = null)
        {
            // The income day-of-week analysis uses the enum nested in the expense class
            // WydatkiNaDzienTygodnia. Changing or moving that enum therefore affects both the
            // expense and the income factories.
            PrzychodyNaDzienTygodnia przychody = new PrzychodyNaDzienTygodnia(WydatkiNaDzienTygodnia.TypGrupowania.Ilosc);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the Ilosc grouping of incomes.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyIloscNaDzienTygodnia(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyIloscNaDzienTygodnia, lata, okresy, walutaSkrot);
        }

        public static ParametryDoAnalizy PrzychodyKwotaNaDzienTygodnia(string walutaSkrot = null)
        {
            // Same income class with TypGrupowania.Kwota from the expense class's enum.
            PrzychodyNaDzienTygodnia przychody = new PrzychodyNaDzienTygodnia(WydatkiNaDzienTygodnia.TypGrupowania.Kwota);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the Kwota grouping of incomes.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyKwotaNaDzienTygodnia(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyKwotaNaDzienTygodnia, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless income location analysis with only the optional currency layer.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyMiejsce(string walutaSkrot = null)
        {
            PrzychodyMiejsce przychody = new PrzychodyMiejsce();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyMiejsce(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyMiejsce, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodyMiejsceDlaKategorii with true.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyMiejsceDlaPodkategorii(string walutaSkrot = null)
        {
            PrzychodyMiejsceDlaKategorii przychody = new PrzychodyMiejsceDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// The false form of the same class.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyMiejsceDlaKategorii(string walutaSkrot = null)
        {
            PrzychodyMiejsceDlaKategorii przychody = new PrzychodyMiejsceDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the true form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyMiejsceDlaPodkategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyMiejsceDlaPodkategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyMiejsceDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyMiejsceDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The PrzychodyDlaKategorii factories always sort, like their expense counterparts. False
        /// with KategoriaPrzychodowNazwaGrupy rows, in descending order by Kwota.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaKategoriiMalejaco(string walutaSkrot = null)
        {
            PrzychodyDlaKategorii przychody = new PrzychodyDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending over category-group rows.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaKategoriiRosnaco(string walutaSkrot = null)
        {
            PrzychodyDlaKategorii przychody = new PrzychodyDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// True with NazwaKategorii rows, descending.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaPodKategoriiMalejaco(string walutaSkrot = null)
        {
            PrzychodyDlaKategorii przychody = new PrzychodyDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// True with NazwaKategorii rows, ascending.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaPodKategoriiRosnaco(string walutaSkrot = null)
        {
            PrzychodyDlaKategorii przychody = new PrzychodyDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.NazwaKategorii), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// Descending category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaKategoriiMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyDlaKategoriiMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaKategoriiRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyDlaKategoriiRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending sub-category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaPodKategoriiMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyDlaPodKategoriiMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending sub-category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaPodKategoriiRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyDlaPodKategoriiRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodyDlaKategoriiOkres with false, unsorted.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaKategoriiNaOkres(string walutaSkrot = null)
        {
            PrzychodyDlaKategoriiOkres przychody = new PrzychodyDlaKategoriiOkres(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// The true form, unsorted.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaPodKategoriiNaOkres(string walutaSkrot = null)
        {
            PrzychodyDlaKategoriiOkres przychody = new PrzychodyDlaKategoriiOkres(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the category form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaKategoriiNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyDlaKategoriiNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the sub-category form.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDlaPodKategoriiNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyDlaPodKategoriiNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The income time series (NaDzien through NaRok) repeat the expense pattern: a
        /// parameterless base, the optional currency layer, and a lata/okresy overload.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaDzien(string walutaSkrot = null)
        {
            PrzychodyNaDzien przychody = new PrzychodyNaDzien();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Daily income with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaDzien(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaDzien, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Weekly income. Same template.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaTydzien(string walutaSkrot = null)
        {
            PrzychodyNaTydzien przychody = new PrzychodyNaTydzien();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        public static ParametryDoAnalizy PrzychodyNaTydzien(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaTydzien, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Monthly income. Same template.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaMiesiac(string walutaSkrot = null)
        {
            PrzychodyNaMiesiac przychody = new PrzychodyNaMiesiac();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        public static ParametryDoAnalizy PrzychodyNaMiesiac(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaMiesiac, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Quarterly income. Same template.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaKwartal(string walutaSkrot = null)
        {
            PrzychodyNaKwartal przychody = new PrzychodyNaKwartal();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        public static ParametryDoAnalizy PrzychodyNaKwartal(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaKwartal, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Yearly income. Same template.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaRok(string walutaSkrot = null)
        {
            PrzychodyNaRok przychody = new PrzychodyNaRok();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        public static ParametryDoAnalizy PrzychodyNaRok(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaRok, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodyNaOsobe gets the direction in its constructor, and the decorator gets the
        /// matching false. Rows come from vPrzychod.OsobaNazwaWyswietlana and the summary from
        /// vPrzychod.Kwota.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOsobePosortowanePoKwocieMalejaco(string walutaSkrot = null)
        {
            PrzychodyNaOsobe przychody = new PrzychodyNaOsobe(System.ComponentModel.ListSortDirection.Descending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.OsobaNazwaWyswietlana), nameof(vPrzychod.Kwota), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.OsobaNazwaWyswietlana), nameof(vPrzychod.Kwota), false);
        }

        /// <summary>
        /// Ascending per-OsobaNazwaWyswietlana income: Ascending in the constructor and true in the
        /// decorator.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOsobePosortowanePoKwocieRosnaco(string walutaSkrot = null)
        {
            PrzychodyNaOsobe przychody = new PrzychodyNaOsobe(System.ComponentModel.ListSortDirection.Ascending);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(przychody, RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.OsobaNazwaWyswietlana), nameof(vPrzychod.Kwota), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(przychody, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vPrzychod.OsobaNazwaWyswietlana), nameof(vPrzychod.Kwota), true);
        }

        /// <summary>
        /// Descending per-OsobaNazwaWyswietlana income with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOsobePosortowanePoKwocieMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOsobePosortowanePoKwocieMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending per-OsobaNazwaWyswietlana income with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyNaOsobePosortowanePoKwocieRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodyNaOsobePosortowanePoKwocieRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// PrzychodySzacowane has a parameterless constructor and follows the plain template.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySzacowane(string walutaSkrot = null)
        {
            PrzychodySzacowane przychody = new PrzychodySzacowane();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return przychody;
            else
                return new WalutaDekorator(przychody, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy PrzychodySzacowane(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(PrzychodySzacowane, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Oszczędności

        /// <summary>
        /// OszczednosciProcentowo with false. OszczednosciProcentowoDlaWalut passes true instead
        /// and never adds a currency layer.
        /// </summary>
        public static ParametryDoAnalizy OszczednosciProcentowo(string walutaSkrot = null)
        {
            OszczednosciProcentowo oszczednosciProcentowo = new OszczednosciProcentowo(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return oszczednosciProcentowo;
            else
                return new WalutaDekorator(oszczednosciProcentowo, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form only; the DlaWalut variant has no such
        /// overload.
        /// </summary>
        public static ParametryDoAnalizy OszczednosciProcentowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(OszczednosciProcentowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Returns OszczednosciProcentowo(true) with no decorators at all. It takes no walutaSkrot,
        /// so no currency, year or period layer can be added. Its signature does not fit
        /// Func&lt;string, ParametryDoAnalizy&gt;, so it cannot be passed to _udekorujAnalize as it
        /// stands.
        /// </summary>
        public static ParametryDoAnalizy OszczednosciProcentowoDlaWalut()
        {
            return new OszczednosciProcentowo(true);
        }

        /// <summary>
        /// Variant for one vOszczednosc. OszczednoscDekorator is added only together with
        /// WalutaDekorator. A null oszczednosc, or one whose WalutaSkrot is blank, gets the bare
        /// StanyOszczednosciWCzasie, with no OszczednoscDekorator either.
        /// </summary>
        public static ParametryDoAnalizy StanyOszczednosciWCzasie(vOszczednosc oszczednosc)
        {
            var stanyOszczednosci = new StanyOszczednosciWCzasie();
            // The "is object" test is a null check. It fails for null and succeeds for any
            // non-null instance, and it must come first so that WalutaSkrot is never read on null.
            if (oszczednosc is object && !string.IsNullOrWhiteSpace(oszczednosc.WalutaSkrot))
            {
                // Wrapping order: OszczednoscDekorator sits directly on the base, and
                // WalutaDekorator goes outside it with the item's own WalutaSkrot. Any walutaSkrot
                // the caller has elsewhere plays no part in this overload.
                return new WalutaDekorator(new OszczednoscDekorator(stanyOszczednosci, oszczednosc), oszczednosc.WalutaSkrot);
            }
            // Reached for null or for a blank WalutaSkrot. The result is then the same as
            // StanyOszczednosciWCzasie(null-or-blank string).
            return stanyOszczednosci;
        }

        /// <summary>
        /// The string overload. The compiler chooses between it and the vOszczednosc overload by
        /// the static type of the argument.
        /// </summary>
        public static ParametryDoAnalizy StanyOszczednosciWCzasie(string walutaSkrot = null)
        {
            StanyOszczednosciWCzasie oszczednosc = new StanyOszczednosciWCzasie();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return oszczednosc;
            else
                return new WalutaDekorator(oszczednosc, walutaSkrot);
        }

        /// <summary>
        /// Among the StanyOszczednosciWCzasie overloads only the single-string one converts to
        /// Func&lt;string, ParametryDoAnalizy&gt;, so this path never involves
        /// OszczednoscDekorator. It is the general form, not tied to one vOszczednosc.
        /// </summary>
        public static ParametryDoAnalizy StanyOszczednosciWCzasie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(StanyOszczednosciWCzasie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The lambda ignores its string argument and calls the vOszczednosc overload, so this path
        /// applies OszczednoscDekorator with the savings item's currency, and the years.
        /// oszczednosc must be non-null, because WalutaSkrot is read
        /// directly. The period list is empty, so only the year layer is added, and only if lata is
        /// non-empty.
        /// </summary>
        public static ParametryDoAnalizy StanyOszczednosciWCzasie(vOszczednosc oszczednosc, IEnumerable<int> lata)
        {
            // walutaSkrot reaches the lambda but is discarded, and the vOszczednosc overload
            // decides the currency itself. With a blank WalutaSkrot the chain is just RokDekorator
            // around the bare base, or the bare base alone when lata is empty.
            return _udekorujAnalize(w => StanyOszczednosciWCzasie(oszczednosc), lata, new List<string>(), oszczednosc.WalutaSkrot);
        }

        /// <summary>
        /// StanyWszystkichOszczednosciWCzasie has a parameterless constructor and follows the plain
        /// template.
        /// </summary>
        public static ParametryDoAnalizy StanyWszystkichOszczednosciWCzasie(string walutaSkrot = null)
        {
            StanyWszystkichOszczednosciWCzasie oszczednosci = new StanyWszystkichOszczednosciWCzasie();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return oszczednosci;
            else
                return new WalutaDekorator(oszczednosci, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy StanyWszystkichOszczednosciWCzasie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(StanyWszystkichOszczednosciWCzasie, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Długi

        /// <summary>
        /// DlugiProcentowo with false. The DlaWalut factory below uses true and no decorators, as
        /// in the savings section.
        /// </summary>
        public static ParametryDoAnalizy DlugiProcentowo(string walutaSkrot = null)
        {
            DlugiProcentowo dlugiProcentowo = new DlugiProcentowo(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return dlugiProcentowo;
            else
                return new WalutaDekorator(dlugiProcentowo, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form.
        /// </summary>
        public static ParametryDoAnalizy DlugiProcentowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(DlugiProcentowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Returns DlugiProcentowo(true) with no decorators. It has no walutaSkrot parameter and so
        /// cannot take a currency layer.
        /// </summary>
        public static ParametryDoAnalizy DlugiProcentowoDlaWalut()
        {
            return new DlugiProcentowo(true);
        }

        /// <summary>
        /// Variant for one vDlug. DlugDekorator and WalutaDekorator are added together, and only
        /// when dlug is non-null and has a non-blank WalutaSkrot. Otherwise the bare
        /// StanyDluguWCzasie is returned.
        /// </summary>
        public static ParametryDoAnalizy StanyDluguWCzasie(vDlug dlug)
        {
            var stanyDlugu = new StanyDluguWCzasie();
            // Null is checked before WalutaSkrot is read, so a null dlug takes the fallback path
            // instead of throwing.
            if (dlug is object && !string.IsNullOrWhiteSpace(dlug.WalutaSkrot))
            {
                // DlugDekorator sits directly on the base, and WalutaDekorator wraps it using the
                // debt's own WalutaSkrot.
                return new WalutaDekorator(new DlugDekorator(stanyDlugu, dlug), dlug.WalutaSkrot);
            }
            return stanyDlugu;
        }

        /// <summary>
        /// The string overload. It is chosen over the vDlug overload by the argument's static type.
        /// </summary>
        public static ParametryDoAnalizy StanyDluguWCzasie(string walutaSkrot = null)
        {
            StanyDluguWCzasie dlug = new StanyDluguWCzasie();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return dlug;
            else
                return new WalutaDekorator(dlug, walutaSkrot);
        }

        /// <summary>
        /// As in the savings section, only the single-string overload matches Func&lt;string,
        /// ParametryDoAnalizy&gt;, so this path never adds DlugDekorator.
        /// </summary>
        public static ParametryDoAnalizy StanyDluguWCzasie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(StanyDluguWCzasie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The lambda calls the vDlug overload, so DlugDekorator with the debt's currency and the
        /// years are applied. dlug must not be null. The period list is empty, so no period layer
        /// is added.
        /// </summary>
        public static ParametryDoAnalizy StanyDluguWCzasie(vDlug dlug, IEnumerable<int> lata)
        {
            // A blank WalutaSkrot on dlug makes the inner call return the bare base, so
            // DlugDekorator is then left out and only RokDekorator (for non-empty lata) is added.
            return _udekorujAnalize(w => StanyDluguWCzasie(dlug), lata, new List<string>(), dlug.WalutaSkrot);
        }

        /// <summary>
        /// StanyWszystkichDlugowWCzasie has a parameterless constructor and follows the plain
        /// template.
        /// </summary>
        public static ParametryDoAnalizy StanyWszystkichDlugowWCzasie(string walutaSkrot = null)
        {
            StanyWszystkichDlugowWCzasie dlugi = new StanyWszystkichDlugowWCzasie();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return dlugi;
            else
                return new WalutaDekorator(dlugi, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy StanyWszystkichDlugowWCzasie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(StanyWszystkichDlugowWCzasie, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Wierzytelnosci

        /// <summary>
        /// WierzytelnosciBilans has a parameterless constructor and follows the plain template with
        /// no sort.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciBilans(string walutaSkrot = null)
        {
            WierzytelnosciBilans wierzytelnosci = new WierzytelnosciBilans();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wierzytelnosci;
            else
                return new WalutaDekorator(wierzytelnosci, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciBilans(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WierzytelnosciBilans, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The receivables factories reverse the layer order used for expenses and incomes. The
        /// sorting decorator wraps the base first, and WalutaDekorator, when present, wraps the
        /// sorting decorator. Rows are keyed by KomuPozyczono and ordered by
        /// CzasTrwaniaPozyczkiWDniach, descending (false).
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciCzasTrwaniaPozyczek(string walutaSkrot = null)
        {
            WierzytelnosciCzasTrwaniaPozyczek wierzytelnosci = new WierzytelnosciCzasTrwaniaPozyczek();
            SortowaniePoPodsumowaniachDekorator sortowanie = new SortowaniePoPodsumowaniachDekorator(wierzytelnosci, RodzajPolaPivotGrida.Wiersze, nameof(vWierzytelnosc.KomuPozyczono), nameof(vWierzytelnosc.CzasTrwaniaPozyczkiWDniach), false);

            // Here the currency layer is outermost, so with walutaSkrot set the chain is
            // WalutaDekorator(SortowaniePoPodsumowaniachDekorator(base)). The year and period
            // overload then puts its layers outside the WalutaDekorator.
            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return sortowanie;
            else
                return new WalutaDekorator(sortowanie, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload. The layers go around the currency-then-sort chain built above.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciCzasTrwaniaPozyczek(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WierzytelnosciCzasTrwaniaPozyczek, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WierzytelnosciNajwiekszePozyczki with false, sorted by the KwotaPozyczona summary in
        /// descending order over KomuPozyczono rows. The same sort arguments are used by the
        /// Niesplacone variant, which differs only in the constructor flag.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciNajwiekszePozyczki(string walutaSkrot = null)
        {
            WierzytelnosciNajwiekszePozyczki wierzytelnosci = new WierzytelnosciNajwiekszePozyczki(false);
            SortowaniePoPodsumowaniachDekorator sortowanie = new SortowaniePoPodsumowaniachDekorator(wierzytelnosci, RodzajPolaPivotGrida.Wiersze, nameof(vWierzytelnosc.KomuPozyczono), nameof(vWierzytelnosc.KwotaPozyczona), false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return sortowanie;
            else
                return new WalutaDekorator(sortowanie, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciNajwiekszePozyczki(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WierzytelnosciNajwiekszePozyczki, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The same class with true. The true flag here does not change the row field, unlike the
        /// category factories, because both variants keep KomuPozyczono rows.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciNajwiekszeNiesplaconePozyczki(string walutaSkrot = null)
        {
            WierzytelnosciNajwiekszePozyczki wierzytelnosci = new WierzytelnosciNajwiekszePozyczki(true);
            SortowaniePoPodsumowaniachDekorator sortowanie = new SortowaniePoPodsumowaniachDekorator(wierzytelnosci, RodzajPolaPivotGrida.Wiersze, nameof(vWierzytelnosc.KomuPozyczono), nameof(vWierzytelnosc.KwotaPozyczona), false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return sortowanie;
            else
                return new WalutaDekorator(sortowanie, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the true form.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciNajwiekszeNiesplaconePozyczki(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WierzytelnosciNajwiekszeNiesplaconePozyczki, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WierzytelnosciKtoNajwiecejPozycza gets no sorting layer from this factory, only the
        /// optional currency layer.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciKtoNajwiecejPozycza(string walutaSkrot = null)
        {
            WierzytelnosciKtoNajwiecejPozycza wierzytelnosci = new WierzytelnosciKtoNajwiecejPozycza();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wierzytelnosci;
            else
                return new WalutaDekorator(wierzytelnosci, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciKtoNajwiecejPozycza(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WierzytelnosciKtoNajwiecejPozycza, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Wydatki vs Przychody

        /// <summary>
        /// The comparison factories below follow the plain template with parameterless
        /// constructors, except for the category variants.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyNaOkres(string walutaSkrot = null)
        {
            WydatkiVsPrzychodyNaOkres wydatki = new WydatkiVsPrzychodyNaOkres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless comparison class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyNaOkresPorownanie(string walutaSkrot = null)
        {
            WydatkiVsPrzychodyNaOkresPorownanie wydatki = new WydatkiVsPrzychodyNaOkresPorownanie();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyNaOkresPorownanie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyNaOkresPorownanie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// WydatkiVsPrzychodyKategorie with false. The same class is also built with true and with
        /// null below, so its constructor accepts three distinct values.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyDlaKategorii(string walutaSkrot = null)
        {
            WydatkiVsPrzychodyKategorie wydatki = new WydatkiVsPrzychodyKategorie(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyDlaKategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyDlaKategorii, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The true form of WydatkiVsPrzychodyKategorie.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyDlaPodkategorii(string walutaSkrot = null)
        {
            WydatkiVsPrzychodyKategorie wydatki = new WydatkiVsPrzychodyKategorie(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the true form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyDlaPodkategorii(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyDlaPodkategorii, lata, okresy, walutaSkrot);
        }

        public static ParametryDoAnalizy WydatkiVsPrzychodyKategoriePodkategorie(string walutaSkrot = null)
        {
            // The third form passes null where its siblings pass false or true. Keep it distinct
            // from both if the constructor parameter's type is ever changed, because this factory
            // relies on null being accepted.
            WydatkiVsPrzychodyKategorie wydatki = new WydatkiVsPrzychodyKategorie(null);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the null form.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyKategoriePodkategorie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyKategoriePodkategorie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless comparison class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodySredniaNaDzien(string walutaSkrot = null)
        {
            WydatkiVsPrzychodySredniaNaDzien wydatki = new WydatkiVsPrzychodySredniaNaDzien();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }


        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodySredniaNaDzien(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodySredniaNaDzien, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless comparison class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyWykres(string walutaSkrot = null)
        {
            WydatkiVsPrzychodyWykres wydatki = new WydatkiVsPrzychodyWykres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyWykres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyWykres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless comparison class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyRoznice(string walutaSkrot = null)
        {
            WydatkiVsPrzychodyRoznice wydatki = new WydatkiVsPrzychodyRoznice();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wydatki;
            else
                return new WalutaDekorator(wydatki, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyRoznice(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(WydatkiVsPrzychodyRoznice, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Historia Operacji

        /// <summary>
        /// HistoriaOperacjiPoTypie with true backs the Kwotowo factory, and false backs Ilosciowo.
        /// Only the flag separates the two.
        /// </summary>
        public static ParametryDoAnalizy HistoriaOperacjiPoTypieKwotowo(string walutaSkrot = null)
        {
            HistoriaOperacjiPoTypie historia = new HistoriaOperacjiPoTypie(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return historia;
            else
                return new WalutaDekorator(historia, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the true form.
        /// </summary>
        public static ParametryDoAnalizy HistoriaOperacjiPoTypieKwotowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(HistoriaOperacjiPoTypieKwotowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The false form of HistoriaOperacjiPoTypie.
        /// </summary>
        public static ParametryDoAnalizy HistoriaOperacjiPoTypieIlosciowo(string walutaSkrot = null)
        {
            HistoriaOperacjiPoTypie historia = new HistoriaOperacjiPoTypie(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return historia;
            else
                return new WalutaDekorator(historia, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload for the false form.
        /// </summary>
        public static ParametryDoAnalizy HistoriaOperacjiPoTypieIlosciowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(HistoriaOperacjiPoTypieIlosciowo, lata, okresy, walutaSkrot);
        }

        #endregion

        #region Przelewy

        /// <summary>
        /// The public name ends in OkresRozliczeniowy, but the class built is
        /// HistoriaPrzelewIloscNaOkres. Callers must use the factory name, not the class name.
        /// </summary>
        public static ParametryDoAnalizy HistoriaPrzelewIloscNaOkresRozliczeniowy(string walutaSkrot = null)
        {
            HistoriaPrzelewIloscNaOkres historia = new HistoriaPrzelewIloscNaOkres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return historia;
            else
                return new WalutaDekorator(historia, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy HistoriaPrzelewIloscNaOkresRozliczeniowy(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(HistoriaPrzelewIloscNaOkresRozliczeniowy, lata, okresy, walutaSkrot);
        }
        #endregion

        #region Dowolna analiza

        /// <summary>
        /// Each Dowolna factory calls DodajWszystkiePola on the concrete object before any
        /// wrapping, while its variable still has the concrete type. Once it is wrapped in
        /// WalutaDekorator the result is typed only as ParametryDoAnalizy. None of these factories
        /// has a year and period overload.
        /// </summary>
        public static ParametryDoAnalizy WydatkiDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new WydatkiDowolnaAnaliza();
            // Must run before the currency wrap below, because after it the method would no longer
            // be reachable through the returned reference.
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same order as above: create, DodajWszystkiePola, then the optional currency layer.
        /// </summary>
        public static ParametryDoAnalizy PrzychodyDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new PrzychodyDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same create, add-all-fields, optional-currency sequence.
        /// </summary>
        public static ParametryDoAnalizy OszczednosciDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new OszczednosciDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same sequence for the Dlugi free analysis.
        /// </summary>
        public static ParametryDoAnalizy DlugiDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new DlugiDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same sequence for the HistoriaOperacji free analysis. The public name uses the plural
        /// Historie.
        /// </summary>
        public static ParametryDoAnalizy HistorieOperacjiDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new HistoriaOperacjiDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same sequence for the transfer-history free analysis.
        /// </summary>
        public static ParametryDoAnalizy HistoriePrzelewowDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new HistoriaPrzelewowDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same sequence for the comparison free analysis.
        /// </summary>
        public static ParametryDoAnalizy WydatkiVsPrzychodyDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new WydatkiVsPrzychodyDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        /// <summary>
        /// Same sequence for the receivables free analysis.
        /// </summary>
        public static ParametryDoAnalizy WierzytelnosciDowolnaAnaliza(string walutaSkrot = null)
        {
            var analiza = new WierzytelnosciDowolnaAnaliza();
            analiza.DodajWszystkiePola();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return analiza;
            else
                return new WalutaDekorator(analiza, walutaSkrot);
        }

        #endregion

        #region DlugiVsOszczednosci

        /// <summary>
        /// The DlugiVsOszczednosci factories mirror the WydatkiVsPrzychody ones that have
        /// parameterless constructors, using the plain template.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciNaOkres(string walutaSkrot = null)
        {
            DlugiVsOszczednosciNaOkres wykres = new DlugiVsOszczednosciNaOkres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wykres;
            else
                return new WalutaDekorator(wykres, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciNaOkres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(DlugiVsOszczednosciNaOkres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciSredniaNaDzien(string walutaSkrot = null)
        {
            DlugiVsOszczednosciSredniaNaDzien wykres = new DlugiVsOszczednosciSredniaNaDzien();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wykres;
            else
                return new WalutaDekorator(wykres, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciSredniaNaDzien(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(DlugiVsOszczednosciSredniaNaDzien, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciWykres(string walutaSkrot = null)
        {
            DlugiVsOszczednosciWykres wykres = new DlugiVsOszczednosciWykres();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wykres;
            else
                return new WalutaDekorator(wykres, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciWykres(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(DlugiVsOszczednosciWykres, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Parameterless class with the plain template.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciRoznice(string walutaSkrot = null)
        {
            DlugiVsOszczednosciRoznice wykres = new DlugiVsOszczednosciRoznice();

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return wykres;
            else
                return new WalutaDekorator(wykres, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation.
        /// </summary>
        public static ParametryDoAnalizy DlugiVsOszczednosciRoznice(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(DlugiVsOszczednosciRoznice, lata, okresy, walutaSkrot);
        }

        #endregion

        #region OgraniczeniaWydatkow

        /// <summary>
        /// Sorted like the expense category factories, with the currency layer inside the sort, but
        /// the summary field is vOgraniczenie.KwotaOgraniczenia rather than Kwota. False pairs with
        /// KategoriaWydatkowNazwaGrupy rows and descending order.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaKategoriiMalejaco(string walutaSkrot = null)
        {
            OgraniczeniaWydatkowDlaKategorii ograniczenia = new OgraniczeniaWydatkowDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(ograniczenia, RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.KategoriaWydatkowNazwaGrupy), nameof(vOgraniczenie.KwotaOgraniczenia), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(ograniczenia, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.KategoriaWydatkowNazwaGrupy), nameof(vOgraniczenie.KwotaOgraniczenia), false);
        }

        /// <summary>
        /// Ascending over the same category-group rows.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaKategoriiRosnaco(string walutaSkrot = null)
        {
            OgraniczeniaWydatkowDlaKategorii ograniczenia = new OgraniczeniaWydatkowDlaKategorii(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(ograniczenia, RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.KategoriaWydatkowNazwaGrupy), nameof(vOgraniczenie.KwotaOgraniczenia), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(ograniczenia, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.KategoriaWydatkowNazwaGrupy), nameof(vOgraniczenie.KwotaOgraniczenia), true);
        }

        /// <summary>
        /// True pairs with NazwaKategorii rows, in descending order by KwotaOgraniczenia.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaPodKategoriiMalejaco(string walutaSkrot = null)
        {
            OgraniczeniaWydatkowDlaKategorii ograniczenia = new OgraniczeniaWydatkowDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(ograniczenia, RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.NazwaKategorii), nameof(vOgraniczenie.KwotaOgraniczenia), false);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(ograniczenia, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.NazwaKategorii), nameof(vOgraniczenie.KwotaOgraniczenia), false);
        }

        /// <summary>
        /// True with NazwaKategorii rows, in ascending order.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaPodKategoriiRosnaco(string walutaSkrot = null)
        {
            OgraniczeniaWydatkowDlaKategorii ograniczenia = new OgraniczeniaWydatkowDlaKategorii(true);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return new SortowaniePoPodsumowaniachDekorator(ograniczenia, RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.NazwaKategorii), nameof(vOgraniczenie.KwotaOgraniczenia), true);
            else
                return new SortowaniePoPodsumowaniachDekorator(new WalutaDekorator(ograniczenia, walutaSkrot), RodzajPolaPivotGrida.Wiersze, nameof(vOgraniczenie.NazwaKategorii), nameof(vOgraniczenie.KwotaOgraniczenia), true);
        }

        /// <summary>
        /// Each of the four OgraniczeniaWydatkow overloads hands its own sorted single-string
        /// method to _udekorujAnalize, so the year and period layers sit outside the sort.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaKategoriiMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(OgraniczeniaWydatkowDlaKategoriiMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaKategoriiRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(OgraniczeniaWydatkowDlaKategoriiRosnaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Descending sub-category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaPodKategoriiMalejaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(OgraniczeniaWydatkowDlaPodKategoriiMalejaco, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Ascending sub-category form with year and period layers.
        /// </summary>
        public static ParametryDoAnalizy OgraniczeniaWydatkowDlaPodKategoriiRosnaco(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(OgraniczeniaWydatkowDlaPodKategoriiRosnaco, lata, okresy, walutaSkrot);
        }
        #endregion

        #region Liczniki

        /// <summary>
        /// The usage and reading-difference meter factories return the meter layer without a
        /// WalutaDekorator for any walutaSkrot. Only the Kwotowo meter factories further down add
        /// one. The meter type is chosen by TypLicznika: Prad, Woda, Gaz or Cieplo.
        /// </summary>
        public static ParametryDoAnalizy LicznikiPradu_Zuzycie(string walutaSkrot = null)
        {
            var warstwa = new LicznikiZuzycieNaOkres(TypLicznika.Prad);
            return warstwa;
        }

        /// <summary>
        /// Uses LicznikiStrefoweZuzycieNaOkres rather than LicznikiZuzycieNaOkres, with
        /// TypLicznika.Prad. Like the other usage factories, it adds no currency layer.
        /// </summary>
        public static ParametryDoAnalizy LicznikPraduStrefy_Zuzycie(string walutaSkrot = null)
        {
            var warstwa = new LicznikiStrefoweZuzycieNaOkres(TypLicznika.Prad);
            return warstwa;
        }

        /// <summary>
        /// walutaSkrot is passed to the single-string method as usual, but that method returns no
        /// currency layer, so the result has at most the year and period layers.
        /// </summary>
        public static ParametryDoAnalizy LicznikiPradu_Zuzycie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiPradu_Zuzycie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Woda usage. It is built the same way as the Prad one.
        /// </summary>
        public static ParametryDoAnalizy LicznikiWody_Zuzycie(string walutaSkrot = null)
        {
            var warstwa = new LicznikiZuzycieNaOkres(TypLicznika.Woda);
            return warstwa;
        }

        /// <summary>
        /// Year and period overload for Woda usage.
        /// </summary>
        public static ParametryDoAnalizy LicznikiWody_Zuzycie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiWody_Zuzycie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Gaz usage. It is built the same way as the Prad one.
        /// </summary>
        public static ParametryDoAnalizy LicznikiGazu_Zuzycie(string walutaSkrot = null)
        {
            var warstwa = new LicznikiZuzycieNaOkres(TypLicznika.Gaz);
            return warstwa;
        }

        /// <summary>
        /// Year and period overload for Gaz usage.
        /// </summary>
        public static ParametryDoAnalizy LicznikiGazu_Zuzycie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiGazu_Zuzycie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Cieplo usage. It is built the same way as the Prad one.
        /// </summary>
        public static ParametryDoAnalizy LicznikiCiepla_Zuzycie(string walutaSkrot = null)
        {
            var warstwa = new LicznikiZuzycieNaOkres(TypLicznika.Cieplo);
            return warstwa;
        }

        /// <summary>
        /// Year and period overload for Cieplo usage.
        /// </summary>
        public static ParametryDoAnalizy LicznikiCiepla_Zuzycie(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiCiepla_Zuzycie, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// LicznikiRozniceOdczytow for Prad. Like the usage factories, it is returned without a
        /// currency layer.
        /// </summary>
        public static ParametryDoAnalizy LicznikiPradu_RozniceOdczytow(string walutaSkrot = null)
        {
            var warstwa = new LicznikiRozniceOdczytow(TypLicznika.Prad);
            return warstwa;
        }

        /// <summary>
        /// Year and period overload. It adds only the year and period layers.
        /// </summary>
        public static ParametryDoAnalizy LicznikiPradu_RozniceOdczytow(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiPradu_RozniceOdczytow, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Reading differences for Woda.
        /// </summary>
        public static ParametryDoAnalizy LicznikiWody_RozniceOdczytow(string walutaSkrot = null)
        {
            var warstwa = new LicznikiRozniceOdczytow(TypLicznika.Woda);
            return warstwa;
        }

        public static ParametryDoAnalizy LicznikiWody_RozniceOdczytow(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiWody_RozniceOdczytow, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Reading differences for Gaz.
        /// </summary>
        public static ParametryDoAnalizy LicznikiGazu_RozniceOdczytow(string walutaSkrot = null)
        {
            var warstwa = new LicznikiRozniceOdczytow(TypLicznika.Gaz);
            return warstwa;
        }

        public static ParametryDoAnalizy LicznikiGazu_RozniceOdczytow(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiGazu_RozniceOdczytow, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Reading differences for Cieplo.
        /// </summary>
        public static ParametryDoAnalizy LicznikiCiepla_RozniceOdczytow(string walutaSkrot = null)
        {
            var warstwa = new LicznikiRozniceOdczytow(TypLicznika.Cieplo);
            return warstwa;
        }

        public static ParametryDoAnalizy LicznikiCiepla_RozniceOdczytow(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiCiepla_RozniceOdczytow, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// The Kwotowo meter factories are the only meter factories that use the standard template,
        /// adding WalutaDekorator when walutaSkrot is not blank. TypLicznika again selects the
        /// meter.
        /// </summary>
        public static ParametryDoAnalizy LicznikiPradu_ZuzycieKwotowo(string walutaSkrot = null)
        {
            LicznikiZuzycieNaOkresKwotowo warstwa = new LicznikiZuzycieNaOkresKwotowo(TypLicznika.Prad);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return warstwa;
            else
                return new WalutaDekorator(warstwa, walutaSkrot);
        }

        /// <summary>
        /// Year and period overload. The currency layer, if any, ends up innermost.
        /// </summary>
        public static ParametryDoAnalizy LicznikiPradu_ZuzycieKwotowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiPradu_ZuzycieKwotowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Kwotowo for Woda with the standard template.
        /// </summary>
        public static ParametryDoAnalizy LicznikiWody_ZuzycieKwotowo(string walutaSkrot = null)
        {
            LicznikiZuzycieNaOkresKwotowo warstwa = new LicznikiZuzycieNaOkresKwotowo(TypLicznika.Woda);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return warstwa;
            else
                return new WalutaDekorator(warstwa, walutaSkrot);
        }

        public static ParametryDoAnalizy LicznikiWody_ZuzycieKwotowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiWody_ZuzycieKwotowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Kwotowo for Gaz with the standard template.
        /// </summary>
        public static ParametryDoAnalizy LicznikiGazu_ZuzycieKwotowo(string walutaSkrot = null)
        {
            LicznikiZuzycieNaOkresKwotowo warstwa = new LicznikiZuzycieNaOkresKwotowo(TypLicznika.Gaz);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return warstwa;
            else
                return new WalutaDekorator(warstwa, walutaSkrot);
        }

        public static ParametryDoAnalizy LicznikiGazu_ZuzycieKwotowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiGazu_ZuzycieKwotowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Kwotowo for Cieplo with the standard template.
        /// </summary>
        public static ParametryDoAnalizy LicznikiCiepla_ZuzycieKwotowo(string walutaSkrot = null)
        {
            LicznikiZuzycieNaOkresKwotowo warstwa = new LicznikiZuzycieNaOkresKwotowo(TypLicznika.Cieplo);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return warstwa;
            else
                return new WalutaDekorator(warstwa, walutaSkrot);
        }

        public static ParametryDoAnalizy LicznikiCiepla_ZuzycieKwotowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(LicznikiCiepla_ZuzycieKwotowo, lata, okresy, walutaSkrot);
        }
        #endregion

        #region Aktywa

        /// <summary>
        /// AktywaProcentowo with false and the plain template. The DlaWalut variant below passes
        /// true and is never decorated.
        /// </summary>
        public static ParametryDoAnalizy AktywaProcentowo(string walutaSkrot = null)
        {
            AktywaProcentowo aktywa = new AktywaProcentowo(false);

            if (string.IsNullOrWhiteSpace(walutaSkrot))
                return aktywa;
            else
                return new WalutaDekorator(aktywa, walutaSkrot);
        }

        /// <summary>
        /// Standard year and period delegation for the false form.
        /// </summary>
        public static ParametryDoAnalizy AktywaProcentowo(IEnumerable<int> lata, IEnumerable<string> okresy, string walutaSkrot = null)
        {
            return _udekorujAnalize(AktywaProcentowo, lata, okresy, walutaSkrot);
        }

        /// <summary>
        /// Same shape as the savings and debt DlaWalut factories. It takes no walutaSkrot and adds
        /// no decorators.
        /// </summary>
        public static ParametryDoAnalizy AktywaProcentowoDlaWalut()
        {
            return new AktywaProcentowo(true);
        }

        #endregion

        /// <summary>
        /// Shared by every lata/okresy overload. It builds the base chain by calling
        /// podstawowaMetodaDoAnalizy with waluta, then adds RokDekorator and OkresDekorator only
        /// for non-empty inputs, with the year layer outermost. For example, lata with two entries
        /// and empty okresy gives RokDekorator(base, lata), while empty lata and one period gives
        /// OkresDekorator(base, okresy). Null lata or okresy makes Any throw ArgumentNullException,
        /// so callers must pass empty sequences, never null.
        /// </summary>
        private static ParametryDoAnalizy _udekorujAnalize(Func<string, ParametryDoAnalizy> podstawowaMetodaDoAnalizy, IEnumerable<int> lata, IEnumerable<string> okresy, string waluta)
        {
            // Set on every branch below, so null never survives to the return.
            ParametryDoAnalizy warstwa = null;
            // The base method runs before the inputs are checked, so a new base analysis,
            // including any currency or sorting layer it adds, is built even when no year or
            // period layer follows.
            ParametryDoAnalizy podstawowaWarstwa = podstawowaMetodaDoAnalizy.Invoke(waluta);

            // Any only checks whether a first element exists. The same lata and okresy objects are
            // then handed to the decorators as given. A lazily built sequence is therefore
            // evaluated here and again by whatever the decorators do with it.
            if (lata.Any())
            {
                // With both inputs present, OkresDekorator wraps the base and RokDekorator wraps
                // OkresDekorator, so the year layer sees the result of the period layer. Reversing
                // this nesting changes which filter applies first.
                if (okresy.Any())
                    warstwa = new RokDekorator(new OkresDekorator(podstawowaWarstwa, okresy), lata);
                else
                    warstwa = new RokDekorator(podstawowaWarstwa, lata);
            }
            else if (okresy.Any())  //nie ma pobierania roku, więc rok opcjonalny, a na pewno jest wybrany co najmniej jeden okres!
                warstwa = new OkresDekorator(podstawowaWarstwa, okresy);
            else
                warstwa = podstawowaWarstwa;
            // The returned object is the outermost layer. It is either a new decorator or, when
            // both lists are empty, the base chain exactly as the single-string factory built it.
            return warstwa;
        }

    }
}
