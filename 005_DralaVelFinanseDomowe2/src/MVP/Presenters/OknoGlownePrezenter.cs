/*
 * The presenter keeps the main window's document list and trash list in step with the database.
 * Adding or editing a document goes through dodajEdytujDokument, which writes by modification
 * kind, reloads the row from _model and swaps it into Widok.Dokumenty. Deleting documents marks
 * them, calls ZapiszDane, then drops them from the view and can remove their attachments. The
 * trash helpers wrap entity views in Sync objects that implement IKosz, insert them into the
 * database and put them at the top of Widok.Kosz. Each method that changes a bound list turns off
 * RaiseListChangedEvents and, in a finally block, turns it back on and calls ResetBindings, so the
 * bound control refreshes once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using DralaVel.BazaDanych;

using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.Obserwatory;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, System.ComponentModel.INotifyPropertyChanged
    {
        private ZarzadzanieWyswietlanymiAktywami _zarzadzanieWyswietlanymiAktywami;
        private readonly Powiadomienia _powiadomienia;
        private readonly KursyWalut _kursyWalut;
        private GrupowanieWydatkow _grupowanieWydatkow;
        private ObserwatorDanePowiazaneZWydatkiem _obserwatorDanePowiazaneZWydatkiem;
        private GrupowaniePrzychodow _grupowaniePrzychodow;
        private ObserwatorDanePowiazaneZPrzychodem _obserwatorDanePowiazaneZPrzychodem;
        /// <summary>
        /// Used here only to reload a saved document by id, so the view shows the stored values.
        /// </summary>
        private OknoGlowneModel _model;

        private readonly System.Threading.SynchronizationContext _synchContext;

        /// <summary>
        /// The persistence gateway for inserts, updates, deletes and the transaction around a batch
        /// of trash entries.
        /// </summary>
        private readonly DAL.BazaDanych.BazaDanych _bazaDanych;
        /// <summary>
        /// Passed into every trash entry created in this part.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly ManagerStanowZasobowFinansowych _managerStanowZasobowFinansowych;
        private readonly Tlumaczenia _tlumaczenia;

        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Oczekujące>")]
        public void DodajDokument(global::DralaVel.FinanseDomowe2.MVP.Views.IOknoDodajDokumentView widok, int idGrupaOsob)
        {

            // The factory builds the entity from the dialog's fields. Its RodzajModyfikacji
            // decides whether dodajEdytujDokument inserts or updates it.
            var dokumentDoDodania = vDokument.UtworzInstancje(widok, idGrupaOsob);

            dodajEdytujDokument(dokumentDoDodania);
        }

        public void EdytujDokument(Dokument dokumentDoEdycji, IOknoDodajDokumentView widok)
        {
            if (dokumentDoEdycji != null && widok != null)
            {
                // BeginUpdate/EndUpdate group the five assignments into one update. The true
                // passed to EndUpdate differs from the false used for trash entries below.
                dokumentDoEdycji.BeginUpdate();
                try
                {
                    dokumentDoEdycji.Nazwa = widok.Nazwa;
                    dokumentDoEdycji.DataDodania = widok.DataDodania;
                    dokumentDoEdycji.Zalacznik = widok.Zalacznik;
                    dokumentDoEdycji.Tagi = widok.Tagi;
                    // The modification time is stored in UTC, not local time.
                    dokumentDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    dokumentDoEdycji.EndUpdate(true);
                    // This call is in the finally block, so the save and view refresh run even if
                    // an assignment above throws. The exception still propagates afterwards.
                    dodajEdytujDokument(dokumentDoEdycji);
                }
            }
        }

        private void dodajEdytujDokument(Dokument dokument)
        {
            if (dokument != null)
            {

                try
                {
                    // Events are off during the remove and add below, so the grid does not redraw
                    // for each step. They are switched back on unconditionally in the finally
                    // block.
                    Widok.Dokumenty.RaiseListChangedEvents = false;
                    // Only Dodano and Zmieniono write to the database. Any other kind skips the
                    // write but still reloads and replaces the row.
                    switch (dokument.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertDokument(dokument);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateDokument(dokument);

                            // The stale copy is removed here. If the reload below returns null,
                            // the edited document is left out of the list.
                            var dokDoZmiany = Widok.Dokumenty.FirstOrDefault(f => f.IdDokument == dokument.IdDokument);
                            if (dokDoZmiany != null)
                                Widok.Dokumenty.Remove(dokDoZmiany);

                            break;
                    }
                    // The row is reloaded from the model rather than reusing the passed object, so
                    // the list holds the stored form of the document.
                    var dok = _model.PobierzDokument(dokument.IdDokument);

                    if (dok != null)
                    {
                        // Any row with the same id is removed before adding, so the list never
                        // holds two rows for one document. A new or edited document ends up at the
                        // end of the list.
                        var dokDoUsuniecia = Widok.Dokumenty.FirstOrDefault(f => f.IdDokument == dok.IdDokument);
                        if (dokDoUsuniecia != null)
                            Widok.Dokumenty.Remove(dokDoUsuniecia);

                        Widok.Dokumenty.Add(dok);
                    }
                }
                finally
                {
                    Widok.Dokumenty.RaiseListChangedEvents = true;
                    // ResetBindings makes the bound control re-read the whole list after the
                    // silent changes.
                    Widok.Dokumenty.ResetBindings();
                }

            }
        }

        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Oczekujące>")]
        public void UsunDokument(IOknoUsunDokumentView widok)
        {
            if (widok != null)
            {
                // The document goes to the trash before it is marked and removed from the list
                // below.
                przeniesDoKosza(widok);
                usunKolekcjeDokumentow(new List<vDokument>() { widok.DokumentDoUsuniecia }, widok.UsunZalaczniki);
            }
        }

        private void usunKolekcjeDokumentow(List<vDokument> dokumentyDoUsuniecia, bool usunZalaczniki)
        {
            if (dokumentyDoUsuniecia != null)
            {
                // The caller's event setting is saved and restored in finally, so nested
                // suspensions are not re-enabled early.
                var _zd = Widok.Dokumenty.RaiseListChangedEvents;
                Widok.Dokumenty.RaiseListChangedEvents = false;
                try
                {
                    dokumentyDoUsuniecia.ForEach(dokument =>
                    {
                        var dok = Widok.Dokumenty.FirstOrDefault(w => w.IdDokument == dokument.IdDokument);
                        if (dok != null)
                        {
                            // A document added but never saved has nothing to delete in the
                            // database. It is reset to BezZmian instead of Usunieto. For example,
                            // a new unsaved row becomes BezZmian, while a loaded row becomes
                            // Usunieto.
                            if (dok.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                dok.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                dok.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    });

                    // ZapiszDane runs while the marked rows are still in Widok.Dokumenty, before
                    // the loop below removes them from the view.
                    ZapiszDane();

                    // Usuń w interfejsie
                    using (var zuz = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (var dokument in dokumentyDoUsuniecia)
                        {
                            // The row is looked up again by id because the list items can be
                            // different objects from those passed in.
                            var dok = Widok.Dokumenty.FirstOrDefault(w => w.IdDokument == dokument.IdDokument);
                            if (dok != null)
                                Widok.Dokumenty.Remove(dok);

                            if (usunZalaczniki)
                                zuz.UsunZalacznik(dok);
                        }
                    }
                }
                finally
                {
                    Widok.Dokumenty.RaiseListChangedEvents = _zd;
                    Widok.Dokumenty.ResetBindings();
                }
            }
        }

        public DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZDokumentem ZwrocDanePowiazaneZDokumentem(Dokument dokument)
        {
            // This overload only checks for null and delegates to the id-based overload.
            if (dokument != null)
                return ZwrocDanePowiazaneZDokumentem(dokument.IdDokument);
            else
                throw new ArgumentNullException(nameof(Dokument), @"Błąd w metodzie pobierającej dane zależne od dokumentu");
        }
        public DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZDokumentem ZwrocDanePowiazaneZDokumentem(int idDokument)
        {
            var result = new DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZDokumentem();

            return result;
        }

        private void przeniesKoszNaInnaOsobe(IEnumerable<vKosz> doPrzeniesienia, int idNowaOsoba)
        {

            // Trash entries are written to the database first and then changed in memory, all with
            // list events suspended.
            var _zd = Widok.Kosz.RaiseListChangedEvents;
            Widok.Kosz.RaiseListChangedEvents = false;
            try
            {
                if (doPrzeniesienia != null)
                {
                    // All selected entries are reassigned in one database call before the
                    // in-memory objects change.
                    _bazaDanych.UpdateKoszIdOsoba(doPrzeniesienia, idNowaOsoba);
                    foreach (var k in doPrzeniesienia)
                    {
                        k.BeginUpdate();
                        k.IdOsoba = idNowaOsoba;
                        // The entries are marked BezZmian because the database already holds the
                        // new owner, so a later save has nothing to write. EndUpdate(false) closes
                        // the edit.
                        k.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        k.EndUpdate(false);
                    }
                }
            }
            finally
            {
                // When doPrzeniesienia is null, nothing changes, but the bindings are still reset
                // here.
                Widok.Kosz.RaiseListChangedEvents = _zd;
                Widok.Kosz.ResetBindings();
            }
        }

        private void usunKolekcjeKosza(IEnumerable<vKosz> doUsuniecia)
        {
            var _zd = Widok.Kosz.RaiseListChangedEvents;
            Widok.Kosz.RaiseListChangedEvents = false;
            try
            {
                if (doUsuniecia != null)
                {
                    // The rows are deleted in the database first, then the matching items are
                    // removed from the view by IdKosz.
                    _bazaDanych.DeleteKosz(doUsuniecia);
                    foreach (var k in doUsuniecia)
                    {
                        // Items are matched by IdKosz, not by reference, so a caller may pass
                        // objects that are not in Widok.Kosz.
                        var koszUsun = Widok.Kosz.FirstOrDefault(f => f.IdKosz == k.IdKosz);
                        if (koszUsun != null)
                            Widok.Kosz.Remove(koszUsun);
                    }
                }
            }
            finally
            {
                Widok.Kosz.RaiseListChangedEvents = _zd;
                Widok.Kosz.ResetBindings();
            }
        }

        private void dodajDoKosza(IEnumerable<DAL.Encje.Interfejsy.IKosz> daneDoKosza)
        {
            var _zd = Widok.Kosz.RaiseListChangedEvents;
            Widok.Kosz.RaiseListChangedEvents = false;
            try
            {
                // An empty or null sequence skips both the transaction and the inserts. Only the
                // bindings are reset.
                if (daneDoKosza != null && daneDoKosza.Any())
                {
                    // Lista obiektów, które trafią do kosza
                    var daneDoKoszaLista = daneDoKosza.Select(encjaDoKosza => vKosz.UtworzInstancje(encjaDoKosza, false, _zalogowanyUzytkownik)).ToList();

                    try
                    {
                        // The inserts share one transaction. EndTran runs in finally, so it is
                        // reached even when an insert throws.
                        _bazaDanych.BeginTran();

                        foreach (var wpisDoKosza in daneDoKoszaLista)
                        {
                            _bazaDanych.InsertKosz(wpisDoKosza);

                            // Each entry goes to index 0, so the batch appears reversed at the
                            // top. Inserting a, b, c leaves c, b, a as the first three rows.
                            Widok.Kosz.Insert(0, wpisDoKosza);
                        }
                    }
                    finally
                    {
                        _bazaDanych.EndTran();
                    }
                }
            }
            finally
            {
                Widok.Kosz.RaiseListChangedEvents = _zd;
                Widok.Kosz.ResetBindings();
            }
        }
        /// <summary>
        /// The single-entry form has no transaction and does not suspend list events, so the view
        /// sees one change notification.
        /// </summary>
        private void dodajDoKosza(DAL.Encje.Interfejsy.IKosz encjaDoKosza, bool usunNaZawsze)
        {
            // usunNaZawsze is passed through to the trash entry, unlike the batch overload, which
            // always passes false.
            var wpisDoKosza = vKosz.UtworzInstancje(encjaDoKosza, usunNaZawsze, _zalogowanyUzytkownik);

            _bazaDanych.InsertKosz(wpisDoKosza);

            Widok.Kosz.Insert(0, wpisDoKosza);
        }
        /// <summary>
        /// A null expense is ignored, so nothing is written or shown.
        /// </summary>
        private void dodajWydatekDoKosza(vWydatek wydatek, bool usunNaZawsze)
        {
            if (wydatek != null)
            {
                // Dodaj do kosza
                var wydatekDoKosza = new BLL.Synchronizacja.Encje.WydatekSync(wydatek, Widok);
                dodajDoKosza(wydatekDoKosza, usunNaZawsze);
            }
        }
        private void dodajPojazdSerwisDoKosza(vPojazdSerwis pojazdSerwis, bool usunNaZawsze)
        {
            if (pojazdSerwis != null)
            {
                // Dodaj do kosza
                var pojazdSerwisDoKosza = new BLL.Synchronizacja.Encje.PojazdSerwisSync(pojazdSerwis, Widok);
                dodajDoKosza(pojazdSerwisDoKosza, usunNaZawsze);
            }
        }

        /// <summary>
        /// Each of these list builders returns an empty list, never null, for null or empty input.
        /// The result can go straight to the batch dodajDoKosza, which skips empty input.
        /// </summary>
        private List<DAL.Encje.Interfejsy.IKosz> wydatkiNaKosz(IEnumerable<vWydatek> wydatki)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (wydatki != null && wydatki.Any())
            {
                // Select is materialised by AddRange, so each item gets exactly one wrapper.
                result.AddRange(wydatki.Select(wydatek => wydatekNaKosz(wydatek)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz wydatekNaKosz(vWydatek wydatek)
        {
            // Each single-item converter builds the Sync wrapper matching its entity type, with
            // the view as a second argument.
            return new BLL.Synchronizacja.Encje.WydatekSync(wydatek, Widok);
        }
        private List<DAL.Encje.Interfejsy.IKosz> planowaneWydatkiNaKosz(IEnumerable<vPlanowanyWydatek> planowaneWydatki)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (planowaneWydatki != null && planowaneWydatki.Any())
            {
                result.AddRange(planowaneWydatki.Select(planowanyWydatek => planowanyWydatekNaKosz(planowanyWydatek)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz planowanyWydatekNaKosz(vPlanowanyWydatek planowanyWydatek)
        {
            return new BLL.Synchronizacja.Encje.PlanowanyWydatekSync(planowanyWydatek, Widok);
        }
        private List<DAL.Encje.Interfejsy.IKosz> historiaZlecenStalychWydatkowNaKosz(IEnumerable<vHistoriaZlecenStalychWydatkow> historiaZlecenStalychWydatkow)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (historiaZlecenStalychWydatkow != null && historiaZlecenStalychWydatkow.Any())
            {
                // Same pattern as the expense lists. The input is enumerated twice, once by Any
                // and once by Select.
                result.AddRange(historiaZlecenStalychWydatkow.Select(hist => historiaZlecenStalychWydatkowNaKosz(hist)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz historiaZlecenStalychWydatkowNaKosz(vHistoriaZlecenStalychWydatkow historiaZlecenStalychWydatkow)
        {
            return new BLL.Synchronizacja.Encje.HistoriaZlecenStalychWydatkowSync(historiaZlecenStalychWydatkow, Widok);
        }
        private List<DAL.Encje.Interfejsy.IKosz> miejscaWydatkowNaKosz(IEnumerable<MiejsceWydatku> miejscaWydatkow)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (miejscaWydatkow != null && miejscaWydatkow.Any())
            {
                result.AddRange(miejscaWydatkow.Select(miejsceWydatku => miejsceWydatkuNaKosz(miejsceWydatku)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz miejsceWydatkuNaKosz(MiejsceWydatku miejscePrzychodu)
        {
            return new BLL.Synchronizacja.Encje.MiejsceWydatkuSync(miejscePrzychodu, Widok);
        }
        private List<DAL.Encje.Interfejsy.IKosz> zleceniaStaleWydatkowNaKosz(IEnumerable<vZlecenieStaleWydatek> zleceniaStale)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (zleceniaStale != null && zleceniaStale.Any())
            {
                result.AddRange(zleceniaStale.Select(zlecenieStale => zlecenieStaleWydatekNaKosz(zlecenieStale)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz zlecenieStaleWydatekNaKosz(vZlecenieStaleWydatek zlecenieStale)
        {
            return new BLL.Synchronizacja.Encje.ZlecenieStaleWydatekSync(zlecenieStale, Widok);
        }
        /// <summary>
        /// Income lists follow the same shape as the expense lists. Null or empty input gives an
        /// empty list.
        /// </summary>
        private List<DAL.Encje.Interfejsy.IKosz> przychodyNaKosz(IEnumerable<vPrzychod> przychody)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (przychody != null && przychody.Any())
            {
                result.AddRange(przychody.Select(przychod => przychodNaKosz(przychod)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz przychodNaKosz(vPrzychod przychod)
        {
            return new BLL.Synchronizacja.Encje.PrzychodSync(przychod, Widok);
        }
        private List<DAL.Encje.Interfejsy.IKosz> planowanePrzychodyNaKosz(IEnumerable<vPlanowanyPrzychod> planowanePrzychody)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (planowanePrzychody != null && planowanePrzychody.Any())
            {
                result.AddRange(planowanePrzychody.Select(planowanyPrzychod => planowanyPrzychodNaKosz(planowanyPrzychod)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz planowanyPrzychodNaKosz(vPlanowanyPrzychod planowanyPrzychod)
        {
            return new BLL.Synchronizacja.Encje.PlanowanyPrzychodSync(planowanyPrzychod, Widok);
        }
        /// <summary>
        /// This is the income counterpart of historiaZlecenStalychWydatkowNaKosz. It returns an
        /// empty list when there is no history.
        /// </summary>
        private List<DAL.Encje.Interfejsy.IKosz> historiaZlecenStalychPrzychodowNaKosz(IEnumerable<vHistoriaZlecenStalychPrzychodow> historiaZlecenStalychPrzychodow)
        {
            var result = new List<DAL.Encje.Interfejsy.IKosz>();
            if (historiaZlecenStalychPrzychodow != null && historiaZlecenStalychPrzychodow.Any())
            {
                result.AddRange(historiaZlecenStalychPrzychodow.Select(hist => historiaZlecenStalychPrzychodowNaKosz(hist)));
            }
            return result;
        }
        private DAL.Encje.Interfejsy.IKosz historiaZlecenStalychPrzychodowNaKosz(vHistoriaZlecenStalychPrzychodow historiaZlecenStalychPrzychodow)
        {
            return new BLL.Synchronizacja.Encje.HistoriaZlecenStalychPrzychodowSync(historiaZlecenStalychPrzychodow, Widok);
        }
    }
}
