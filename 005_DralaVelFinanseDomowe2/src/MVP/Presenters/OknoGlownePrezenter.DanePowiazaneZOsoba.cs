/*
 * Collects, for one person id, every record in the main view's collections that points to that
 * person, either directly by a person field or indirectly through a record the person owns, and
 * bundles them into one DanePowiazaneZOsoba. The method runs in two stages: it first filters owner
 * records and keeps their ids in hash sets, and then uses those sets in the predicates for the
 * dependent collections. Only the notes are read from the database.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody
        /// <summary>
        /// Returns filtered sequences and does not change the view. Filters without ToList stay
        /// deferred, so their results depend on the view's collections at the time they are
        /// enumerated.
        /// </summary>
        private DanePowiazaneZOsoba ZwrocDanePowiazaneZOsoba(int idOsoba)
        {
            var wydatki = Widok.vWydatki.Where(w => w.IdOsoba == idOsoba);
            // Building the HashSet enumerates the filter once, so the payment lookups below can
            // check membership quickly instead of scanning the expenses again for each row.
            var idWydatkowDoUsuniecia = new HashSet<int>(wydatki.Select(s => s.IdWydatek));

            var przychody = Widok.vPrzychody.Where(w => w.IdOsoba == idOsoba);
            var idPrzychodowDoUsuniecia = new HashSet<int>(przychody.Select(s => s.IdPrzychod));

            var planowaneWydatki = Widok.vPlanowaneWydatki.Where(w => w.IdOsoba == idOsoba);

            var planowanePrzychody = Widok.vPlanowanePrzychody.Where(w => w.IdOsoba == idOsoba);

            // These lists are materialized because their ids are read again below, both for the
            // union and for matching history rows.
            var zleceniaStaleWydatkow = Widok.ZleceniaStaleWydatkow.Where(w => w.IdOsoba == idOsoba).ToList();
            var idZleceniaStaleWydatkow = zleceniaStaleWydatkow.Select(w => w.IdZlecenieStale).ToList();

            var zleceniaStalePrzychodow = Widok.ZleceniaStalePrzychodow.Where(w => w.IdOsoba == idOsoba).ToList();
            var idZleceniaStalePrzychodow = zleceniaStalePrzychodow.Select(w => w.IdZlecenieStale).ToList();

            // Union removes duplicates, so an id found among both expense and income standing
            // orders appears only once. The set is used to match standing order history and
            // overpayment orders.
            var idZlecenStalychPlatnosci = new HashSet<int>(idZleceniaStaleWydatkow.Union(idZleceniaStalePrzychodow));

            var zleceniaStalePrzelewow = Widok.ZleceniaStalePrzelewow.Where(w => w.IdOsoba == idOsoba).ToList();
            var idZleceniaStalePrzelewow = zleceniaStalePrzelewow.Select(w => w.IdZlecenieStale).ToList();

            // A transfer history row is included if it belongs to the person or if its optional
            // standing order id points at one of the person's transfer orders. Rows with a null
            // standing order id can only match by person.
            var historiaPrzelewowOszczednosci = Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdOsoba == idOsoba || (w.IdZlecenieStale != null && idZleceniaStalePrzelewow.Contains(w.IdZlecenieStale.Value)));
            var historiaZlecenStalych = Widok.HistoriaZlecenStalych.Where(w => w.IdOsoba == idOsoba || idZlecenStalychPlatnosci.Contains(w.IdZlecenieStale));
            var zleceniaNadplaty = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => w.IdOsoba == idOsoba || idZlecenStalychPlatnosci.Contains(w.IdZlecenieStale));
            var lokaty = Widok.Lokaty.Where(w => w.IdOsoba == idOsoba);
            var historiaOperacji = Widok.HistoriaOperacji.Where(w => w.IdOsoba == idOsoba);
            // Only events whose Rodzaj is null are matched here. Events of any other kind are left
            // out even when they carry this person's id.
            var wydarzeniaRodzaju0 = Widok.Wydarzenia.Where(w => w.Rodzaj == null && w.IdOsoba == idOsoba);

            var paragony = Widok.Paragony.Where(w => w.IdOsoba == idOsoba);
            var idParagonow = new HashSet<int>(paragony.Select(s => s.IdParagon));
            // IdPlatnosc is checked together with RodzajPlatnosci because expenses and incomes
            // have separate id spaces. For example, if the person owns expense 5 but not income 5,
            // a payment row (Przychod, 5) is not matched.
            var paragonyPlatnosci = Widok.ParagonyPlatnosci.Where(w => idParagonow.Contains(w.IdParagon) ||
                                                                      (w.RodzajPlatnosci == RodzajPlatnosci.Wydatek && idWydatkowDoUsuniecia.Contains(w.IdPlatnosc)) ||
                                                                      (w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodowDoUsuniecia.Contains(w.IdPlatnosc)));

            var korektyOszczednosci = Widok.KorektyOszczednosci.Where(w => w.IdOsoba == idOsoba);

            // Claims are matched by the lending person. The repayment history below also takes
            // rows where this person made the repayment, even on claims owned by someone else.
            var wierzytelnosci = Widok.Wierzytelnosci.Where(w => w.IdOsobaPozyczajaca == idOsoba);
            var idWierzytelnosciDoUsuniecia = new HashSet<int>(wierzytelnosci.Select(s => s.IdWierzytelnosc));

            var wierzytelnosciHistoriaSplat = Widok.WierzytelnosciHistoriaSplat.Where(w => w.IdOsobaRobiacaZwrot == idOsoba || idWierzytelnosciDoUsuniecia.Contains(w.IdWierzytelnosc));

            var aktywa = Widok.Aktywa.Where(w => w.IdOsoba == idOsoba);

            var nieruchomosci = Widok.Nieruchomosci.Where(w => w.IdOsoba == idOsoba);
            var idNieruchomosci = new HashSet<int>(nieruchomosci.Select(s => s.IdNieruchomosc));

            // Property subrecords match by property owned by the person or by their own person
            // field.
            var nieruchomosciInwentarz = Widok.NieruchomosciInwentarz.Where(w => (idNieruchomosci.Contains(w.IdNieruchomosc)) || w.IdOsoba == idOsoba);
            var nieruchomosciUbezpieczenia = Widok.NieruchomosciUbezpieczenia.Where(w => (idNieruchomosci.Contains(w.IdNieruchomosc)) || w.IdOsoba == idOsoba);
            var nieruchomosciRemonty = Widok.NieruchomosciRemonty.Where(w => (idNieruchomosci.Contains(w.IdNieruchomosc)) || w.IdOsoba == idOsoba);
            var nieruchomosciOdczyty = Widok.NieruchomosciOdczytyLicznikow.Where(w => (idNieruchomosci.Contains(w.IdNieruchomosc)) || w.IdOsoba == idOsoba);
            // Property payments match only by property id, because this filter has no person
            // condition. The vehicle payments below are filtered the same way.
            var nieruchomosciPlatnosci = Widok.NieruchomosciPlatnosci.Where(w => (idNieruchomosci.Contains(w.IdNieruchomosc)));

            var analizy = Widok.UstawieniaDowolnychAnaliz.Where(w => w.IdOsoba == idOsoba);

            // Person-payment links use the same type-plus-id matching as the receipt payments
            // above, in addition to a direct match on the person.
            var osobyPlatnosci = Widok.OsobyPlatnosci.Where(w => w.IdOsoba == idOsoba ||
                                                                   (w.RodzajPlatnosci == RodzajPlatnosci.Wydatek && idWydatkowDoUsuniecia.Contains(w.IdPlatnosc)) ||
                                                                   (w.RodzajPlatnosci == RodzajPlatnosci.Przychod && idPrzychodowDoUsuniecia.Contains(w.IdPlatnosc)));

            var pojazdy = Widok.Pojazdy.Where(w => w.IdOsoba == idOsoba);
            var idPojazdow = new HashSet<int>(pojazdy.Select(s => s.IdPojazd));

            var pojazdyTankowanie = Widok.PojazdyTankowania.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdOsoba == idOsoba);
            var pojazdySerwisy = Widok.PojazdySerwisy.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdOsoba == idOsoba);
            var pojazdyUbezpieczenia = Widok.PojazdyUbezpieczenia.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdOsoba == idOsoba);
            var pojazdyPrzeglady = Widok.PojazdyPrzeglady.Where(w => idPojazdow.Contains(w.IdPojazd) || w.IdOsoba == idOsoba);
            var pojazdyPlatnosci = Widok.PojazdyPlatnosci.Where(w => idPojazdow.Contains(w.IdPojazd));

            // The notes come from the database through a filter text built from the id, not from a
            // view collection.
            var notatki = _bazaDanych.PobierzNotatki($"IdOsoba={idOsoba}");

            var importyHistoria = Widok.HistoriaImportow.Where(w => w.IdOsoba == idOsoba);
            var kosz = Widok.Kosz.Where(w => w.IdOsoba == idOsoba);

            // The arguments are passed by position, so their order must follow the constructor's
            // parameter order. Several neighbouring parameters share a type.
            var dane = new DanePowiazaneZOsoba(wydatki, przychody, planowaneWydatki, planowanePrzychody, historiaPrzelewowOszczednosci, zleceniaStaleWydatkow, zleceniaStalePrzychodow,
                                               zleceniaStalePrzelewow, historiaZlecenStalych, zleceniaNadplaty, lokaty, historiaOperacji, wydarzeniaRodzaju0, paragony, paragonyPlatnosci,
                                               korektyOszczednosci, wierzytelnosci, wierzytelnosciHistoriaSplat, aktywa, nieruchomosci, nieruchomosciInwentarz,
                                               nieruchomosciOdczyty, nieruchomosciUbezpieczenia, nieruchomosciRemonty, nieruchomosciPlatnosci, analizy, osobyPlatnosci,
                                               pojazdy, pojazdyTankowanie, pojazdySerwisy, pojazdyUbezpieczenia, pojazdyPrzeglady, pojazdyPlatnosci,
                                               notatki, importyHistoria, kosz);

            // The caller receives a single object holding all the collections gathered above.
            return dane;
        }
        #endregion Metody
    }
}
