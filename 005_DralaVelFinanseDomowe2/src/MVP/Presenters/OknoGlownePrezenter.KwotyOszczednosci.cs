/*
 * Computes the current balance of each savings or debt entry from the data lists the view holds,
 * and supplies sorted balance history for a grid. A balance is the opening amount, plus the
 * balances of child entries worked out recursively, plus signed totals of expenses, income,
 * transfers, corrections, deposits, receivables and standing orders that point at the entry. The
 * recalculation writes each result into the view's savings list while list-change notifications
 * are paused, then restores them and can refresh the bindings.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BLL.Interfejsy;
    using BLL.StanyZasobowFinansowych;
    using BLL.UsuwanieDanych;
    using DAL.Encje;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using Views;

    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns only the post-operation balances, oldest first by DataDodania, so the grid gets
        /// a plain series of amounts with no dates.
        /// </summary>
        public List<decimal> PobierzStanyDoGridaOszczednosci(Int32 idOszczednosc)
        {
            return
                PobierzStanyOszczednosci(idOszczednosc)
                    .OrderBy(w => w.DataDodania)
                    .Select(w => w.SaldoPoOperacji)
                    .ToList();

        }

        /// <summary>
        /// Przelicza salda oszczędności po zmianach zapisanych poza prezenterem (arkusz wydatków i przychodów).
        /// </summary>
        public void PrzeliczKwotyOszczednosci() => obliczAktualneKwotyOszczednosci();

        /// <summary>
        /// Passing false skips ResetBindings, so the caller must refresh the bound controls itself.
        /// </summary>
        private void obliczAktualneKwotyOszczednosci(Boolean odpalResetBindings = true)
        {
            // The previous notification setting is saved and put back in finally, so an exception
            // cannot leave the list silenced.
            var raiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
            try
            {
                Widok.Oszczednosci.RaiseListChangedEvents = false;

                // Each balance is recomputed from the source lists and never from another entry's
                // KwotaAktualna, so this order does not change the stored results.
                var oszczednosciSortowane = Widok.Oszczednosci.OrderByDescending(o => o.IdOszczednoscNadrzedna);

                foreach (var oszczednosc in oszczednosciSortowane)
                {
                    oszczednosc.KwotaAktualna = zwrocKwoteAktualnaOszczednosci(oszczednosc);
                    // Clears the cached amount in the common currency so it is not left holding a
                    // value computed from the old balance.
                    oszczednosc.WyczyscKwoteWeWspolnejWalucie();
                }
            }
            finally
            {
                Widok.Oszczednosci.RaiseListChangedEvents = raiseListChangedEvents;
                if (odpalResetBindings)
                {
                    Widok.Oszczednosci.ResetBindings();
                }
            }
        }

        private Decimal zwrocKwoteAktualnaOszczednosci(Oszczednosc oszczednosc)
        {
            // A missing entry counts as zero, which keeps a parent's sum of child balances valid.
            if (oszczednosc == null)
            {
                return 0.0m;
            }

            return zwrocKwoteAktualnaOszczednosci(oszczednosc.IdOszczednosc, oszczednosc.RodzajPlatnosci);
        }

        private Decimal zwrocKwoteAktualnaOszczednosci(Int32 idOszczednosc, OszczednosAlboDlug typ)
        {
            // Debts flip the sign of every movement. A debt with a 100 expense gives wydatki =
            // -100, and "- wydatki" then adds 100, so the debt grows where a savings balance would
            // fall.
            var mnoznik = typ == OszczednosAlboDlug.Oszczednosc ? 1m : -1m;

            var wydatki = Widok.vWydatki
                .Where(w => w.AktualizujAutomatycznieOszczednosc && w.IdOszczednosc == idOszczednosc)
                .Sum(w => w.Kwota) * mnoznik;

            var splatyDlugu = Widok.vWydatki
                .Where(w => w.AktualizujAutomatycznieOszczednosc && (w.IdDlugSplacany.HasValue && w.IdDlugSplacany.Value == idOszczednosc))
                .Sum(w => w.Kwota) * mnoznik;

            var przychody = Widok.vPrzychody
               .Where(w => w.AktualizujAutomatycznieOszczednosc && w.IdOszczednosc == idOszczednosc)
               .Sum(w => w.Kwota) * mnoznik;

            var przelewy = Widok.HistoriaPrzelewowOszczednosci
                .Where(w => w.IdOszczednoscZ == idOszczednosc && w.AktualizujAutomatycznieOszczednosci && w.KwotaPrzelewu.HasValue)
                .Sum(w => w.KwotaPrzelewu.Value) * mnoznik;

            // Incoming transfers are converted with the transfer's Mnoznik and rounded to its
            // culture's currency digits before summing. For example, 10 × 4.32157 = 43.2157
            // becomes 43.22 at two digits.
            var przelewyDoOszczednosci = Widok.HistoriaPrzelewowOszczednosci
                .Where(w => w.IdOszczednoscNa == idOszczednosc && w.AktualizujAutomatycznieOszczednosci && w.KwotaPrzelewu.HasValue)
                .Sum(w => Math.Round(w.KwotaPrzelewu.Value * w.Mnoznik, w.CultureInfo.NumberFormat.CurrencyDecimalDigits)) * mnoznik;

            var korekty = Widok.KorektyOszczednosci
                .Where(w => w.IdOszczednosc == idOszczednosc)
                .Sum(w => w.WielkoscKorekty) * mnoznik;

            var lokaty = Widok.Lokaty
                .Where(w => w.Aktywna && w.AktualizujAutomatycznieOszczednosc && w.IdOszczednosc == idOszczednosc)
                .Sum(w => w.Kwota) * mnoznik;

            var wierzytelnosci = Widok.Wierzytelnosci
                .Where(w => w.AktualizujAutomatycznieOszczednosc && w.IdOszczednosc == idOszczednosc)
                .Sum(w => w.KwotaPozyczona) * mnoznik;

            var wierzytelnosciSplaty = Widok.WierzytelnosciHistoriaSplat
                .Where(w => w.AktualizujAutomatycznieOszczednosc && w.IdOszczednosc == idOszczednosc)
                .Sum(w => w.KwotaZwrocona) * mnoznik;

            // Unlike the other sources, standing orders are not filtered by an automatic-update
            // flag. Only a set KwotaDoZwiekszenia and a matching IdDlugDoZwiekszenia count.
            var zlecenia = Widok.HistoriaZlecenStalych
                .Where(w => w.KwotaDoZwiekszenia.HasValue && w.IdDlugDoZwiekszenia == idOszczednosc)
                .Sum(w => w.KwotaDoZwiekszenia.Value) * mnoznik;

            var poczatkowyStan = zwrocKwotePoczatkowaOszczednosci(idOszczednosc);

            // Child balances come from recursive calls and are added without applying mnoznik,
            // because each child already carries its own sign.
            Decimal sumaPodrzednychOszczednosci = 0;
            var podrzedne = Widok.Oszczednosci.Where(f => f.IdOszczednoscNadrzedna == idOszczednosc).ToList();
            if (podrzedne.Any())
            {
                var podrzedneOszczednoscSortowane = podrzedne.OrderByDescending(o => o.IdOszczednosc);

                foreach (var oszczednoscPodrzedna in podrzedneOszczednoscSortowane)
                {
                    sumaPodrzednychOszczednosci += zwrocKwoteAktualnaOszczednosci(oszczednoscPodrzedna);
                }
            }
            // The opening amount and child balances are added as they are. Every other term
            // already has mnoznik applied.
            return
                poczatkowyStan +
                sumaPodrzednychOszczednosci -
                wydatki +
                przychody -
                przelewy +
                przelewyDoOszczednosci -
                lokaty +
                splatyDlugu +
                korekty -
                wierzytelnosci +
                wierzytelnosciSplaty +
                zlecenia;
        }

        private Decimal zwrocKwotePoczatkowaOszczednosci(Int32 idOszczednosc)
        {
            // The entry is looked up in the view's list by id, and the opening amount comes from
            // the shared manager.
            return ManagerStanowZasobowFinansowych.ZwrocKwotePoczatkowaZasobuFinansowego(
                Widok.Oszczednosci.FirstOrDefault(w => w.IdOszczednosc == idOszczednosc));
        }

        public DanePowiazaneZOszczednoscia ZwrocDanePowiazaneZOszczednoscia(vOszczednosc oszczednosc)
        {
            if (oszczednosc != null)
            {
                return ZwrocDanePowiazaneZOszczednoscia(oszczednosc.IdOszczednosc);
            }
            // A null argument throws instead of returning empty related data.
            throw new ArgumentNullException("vOszczednosc", "Błąd w metodzie pobierającej dane zależne od oszczędności");
        }
    }
}
