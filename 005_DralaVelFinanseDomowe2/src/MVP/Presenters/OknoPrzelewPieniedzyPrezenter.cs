/*
 * Runs the window for moving money from a savings account or a debt to another account, and fills
 * the form either for a new transfer or from an existing record. Each public constructor stores
 * and checks its inputs, settles which account is preselected and which record is being edited,
 * then calls Inicjalizuj. Inicjalizuj builds the model, loads the view's lists, chooses default
 * source and target accounts, copies in the edited record or sets defaults for a new one, and sets
 * which controls show and are enabled. It may also suggest an amount from history. The public
 * predicates read the view's current selections, so they expect Inicjalizuj to have filled the
 * lists.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoPrzelewPieniedzyPrezenter : BazowyPrezenter<IOknoPrzelewPieniedzyView>
    {
        #region Private Fields

        private OknoPrzelewPieniedzyModel _model;
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Full list of accounts, given to the model and used to find accounts by id, including
        /// ones filtered out of the view's lists.
        /// </summary>
        private readonly IEnumerable<vOszczednosc> _oszczednosci;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vOszczednosc _wybranaOszczednosc;
        private readonly OszczednosAlboDlug _przelewZCzego;
        /// <summary>
        /// Past transfers, which may be null. They are used to pick a default target account and to
        /// suggest an amount.
        /// </summary>
        private readonly IEnumerable<vHistoriaPrzelewowOszczednosci> _historiaPrzelewow;
        /// <summary>
        /// Record being edited. When it is null, Inicjalizuj fills the form with defaults for a new
        /// transfer.
        /// </summary>
        private readonly vHistoriaPrzelewowOszczednosci _wybranaHistoriaPrzelewowOszczednosciDoEdycji;
        #endregion Private Fields

        #region Public Properties

        public vHistoriaPrzelewowOszczednosci WybranaHistoriaPrzelewowOszczednosciDoEdycji => _wybranaHistoriaPrzelewowOszczednosciDoEdycji;

        #endregion Public Properties

        #region Private Constructors

        /// <summary>
        /// Shared argument checks and field setup for both public constructors. przelewZCzego and
        /// historiaPrzelewow are not checked. It does not call Inicjalizuj, because the public
        /// constructors must first set the readonly selection fields that Inicjalizuj reads.
        /// </summary>
        private OknoPrzelewPieniedzyPrezenter(IOknoPrzelewPieniedzyView widok, BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, OszczednosAlboDlug przelewZCzego, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewow)
:base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");

            if (oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");

            _bazaDanych = bazaDanych;
            _oszczednosci = oszczednosci;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _przelewZCzego = przelewZCzego;
            _historiaPrzelewow = historiaPrzelewow;
        }
        #endregion Private Constructors

        #region Public Constructors

        /// <summary>
        /// Both wybranaOszczednosc and wybranaHistoriaPrzelewowOszczednosciDoEdycji may be null.
        /// Null for the record means a new transfer, with only the source account preselected.
        /// </summary>
        public OknoPrzelewPieniedzyPrezenter(IOknoPrzelewPieniedzyView widok, BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, OszczednosAlboDlug przelewZCzego, vOszczednosc wybranaOszczednosc, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewow, vHistoriaPrzelewowOszczednosci wybranaHistoriaPrzelewowOszczednosciDoEdycji)
            : this(widok, bazaDanych, oszczednosci, zalogowanyUzytkownik, przelewZCzego, historiaPrzelewow)
        {
            _wybranaOszczednosc = wybranaOszczednosc;
            _wybranaHistoriaPrzelewowOszczednosciDoEdycji = wybranaHistoriaPrzelewowOszczednosciDoEdycji;
            Inicjalizuj();
        }

        public OknoPrzelewPieniedzyPrezenter(IOknoPrzelewPieniedzyView widok, BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, OszczednosAlboDlug przelewZCzego, IEnumerable<vHistoriaPrzelewowOszczednosci> historiaPrzelewow, vZlecenieStalePrzelewu zlecenieStalePrzelewu)
            : this(widok, bazaDanych, oszczednosci, zalogowanyUzytkownik, przelewZCzego, historiaPrzelewow)
        {
            if (zlecenieStalePrzelewu == null)
                throw new ArgumentNullException("Zlecenie Stale Przelewu");

            // This is null when the standing order's account is not in the list. Inicjalizuj then
            // preselects no source from it.
            _wybranaOszczednosc = _oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenieStalePrzelewu.IdOszczednosc);

            // Turns the standing order into a history record so the normal edit path fills the
            // form. The record's IdHistoriaPrzelewow is given the standing order id.
            // IdOszczednoscNa.Value throws if the order has no target account.
            _wybranaHistoriaPrzelewowOszczednosciDoEdycji = new vHistoriaPrzelewowOszczednosci
            {
                IdHistoriaPrzelewow = zlecenieStalePrzelewu.IdZlecenieStale,
                IdZlecenieStale = zlecenieStalePrzelewu.IdZlecenieStale,
                Komentarz = zlecenieStalePrzelewu.Nazwa,
                KwotaPrzelewu = zlecenieStalePrzelewu.Kwota,
                Mnoznik = zlecenieStalePrzelewu.Mnoznik,
                DataPrzelewu = zlecenieStalePrzelewu.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue
                    ? zlecenieStalePrzelewu.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.AktualizujCzasNaAktualny()
                    : zlecenieStalePrzelewu.DataRozpoczecia,
                IdGrupaOsob = zlecenieStalePrzelewu.IdGrupaOsob,
                IdOsoba = zlecenieStalePrzelewu.IdOsoba,
                IdOszczednoscZ = zlecenieStalePrzelewu.IdOszczednosc,
                NazwaOszczednosciZ = zlecenieStalePrzelewu.NazwaOszczednosci,
                IdWalutaZ = zlecenieStalePrzelewu.IdWaluta,
                WalutaZSkrot = zlecenieStalePrzelewu.WalutaSkrot,
                WalutaZNazwaKultury = zlecenieStalePrzelewu.NazwaKultury,
                IdOszczednoscNa = zlecenieStalePrzelewu.IdOszczednoscNa.Value,
                NazwaOszczednosciNa = zlecenieStalePrzelewu.NazwaOszczednosciNa,
                IdWalutaNa = zlecenieStalePrzelewu.IdWalutaNa,
                WalutaNaSkrot = zlecenieStalePrzelewu.WalutaNaSkrot,
                WalutaNaNazwaKultury = zlecenieStalePrzelewu.WalutaNaNazwaKultury,
                AktualizujAutomatycznieOszczednosci = zlecenieStalePrzelewu.AktualizujAutomatycznieOszczednosc,
                OsobaNazwaWyswietlana = zlecenieStalePrzelewu.OsobaNazwaWyswietlana
            };

            Inicjalizuj();
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// The order of steps matters. The lists are loaded before selections, selections are set
        /// before the visibility and enabled predicates that read them, and the amount is set
        /// before the OK check.
        /// </summary>
        protected override void Inicjalizuj()
        {
            _model = new OknoPrzelewPieniedzyModel(_bazaDanych, _oszczednosci);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWPrzelewachOszczednosci(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWPrzelewachOszczednosci(_zalogowanyUzytkownik.IdGrupaOsob);

            // Any value other than Oszczednosc lists debts. Either way, only accounts passing
            // OszczednoscMaMozliwoscZaplaty are offered as the source.
            switch (_przelewZCzego)
            {
                case OszczednosAlboDlug.Oszczednosc:
                    Widok.DostepneOszczednosciZ = _model.PobierzOszczednosci(w => w.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc && w.OszczednoscMaMozliwoscZaplaty());
                    break;

                default:
                    Widok.DostepneOszczednosciZ = _model.PobierzOszczednosci(w => w.RodzajPlatnosci == OszczednosAlboDlug.Dlug && w.OszczednoscMaMozliwoscZaplaty());
                    break;
            }

            // The preselected account is only applied when it can pay and also appears in the
            // filtered source list.
            if (_wybranaOszczednosc != null && _wybranaOszczednosc.OszczednoscMaMozliwoscZaplaty() && Widok.DostepneOszczednosciZ != null)
                Widok.OszczednoscZ = Widok.DostepneOszczednosciZ.FirstOrDefault(w => w.IdOszczednosc == _wybranaOszczednosc.IdOszczednosc);

            Widok.DostepneOszczednosciNa = _model.PobierzOszczednosci(w => w.WyswietlWOknachPrzelewowKontrolkaNa);

            if(Widok.DostepneOszczednosciNa != null && Widok.OszczednoscZ != null)
            {
                #region Defaultowa wartoœæ na kolejne kroki

                // Chooses the target used most often from this source. For history from source 5
                // to targets 7, 7 and 9, account 7 is picked. If the source has no history,
                // int.MinValue is looked up, so normally no account matches and the fallback below
                // runs.
                if (_historiaPrzelewow?.Any() ?? false)
                {
                    var idOszczednoscNa = _historiaPrzelewow.Any(w => w.IdOszczednoscZ == Widok.OszczednoscZ.IdOszczednosc) ?
                         _historiaPrzelewow.Where(w => w.IdOszczednoscZ == Widok.OszczednoscZ.IdOszczednosc)
                                           .GroupBy(g => g.IdOszczednoscNa)
                                           .OrderByDescending(o => o.Count())
                                           .First()
                                           .Key : int.MinValue;

                    Widok.OszczednoscNa = Widok.DostepneOszczednosciNa.FirstOrDefault(w => w.IdOszczednosc == idOszczednoscNa);
                }

                // Falls back to the first target that differs from the source. OszczednoscNa stays
                // null if the source is the only account listed.
                if (Widok.OszczednoscNa == null)
                    Widok.OszczednoscNa = Widok.DostepneOszczednosciNa.FirstOrDefault(w => w.IdOszczednosc != Widok.OszczednoscZ.IdOszczednosc);
                #endregion
            }

            if (_wybranaHistoriaPrzelewowOszczednosciDoEdycji != null)
            {
                // The target list is filtered by WyswietlWOknachPrzelewowKontrolkaNa. The edited
                // record's target is added back when the filter hid it but it exists in the full
                // list, so the selection below can find it.
                if (!Widok.DostepneOszczednosciNa.Any(a => a.IdOszczednosc == _wybranaHistoriaPrzelewowOszczednosciDoEdycji.IdOszczednoscNa) && _oszczednosci.Any(a => a.IdOszczednosc == _wybranaHistoriaPrzelewowOszczednosciDoEdycji.IdOszczednoscNa))
                    Widok.DostepneOszczednosciNa.Add(_oszczednosci.FirstOrDefault(a => a.IdOszczednosc == _wybranaHistoriaPrzelewowOszczednosciDoEdycji.IdOszczednoscNa));

                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _wybranaHistoriaPrzelewowOszczednosciDoEdycji.IdOsoba);
                // The source is looked up again in the filtered source list. It becomes null if
                // the record's source cannot pay or is of the other kind.
                Widok.OszczednoscZ = Widok.DostepneOszczednosciZ.FirstOrDefault(w => w.IdOszczednosc == _wybranaHistoriaPrzelewowOszczednosciDoEdycji.IdOszczednoscZ);
                Widok.OszczednoscNa = Widok.DostepneOszczednosciNa.FirstOrDefault(w => w.IdOszczednosc == _wybranaHistoriaPrzelewowOszczednosciDoEdycji.IdOszczednoscNa);
                Widok.Data = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.DataPrzelewu;
                Widok.Komentarz = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.Komentarz;
                // A missing amount becomes 0, which lets the suggested amount below fill it in.
                Widok.Kwota = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.KwotaPrzelewu.HasValue ? _wybranaHistoriaPrzelewowOszczednosciDoEdycji.KwotaPrzelewu.Value : 0m;
                Widok.Mnoznik = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.Mnoznik;
                Widok.AktualizujAutomatycznieOszczednosci = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.AktualizujAutomatycznieOszczednosci;
                Widok.Zalacznik = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.Zalacznik;
                Widok.Tagi = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.Tagi;
                Widok.NumerTransakcji = _wybranaHistoriaPrzelewowOszczednosciDoEdycji.NumerTransakcji;
            }
            else
            {
                // Defaults for a new transfer: today's date, the logged-in person if they are in
                // the group, a multiplier of 1, and automatic account updates on.
                Widok.Data = DateTime.Now.Date;
                Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba) : null;
                Widok.Mnoznik = 1.0m;
                Widok.AktualizujAutomatycznieOszczednosci = true;
            }
            Widok.KontrolkaZOsobamiWidoczna = PokazujKontrolkeZOsobami();
            Widok.KontrolkaZPrzelicznikiemWalutWidoczna = PokazujKontrolkeZPrzelicznikiemWalut();
            Widok.KontrolkaZPrzelicznikiemWalutAktywna = KontrolkaZPrzelicznikiemWalutAktywna();
            Widok.KontrolkaKwotaPrzelewuAktywna = KontrolkaKwotaPrzelewuAktywna();

            // Only a zero amount is replaced. When there is no suggestion, it stays 0 and the OK
            // button stays disabled.
            if (Widok.Kwota == decimal.Zero)
                Widok.Kwota = ZwrocKwotePrzelewu() ?? Widok.Kwota;

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The amount can only be edited once a source account is chosen.
        /// </summary>
        public bool KontrolkaKwotaPrzelewuAktywna() => Widok.OszczednoscZ != null;


        /// <summary>
        /// Walidacja czy kontrolka przeliczania na waluty wyœwietlone ma mieæ mozliwoœæ edycji
        /// </summary>
        public bool KontrolkaZPrzelicznikiemWalutAktywna() => PokazujKontrolkeZPrzelicznikiemWalut() && Widok.OszczednoscZ.IdWaluta != Widok.OszczednoscNa.IdWaluta;

        /// <summary>
        ///  Walidacja czy wyœwietlaæ kontrolkê przeliczania na waluty
        /// </summary>
        public bool PokazujKontrolkeZPrzelicznikiemWalut()
        {
            // Counts distinct currencies among sources. When there is at most one, the target
            // list's count is used instead. For example, all sources in one currency and targets
            // in two currencies give 2, so the converter shows once both accounts are selected.
            var ileUnikalnychWalutZ = Widok.DostepneOszczednosciZ.Select(w => w.IdWaluta).Distinct().Count();

            if (ileUnikalnychWalutZ <= 1)
                ileUnikalnychWalutZ = Widok.DostepneOszczednosciNa.Select(w => w.IdWaluta).Distinct().Count();

            return ileUnikalnychWalutZ > 1 && Widok.OszczednoscZ != null && Widok.OszczednoscNa != null;
        }

        /// <summary>
        /// Metoda weryfikuje czy w widoku wyœwietlac kontrolkê przy wyborze osób
        /// </summary>
        public bool PokazujKontrolkeZOsobami() => Widok.Osoba == null || Widok.DostepneOsobyWGrupie == null || Widok.DostepneOsobyWGrupie.Count != 1;

        /// <summary>
        /// OK needs both accounts, a date, a person, and an amount and multiplier above zero.
        /// Source and target must also be different accounts.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (Widok.OszczednoscZ != null && Widok.OszczednoscNa != null && Widok.Data != null && Widok.Osoba != null && Widok.Kwota > 0 && Widok.Mnoznik > 0)
                return Widok.OszczednoscZ.IdOszczednosc != Widok.OszczednoscNa.IdOszczednosc;

            return false;
        }

        /// <summary>
        /// Queries the model again on each call, so it needs _model, which Dispose sets to null.
        /// </summary>
        public List<string> Tagi() => _model.PobierzTagiWPrzelewachOszczednosci(_zalogowanyUzytkownik.IdGrupaOsob);

        /// <summary>
        /// The model is disposed once and then cleared, so a second Dispose call skips it. Base
        /// cleanup runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Suggests an amount from the last three transfers that have an amount and the same
        /// source, target and both currencies as the current selection. Values 100, 100 and 100
        /// give 100, while 100, 100 and 120 give null. A single matching transfer gives its own
        /// amount.
        /// </summary>
        public decimal? ZwrocKwotePrzelewu()
        {
            if (_historiaPrzelewow == null || !_historiaPrzelewow.Any() || Widok.OszczednoscZ == null || Widok.OszczednoscNa == null)
                return null;

            var przelewy = _historiaPrzelewow.Where(w => w.IdOszczednoscZ == Widok.OszczednoscZ.IdOszczednosc &&
                                                         w.IdWalutaZ == Widok.OszczednoscZ.IdWaluta &&
                                                         w.IdOszczednoscNa == Widok.OszczednoscNa.IdOszczednosc &&
                                                         w.IdWalutaNa == Widok.OszczednoscNa.IdWaluta &&
                                                         w.KwotaPrzelewu != null)
                                             .OrderByDescending(o => o.DataPrzelewu)
                                             .Take(3);

            if (!przelewy.Any())
                return null;


            // Duplicates are removed, so exactly one distinct value means all the transfers used
            // agree.
            var kwotyPrzelewow = przelewy.Select(s => s.KwotaPrzelewu.Value).Distinct().ToArray();

            return kwotyPrzelewow.Length == 1 ? kwotyPrzelewow[0] : (decimal?)null;
        }
    }
}
