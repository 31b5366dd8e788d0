/*
 * Wraps many kinds of domain records in their matching ...Sync objects and returns them as lists
 * of IKosz. Each wrapper also receives the presenter's Widok. Each record kind has a list method
 * that sends a possibly null sequence, element by element, through a single-item method. The
 * result keeps source order and is an empty list, never null, when the input is null or empty.
 * Most single-item methods convert the view row to its entity type before wrapping it. Three
 * choose the wrapper by runtime type or by a field, and two of those throw NotSupportedException
 * for an unknown subtype.
 */
#region "Przestrzenie nazw"
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
#endregion

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region "Metody - konwersja na kosz"
        /// <summary>
        /// Every list method in this file follows the same pattern. A null or empty source gives a
        /// new empty list; otherwise each element adds one wrapper in source order, so three income
        /// places give a three-item list.
        /// </summary>
        private List<IKosz> miejscaPrzychodowNaKosz(IEnumerable<MiejscePrzychodu> miejscaPrzychodow)
        {
            var kosz = new List<IKosz>();
            // Any() enumerates the source once before AddRange enumerates it again, so a lazily
            // built sequence runs its query twice.
            if(miejscaPrzychodow != null && miejscaPrzychodow.Any())
            {
                kosz.AddRange(miejscaPrzychodow.Select(miejscePrzychodu => miejscePrzychoduNaKosz(miejscePrzychodu)));
            }
            return kosz;
        }
        /// <summary>
        /// The record is wrapped as it is, with no conversion, because the list method already
        /// receives MiejscePrzychodu entities rather than view rows.
        /// </summary>
        private IKosz miejscePrzychoduNaKosz(MiejscePrzychodu miejscePrzychodu)
        {
            return new MiejscePrzychoduSync(miejscePrzychodu, Widok);
        }

        private List<IKosz> zleceniaStalePrzychodowNaKosz(IEnumerable<vZlecenieStalePrzychod> zleceniaStale)
        {
            var kosz = new List<IKosz>();
            if (zleceniaStale != null && zleceniaStale.Any())
            {
                kosz.AddRange(zleceniaStale.Select(zlecenieStale => zlecenieStalePrzychodNaKosz(zlecenieStale)));
            }
            return kosz;
        }
        private IKosz zlecenieStalePrzychodNaKosz(vZlecenieStalePrzychod zlecenieStale)
        {
            // The explicit cast turns the view row into the ZlecenieStalePrzychod entity type that
            // ZlecenieStalePrzychodSync's constructor takes; the other casting single-item methods
            // work the same way.
            return new ZlecenieStalePrzychodSync((ZlecenieStalePrzychod)zlecenieStale, Widok);
        }

        private List<IKosz> historiaImportowNaKosz(IEnumerable<vHistoriaImportow> historiaImportow)
        {
            var kosz = new List<IKosz>();
            if (historiaImportow != null && historiaImportow.Any())
            {
                // historiaImportowNaKosz is overloaded. Since hi is a single vHistoriaImportow,
                // the call binds to the single-item overload below and does not recurse into this
                // method.
                kosz.AddRange(historiaImportow.Select(hi => historiaImportowNaKosz(hi)));
            }
            return kosz;
        }
        private IKosz historiaImportowNaKosz(vHistoriaImportow historiaImportow)
        {
            return new HistoriaImportuSync((HistoriaImportow)historiaImportow, Widok);
        }

        private List<IKosz> wierzytelnosciNaKosz(IEnumerable<vWierzytelnosc> wierzytelnosci)
        {
            var kosz = new List<IKosz>();
            if (wierzytelnosci != null && wierzytelnosci.Any())
            {
                kosz.AddRange(wierzytelnosci.Select(wierzytelnosc => wierzytelnoscNaKosz(wierzytelnosc)));
            }
            return kosz;
        }
        private IKosz wierzytelnoscNaKosz(vWierzytelnosc wierzytelnosc)
        {
            return new WierzytelnoscSync((Wierzytelnosc)wierzytelnosc, Widok);
        }

        private List<IKosz> historiaSplatWierzytelnosciNaKosz(IEnumerable<vWierzytelnoscHistoriaSplaty> wierzytelnosciHistoriaSplat)
        {
            var kosz = new List<IKosz>();
            if (wierzytelnosciHistoriaSplat != null && wierzytelnosciHistoriaSplat.Any())
            {
                // As with the import history, hist is a single element, so this call resolves to
                // the single-item overload rather than back to this list method.
                kosz.AddRange(wierzytelnosciHistoriaSplat.Select(hist => historiaSplatWierzytelnosciNaKosz(hist)));
            }
            return kosz;
        }
        private IKosz historiaSplatWierzytelnosciNaKosz(vWierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty)
        {
            return new WierzytelnoscHistoriaSplatySync((WierzytelnoscHistoriaSplaty)wierzytelnoscHistoriaSplaty, Widok);
        }

        private List<IKosz> historiaPrzelewowOszczednosciNaKosz(IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewowOszczednosci)
        {
            var kosz = new List<IKosz>();
            if (historiaPrzelewowOszczednosci != null && historiaPrzelewowOszczednosci.Any())
            {
                // Each element goes to the single-item overload, which chooses between two wrapper
                // types per element, so one result list can mix both kinds.
                kosz.AddRange(historiaPrzelewowOszczednosci.Select(hist => historiaPrzelewowOszczednosciNaKosz(hist)));
            }
            return kosz;
        }
        /// <summary>
        /// The wrapper is chosen by whether the transfer row is linked to a standing order. Both
        /// branches apply the same cast to HistoriaPrzelewowOszczednosci.
        /// </summary>
        private IKosz historiaPrzelewowOszczednosciNaKosz(vHistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci)
        {
            // For example, a row with IdZlecenieStale = 5 gets
            // HistoriaZlecenStalychPrzelewowOszczednosciSync, and a row with IdZlecenieStale null
            // gets HistoriaPrzelewowOszczednosciSync. A null element throws NullReferenceException
            // when the field is read.
            if (historiaPrzelewowOszczednosci.IdZlecenieStale.HasValue)
                return new HistoriaZlecenStalychPrzelewowOszczednosciSync((HistoriaPrzelewowOszczednosci)historiaPrzelewowOszczednosci, Widok);
            return new HistoriaPrzelewowOszczednosciSync((HistoriaPrzelewowOszczednosci)historiaPrzelewowOszczednosci, Widok);
        }

        private List<IKosz> zleceniaStalePrzelewowNaKosz(IEnumerable<vZlecenieStalePrzelewu> zleceniaStalePrzelewow)
        {
            var kosz = new List<IKosz>();
            if (zleceniaStalePrzelewow != null && zleceniaStalePrzelewow.Any())
            {
                kosz.AddRange(zleceniaStalePrzelewow.Select(zlecenieStalePrzelewu => zlecenieStalePrzelewuNaKosz(zlecenieStalePrzelewu)));
            }
            return kosz;
        }

        private IKosz zlecenieStalePrzelewuNaKosz(vZlecenieStalePrzelewu zlecenieStalePrzelewu)
        {
            return new ZlecenieStalePrzelewSync((ZlecenieStalePrzelewu)zlecenieStalePrzelewu, Widok);
        }
        private List<IKosz> historiaZlecenStalychNaKosz(IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych)
        {
            var kosz = new List<IKosz>();
            if (historiaZlecenStalych != null && historiaZlecenStalych.Any())
            {
                // The single-item overload dispatches on each element's runtime subtype, so a
                // mixed sequence of income and expense order history gives a mixed list of
                // wrappers.
                kosz.AddRange(historiaZlecenStalych.Select(hist => historiaZlecenStalychNaKosz(hist)));
            }
            return kosz;
        }

        private IKosz historiaZlecenStalychNaKosz(vHistoriaZlecenStalych historiaZlecenStalych)
        {
            // The checks run in order and the first match wins. Income standing-order history goes
            // to historiaZlecenStalychPrzychodowNaKosz and expense standing-order history goes to
            // historiaZlecenStalychWydatkowNaKosz.
            if (historiaZlecenStalych is vHistoriaZlecenStalychPrzychodow historiaZlecenStalychPrzychodow)
                return historiaZlecenStalychPrzychodowNaKosz(historiaZlecenStalychPrzychodow);
            if (historiaZlecenStalych is vHistoriaZlecenStalychWydatkow historiaZlecenStalychWydatkow)
                return historiaZlecenStalychWydatkowNaKosz(historiaZlecenStalychWydatkow);

            // Any other runtime type throws NotSupportedException with the type name as the
            // message. A null element fails both is-tests and then throws NullReferenceException
            // at GetType().
            throw new NotSupportedException(historiaZlecenStalych.GetType().ToString());
        }

        private List<IKosz> nadplatyNaKosz(IEnumerable<vZlecenieStaleNadplata> nadplaty)
        {
            var kosz = new List<IKosz>();
            if (nadplaty != null && nadplaty.Any())
            {
                // Each overpayment row becomes a ZlecenieStaleNadplataSync; no filtering or
                // grouping is done.
                kosz.AddRange(nadplaty.Select(hist => nadplataNaKosz(hist)));
            }
            return kosz;
        }

        private IKosz nadplataNaKosz(vZlecenieStaleNadplata nadplata)
        {
            return new ZlecenieStaleNadplataSync((ZlecenieStaleNadplata)nadplata, Widok);
        }

        private List<IKosz> planowanePlatnosciNaKosz(IEnumerable<BazowavPlanowanaPlatnosc> planowanePlatnosci)
        {
            var kosz = new List<IKosz>();
            if (planowanePlatnosci != null && planowanePlatnosci.Any())
            {
                kosz.AddRange(planowanePlatnosci.Select(platnosc => planowanaPlatnoscNaKosz(platnosc)));
            }
            return kosz;
        }

        /// <summary>
        /// The wrapper is chosen by the runtime subtype of the planned payment. A planned expense
        /// is checked before a planned income, and the conversion itself is handled by
        /// planowanyWydatekNaKosz or planowanyPrzychodNaKosz.
        /// </summary>
        private IKosz planowanaPlatnoscNaKosz(BazowavPlanowanaPlatnosc planowanaPlatnosci)
        {
            if(planowanaPlatnosci is vPlanowanyWydatek planowanyWydatek)
                return planowanyWydatekNaKosz(planowanyWydatek);
            if (planowanaPlatnosci is vPlanowanyPrzychod planowanyPrzychod)
                return planowanyPrzychodNaKosz(planowanyPrzychod);

            // A planned payment of any other subtype stops the whole list conversion, because the
            // exception escapes the Select inside planowanePlatnosciNaKosz.
            throw new NotSupportedException(planowanaPlatnosci.GetType().ToString());
        }

        private List<IKosz> lokatyNaKosz(IEnumerable<vLokata> lokaty)
        {
            var kosz = new List<IKosz>();
            if (lokaty != null && lokaty.Any())
            {
                kosz.AddRange(lokaty.Select(lokata => lokataNaKosz(lokata)));
            }
            return kosz;
        }
        private IKosz lokataNaKosz(vLokata lokata)
        {
            // The cast to Lokata produces the entity that LokataSync takes; deposit schedules are
            // converted separately by harmonogramyLokatNaKosz.
            return new LokataSync((Lokata)lokata, Widok);
        }

        private List<IKosz> harmonogramyLokatNaKosz(IEnumerable<HarmonogramLokaty> harmonogramy)
        {
            var kosz = new List<IKosz>();
            if (harmonogramy != null && harmonogramy.Any())
            {
                kosz.AddRange(harmonogramy.Select(harmonogram => harmonogramLokatyNaKosz(harmonogram)));
            }
            return kosz;
        }
        private IKosz harmonogramLokatyNaKosz(HarmonogramLokaty harmonogram)
        {
            // Like income places, the schedule is already an entity (HarmonogramLokaty), so it is
            // wrapped without a cast.
            return new HarmonogramLokatySync(harmonogram, Widok);
        }

        private List<IKosz> wydrzeniaNaKosz(IEnumerable<vWydarzenie> wydarzenia)
        {
            var kosz = new List<IKosz>();
            if (wydarzenia != null && wydarzenia.Any())
            {
                kosz.AddRange(wydarzenia.Select(wydarzenie => wydrzenieNaKosz(wydarzenie)));
            }
            return kosz;
        }
        private IKosz wydrzenieNaKosz(vWydarzenie wydarzenie)
        {
            return new WydarzenieSync((Wydarzenie)wydarzenie, Widok);
        }

        private List<IKosz> historiaOperacjiNaKosz(IEnumerable<vHistoriaOperacji> historiaOperacji)
        {
            var kosz = new List<IKosz>();
            if (historiaOperacji != null && historiaOperacji.Any())
            {
                // h is a single vHistoriaOperacji, so the call resolves to the single-item
                // overload below.
                kosz.AddRange(historiaOperacji.Select(h => historiaOperacjiNaKosz(h)));
            }
            return kosz;
        }
        private IKosz historiaOperacjiNaKosz(vHistoriaOperacji historiaOperacji)
        {
            return new HistoriaOperacjiSync((HistoriaOperacji)historiaOperacji, Widok);
        }

        private List<IKosz> paragonyNaKosz(IEnumerable<vParagon> paragony)
        {
            var kosz = new List<IKosz>();
            if (paragony != null && paragony.Any())
            {
                kosz.AddRange(paragony.Select(paragon => paragonNaKosz(paragon)));
            }
            return kosz;
        }
        private IKosz paragonNaKosz(vParagon paragon)
        {
            // The view row is cast to Paragon before wrapping. The wrapper gets the same Widok as
            // every other wrapper built here.
            return new ParagonSync((Paragon)paragon, Widok);
        }

        private List<IKosz> korektyOszczednosciNaKosz(IEnumerable<vKorekta> korektyOszczednosci)
        {
            var kosz = new List<IKosz>();
            if (korektyOszczednosci != null && korektyOszczednosci.Any())
            {
                kosz.AddRange(korektyOszczednosci.Select(korekta => korektaOszczednosciNaKosz(korekta)));
            }
            return kosz;
        }
        private IKosz korektaOszczednosciNaKosz(vKorekta korekta)
        {
            // Every vKorekta passed in becomes a KorektaOszczednosciSync; the method does not
            // check what kind of correction it is.
            return new KorektaOszczednosciSync((Korekta)korekta, Widok);
        }
        #endregion
    }
}
