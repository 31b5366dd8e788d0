/*
 * Adds, edits and deletes incomes for the main window, keeping the database, the window's bound
 * lists and the savings totals in step. Adding inserts the entity, reloads its view row from the
 * model and appends it with list notifications paused. It then links the row to properties,
 * receipts, people and vehicles, recalculates savings and stores the logged history data on the
 * row. Editing copies the dialog's values onto the row and its list copy. Deleting marks rows,
 * fixes up planned or standing-order data, saves, removes rows and attachments, then recalculates
 * and logs. The public delete methods run inside a BeginTran/EndTran pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Dodawanie przychodu
        /// <summary>
        /// The insert runs first, and the view row is then fetched by przychod.IdPrzychod. If the
        /// model returns no row, nothing is added or linked and the method returns null. A null
        /// entity returns null before touching the database.
        /// </summary>
        private vPrzychod DodajPrzychod(Przychod przychod)
        {
            if (przychod == null)
                return null;

            _bazaDanych.InsertPrzychod(przychod);

            // The list is created on demand so the first income can be added before any list was
            // loaded.
            if (Widok.vPrzychody == null)
                Widok.vPrzychody = new BindingList<vPrzychod>();

            // Notifications are off while the row is added and linked, so the grid is not
            // refreshed for each step. The finally block turns them back on and resets bindings
            // once, even if a step throws. Unlike deletion, the flag is forced to true rather than
            // restored.
            Widok.vPrzychody.RaiseListChangedEvents = false;
            vPrzychod noweVPrzychod;
            try
            {
                noweVPrzychod = _model.PobierzPrzychod(przychod.IdPrzychod);
                if (noweVPrzychod != null)
                {
                    Widok.vPrzychody.Add(noweVPrzychod);
                    // The links come from the entity's collections, which were filled from the
                    // dialog, not from the freshly loaded row.
                    powiazPrzychodZNieruchomosciami(noweVPrzychod, przychod.NieruchomosciPowiazaneZPrzychodem);
                    powiazPrzychodZParagonami(noweVPrzychod, przychod.ParagonyPowiazaneZPrzychodem);
                    powiazPrzychodZOsobami(noweVPrzychod, przychod.OsobyPowiazaneZPrzychodem);
                    powiazPrzychodZPojazdami(noweVPrzychod, przychod.PojazdyPowiazaneZPrzychodem);

                    // Savings are recalculated before logging, so the history entry is written
                    // after the totals include the new amount.
                    obliczAktualneKwotyOszczednosci(odpalResetBindings: true);
                    var daneHistoriiOperacji = zalogujDodaniePrzychodu(noweVPrzychod);
                    noweVPrzychod.UstawDaneZHistoriiOperacji(daneHistoriiOperacji);
                }
            }
            finally
            {
                Widok.vPrzychody.RaiseListChangedEvents = true;
                Widok.vPrzychody.ResetBindings();
            }

            return noweVPrzychod;
        }
        /// <summary>
        /// Builds the entity from the dialog's fields and tags it with the optional related-entity
        /// id (null when omitted). A null dialog returns null without creating anything.
        /// </summary>
        public vPrzychod DodajPrzychod(IOknoDodajPrzychodView widok, TypPrzychodu typPrzychodu, int? idEncjaPowiazana = default(int?))
        {
            if (widok != null)
            {
                var nowyPrzychod = Przychod.UtworzInstancje(widok, typPrzychodu);
                nowyPrzychod.IdEncjaPowiazana = idEncjaPowiazana;
                return DodajPrzychod(nowyPrzychod);
            }

            return null;
        }
        #endregion

        #region Edycja przychodu
        /// <summary>
        /// The passed row is updated and logged. The row with the same id in Widok.vPrzychody is
        /// then updated again without logging, so the list copy matches even when it is a different
        /// instance. If both are the same object, the second pass simply rewrites the same values.
        /// </summary>
        public void EdytujPrzychod(vPrzychod przychodDoEdycji, IOknoDodajPrzychodView widok)
        {
            if (przychodDoEdycji != null && widok != null)
            {
                aktualizujPrzychod(przychodDoEdycji, widok, zalogujZmianePrzychodu: true);

                // zmiana danych w przychodzie na liście
                var przychodPowiazany = Widok.vPrzychody.FirstOrDefault(w => w.IdPrzychod == przychodDoEdycji.IdPrzychod);
                if (przychodPowiazany != null)
                {
                    aktualizujPrzychod(przychodPowiazany, widok, zalogujZmianePrzychodu: false);
                }

                // This recalculation runs after both copies are updated; the logged update above
                // has already recalculated once.
                obliczAktualneKwotyOszczednosci(odpalResetBindings: true);
                // Links are rebuilt from the dialog's current selections, then the row's related
                // data is refreshed from the window.
                powiazPrzychodZNieruchomosciami(przychodDoEdycji, widok.NieruchomosciPowiazaneZPrzychodem);
                powiazPrzychodZParagonami(przychodDoEdycji, widok.ParagonyPowiazaneZPrzychodem);
                powiazPrzychodZOsobami(przychodDoEdycji, widok.OsobyPowiazaneZPrzychodem);
                powiazPrzychodZPojazdami(przychodDoEdycji, widok.PojazdyPowiazaneZPrzychodem);
                odswiezDanePowiazaneZPrzychodem(przychodDoEdycji);
            }
        }
        private void odswiezDanePowiazaneZPrzychodem(vPrzychod przychod)
        {
            if (przychod != null)
            {
                ZwrocDanePowiazaneZPrzychodem(przychod.IdPrzychod);
                przychod.UstawDanePowiazane(Widok);
            }
        }
        /// <summary>
        /// Copies every editable field from the dialog onto the row between BeginUpdate and
        /// EndUpdate(true). The finally block guarantees EndUpdate even if a lookup below throws.
        /// Currency, category, saving and person on the dialog are dereferenced without null
        /// checks, so they must be set. The income place is optional.
        /// </summary>
        private void aktualizujPrzychod(vPrzychod przychodDoEdycji, IOknoDodajPrzychodView widok, bool zalogujZmianePrzychodu = false)
        {
            przychodDoEdycji.BeginUpdate();

            try
            {
                przychodDoEdycji.WlasciwoscAktualizujacaSaldoUleglaZmianie = false;

                // The period name is derived from the dialog's date, so changing the date can move
                // the row to another period.
                przychodDoEdycji.NazwaOkresu = ManagerOkresow.ZwrocNazweOkresu(widok.DataDodania);
                przychodDoEdycji.Kwota = widok.Kwota;
                
                // waluta
                przychodDoEdycji.IdWaluta = widok.IdWaluta;
                przychodDoEdycji.NazwaKultury = widok.Waluta.NazwaKultury;
                przychodDoEdycji.WalutaSkrot = widok.Waluta.Skrot;
                
                // kategoria przychodów
                przychodDoEdycji.IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow;
                przychodDoEdycji.NazwaKategorii = widok.KategoriaPrzychodow.NazwaKategorii;
                przychodDoEdycji.IkonaKategoriiBinarnie = widok.KategoriaPrzychodow.IkonaBinarnie;
                przychodDoEdycji.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow;
                // A category with no group yields a null name and icon and a transparent colour.
                // Otherwise the group is found with Single in the window's group list. An id
                // missing or duplicated there throws InvalidOperationException and leaves the row
                // partly updated.
                przychodDoEdycji.KategoriaPrzychodowNazwaGrupy = przychodDoEdycji.IdGrupaKategoriaPrzychodow == null
                                                                    ? null
                                                                    : Widok.GrupyKategoriiPrzychodow.Single(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).NazwaGrupy;
                przychodDoEdycji.KategoriaPrzychodowIkonaGrupyBinarnie = przychodDoEdycji.IdGrupaKategoriaPrzychodow == null
                                                                    ? null
                                                                    : Widok.GrupyKategoriiPrzychodow.Single(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).IkonaBinarnie;
                przychodDoEdycji.KategoriaPrzychodowKolorGrupy = przychodDoEdycji.IdGrupaKategoriaPrzychodow == null
                                                                    ? Color.Transparent
                                                                    : Widok.GrupyKategoriiPrzychodow.Single(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).Kolor;

                // oszczędność
                przychodDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                przychodDoEdycji.NazwaOszczednosci = widok.Oszczednosc.Nazwa;
                
                przychodDoEdycji.DataDodania = widok.DataDodania;
                przychodDoEdycji.Komentarz = widok.Komentarz;
                
                // osoba
                przychodDoEdycji.IdOsoba = widok.IdOsoba;
                przychodDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                
                // miejsce przychodu
                przychodDoEdycji.IdMiejscePrzychodu = widok.MiejscePrzychodu?.IdMiejscePrzychodu;
                // With no income place chosen, both its id and name become null.
                przychodDoEdycji.NazwaMiejscaPrzychodu = widok.MiejscePrzychodu != null
                                                            ? widok.MiejscePrzychodu.Nazwa
                                                            : null;

                przychodDoEdycji.Zalacznik = widok.Zalacznik;
                
                // numer transakcji
                przychodDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                przychodDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                przychodDoEdycji.Tagi = widok.Tagi;
                przychodDoEdycji.KolumnaString1 = widok.KolumnaString1;
                przychodDoEdycji.KolumnaString2 = widok.KolumnaString2;
                przychodDoEdycji.KolumnaString3 = widok.KolumnaString3;
                przychodDoEdycji.KolumnaString4 = widok.KolumnaString4;
                przychodDoEdycji.KolumnaString5 = widok.KolumnaString5;
                przychodDoEdycji.KolumnaString6 = widok.KolumnaString6;
                przychodDoEdycji.KolumnaString7 = widok.KolumnaString7;
                przychodDoEdycji.KolumnaString8 = widok.KolumnaString8;
                przychodDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                przychodDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                przychodDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                przychodDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
                przychodDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
                przychodDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
                przychodDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
                przychodDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
                przychodDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                przychodDoEdycji.NieruchomosciPowiazaneZPrzychodem = widok.NieruchomosciPowiazaneZPrzychodem;
                przychodDoEdycji.ParagonyPowiazaneZPrzychodem = widok.ParagonyPowiazaneZPrzychodem;
                przychodDoEdycji.OsobyPowiazaneZPrzychodem = widok.OsobyPowiazaneZPrzychodem;
                przychodDoEdycji.PojazdyPowiazaneZPrzychodem = widok.PojazdyPowiazaneZPrzychodem;
                // The modification time is stored in UTC.
                przychodDoEdycji.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                przychodDoEdycji.EndUpdate(true);
            }

            // Only the logged pass recalculates savings and writes history, so the unlogged
            // list-copy update adds no second history entry.
            if (zalogujZmianePrzychodu)
            {
                obliczAktualneKwotyOszczednosci(odpalResetBindings: true);
                var daneHistoriiOperacji = zalogujEdycjePrzychodu(przychodDoEdycji, widok);
                przychodDoEdycji.UstawDaneZHistoriiOperacji(daneHistoriiOperacji);
            }
        }
        #endregion

        #region Usuwanie przychodu
        /// <summary>
        /// Deletes a batch in phases: mark rows and fix related data, save, remove from both lists
        /// and optionally delete attachments, drop entity links, recalculate, and optionally log. A
        /// null or empty list returns at once. Both lists' notification flags are saved and
        /// restored rather than forced on, so a caller that had them off keeps them off.
        /// </summary>
        private void usunKolekcjePrzychodow(
            List<vPrzychod> przychodyDoUsuniecia,
            bool usunZalaczniki,
            bool zalogujUsuniecieWieluPrzychodow = true,
            bool usunDanePowiazane = true)
        {
            if (przychodyDoUsuniecia == null || przychodyDoUsuniecia.Count == 0)
                return;

            // Related-data refreshing is paused for the whole batch and resumed in the finally
            // block.
            przerwijOdswiezanieDanychPowiazanych();

            bool raiseListChangedEventsFlagPrzychodyWyswietlane = Widok.PrzychodyWyswietlane.RaiseListChangedEvents;
            Widok.PrzychodyWyswietlane.RaiseListChangedEvents = false;
            bool raiseListChangedEventsFlagPrzychody = Widok.vPrzychody.RaiseListChangedEvents;
            Widok.vPrzychody.RaiseListChangedEvents = false;
            try
            {
                // usuwanie z BLL
                przychodyDoUsuniecia.ForEach(przychod =>
                {
                    // Rows are matched by id in Widok.vPrzychody, so the marking applies to the
                    // list's instance. Ids not in the list are skipped.
                    var przychodDoUsuniecia = Widok.vPrzychody.FirstOrDefault(w => w.IdPrzychod == przychod.IdPrzychod);
                    if (przychodDoUsuniecia != null)
                    {
                        // A row still marked Dodano becomes BezZmian, since it was never stored;
                        // any other row becomes Usunieto. For example, a freshly added, unsaved
                        // row is dropped without a delete being recorded.
                        przychodDoUsuniecia.RodzajModyfikacji = przychodDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano
                                                                    ? RodzajModyfikacji.Usunieto
                                                                    : RodzajModyfikacji.BezZmian;

                        if (usunDanePowiazane)
                        {
                            var danePowiazane = ZwrocDanePowiazaneZPrzychodem(przychodDoUsuniecia);
                            // A linked planned income takes precedence: it is set back to not
                            // executed. The standing-order history entry is removed only when no
                            // planned income exists.
                            if (danePowiazane.PlanowanyPrzychod != null)
                            {
                                danePowiazane.PlanowanyPrzychod.Wykonany = false;
                                danePowiazane.PlanowanyPrzychod.DataModyfikacji = DateTime.UtcNow;
                            }
                            else if (danePowiazane.HistoriaZlecenStalychPrzychodow != null)
                            {
                                usunWpisZHistoriiZlecenStalych(danePowiazane.HistoriaZlecenStalychPrzychodow);
                            }
                        }
                    }
                });
                
                // zapis zmian do bazy danych
                ZapiszDane();
                
                // usuwanie załączników
                using (var zarzadzanie = new ZarzadzanieZalacznikami(Widok))
                {
                    // Rows are removed from the filtered list and the grid list by id after the
                    // save. Ids absent from either list are skipped there. Attachments are deleted
                    // only when requested, using the passed object.
                    foreach (var przychod in przychodyDoUsuniecia)
                    {
                        // usuwanie z filtra
                        var przychodDoUsunieciaZFiltra = Widok.PrzychodyWyswietlane.FirstOrDefault(w => w.IdPrzychod == przychod.IdPrzychod);
                        if (przychodDoUsunieciaZFiltra != null)
                        {
                            Widok.PrzychodyWyswietlane.Remove(przychodDoUsunieciaZFiltra);
                        }

                        // usuwanie z DataGridView
                        var przychodDoUsunieciaZDataGridView = Widok.vPrzychody.FirstOrDefault(w => w.IdPrzychod == przychod.IdPrzychod);
                        if (przychodDoUsunieciaZDataGridView != null)
                        {
                            Widok.vPrzychody.Remove(przychodDoUsunieciaZDataGridView);
                        }

                        // załączniki
                        if (usunZalaczniki)
                        {
                            zarzadzanie.UsunZalacznik(przychod);
                        }
                    }
                }

                // usuwanie powiązań przychodów z encjami
                usunPowiazaniaPrzychodowZEncjami(przychodyDoUsuniecia);

                // Savings are recalculated after the rows are gone, so the totals no longer
                // include them.
                obliczAktualneKwotyOszczednosci(odpalResetBindings: true);
                
                // Logging is on by default; callers can turn it off.
                if (zalogujUsuniecieWieluPrzychodow)
                {
                    zalogujUsuniecieKolekcjiPrzychodow(przychodyDoUsuniecia);
                }
            }
            finally
            {
                // Flags are restored before ResetBindings so the reset refreshes the grids once,
                // even after an exception.
                Widok.PrzychodyWyswietlane.RaiseListChangedEvents = raiseListChangedEventsFlagPrzychodyWyswietlane;
                Widok.vPrzychody.RaiseListChangedEvents = raiseListChangedEventsFlagPrzychody;

                Widok.PrzychodyWyswietlane.ResetBindings();
                Widok.vPrzychody.ResetBindings();

                wznowOdswiezanieDanychPowiazanych();
            }
        }
        /// <summary>
        /// Handles a single income picked in the delete dialog and does nothing if the dialog or
        /// its selection is null. Related data is not handled by the batch delete here
        /// (usunDanePowiazane false). Instead the dialog's choices apply: delete the planned
        /// income, mark it not executed, or leave it. The standing-order entry is removed only
        /// without a planned income and when asked.
        /// </summary>
        public void UsunPrzychod(IOknoUsunPrzychodView widok)
        {
            if (widok?.WybranyPrzychod != null)
            {
                try
                {
                    _bazaDanych.BeginTran();
                    // The income is moved to the bin before it is deleted, inside the same
                    // transaction.
                    przeniesDoKosza(widok);
                    usunKolekcjePrzychodow(new List<vPrzychod>() { widok.WybranyPrzychod }, widok.UsunZalaczniki, usunDanePowiazane:false);

                    if (widok.PlanowanyPrzychod != null)
                    {
                        if (widok.UsunPlanowanyPrzychod)
                        {
                            usunPlanowanyPrzychod(widok.PlanowanyPrzychod);
                        }
                        else if (widok.UstawPlanowanyPrzychodNaNiewykonany)
                        {
                            widok.PlanowanyPrzychod.Wykonany = false;
                            widok.PlanowanyPrzychod.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    else if (widok.HistoriaZlecenStalychPrzychodow != null && widok.UsunHistorieZlecenStalychPrzychodow)
                    {
                        usunWpisZHistoriiZlecenStalych(widok.HistoriaZlecenStalychPrzychodow);
                    }
                }
                finally
                {
                    // EndTran runs in finally, so the transaction is closed even if a step throws.
                    _bazaDanych.EndTran();
                }
            }
        }
        /// <summary>
        /// Deletes the dialog's incomes with default related-data handling and logging, then
        /// deletes the planned incomes the dialog listed. All of it runs in one BeginTran/EndTran
        /// pair. The dialog is used without a null check.
        /// </summary>
        public void UsunWielePrzychodow(IOknoUsunWielePrzychodowView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                przeniesDoKosza(widok);
                usunKolekcjePrzychodow(widok.UsuwanePrzychody, widok.UsunZalaczniki);
                usunKolekcjePlanowanychPrzychodow(widok.UsuwanePlanowanePrzychody);
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }
        #endregion

        #region Dane powiązane z ustalonym przychodem na liście
        /// <summary>
        /// Throws ArgumentNullException for a null income; otherwise delegates by id.
        /// </summary>
        public DanePowiazaneZPrzychodem ZwrocDanePowiazaneZPrzychodem(Przychod przychod)
        {
            if (przychod == null)
                throw new ArgumentNullException("Wydatek", "Błąd w metodzie pobierającej dane zależne od przychodu");

            return ZwrocDanePowiazaneZPrzychodem(przychod.IdPrzychod);
        }
        /// <summary>
        /// Wraps the single id in a one-element array and uses the multi-income lookup.
        /// </summary>
        private DanePowiazaneZPrzychodem ZwrocDanePowiazaneZPrzychodem(int idPrzychod)
        {
            return ZwrocDanePowiazaneZPrzychodami(new[] { idPrzychod });
        }
        /// <summary>
        /// Throws ArgumentNullException for a null sequence. The ids are projected lazily and
        /// evaluated only by the overload that finally reads them.
        /// </summary>
        public DanePowiazaneZPrzychodami ZwrocDanePowiazaneZPrzychodami(IEnumerable<vPrzychod> przychody)
        {
            if (przychody == null)
                throw new ArgumentNullException("Wydatki", "Błąd w metodzie pobierającej dane zależne od przychodu");

            return ZwrocDanePowiazaneZPrzychodami(przychody.Select(s => s.IdPrzychod));
        }
        /// <summary>
        /// Supplies the main window as the source the related data is looked up in.
        /// </summary>
        private DanePowiazaneZPrzychodami ZwrocDanePowiazaneZPrzychodami(IEnumerable<int> idPrzychodow)
        {
            return ZwrocDanePowiazaneZPrzychodami(idPrzychodow, Widok);
        }
        #endregion
    }
}
