using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Metoda pobiera dane powiazane z serwisem pojazdu
        /// </summary>
        /// <param name="pojazdSerwis">Przekazuje serwis, dla ktorego nalezy pobrac dane</param>
        /// <returns>Zwracany jest obiekt zawierajacy wszystke dane powiazane z serwisem pojazdu</returns>
        public DanePowiazaneZSerwisemPojazdu ZwrocDanePowiazaneZSerwisemPojazdu(vPojazdSerwis pojazdSerwis)
        {
            if (pojazdSerwis != null)
                return this.ZwrocDanePowiazaneZSerwisemPojazdu(pojazdSerwis.IdSerwis);

            // A null service is rejected with ArgumentNullException instead of returning an empty
            // result, so callers must pass a selected row.
            throw new ArgumentNullException("PojazdSerwis", "Błąd w metodzie pobierającej dane powiązane z serwisem pojazdu");
        }

        /// <summary>
        /// Metoda pobiera dane powiazane z serwisem pojazdu
        /// </summary>
        /// <param name="idSerwis">Przekazuje id serwisu, dla ktorego nalezy pobrac dane</param>
        /// <returns>Zwracany jest obiekt zawierajacy wszystke dane powiazane z serwisem pojazdu</returns>
        public DanePowiazaneZSerwisemPojazdu ZwrocDanePowiazaneZSerwisemPojazdu(Int32 idSerwis)
        {
            // The id is not used to fill the returned object, so every call gets a new empty
            // DanePowiazaneZSerwisemPojazdu.
            DanePowiazaneZSerwisemPojazdu zwrot = new DanePowiazaneZSerwisemPojazdu();

            return zwrot;
        }

        /// <summary>
        /// Metoda usuwa serwis pojazdu i przenosi do kosza.
        /// Metoda obsluguje transakcje
        /// </summary>
        /// <param name="widok">Przekazywany jest wypelniony widok do usuwania serwisu pojazdu</param>
        public void UsunPojazdSerwis(IOknoUsunPojazdSerwisView widok)
        {
            // BeginTran runs before the null check, so a null view still opens and then closes a
            // transaction. EndTran sits in finally, so it runs on success and when trash or delete
            // throws.
            try
            {
                //rozpoczecie transakcji
                this._bazaDanych.BeginTran();

                if (widok != null)
                {
                    //wpierw przenosimy do kosza
                    this.przeniesDoKosza(widok);

                    // The selection is wrapped in a one-element list so the shared collection
                    // delete can be reused. The user's choice about attachment files is passed
                    // through unchanged.
                    this.usunKolekcjeSerwisowPojazdow(new List<vPojazdSerwis> { widok.WybranyPojazdSerwis }, widok.UsunZalaczniki);
                }
            }
            finally
            {
                //zakonczenie transakcji
                this._bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Metoda usuwa serwis pojazdu
        /// </summary>
        /// <param name="pojazdSerwis">Przekazywany jest serwis pojazdu do usuniecia</param>
        public void UsunPojazdSerwis(vPojazdSerwis pojazdSerwis)
        {
            // The transaction closes in finally, as in the view-based overload. Here the order is
            // reversed: the database delete runs first and the trash entry is added afterwards.
            try
            {
                //rozpoczecie transakcji
                this._bazaDanych.BeginTran();

                if (pojazdSerwis != null)
                {
                    // False keeps the attachment files on disk, because the entry is about to be
                    // placed in the trash.
                    this.usunKolekcjeSerwisowPojazdow(new List<vPojazdSerwis> { pojazdSerwis }, false);

                    this.dodajPojazdSerwisDoKosza(pojazdSerwis, true);
                }
            }
            finally
            {
                //zakonczenie transakcji
                this._bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Metoda usuwa serwisy pojazdow
        /// </summary>
        /// <param name="serwisyPojazdowDoUsuniecia">Przekazywane sa serwisy pojazdow do usuniecia</param>
        /// <param name="usunZalaczniki">Przekazywana jest informacja czy usuwac zalaczniki</param>
        private void usunKolekcjeSerwisowPojazdow(IEnumerable<vPojazdSerwis> serwisyPojazdowDoUsuniecia, Boolean usunZalaczniki)
        {
            // A null collection does nothing; an empty one still calls ZapiszDane and resets the
            // bindings.
            if (serwisyPojazdowDoUsuniecia != null)
            {
                // The current flag is kept so the finally block can restore it rather than forcing
                // it on. This matters if a caller had already switched events off.
                Boolean raiseListChangedEvents = this.Widok.PojazdySerwisy.RaiseListChangedEvents;

                //na czas aktualizacji wylaczam dodawanie zdarzen
                this.Widok.PojazdySerwisy.RaiseListChangedEvents = false;

                try
                {
                    foreach (vPojazdSerwis pojazdSerwis in serwisyPojazdowDoUsuniecia)
                    {
                        //lokalna lista
                        vPojazdSerwis usunSerwisPojazdu = this.Widok.PojazdySerwisy.FirstOrDefault(w => (w.IdSerwis == pojazdSerwis.IdSerwis));

                        // An id that is not in the local list is skipped in this pass and is not
                        // marked for deletion.
                        if (usunSerwisPojazdu != null)
                        {
                            // A row still marked Dodany was never written to the database, so it
                            // becomes Brak and nothing is deleted. Any other state becomes
                            // UsuniecieFizyczne so ZapiszDane removes the row.
                            if (usunSerwisPojazdu.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                usunSerwisPojazdu.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                usunSerwisPojazdu.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }

                        //powinowate serwisy pojazdu
                        this.Widok.PojazdySerwisy.Where(w => w.IdNastepnyWykonanySerwis == pojazdSerwis.IdSerwis).ToList().ForEach(f => f.IdNastepnyWykonanySerwis = null);
                    }

                    //zapisuje dane do bazy danych
                    this.ZapiszDane();

                    // The attachment manager is created once for the whole batch and disposed when
                    // the loop ends.
                    using (ZarzadzanieZalacznikami zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this.Widok))
                    {
                        // The input collection is enumerated a second time, so it must yield the
                        // same items on each pass. The local row is looked up again by id.
                        foreach (vPojazdSerwis pojazdSerwis in serwisyPojazdowDoUsuniecia)
                        {
                            //lokalna lista
                            vPojazdSerwis usunSerwisPojazdu = this.Widok.PojazdySerwisy.FirstOrDefault(w => (w.IdSerwis == pojazdSerwis.IdSerwis));

                            //usuwam kolekcje serwisow pojazdu
                            if (usunSerwisPojazdu != null)
                                this.Widok.PojazdySerwisy.Remove(usunSerwisPojazdu);

                            //jezeli usuwam zalaczniki, to wszystkie pliki zalacznikow tego serwisu usuwamy
                            if (usunZalaczniki)
                                zarzadzanieZalacznikami.UsunZalacznik(pojazdSerwis);
                        }
                    }
                }
                finally
                {
                    //po resecie wlaczam dodawanie zdarzen
                    this.Widok.PojazdySerwisy.RaiseListChangedEvents = raiseListChangedEvents;
                    // Events were off during the changes, so one full reset lets bound controls
                    // catch up in a single refresh.
                    this.Widok.PojazdySerwisy.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda dodaje przeglad pojazdu.
        /// </summary>
        /// <param name="widok">Przekazywany jest wypelniony widok przegladu pojazdu</param>
        public void DodajPojazdPrzeglad(IOknoDodajEdytujPojazdPrzegladView widok)
        {
            if (widok != null)
            {
                // A new entry is built from the view and goes down the shared add-or-edit path.
                vPojazdPrzeglad pojazdPrzeglad = vPojazdPrzeglad.UtworzInstancje(widok);
                this.dodajEdytujPojazdPrzeglad(pojazdPrzeglad);
            }
        }

        /// <summary>
        /// Metoda edytuje wybrany przeglad pojazdu.
        /// </summary>
        /// <param name="przegladDoEdycji">Przekazywany jest przeglad pojazdu do edycji</param>
        /// <param name="widok">Przekazywany jest wypelniony widok przegladu pojazdu</param>
        public void EdytujPojazdPrzeglad(vPojazdPrzeglad przegladDoEdycji, IOknoDodajEdytujPojazdPrzegladView widok)
        {
            // Nothing happens unless both the entry and the view are given.
            if (przegladDoEdycji != null && widok != null)
            {
                //przeniesienie danych z okna do danych biznesowych
                przegladDoEdycji.BeginUpdate();
                try
                {
                    przegladDoEdycji.Komentarz = widok.Komentarz;
                    przegladDoEdycji.OpisPrzegladu = widok.OpisPrzegladu;
                    przegladDoEdycji.PrzegladPlanowany = widok.PrzegladPlanowany;
                    przegladDoEdycji.InformujGdyKoniec = widok.InformujGdyKoniec;
                    przegladDoEdycji.MiejscePrzegladu = widok.MiejscePrzegladu;
                    przegladDoEdycji.Przebieg = widok.Przebieg;
                    przegladDoEdycji.DataDodania = widok.DataDodania;
                    przegladDoEdycji.DataDo = widok.DataDo;
                    przegladDoEdycji.IdWydatek = widok.IdWydatek;
                    przegladDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                    // The null-conditional copies clear the cached expense date, currency and
                    // amount when no expense is selected.
                    przegladDoEdycji.WydatekDataDodania = widok.WybranyWydatek?.DataDodania;
                    przegladDoEdycji.WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot;
                    przegladDoEdycji.WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury;
                    przegladDoEdycji.WydatekKwota = widok.WybranyWydatek?.Kwota;
                    przegladDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;
                    // The modification time is stored in UTC.
                    przegladDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // The save call sits in finally, so it follows any exit from the copy block.
                    przegladDoEdycji.EndUpdate(false);
                    //zapisuje dane biznesowe
                    this.dodajEdytujPojazdPrzeglad(przegladDoEdycji);
                }
            }
        }

        /// <summary>
        /// Metoda dodaje lub edytuje wybrany przeglad pojazdu.
        /// </summary>
        /// <param name="przeglad">Przekazywany jest przeglad pojazdu</param>
        private void dodajEdytujPojazdPrzeglad(PojazdPrzeglad przeglad)
        {
            // A null entry does nothing, and list events are not touched.
            if (przeglad != null)
            {
                try
                {
                    //na czas aktualizacji wylaczam zdarzenia listy
                    this.Widok.PojazdyPrzeglady.RaiseListChangedEvents = false;

                    // Dodany is inserted. Edytowany is updated and its stale local copy is
                    // dropped. Any other state skips the database write but still reloads the row
                    // below.
                    switch (przeglad.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            this._bazaDanych.InsertPojazdPrzeglad(przeglad);
                            break;

                        case RodzajModyfikacji.Zmieniono:
                            this._bazaDanych.UpdatePojazdPrzeglad(przeglad);

                            //aktualizuje dane w lokalnej kolekcji!
                            //usuwam przeglad pojazdu
                            vPojazdPrzeglad misc = this.Widok.PojazdyPrzeglady.FirstOrDefault(f => (f.IdPrzeglad == przeglad.IdPrzeglad));

                            if (misc != null)
                                this.Widok.PojazdyPrzeglady.Remove(misc);
                            break;
                    }

                    // The row is read back through the model so the list holds the view object
                    // stored in the database, not the edited instance.
                    vPojazdPrzeglad pojazdPrzeglad = this._model.PobierzvPojazdPrzeglad(przeglad.IdPrzeglad);

                    if (pojazdPrzeglad != null)
                    {
                        //wpierw usuwam - jezeli istnieje
                        vPojazdPrzeglad usunPojazdPrzeglad = this.Widok.PojazdyPrzeglady.FirstOrDefault(f => (f.IdPrzeglad == pojazdPrzeglad.IdPrzeglad));

                        if (usunPojazdPrzeglad != null)
                            this.Widok.PojazdyPrzeglady.Remove(usunPojazdPrzeglad);

                        //przeglad pojazdu
                        this.Widok.PojazdyPrzeglady.Add(pojazdPrzeglad);

                        //przypinam wydatek
                        if (pojazdPrzeglad.IdWydatek != null)
                            this.powiazWydatekZPojazdami((Int32)pojazdPrzeglad.IdWydatek, new[] { pojazdPrzeglad.IdPojazd });
                    }
                }
                finally
                {
                    //po wszystkim zawsze wlaczam zdarzenia listy dla kolekcji
                    this.Widok.PojazdyPrzeglady.RaiseListChangedEvents = true;
                    // A reset is needed because the removal and add happened with events off.
                    this.Widok.PojazdyPrzeglady.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda pobiera dane powiazane z przegladem pojazdu
        /// </summary>
        /// <param name="pojazdPrzeglad">Przekazuje przeglad, dla ktorego nalezy pobrac dane</param>
        /// <returns>Zwracany jest obiekt zawierajacy wszystke dane powiazane z przegladem pojazdu</returns>
        public DanePowiazaneZPrzeglademPojazdu ZwrocDanePowiazaneZPrzeglademPojazdu(vPojazdPrzeglad pojazdPrzeglad)
        {
            if (pojazdPrzeglad != null)
                return this.ZwrocDanePowiazaneZPrzeglademPojazdu(pojazdPrzeglad.IdPrzeglad);

            // A null inspection is rejected with ArgumentNullException, as the service variant is.
            throw new ArgumentNullException("PojazdPrzeglad", "Błąd w metodzie pobierającej dane powiązane z przeglądem pojazdu");
        }

        /// <summary>
        /// Metoda pobiera dane powiazane z przegladem pojazdu
        /// </summary>
        /// <param name="idPrzeglad">Przekazuje id przegladu, dla ktorego nalezy pobrac dane</param>
        /// <returns>Zwracany jest obiekt zawierajacy wszystke dane powiazane z przegladem pojazdu</returns>
        public DanePowiazaneZPrzeglademPojazdu ZwrocDanePowiazaneZPrzeglademPojazdu(Int32 idPrzeglad)
        {
            // The id is not used, so the result is always a new empty object.
            DanePowiazaneZPrzeglademPojazdu zwrot = new DanePowiazaneZPrzeglademPojazdu();

            return zwrot;
        }

        /// <summary>
        /// Metoda usuwa przeglad pojazdu i przenosi do kosza.
        /// Metoda obsluguje transakcje
        /// </summary>
        /// <param name="widok">Przekazywany jest wypelniony widok do usuwania przegladu pojazdu</param>
        public void UsunPojazdPrzeglad(IOknoUsunPojazdPrzegladView widok)
        {
            // The transaction opens before the null check and is always closed in finally.
            try
            {
                //rozpoczecie transakcji
                this._bazaDanych.BeginTran();

                if (widok != null)
                {
                    //wpierw przenosimy do kosza
                    this.przeniesDoKosza(widok);

                    // The inspection goes to the trash first and is then physically deleted, with
                    // the user's choice about attachment files.
                    this.usunKolekcjePrzegladowPojazdow(new List<vPojazdPrzeglad> { widok.WybranyPojazdPrzeglad }, widok.UsunZalaczniki);
                }
            }
            finally
            {
                //zakonczenie transakcji
                this._bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Metoda usuwa przeglady pojazdow
        /// </summary>
        /// <param name="przegladyPojazdowDoUsuniecia">Przekazywane sa przeglady pojazdow do usuniecia</param>
        /// <param name="usunZalaczniki">Przekazywana jest informacja czy usuwac zalaczniki</param>
        private void usunKolekcjePrzegladowPojazdow(IEnumerable<vPojazdPrzeglad> przegladyPojazdowDoUsuniecia, Boolean usunZalaczniki)
        {
            // A null collection does nothing. Unlike services, no links between inspections are
            // cleared.
            if (przegladyPojazdowDoUsuniecia != null)
            {
                // The prior event flag is restored in finally.
                Boolean raiseListChangedEvents = this.Widok.PojazdyPrzeglady.RaiseListChangedEvents;

                //na czas aktualizacji wylaczam dodawanie zdarzen
                this.Widok.PojazdyPrzeglady.RaiseListChangedEvents = false;

                try
                {
                    foreach (vPojazdPrzeglad pojazdPrzeglad in przegladyPojazdowDoUsuniecia)
                    {
                        //lokalna lista
                        vPojazdPrzeglad usunPrzegladPojazdu = this.Widok.PojazdyPrzeglady.FirstOrDefault(w => (w.IdPrzeglad == pojazdPrzeglad.IdPrzeglad));

                        if (usunPrzegladPojazdu != null)
                        {
                            // Never-saved rows become Brak. Stored rows are marked for physical
                            // deletion by ZapiszDane.
                            if (usunPrzegladPojazdu.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                usunPrzegladPojazdu.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                usunPrzegladPojazdu.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }

                    //zapisuje dane do bazy danych
                    this.ZapiszDane();

                    using (ZarzadzanieZalacznikami zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this.Widok))
                    {
                        // The input is enumerated again, so it must yield the same items on both
                        // passes.
                        foreach (vPojazdPrzeglad pojazdPrzeglad in przegladyPojazdowDoUsuniecia)
                        {
                            //lokalna lista
                            vPojazdPrzeglad usunPrzegladPojazdu = this.Widok.PojazdyPrzeglady.FirstOrDefault(w => (w.IdPrzeglad == pojazdPrzeglad.IdPrzeglad));

                            //usuwam kolekcje przegladow pojazdu
                            if (usunPrzegladPojazdu != null)
                                this.Widok.PojazdyPrzeglady.Remove(usunPrzegladPojazdu);

                            //jezeli usuwam zalaczniki, to wszystkie pliki zalacznikow tego przegladu usuwamy
                            if (usunZalaczniki)
                                zarzadzanieZalacznikami.UsunZalacznik(pojazdPrzeglad);
                        }
                    }
                }
                finally
                {
                    //po resecie wlaczam dodawanie zdarzen
                    this.Widok.PojazdyPrzeglady.RaiseListChangedEvents = raiseListChangedEvents;
                    // One reset refreshes bound controls after the silent changes.
                    this.Widok.PojazdyPrzeglady.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda dodaje ubezpieczenie pojazdu.
        /// </summary>
        /// <param name="widok">Przekazywany jest wypelniony widok ubezpieczenia pojazdu</param>
        public void DodajPojazdUbezpieczenie(IOknoDodajEdytujPojazdUbezpieczenieView widok)
        {
            if (widok != null)
            {
                // A new policy is built from the view and passed to the shared add-or-edit path.
                vPojazdUbezpieczenie pojazdUbezpieczenie = vPojazdUbezpieczenie.UtworzInstancje(widok);
                this.dodajEdytujPojazdUbezpieczenie(pojazdUbezpieczenie);
            }
        }

        /// <summary>
        /// Metoda edytuje ubezpieczenie pojazdu.
        /// </summary>
        /// <param name="ubezpieczenieDoEdycji">Przekazywane jest ubezpieczenie pojazdu do edycji</param>
        /// <param name="widok">Przekazywany jest wypelniony widok ubezpieczenia pojazdu</param>
        public void EdytujPojazdUbezpieczenie(vPojazdUbezpieczenie ubezpieczenieDoEdycji, IOknoDodajEdytujPojazdUbezpieczenieView widok)
        {
            // Both the policy and the view are required; otherwise nothing happens.
            if (ubezpieczenieDoEdycji != null && widok != null)
            {
                //przeniesienie danych z okna do danych biznesowych
                ubezpieczenieDoEdycji.BeginUpdate();
                try
                {
                    ubezpieczenieDoEdycji.DataOd = widok.DataOd;
                    ubezpieczenieDoEdycji.DataDo = widok.DataDo;
                    ubezpieczenieDoEdycji.UbezpieczeniePlanowane = widok.UbezpieczeniePlanowane;
                    ubezpieczenieDoEdycji.NumerPolisy = widok.NumerPolisy;
                    ubezpieczenieDoEdycji.Ubezpieczyciel = widok.Ubezpieczyciel;
                    ubezpieczenieDoEdycji.ZakresUbezpieczenia = widok.ZakresUbezpieczenia;
                    ubezpieczenieDoEdycji.Komentarz = widok.Komentarz;
                    ubezpieczenieDoEdycji.Przebieg = widok.Przebieg;
                    ubezpieczenieDoEdycji.DataDodania = widok.DataDodania;
                    ubezpieczenieDoEdycji.IdWydatek = widok.IdWydatek;
                    ubezpieczenieDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                    // With no selected expense, the cached expense fields are set to null.
                    ubezpieczenieDoEdycji.WydatekDataDodania = widok.WybranyWydatek?.DataDodania;
                    ubezpieczenieDoEdycji.WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot;
                    ubezpieczenieDoEdycji.WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury;
                    ubezpieczenieDoEdycji.WydatekKwota = widok.WybranyWydatek?.Kwota;
                    ubezpieczenieDoEdycji.InformujGdyKoniec = widok.InformujGdyKoniec;
                    ubezpieczenieDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;
                    // The modification time is stored in UTC.
                    ubezpieczenieDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // The save in finally follows any exit from the copy block.
                    ubezpieczenieDoEdycji.EndUpdate(false);
                    //zapisuje dane biznesowe
                    this.dodajEdytujPojazdUbezpieczenie(ubezpieczenieDoEdycji);
                }
            }
        }

        /// <summary>
        /// Metoda dodaje lub edytuje wybrane ubezpieczenie pojazdu.
        /// </summary>
        /// <param name="ubezpieczenie">Przekazywane jest ubezpieczenie pojazdu</param>
        private void dodajEdytujPojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie)
        {
            if (ubezpieczenie != null)
            {
                try
                {
                    //na czas aktualizacji wylaczam zdarzenia listy
                    this.Widok.PojazdyUbezpieczenia.RaiseListChangedEvents = false;

                    // Only Dodany and Edytowany write to the database. Other states just reload
                    // the row.
                    switch (ubezpieczenie.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            this._bazaDanych.InsertPojazdUbezpieczenie(ubezpieczenie);
                            break;

                        case RodzajModyfikacji.Zmieniono:
                            this._bazaDanych.UpdatePojazdUbezpieczenie(ubezpieczenie);

                            //aktualizuje dane w lokalnej kolekcji!
                            //usuwam ubezpieczenie pojazdu
                            vPojazdUbezpieczenie misc = this.Widok.PojazdyUbezpieczenia.FirstOrDefault(f => (f.IdUbezpieczenie == ubezpieczenie.IdUbezpieczenie));

                            if (misc != null)
                                this.Widok.PojazdyUbezpieczenia.Remove(misc);
                            break;
                    }

                    // The policy is read back through the model so the list holds the database
                    // view row.
                    vPojazdUbezpieczenie pojazdUbezpieczenie = this._model.PobierzvPojazdUbezpieczenie(ubezpieczenie.IdUbezpieczenie);

                    if (pojazdUbezpieczenie != null)
                    {
                        //wpierw usuwam - jezeli istnieje
                        vPojazdUbezpieczenie usunPojazdUbezpieczenie = this.Widok.PojazdyUbezpieczenia.FirstOrDefault(f => (f.IdUbezpieczenie == pojazdUbezpieczenie.IdUbezpieczenie));

                        if (usunPojazdUbezpieczenie != null)
                            this.Widok.PojazdyUbezpieczenia.Remove(usunPojazdUbezpieczenie);

                        //ubezpieczenie pojazdu
                        this.Widok.PojazdyUbezpieczenia.Add(pojazdUbezpieczenie);

                        //przypinam wydatek
                        if (pojazdUbezpieczenie.IdWydatek != null)
                            this.powiazWydatekZPojazdami((Int32)pojazdUbezpieczenie.IdWydatek, new[] { pojazdUbezpieczenie.IdPojazd });
                    }
                }
                finally
                {
                    //po wszystkim zawsze wlaczam zdarzenia listy dla kolekcji
                    this.Widok.PojazdyUbezpieczenia.RaiseListChangedEvents = true;
                    this.Widok.PojazdyUbezpieczenia.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda pobiera dane powiazane z ubezpieczeniem pojazdu
        /// </summary>
        /// <param name="pojazdUbezpieczenie">Przekazuje ubezpieczenie pojazdu, dla ktorego nalezy pobrac dane</param>
        /// <returns>Zwracany jest obiekt zawierajacy wszystke dane powiazane z ubezpieczeniem pojazdu</returns>
        public DanePowiazaneZUbezpieczeniemPojazdu ZwrocDanePowiazaneZUbezpieczeniemPojazdu(vPojazdUbezpieczenie pojazdUbezpieczenie)
        {
            if (pojazdUbezpieczenie != null)
                return this.ZwrocDanePowiazaneZUbezpieczeniemPojazdu(pojazdUbezpieczenie.IdUbezpieczenie);

            // A null policy raises ArgumentNullException.
            throw new ArgumentNullException("PojazdUbezpieczenie", "Błąd w metodzie pobierającej dane powiązane z ubezpieczeniem pojazdu");
        }

        /// <summary>
        /// Metoda pobiera dane powiazane z ubezpieczeniem pojazdu
        /// </summary>
        /// <param name="idUbezpieczenie">Przekazuje id ubezpieczenia pojazdu, dla ktorego nalezy pobrac dane</param>
        /// <returns>Zwracany jest obiekt zawierajacy wszystke dane powiazane z ubezpieczeniem pojazdu</returns>
        public DanePowiazaneZUbezpieczeniemPojazdu ZwrocDanePowiazaneZUbezpieczeniemPojazdu(Int32 idUbezpieczenie)
        {
            // The id is not used, so the result is always a new empty object.
            DanePowiazaneZUbezpieczeniemPojazdu zwrot = new DanePowiazaneZUbezpieczeniemPojazdu();

            return zwrot;
        }

        /// <summary>
        /// Metoda usuwa ubezpieczenie pojazdu i przenosi do kosza.
        /// Metoda obsluguje transakcje
        /// </summary>
        /// <param name="widok">Przekazywany jest wypelniony widok do usuwania ubezpieczenia pojazdu</param>
        public void UsunPojazdUbezpieczenie(IOknoUsunPojazdUbezpieczenieView widok)
        {
            // The transaction opens before the null check, and EndTran in finally always closes
            // it.
            try
            {
                //rozpoczecie transakcji
                this._bazaDanych.BeginTran();

                if (widok != null)
                {
                    //wpierw przenosimy do kosza
                    this.przeniesDoKosza(widok);

                    // Trash comes first, then the physical delete with the user's choice about
                    // attachment files.
                    this.usunKolekcjeUbezpieczenPojazdow(new List<vPojazdUbezpieczenie> { widok.WybranyPojazdUbezpieczenie }, widok.UsunZalaczniki);
                }
            }
            finally
            {
                //zakonczenie transakcji
                this._bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Metoda usuwa ubezpieczenia pojazdow
        /// </summary>
        /// <param name="ubezpieczeniaPojazdowDoUsuniecia">Przekazywane sa ubezpieczenia pojazdow do usuniecia</param>
        /// <param name="usunZalaczniki">Przekazywana jest informacja czy usuwac zalaczniki</param>
        private void usunKolekcjeUbezpieczenPojazdow(IEnumerable<vPojazdUbezpieczenie> ubezpieczeniaPojazdowDoUsuniecia, Boolean usunZalaczniki)
        {
            // A null collection does nothing; an empty one still saves and resets.
            if (ubezpieczeniaPojazdowDoUsuniecia != null)
            {
                // The prior event flag is kept and restored in finally.
                Boolean raiseListChangedEvents = this.Widok.PojazdyUbezpieczenia.RaiseListChangedEvents;

                //na czas aktualizacji wylaczam dodawanie zdarzen
                this.Widok.PojazdyUbezpieczenia.RaiseListChangedEvents = false;
                try
                {
                    foreach (vPojazdUbezpieczenie pojazdUbezpieczenie in ubezpieczeniaPojazdowDoUsuniecia)
                    {
                        //lokalna lista
                        vPojazdUbezpieczenie usunUbezpieczeniePojazdu = this.Widok.PojazdyUbezpieczenia.FirstOrDefault(w => (w.IdUbezpieczenie == pojazdUbezpieczenie.IdUbezpieczenie));

                        if (usunUbezpieczeniePojazdu != null)
                        {
                            // Never-saved rows become Brak; stored rows are deleted by ZapiszDane.
                            if (usunUbezpieczeniePojazdu.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                usunUbezpieczeniePojazdu.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                usunUbezpieczeniePojazdu.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }

                    //zapisuje dane do bazy danych
                    this.ZapiszDane();

                    using (ZarzadzanieZalacznikami zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this.Widok))
                    {
                        // The input is enumerated a second time, so it must yield the same items.
                        foreach (vPojazdUbezpieczenie pojazdUbezpieczenie in ubezpieczeniaPojazdowDoUsuniecia)
                        {
                            //lokalna lista
                            vPojazdUbezpieczenie usunUbezpieczeniePojazdu = this.Widok.PojazdyUbezpieczenia.FirstOrDefault(w => (w.IdUbezpieczenie == pojazdUbezpieczenie.IdUbezpieczenie));

                            //usuwam kolekcje ubezpieczen pojazdu
                            if (usunUbezpieczeniePojazdu != null)
                                this.Widok.PojazdyUbezpieczenia.Remove(usunUbezpieczeniePojazdu);

                            //jezeli usuwam zalaczniki, to wszystkie pliki zalacznikow tego ubezpieczenia usuwamy
                            if (usunZalaczniki)
                                zarzadzanieZalacznikami.UsunZalacznik(pojazdUbezpieczenie);
                        }
                    }
                }
                finally
                {
                    //po resecie wlaczam dodawanie zdarzen
                    this.Widok.PojazdyUbezpieczenia.RaiseListChangedEvents = raiseListChangedEvents;
                    // A single reset lets bound controls refresh after the silent changes.
                    this.Widok.PojazdyUbezpieczenia.ResetBindings();
                }
            }
        }
    }
}
