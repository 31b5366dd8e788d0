/*
 * Expense handling for the main window presenter, working mostly on the in-memory lists exposed by
 * Widok. It filters expenses by category, and moves selected expenses to a new category while
 * copying that category's and its group's display fields onto each row. It clears and sets links
 * between expenses and other entities, and fixes running balances by rewriting the latest
 * balance-affecting history entry, persisted through _bazaDanych. It also gathers everything tied
 * to one expense category so callers can inspect it before removing the category.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        /// <summary>
        /// The id is matched against subcategories' IdGrupaKategoriaWydatkow, so it acts as a group
        /// id. If subcategories 5 and 7 have group 2, passing 2 returns expenses whose category is
        /// 5 or 7. An id with no subcategories yields an empty list.
        /// </summary>
        public List<vWydatek> PobierzWydatkiDlaKategorii(int idKategorii)
        {
            // A HashSet keeps each per-expense membership test cheap when the expense list is
            // long.
            var idPodkategoriiWchodzacychWSkladKategorii = new HashSet<int>(Widok.KategorieWydatkow
                .Where(w => w.IdGrupaKategoriaWydatkow.HasValue && w.IdGrupaKategoriaWydatkow.Value == idKategorii)
                .Select(s => s.IdKategoriaWydatkow));

            return Widok.vWydatki
                .Where(w => idPodkategoriiWchodzacychWSkladKategorii.Contains(w.IdKategoriaWydatkow))
                .ToList();
        }

        /// <summary>
        /// Exact match on the expense's own category id; returns a new list, which is empty when
        /// nothing matches.
        /// </summary>
        public List<vWydatek> PobierzWydatkiDlaPodkategorii(int idPodkategorii)
        {
            return Widok.vWydatki
                .Where(w => w.IdKategoriaWydatkow == idPodkategorii)
                .ToList();
        }

        public void ZmienKategorieWydatkow(IOknoZmienKategorieWydatkow widok)
        {
            // Nothing happens unless the dialog, its selection and the target category are all
            // present.
            if (widok != null && widok.WybraneWydatkiDoZmiany != null && widok.KategoriaWydatkow != null)
            {
                // Change notifications are switched off so bound grids are not refreshed once per
                // edited expense; they are restored in the finally block.
                Widok.WydatkiWyswietlane.RaiseListChangedEvents = false;
                Widok.vWydatki.RaiseListChangedEvents = false;

                try
                {
                    foreach (var wydatek in widok.WybraneWydatkiDoZmiany)
                    {
                        // The group is null when the target category has no group id or when that
                        // id is not found in GrupyKategoriiWydatkow.
                        var grupaKategorii = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.HasValue ? 
                            Widok.GrupyKategoriiWydatkow.FirstOrDefault(f => f.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value) : null;
                        
                        wydatek.BeginUpdate();

                        wydatek.IdKategoriaWydatkow = widok.KategoriaWydatkow.IdKategoriaWydatkow;
                        wydatek.NazwaKategorii = widok.KategoriaWydatkow.NazwaKategorii;
                        wydatek.KolorKategorii = widok.KategoriaWydatkow.Kolor;
                        wydatek.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow;
                        wydatek.IkonaKategoriiBinarnie = widok.KategoriaWydatkow.IkonaBinarnie;

                        // Without a group, the icon and name become null and the colour falls back
                        // to Color.Transparent.
                        wydatek.KategoriaWydatkowIkonaGrupyBinarnie = grupaKategorii?.IkonaBinarnie;
                        wydatek.KategoriaWydatkowKolorGrupy = grupaKategorii?.Kolor ?? Color.Transparent;
                        wydatek.KategoriaWydatkowNazwaGrupy = grupaKategorii?.NazwaGrupy;

                        wydatek.WagaKategorii = widok.KategoriaWydatkow.Waga;
                        // Modification time is recorded in UTC.
                        wydatek.DataModyfikacji = DateTime.UtcNow;

                        wydatek.EndUpdate(false);
                    }
                }
                finally
                {
                    // Running this in finally restores notifications even if an update throws part
                    // way through; otherwise both lists would stay silent.
                    Widok.WydatkiWyswietlane.RaiseListChangedEvents = true;
                    Widok.vWydatki.RaiseListChangedEvents = true;

                    // ResetBindings makes bound controls reread each whole list, covering all the
                    // changes made while notifications were off.
                    Widok.vWydatki.ResetBindings();
                    Widok.WydatkiWyswietlane.ResetBindings();
                }
            }
        }

        private void usunPowiazanieZWydatkami(IEnumerable<vWydatek> wydatki)
        {
            // Null or empty input is ignored.
            if (wydatki != null && wydatki.Any())
            {
                foreach (var item in wydatki)
                {
                    usunPowiazanieZWydatkiem(item);
                }
            }
        }

        private void usunPowiazanieZWydatkiem(vWydatek wydatek)
        {
            if (wydatek != null)
            {
                // Only the in-memory expense is changed here; no database call is made.
                wydatek.IdEncjaPowiazana = null;
                wydatek.DataModyfikacji = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// The four kinds of link are applied in turn from the dialog's lists; widok is used
        /// without a null check.
        /// </summary>
        private void powiazWydatekZEncjami(Wydatek wydatek, IOknoDodajWydatekView widok)
        {
            powiazWydatekZNieruchomosciami(wydatek, widok.NieruchomosciPowiazaneZWydatkiem);
            powiazWydatekZParagonami(wydatek, widok.ParagonyPowiazaneZWydatkiem);
            powiazWydatekZOsobami(wydatek, widok.OsobyPowiazaneZWydatkiem);
            powiazWydatekZPojazdami(wydatek, widok.PojazdyPowiazaneZWydatkiem);
        }

        public void UstawSaldoWydatkom(IOknoUstawSaldoWydatkuView widok)
        {
            // Mode one targets a single expense: the newest history entry (highest
            // IdHistoriaOperacji) that added or edited it with AktualizujSaldo set.
            if (widok.UstawAktualnaKwoteZeZrodlaFinansowania || widok.UstawDowolnaKwote)
            {
                var historiaOperacjiPowiazanaZWydatkiem = Widok.HistoriaOperacji.Where(w => 
                    (w.TypOperacji == TypHistoriiOperacji.DodanieWydatku || w.TypOperacji == TypHistoriiOperacji.EdycjaWydatku) &&
                    w.IdEncjaPowiazana == widok.Wydatek.IdWydatek &&
                    w.AktualizujSaldo
                ).OrderBy(o => o.IdHistoriaOperacji).LastOrDefault();

                // When no such entry exists, a new add-expense entry is logged so there is a
                // record to hold the balance.
                if (historiaOperacjiPowiazanaZWydatkiem == null)
                {
                    historiaOperacjiPowiazanaZWydatkiem = zalogujDodanieWydatku(widok.Wydatek);
                }

                // If both flags are set, the arbitrary amount wins over the funding source's
                // current amount.
                if (widok.UstawDowolnaKwote) historiaOperacjiPowiazanaZWydatkiem.Saldo = widok.Kwota;
                else if (widok.UstawAktualnaKwoteZeZrodlaFinansowania) historiaOperacjiPowiazanaZWydatkiem.Saldo = widok.AktualnaKwoteZeZrodlaFinansowania;

                // The entry is saved first and then copied back onto the expense, so the row shows
                // the stored balance.
                _bazaDanych.UpdateHistorieOperacji(historiaOperacjiPowiazanaZWydatkiem);
                widok.Wydatek.UstawDaneZHistoriiOperacji(historiaOperacjiPowiazanaZWydatkiem);
            }
            else if (widok.PrzeliczPlatnosciPonownie && widok?.Platnosci?.Count(c => c.Wybor) > 0)
            {
                // Mode two runs only when neither mode-one flag is set, recalculation is requested
                // and at least one payment is selected; only selected payments are processed.
                foreach (var platnosc in widok.Platnosci.Where(w => w.Wybor))
                {
                    // The operation types searched depend on the payment kind: expense add/edit
                    // for RodzajPlatnosci.Wydatek, income add/edit otherwise.
                    var historiaOperacjiPowiazanaZWydatkiem = Widok.HistoriaOperacji.Where(w => 
                        ((platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek) ? 
                            (w.TypOperacji == TypHistoriiOperacji.DodanieWydatku || w.TypOperacji == TypHistoriiOperacji.EdycjaWydatku) : 
                            (w.TypOperacji == TypHistoriiOperacji.DodaniePrzychodu || w.TypOperacji == TypHistoriiOperacji.EdycjaPrzychodu)) &&
                        w.IdEncjaPowiazana == platnosc.IdEncja &&
                        w.AktualizujSaldo
                    ).OrderBy(o => o.IdHistoriaOperacji).LastOrDefault();

                    // The matching expense or income row is fetched through the common base type
                    // so both kinds share the update below.
                    var platnoscEncja = (platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek) ? 
                        (DAL.Encje.KlasyBazowe.BazowaPlatnosc)Widok.vWydatki.FirstOrDefault(f => f.IdWydatek == platnosc.IdEncja) : 
                        (DAL.Encje.KlasyBazowe.BazowaPlatnosc)Widok.vPrzychody.FirstOrDefault(f => f.IdPrzychod == platnosc.IdEncja);

                    // A missing entry is created by logging an add operation of the matching kind.
                    if (historiaOperacjiPowiazanaZWydatkiem == null)
                    {
                        if (platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek)
                        {
                            historiaOperacjiPowiazanaZWydatkiem = zalogujDodanieWydatku(platnoscEncja as vWydatek);
                        }
                        else
                        {
                            historiaOperacjiPowiazanaZWydatkiem = zalogujDodaniePrzychodu(platnoscEncja as DAL.Encje.vPrzychod);
                        }
                    }

                    // The balance comes from the value the dialog computed for this payment.
                    historiaOperacjiPowiazanaZWydatkiem.Saldo = platnosc.HistoriaOperacjiSaldoNowe;

                    _bazaDanych.UpdateHistorieOperacji(historiaOperacjiPowiazanaZWydatkiem);
                    (platnoscEncja as DAL.Interfejsy.IDaneZHistoriiOperacji).UstawDaneZHistoriiOperacji(historiaOperacjiPowiazanaZWydatkiem);
                }

                // The expense and income lists are reset once after all payments are updated, not
                // once per item.
                Widok.vWydatki.ResetBindings();
                Widok.vPrzychody.ResetBindings();
            }
        }

        public void OdswiezDanePowiazaneZWydatkami(IEnumerable<vWydatek> wydatki)
        {
            // Refreshing the related data is delegated to the observer.
            _obserwatorDanePowiazaneZWydatkiem.OdswiezDanePowiazane(wydatki);
        }

        public DanePowiazaneZKategoriaWydatkow ZwrocDanePowiazaneZKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow)
        {
            // A null category raises ArgumentNullException instead of being looked up.
            if (kategoriaWydatkow != null)
            {
                return ZwrocDanePowiazaneZKategoriaWydatkow(kategoriaWydatkow.IdKategoriaWydatkow);
            }
            else
            {
                throw new ArgumentNullException(nameof(KategoriaWydatkow), "Błąd w metodzie pobierającej dane zależne od kategorii wydatków");
            }
        }

        private DanePowiazaneZKategoriaWydatkow ZwrocDanePowiazaneZKategoriaWydatkow(int idKategoriaWydatkow)
        {
            // Several of these queries stay deferred LINQ, so they are evaluated when enumerated
            // and reflect the lists at that moment.
            var wydatki = Widok.vWydatki.Where(w => w.IdKategoriaWydatkow == idKategoriaWydatkow);
            var planoweWydatki = Widok.vPlanowaneWydatki.Where(w => w.IdKategoriaWydatkow == idKategoriaWydatkow);
            // Materialised so the standing-order ids below are computed once and reused by two
            // later filters.
            var zleceniaWydatki = Widok.ZleceniaStaleWydatkow.Where(w => w.IdKategoriaWydatkow == idKategoriaWydatkow).ToList();
            var idZleceniaStaleWydatkow = zleceniaWydatki.Select(w => w.IdZlecenieStale).ToList();
            var zleceniaNadplaty = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => idZleceniaStaleWydatkow.Contains(w.IdZlecenieStale));
            
            // Keeps only standing-order history entries of the expense type. Each entry is kept if
            // it names this category or belongs to one of its standing orders; for example, an
            // entry of order 12 counts when order 12 is in this category.
            var zleceniaWydatkiLog = Widok.HistoriaZlecenStalych.Where(w => w is DAL.Encje.vHistoriaZlecenStalychWydatkow)
                .Select(s => s as DAL.Encje.vHistoriaZlecenStalychWydatkow)
                .Where(w => w.IdKategoriaWydatkow == idKategoriaWydatkow || idZleceniaStaleWydatkow.Contains(w.IdZlecenieStale));

            // Limits are fetched for this category within the logged-in user's person group.
            var ograniczenia = Widok.OgraniczeniaWydatkow.PobierzWszystkieOgraniczeniaDlaKategorii(idKategoriaWydatkow, _zalogowanyUzytkownik.IdGrupaOsob);

            return new DanePowiazaneZKategoriaWydatkow(wydatki, planoweWydatki, zleceniaWydatki, zleceniaWydatkiLog, zleceniaNadplaty, ograniczenia);
        }

        public DanePowiazaneZGrupaKategoriiWydatkow ZwrocDanePowiazaneZGrupaKategoriiWydatkow(GrupaKategoriaWydatkow grupaKategoriaWydatkow)
        {
            // Same null check as for categories; a valid group is resolved by its id.
            if (grupaKategoriaWydatkow != null)
            {
                return ZwrocDanePowiazaneZGrupaKategoriiWydatkow(grupaKategoriaWydatkow.IdGrupaKategoriaWydatkow);
            }
            else
            {
                throw new ArgumentNullException(nameof(GrupaKategoriaWydatkow), "Błąd w metodzie pobierającej dane zależne od grupy kategorii wydatków");
            }
        }
    }
}
