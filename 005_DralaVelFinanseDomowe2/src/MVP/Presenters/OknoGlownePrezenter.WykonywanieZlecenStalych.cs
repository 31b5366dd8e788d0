using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        public void WykonajZlecenieStalePrzychod(IOknoDodajPrzychodView widok, vZlecenieStalePrzychod zlecenieStalePrzychod)
        {
            var przychod = DodajPrzychod(widok, TypPrzychodu.ZlecenieStale);
            // A null income means nothing was added, so no history entry is written and the
            // next-run countdown is not recalculated.
            if (przychod != null)
            {
                vHistoriaZlecenStalychPrzychodow historia = vHistoriaZlecenStalychPrzychodow.UtworzInstancje(widok, zlecenieStalePrzychod);

                _bazaDanych.InsertHistoriaZlecenStalych(historia);

                // List events are switched off during the add and sort so the grid refreshes once,
                // not for each change. The finally block turns them back on and resets the
                // bindings even if something throws.
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;

                try
                {
                    Widok.HistoriaZlecenStalych.Add(historia);
                    // Newest runs stay first. The sort runs after every add because the new row is
                    // appended at the end.
                    Widok.HistoriaZlecenStalych.SortDescending(p => p.DataWykonaniaZlecenia);
                    // The history row is inserted first so that its id exists before the income is
                    // linked to it. The link is what ZwrocDanePowiazaneZHistoriaZlecenStalych
                    // later matches on.
                    przychod.IdEncjaPowiazana = historia.IdHistoriaZlecenStalych;
                    przychod.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }

                // Recalculated because this run moves the order's next due date.
                this.obliczIloscDniDoWykonaniaZlecenStalych();
            }
        }

        public void WykonajZlecenieStaleWydatkow(IOknoDodajWydatekView widok, vZlecenieStaleWydatek zlecenieStaleWydatek, IRozliczenieNadplaty rozliczenieNadplaty)
        {
            var wydatek = DodajWydatek(widok, TypWydatku.ZlecenieStale);
            if (wydatek != null)
            {
                vHistoriaZlecenStalychWydatkow historia = vHistoriaZlecenStalychWydatkow.UtworzInstancje(widok, zlecenieStaleWydatek);

                _bazaDanych.InsertHistoriaZlecenStalych(historia);

                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;

                try
                {
                    Widok.HistoriaZlecenStalych.Add(historia);
                    Widok.HistoriaZlecenStalych.SortDescending(p => p.DataWykonaniaZlecenia);

                    // BeginUpdate and the EndUpdate in finally group the link and date changes
                    // into one update. EndUpdate runs even if settling the overpayments throws.
                    wydatek.BeginUpdate();
                    wydatek.IdEncjaPowiazana = historia.IdHistoriaZlecenStalych;
                    wydatek.DataModyfikacji = DateTime.UtcNow;

                    // Only overpayments with a non-zero used amount get a settlement. A null
                    // settlement object or list skips this block and the save below.
                    if (rozliczenieNadplaty?.Nadplaty?.Any(a => a.KwotaUzyta != Decimal.Zero) == true)
                    {
                        // ToList takes a snapshot first, because DodajRozliczenie may change the
                        // collection being filtered.
                        foreach (var nadplata in rozliczenieNadplaty.Nadplaty.Where(w => w.KwotaUzyta != Decimal.Zero).ToList())
                        {
                            // The settlement points at the new expense, so the expense id must
                            // already exist. That holds because DodajWydatek returned it above.
                            nadplata.DodajRozliczenie(new RozliczenieNadplaty
                            {
                                Kwota = nadplata.KwotaUzyta,
                                DataDodania = widok.DataDodania,
                                WalutaSkrot = widok.Waluta.Skrot,
                                NazwaKultury = widok.Waluta.NazwaKultury,
                                IdEncjaPowiazana = wydatek.IdWydatek,
                                TypEncjiPowiazanej = TypEncjiPowiazanej.Wydatek,
                            });
                        }
                        // The whole template overpayment list is saved, not only the overpayments
                        // settled here.
                        _bazaDanych.ZapiszNadplaty(Widok.ZleceniaStaleWydatkowNadplaty);
                    }
                }
                finally
                {
                    wydatek.EndUpdate(true);
                    // These lists only have their events switched back on, with no ResetBindings
                    // call, unlike the income path.
                    Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = true;
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                }

                this.obliczIloscDniDoWykonaniaZlecenStalych();
            }
        }

        /// <summary>
        /// sprawdza czy nadpłata szablonu zlecenia stałego została rozliczona i jeśli tak to ją oznacza jako rozliczoną
        /// </summary>
        public void OznaczNadplatyJakoRozliczone(IEnumerable<vZlecenieStaleNadplata> nadplaty)
        {
            // A null or empty input saves nothing.
            if (nadplaty != null && nadplaty.Any())
            {
                // dodatkowo nadpłata została odjęta od ostatniej płatności wydatkami, więc możemy ją oznaczyć jako rozliczoną
                foreach (var nadplata in nadplaty)
                {
                    vZlecenieStaleNadplata nadplataOryginal = Widok.ZleceniaStaleWydatkowNadplaty.FirstOrDefault(w => w.IdNadplata == nadplata.IdNadplata);
                    // An overpayment counts as settled once what it still has to settle, minus
                    // what was just used, reaches zero or less. For example, 30 remaining and 30
                    // used gives 0, so it is marked. An overpayment already marked is left as it
                    // is, and one not found in the window's list is skipped.
                    if (nadplataOryginal != null && nadplataOryginal.KwotaPozostalaDoRozliczenia - nadplataOryginal.KwotaUzyta <= 0 && !nadplataOryginal.Rozliczona)
                    {
                        nadplataOryginal.Rozliczona = true;
                    }
                }

                // The whole overpayment list in the window is saved, not just the items passed in.
                // This also writes any earlier in-memory changes to that list.
                _bazaDanych.ZapiszNadplaty(Widok.ZleceniaStaleWydatkowNadplaty);
            }
        }

        public void WykonajZlecenieStalePrzelewu(IOknoPrzelewPieniedzyView widok, vZlecenieStalePrzelewu zlecenieStalePrzelewu)
        {
            HistoriaPrzelewowOszczednosci historia = HistoriaPrzelewowOszczednosci.UtworzInstancje(widok, zlecenieStalePrzelewu);

            // The transfer and its history are handled by PrzelejPieniadzeMiedzyOszczednosciami.
            // Only the countdown is refreshed here.
            PrzelejPieniadzeMiedzyOszczednosciami(historia);

            this.obliczIloscDniDoWykonaniaZlecenStalych();
        }

        /// <summary>
        /// dodaje pominięcie zlecenia stałego jako przychód
        /// </summary>
        public void PominZlecenieStalePrzychod(vZlecenieStalePrzychod zlecenieStalePrzychod, BLL.Uzytkownik uzytkownik)
        {
            // A skipped run is logged as a history entry with a null amount, and no income is
            // created. It is dated on the order's planned next run, or the current local time if
            // there is none.
            vHistoriaZlecenStalychPrzychodow historia = new vHistoriaZlecenStalychPrzychodow()
            {
                DataWykonaniaZlecenia = zlecenieStalePrzychod.DataWykonaniaNastepnegoZleceniaTegoTypu ?? DateTime.Now,
                IdGrupaKategoriaPrzychodow = zlecenieStalePrzychod.IdGrupaKategoriaPrzychodow,
                IdGrupaOsob = uzytkownik.IdGrupaOsob,
                IdKategoriaPrzychodow = zlecenieStalePrzychod.IdKategoriaPrzychodow,
                IdMiejscePrzychodu = zlecenieStalePrzychod.IdMiejscePrzychodow,
                IdOsoba = uzytkownik.IdOsoba,
                IdOszczednosc = zlecenieStalePrzychod.IdOszczednosc,
                IdZlecenieStale = zlecenieStalePrzychod.IdZlecenieStale,
                IdWaluta = zlecenieStalePrzychod.IdWaluta,
                KategoriaPrzychodowNazwaGrupy = zlecenieStalePrzychod.KategoriaPrzychodowNazwaGrupy,
                KategoriaPrzychodowIkonaGrupyBinarnie = zlecenieStalePrzychod.KategoriaPrzychodowIkonaGrupyBinarnie,
                KategoriaPrzychodowKolorGrupy = zlecenieStalePrzychod.KategoriaPrzychodowKolorGrupy,
                Komentarz = zlecenieStalePrzychod.Komentarz,
                Kwota = null,
                NazwaKategorii = zlecenieStalePrzychod.NazwaKategorii,
                NazwaKultury = zlecenieStalePrzychod.NazwaKultury,
                NazwaMiejscaPrzychodu = zlecenieStalePrzychod.NazwaMiejscaPrzychodow,
                NazwaOszczednosci = zlecenieStalePrzychod.NazwaOszczednosci,
                NazwaZleceniaStalego = zlecenieStalePrzychod.Nazwa,
                OsobaNazwaGrupy = uzytkownik.GrupaOsob.NazwaGrupy,
                OsobaNazwaWyswietlana = uzytkownik.NazwaWyswietlana,
                WagaKategorii = zlecenieStalePrzychod.WagaKategorii,
                WalutaSkrot = zlecenieStalePrzychod.WalutaSkrot,
                TypZleceniaStalego = TypZleceniaStalego.Przychod,
                DataModyfikacji = DateTime.UtcNow,
                GUID = BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                RodzajModyfikacji = BazaDanych.RodzajModyfikacji.Dodano,
            };

            _bazaDanych.InsertHistoriaZlecenStalych(historia);

            Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;

            try
            {
                Widok.HistoriaZlecenStalych.Add(historia);
                Widok.HistoriaZlecenStalych.SortDescending(p => p.DataWykonaniaZlecenia);
            }
            finally
            {
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                Widok.HistoriaZlecenStalych.ResetBindings();
            }

            this.obliczIloscDniDoWykonaniaZlecenStalych();
        }

        /// <summary>
        /// dodaje pominięcie zlecenia stałego jako wydatek
        /// </summary>
        public vHistoriaZlecenStalychWydatkow PominZlecenieStaleWydatkow(vZlecenieStaleWydatek zlecenieStaleWydatek, BLL.Uzytkownik uzytkownik)
        {
            // Same as the income skip: null amount, no expense created. The debt fields are
            // carried over so the history still shows which debt the order pays.
            vHistoriaZlecenStalychWydatkow historia = new vHistoriaZlecenStalychWydatkow()
            {
                DataWykonaniaZlecenia = zlecenieStaleWydatek.DataWykonaniaNastepnegoZleceniaTegoTypu ?? DateTime.Now,
                IdGrupaKategoriaWydatkow = zlecenieStaleWydatek.IdGrupaKategoriaWydatkow,
                IdGrupaOsob = uzytkownik.IdGrupaOsob,
                IdKategoriaWydatkow = zlecenieStaleWydatek.IdKategoriaWydatkow,
                IdMiejsceWydatku = zlecenieStaleWydatek.IdMiejsceWydatkow,
                IdOsoba = uzytkownik.IdOsoba,
                IdOszczednosc = zlecenieStaleWydatek.IdOszczednosc,
                IdZlecenieStale = zlecenieStaleWydatek.IdZlecenieStale,
                IdWaluta = zlecenieStaleWydatek.IdWaluta,
                KategoriaWydatkowNazwaGrupy = zlecenieStaleWydatek.KategoriaWydatkowNazwaGrupy,
                KategoriaWydatkowIkonaGrupyBinarnie = zlecenieStaleWydatek.KategoriaWydatkowIkonaGrupyBinarnie,
                KategoriaWydatkowKolorGrupy = zlecenieStaleWydatek.KategoriaWydatkowKolorGrupy,
                Komentarz = zlecenieStaleWydatek.Komentarz,
                Kwota = null,
                NazwaKategorii = zlecenieStaleWydatek.NazwaKategorii,
                NazwaKultury = zlecenieStaleWydatek.NazwaKultury,
                NazwaMiejscaWydatku = zlecenieStaleWydatek.NazwaMiejscaWydatkow,
                NazwaOszczednosci = zlecenieStaleWydatek.NazwaOszczednosci,
                NazwaZleceniaStalego = zlecenieStaleWydatek.Nazwa,
                OsobaNazwaGrupy = uzytkownik.GrupaOsob.NazwaGrupy,
                OsobaNazwaWyswietlana = uzytkownik.NazwaWyswietlana,
                WagaKategorii = zlecenieStaleWydatek.WagaKategorii,
                WalutaSkrot = zlecenieStaleWydatek.WalutaSkrot,
                IdDlugSplacany = zlecenieStaleWydatek.IdDlugSplacany,
                NazwaDlugu = zlecenieStaleWydatek.NazwaDlugu,
                TypZleceniaStalego = TypZleceniaStalego.Wydatek,
                DataModyfikacji = DateTime.UtcNow,
                GUID = BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                RodzajModyfikacji = BazaDanych.RodzajModyfikacji.Dodano,
            };

            _bazaDanych.InsertHistoriaZlecenStalych(historia);

            Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;

            try
            {
                Widok.HistoriaZlecenStalych.Add(historia);
                Widok.HistoriaZlecenStalych.SortDescending(p => p.DataWykonaniaZlecenia);
            }
            finally
            {
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = true;
                Widok.HistoriaZlecenStalych.ResetBindings();
            }

            this.obliczIloscDniDoWykonaniaZlecenStalych();

            // The entry is returned so the caller can act on the skipped run, for example to
            // settle overpayments.
            return historia;
        }

        /// <summary>
        /// dodaje pominięcie zlecenia stałego jako przelew
        /// </summary>
        public void PominZlecenieStalePrzelewu(vZlecenieStalePrzelewu zlecenieStalePrzelewu, BLL.Uzytkownik uzytkownik)
        {
            // First throws if either savings account is not in the window's list.
            // IdOszczednoscNa.Value throws if the order has no target account.
            vOszczednosc oszczednoscZ = Widok.Oszczednosci.First(f => f.IdOszczednosc == zlecenieStalePrzelewu.IdOszczednosc);
            vOszczednosc oszczednoscNa = Widok.Oszczednosci.First(f => f.IdOszczednosc == zlecenieStalePrzelewu.IdOszczednoscNa.Value);

            // The account names and currencies are copied in at skip time, so the entry keeps
            // showing them even if the accounts change later.
            vHistoriaPrzelewowOszczednosci historia = new vHistoriaPrzelewowOszczednosci
            {
                IdZlecenieStale = zlecenieStalePrzelewu.IdZlecenieStale,
                AktualizujAutomatycznieOszczednosci = zlecenieStalePrzelewu.AktualizujAutomatycznieOszczednosc,
                DataPrzelewu = zlecenieStalePrzelewu.DataWykonaniaNastepnegoZleceniaTegoTypu ?? DateTime.Now,
                IdOszczednoscZ = zlecenieStalePrzelewu.IdOszczednosc,
                NazwaOszczednosciZ = oszczednoscZ.Nazwa,
                IdWalutaZ = oszczednoscZ.IdWaluta,
                WalutaZSkrot = oszczednoscZ.WalutaSkrot,
                WalutaZNazwaKultury = oszczednoscZ.NazwaKultury,
                IdOszczednoscNa = zlecenieStalePrzelewu.IdOszczednoscNa.Value,
                NazwaOszczednosciNa = oszczednoscNa.Nazwa,
                IdWalutaNa = oszczednoscNa.IdWaluta,
                WalutaNaSkrot = oszczednoscNa.WalutaSkrot,
                WalutaNaNazwaKultury = oszczednoscNa.NazwaKultury,
                KwotaPrzelewu = null,
                Mnoznik = zlecenieStalePrzelewu.Mnoznik,
                IdGrupaOsob = uzytkownik.IdGrupaOsob,
                NazwaGrupy = uzytkownik.GrupaOsob.NazwaGrupy,
                IdOsoba = uzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = uzytkownik.NazwaWyswietlana,
                Komentarz = zlecenieStalePrzelewu.Nazwa,
                DataModyfikacji = DateTime.UtcNow,
                GUID = BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                RodzajModyfikacji = BazaDanych.RodzajModyfikacji.Dodano,
            };

            _bazaDanych.InsertHistoriaPrzelewowOszczednosci(historia);

            Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = false;

            try
            {
                Widok.HistoriaPrzelewowOszczednosci.Add(historia);
                Widok.HistoriaPrzelewowOszczednosci.SortDescending(p => p.DataPrzelewu);
            }
            finally
            {
                Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = true;
                Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
            }

            this.obliczIloscDniDoWykonaniaZlecenStalych();
        }

        /// <summary>
        /// zwraca listę danych zależnych od wpisu w historii zleceń stałych
        /// </summary>
        public DanePowiazaneZHistoriaZlecenStalych ZwrocDanePowiazaneZHistoriaZlecenStalych(vHistoriaZlecenStalych vHistoriaZlecenStalych)
        {
            // A null entry fails here rather than inside the id lookup.
            if (vHistoriaZlecenStalych == null)
            {
                throw new ArgumentNullException(nameof(vHistoriaZlecenStalych), @"Błąd w metodzie pobierającej dane zależne od historii zleceń stałych");
            }

            return ZwrocDanePowiazaneZHistoriaZlecenStalych(vHistoriaZlecenStalych.IdHistoriaZlecenStalych);
        }

        /// <summary>
        /// zwraca listę danych zależnych od wpisu w historii zleceń stałych
        /// </summary>
        public DanePowiazaneZHistoriaZlecenStalych ZwrocDanePowiazaneZHistoriaZlecenStalych(int idHistoriaZlecenStalych)
        {
            // Only expenses created by a standing order and linked to this entry count. Both
            // queries are lazy, so they read the window's lists when enumerated, not when built.
            IEnumerable<vWydatek> wydatki = this.Widok.vWydatki
                .Where(w => w.TypWydatku == TypWydatku.ZlecenieStale
                            && vWydatek.JestWydatkiem(w)
                            && w.IdEncjaPowiazana == idHistoriaZlecenStalych);

            IEnumerable<vPrzychod> przychody = this.Widok.vPrzychody
                .Where(w => w.TypPrzychodu == TypPrzychodu.ZlecenieStale
                            && vPrzychod.JestPrzychodem(w)
                            && w.IdEncjaPowiazana == idHistoriaZlecenStalych);

            return new DanePowiazaneZHistoriaZlecenStalych(wydatki, przychody);
        }

        /// <summary>
        /// usuwa wpis z historii zleceń stałych oraz wszystkie wydatki zależne od niego
        /// </summary>
        /// <param name="widok">widok z danymi do usuniącia</param>
        public void UsunWpisZHistoriiZlecenStalych(IOknoUsunUsunHistorieZlecenStalychView widok)
        {
            // A null window does nothing, and no transaction is started.
            if (widok != null)
            {
                try
                {
                    // Moving to the bin and unlinking share one transaction. EndTran runs in
                    // finally, so it is also reached if either step throws.
                    _bazaDanych.BeginTran();

                    // The dependent data is moved to the bin before the entry loses its links,
                    // while the links can still be found.
                    przeniesDoKosza(widok);

                    usunWpisZHistoriiZlecenStalych(widok.HistoriaZlecenStalych);
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
        }

        /// <summary>
        /// usuwa wpis z historii zleceń stałych
        /// </summary>
        /// <param name="historiaZlecenStalych"></param>
        private void usunWpisZHistoriiZlecenStalych(vHistoriaZlecenStalych historiaZlecenStalych)
        {
            if (historiaZlecenStalych != null)
            {
                // The dependents are found by the entry's id, so this must run before the entry is
                // removed from the list.
                DanePowiazaneZHistoriaZlecenStalych danePowiazane = ZwrocDanePowiazaneZHistoriaZlecenStalych(historiaZlecenStalych);

                if (danePowiazane != null)
                {
                    usunPowiazanieZWydatkami(danePowiazane.Wydatki);
                    usunPowiazanieZPrzychodami(danePowiazane.Przychody);
                }

                // An entry still marked as an addition keeps that mark. Any other entry is marked
                // as a deletion before it leaves the list.
                if (historiaZlecenStalych.RodzajModyfikacji != BazaDanych.RodzajModyfikacji.Dodano)
                {
                    historiaZlecenStalych.RodzajModyfikacji = BazaDanych.RodzajModyfikacji.Usunieto;
                    // The mark is saved first: once out of the list the save no longer sees it.
                    ZapiszDane();
                }

                Widok.HistoriaZlecenStalych.Remove(historiaZlecenStalych);

                // Savings balances are recalculated because the removed run may have moved money
                // between accounts.
                this.obliczAktualneKwotyOszczednosci(true);
            }
        }

        public vZlecenieStaleWydatek ZwrocZlecenieStaleWydatekPowiazaneZWyswietlanymvWydatkiem(vWydatek vWydatek)
        {
            // A null item returns null. No match also returns null, through FirstOrDefault.
            return vWydatek == null
                ? null
                : Widok.ZleceniaStaleWydatkow.FirstOrDefault(w => w.IdZlecenieStale == vWydatek.IdWydatek);
        }

        public vZlecenieStalePrzychod ZwrocZlecenieStalePrzychodPowiazaneZWyswietlanymvPrzychodem(vPrzychod vPrzychod)
        {
            return vPrzychod == null
                ? null
                : Widok.ZleceniaStalePrzychodow.FirstOrDefault(w => w.IdZlecenieStale == vPrzychod.IdPrzychod);
        }
    }
}
