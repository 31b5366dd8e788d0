/*
 * Handles the main window's billing periods, deposit records (Lokata) and deposit schedules
 * (HarmonogramLokaty) by working on the view's bound lists: Widok.Lokaty, Widok.HarmonogramyLokat,
 * Widok.KategoriePrzychodow and Widok.Okresy. When a record is added or edited it is written
 * straight to _bazaDanych, then read back through _model, and that fresh copy replaces whatever
 * row had the same id. List changes are made with RaiseListChangedEvents off, and ResetBindings in
 * a finally block, so bound controls redraw once per batch even when a step throws. Deletion marks
 * rows and calls ZapiszDane before taking them out of the list. Billing periods are kept as one
 * serialized string on the logged-in user's person group and are rewritten as a whole.
 */
using DevExpress.Utils.Menu;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Gathers the spending limits and the estimated incomes of the user's person group that
        /// belong to the period setting idAbstractOkres. Limits are sorted by category name and
        /// then by period start; incomes are sorted by period start only. Both are lazy LINQ
        /// chains, so the filtering runs when the result object enumerates them, not here.
        /// </summary>
        public DanePowiazaneZOkresemRozliczeniowym ZwrocDanePowiazaneZOkresemRozliczeniowym(int idAbstractOkres)
        {
            var ograniczenia = Widok.OgraniczeniaWydatkow.PobierzWszystkieOgraniczeniaDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob)
                .Where(w => w.IdUstawienieOkresu == idAbstractOkres)
                .OrderBy(o => o.NazwaKategorii)
                .ThenBy(t => t.OkresRozliczeniowyDataPoczatkowa);

            var szacowanePrzychody = Widok.SzacowanePrzychody.PobierzWszystkieSzacowanePrzychodyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob)
                .Where(w => w.IdUstawienieOkresu == idAbstractOkres)
                .OrderBy(t => t.OkresRozliczeniowyDataPoczatkowa);
            return new DanePowiazaneZOkresemRozliczeniowym(ograniczenia, szacowanePrzychody);
        }

        /// <summary>
        /// Any linked limits and estimated incomes the dialog reports are removed first, and only
        /// then is the period dropped from the group's period string.
        /// </summary>
        public void UsunOkresRozliczeniowy(IOknoUsunOkresRozliczeniowyView widok)
        {
            if (widok != null)
            {
                if (widok.SaDanePowiazaneZOkresem)
                {
                    Widok.OgraniczeniaWydatkow.UsunOgraniczenia(widok.OgraniczeniaPowiazaneZOkresem);
                    Widok.SzacowanePrzychody.UsunSzacowanePrzychody(widok.SzacowanePrzychodyPowiazaneZOkresem);
                }

                // The stored string is parsed into a collection, edited, and serialized back,
                // because the period list is held only as that one string.
                var okresyStari = MenadzerOkresow.StringOkresowNaKolekcje(_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe);
                // Entries are compared by IdUstawienieOkresu after conversion to their abstract
                // form, and only the first match is removed. With no match the group is left as it
                // was and its DataModyfikacji is not stamped.
                var doUsuniecia = okresyStari.FirstOrDefault(w => MenadzerOkresow.OkresNaAbstractOkres(w).IdUstawienieOkresu == widok.OkresRozliczeniowy.IdUstawienieOkresu);
                if (doUsuniecia != null)
                {
                    okresyStari.Remove(doUsuniecia);
                    _zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe = MenadzerOkresow.KolekcjaOkresowNaString(okresyStari);
                    // DataModyfikacji is stamped in UTC only when the string actually changed, so
                    // an unchanged group keeps its old timestamp.
                    _zalogowanyUzytkownik.GrupaOsob.DataModyfikacji = DateTime.UtcNow;
                }
            }
        }
        /// <summary>
        /// The first call creates the BindingList; later calls clear and refill that same instance,
        /// so controls already bound to Widok.Okresy stay attached and see one reset instead of a
        /// new list.
        /// </summary>
        private void odswiezUstawieniaOkresowRozliczeniowych()
        {
            if (Widok.Okresy == null)
            {
                Widok.Okresy = new BindingList<AbstractOkres>(_model.PobierzOkresy(_zalogowanyUzytkownik.UstawieniaProgramu));
            }
            else
            {
                Widok.Okresy.Clear();
                Widok.Okresy.AddRange(_model.PobierzOkresy(_zalogowanyUzytkownik.UstawieniaProgramu), fireResetBindings: true);
            }

            // The current period is picked only when ManagerOkresow is set; otherwise
            // Widok.BiezacyOkres keeps its earlier value even though the list was reloaded.
            if (ManagerOkresow != null)
            {
                Widok.BiezacyOkres = ManagerOkresow.OkresPasujacyDoDzisiejszejDaty(Widok.Okresy.ToList());
            }
        }

        /// <summary>
        /// Builds the entity from the dialog's values and hands it to the entity overload. A null
        /// dialog does nothing.
        /// </summary>
        public void DodajLokate(IOknoDodajLokateView widok)
        {
            if (widok != null)
            {
                Lokata lokata = Lokata.UtworzInstancje(widok);
                DodajLokate(lokata);
            }
        }

        /// <summary>
        /// Saves and then logs the addition. The log entry is written only on this add path;
        /// EdytujLokate saves without it.
        /// </summary>
        public void DodajLokate(Lokata lokata)
        {
            if (lokata != null)
            {
                dodajEdytujLokate(lokata);
                zalogujDodanieLokaty(lokata);
            }
        }

        /// <summary>
        /// Copies every dialog field onto the existing entity between BeginUpdate and EndUpdate,
        /// then saves. The save branch in dodajEdytujLokate is chosen by RodzajModyfikacji, so the
        /// database write depends on the state the edit leaves on the entity.
        /// </summary>
        public void EdytujLokate(Lokata lokataDoEdycji, IOknoDodajLokateView widok)
        {
            if (lokataDoEdycji != null && widok != null)
            {
                lokataDoEdycji.BeginUpdate();
                try
                {
                    lokataDoEdycji.DataRozpoczecia = widok.DataRozpoczecia;
                    lokataDoEdycji.IdHarmonogramLokaty = widok.IdHarmonogramLokaty;
                    lokataDoEdycji.IdOsoba = widok.IdOsoba;
                    lokataDoEdycji.IdOszczednosc = widok.Oszczednosc.IdOszczednosc;
                    lokataDoEdycji.InformujGdyKoniecLokaty = widok.InformujGdyKoniecLokaty;
                    lokataDoEdycji.JednostkaDepozytu = widok.JednostkaDepozytu;
                    lokataDoEdycji.Komentarz = widok.Komentarz;
                    lokataDoEdycji.Kwota = widok.Kwota;
                    lokataDoEdycji.Nazwa = widok.Nazwa;
                    lokataDoEdycji.OkresLokaty = widok.OkresLokaty;
                    lokataDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                    lokataDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // EndUpdate closes the edit in finally; the save below runs only after every
                    // field was copied from the dialog.
                    lokataDoEdycji.EndUpdate(true);
                }
                dodajEdytujLokate(lokataDoEdycji);
            }
        }

        /// <summary>
        /// Dodano is inserted and Zmieniono is updated; for any other state nothing is written, but
        /// the row is still reloaded and replaced in the list.
        /// </summary>
        private void dodajEdytujLokate(Lokata lokata)
        {
            if (lokata != null)
            {
                try
                {
                    Widok.Lokaty.RaiseListChangedEvents = false;
                    switch (lokata.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertLokata(lokata);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateLokata(lokata);
                            // For an update, the old list row is removed so that the reloaded copy
                            // added below does not show up next to it.
                            vLokata lokataDoUsuniecia = Widok.Lokaty.FirstOrDefault(f => f.IdLokata == lokata.IdLokata);
                            if (lokataDoUsuniecia != null)
                            {
                                Widok.Lokaty.Remove(lokataDoUsuniecia);
                            }
                            break;
                    }
                    // The row is read back by lokata.IdLokata, so for Dodano the id must already
                    // be set by the time the insert returns. If the read finds nothing, the list
                    // keeps no row for this id after an update.
                    var nowaLokata = _model.PobierzLokate(lokata.IdLokata);
                    if (nowaLokata != null)
                    {
                        // A second duplicate check covers the Dodano and other paths, which did
                        // not remove anything, so the list ends with at most one row per id from
                        // this method.
                        var znalezionyduplikat = Widok.Lokaty.FirstOrDefault(f => f.IdLokata == nowaLokata.IdLokata);
                        if (znalezionyduplikat != null) //usuwamy już istniejącą instancję
                        {
                            Widok.Lokaty.Remove(znalezionyduplikat);
                        }
                        Widok.Lokaty.Add(nowaLokata);
                    }
                    // Savings totals depend on the deposits, so they are recalculated while list
                    // events are still off.
                    obliczAktualneKwotyOszczednosci(true);
                }
                finally
                {
                    // Events are switched on unconditionally here, whereas usunKolekcjeLokat
                    // restores whatever setting it found.
                    Widok.Lokaty.RaiseListChangedEvents = true;
                    Widok.Lokaty.ResetBindings();
                }
            }
        }

        /// <summary>
        /// The dialog's data is sent to przeniesDoKosza first. The single deposit is then wrapped
        /// in a one-item list so it follows the same path as a bulk delete.
        /// </summary>
        public void UsunLokate(IOknoUsunLokateView widok)
        {
            if (widok != null)
            {
                przeniesDoKosza(widok);
                if (widok.LokataDoUsuniecia != null)
                {
                    usunKolekcjeLokat(new System.Collections.Generic.List<vLokata> { widok.LokataDoUsuniecia });
                }
            }
        }

        /// <summary>
        /// Same order as UsunLokate: przeniesDoKosza, then removal of every deposit the dialog
        /// lists.
        /// </summary>
        public void UsunLokaty(IOknoUsunLokatyView widok)
        {
            if (widok != null)
            {
                przeniesDoKosza(widok);
                usunKolekcjeLokat(widok.LokatyDoUsuniecia);
            }
        }

        /// <summary>
        /// Runs in two passes around ZapiszDane. The first marks the matching rows, the save runs
        /// while they are still in Widok.Lokaty, and the second removes them from the list and from
        /// notifications. Rows are looked up by IdLokata in Widok.Lokaty, not by the passed
        /// instances; ids that are not in the list are skipped in both passes.
        /// </summary>
        private void usunKolekcjeLokat(System.Collections.Generic.List<vLokata> lokatyDoUsuniecia, bool zalogujUsuniecieWieluLokat = true)
        {
            if (lokatyDoUsuniecia != null)
            {
                // The previous event setting is kept and restored in finally, so a caller that had
                // already turned events off gets them back off.
                var orginalneUstawieniaKontrolki = Widok.Lokaty.RaiseListChangedEvents;
                Widok.Lokaty.RaiseListChangedEvents = false;
                try
                {
                    lokatyDoUsuniecia.ForEach(lokata =>
                    {
                        var temp = Widok.Lokaty.FirstOrDefault(w => w.IdLokata == lokata.IdLokata);
                        if (temp != null)
                        {
                            // A row still marked Dodano has no stored copy, so it is reset to
                            // BezZmian rather than Usunieto. Example: a deposit added in this
                            // session and deleted before saving goes Dodano to BezZmian, while a
                            // loaded one goes BezZmian to Usunieto.
                            if (temp.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                temp.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                temp.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    });
                    // The save must come before the second pass, because after that pass the
                    // marked rows are no longer in Widok.Lokaty.
                    ZapiszDane();

                    foreach (vLokata lokata in lokatyDoUsuniecia)
                    {
                        var temp = Widok.Lokaty.FirstOrDefault(w => w.IdLokata == lokata.IdLokata);
                        if (temp != null)
                        {
                            Widok.Lokaty.Remove(temp);
                            UsunEncjeZKolekcjiPowiadomien(temp);
                        }
                    }
                    obliczAktualneKwotyOszczednosci(true);

                    // Logging is on by default; a caller can pass false to skip the bulk-deletion
                    // log entry.
                    if (zalogujUsuniecieWieluLokat)
                    {
                        zalogujUsuniecieKolekcjiLokat(lokatyDoUsuniecia);
                    }
                }
                finally
                {
                    Widok.Lokaty.RaiseListChangedEvents = orginalneUstawieniaKontrolki;
                    Widok.Lokaty.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Marks the deposit inactive and logs it. When a positive amount is given, it books that
        /// amount as a new income into the chosen savings. It then makes the chosen income category
        /// the default for deposit incomes. Nothing here calls the database directly.
        /// </summary>
        public void ZakonczLokate(IOknoZakonczLokate widok)
        {
            if (widok != null)
            {
                // The deposit is found in the bound list by id, so the change lands on the row the
                // grid shows. If that id is missing, the whole method does nothing.
                vLokata lokata = Widok.Lokaty.FirstOrDefault(w => w.IdLokata == widok.LokataDoZakonczenia.IdLokata);            
                if (lokata != null)
                {
                    lokata.Aktywna = false;
                    lokata.DataModyfikacji = DateTime.UtcNow;
                    zalogujZakonczenieLokaty(widok.LokataDoZakonczenia);

                    // Zero or a negative amount books no income, but the category default below is
                    // still updated.
                    if (widok.Kwota > 0)    //dodaj przychód
                    {
                        // The currency comes from the savings entry with the given id; Single
                        // throws unless exactly one such entry exists. DataDodania is local time
                        // while DataModyfikacji is UTC.
                        Przychod przychod = new Przychod()
                        {
                            DataDodania = DateTime.Now,
                            DataModyfikacji = DateTime.UtcNow,
                            GUID = Encja.GetNewGuid(),
                            IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow,
                            IdOszczednosc = widok.IdOszczednosc,
                            IdWaluta = Widok.Oszczednosci.Single(s => s.IdOszczednosc == widok.IdOszczednosc).IdWaluta,
                            IdOsoba = widok.IdOsoba,
                            Komentarz = widok.LokataDoZakonczenia.Nazwa,
                            Kwota = widok.Kwota,
                            WykluczZAnaliz = false,
                            AktualizujAutomatycznieOszczednosc = true,
                            NazwaKultury = widok.Waluta.NazwaKultury,
                            WalutaSkrot = widok.Waluta.Skrot,
                            RodzajPlatnosci = RodzajPlatnosci.Przychod,
                            TypPrzychodu = TypPrzychodu.Normalny,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                        };
                        DodajPrzychod(przychod);
                    }

                    Widok.KategoriePrzychodow.RaiseListChangedEvents = false;
                    try
                    {
                        // Every category is cleared and its DataModyfikacji stamped before the
                        // chosen one is set. This leaves at most one default, and none if the id
                        // is not found.
                        foreach (KategoriaPrzychodow temp in Widok.KategoriePrzychodow)
                        {
                            temp.DomyslnaDlaPrzychoduZLokaty = false;
                            temp.DataModyfikacji = DateTime.UtcNow;
                        }
                        KategoriaPrzychodow kategoria = Widok.KategoriePrzychodow.FirstOrDefault(w => w.IdKategoriaPrzychodow == widok.IdKategoriaPrzychodow);
                        if (kategoria != null)
                        {
                            kategoria.DomyslnaDlaPrzychoduZLokaty = true;
                            kategoria.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    finally
                    {
                        Widok.KategoriePrzychodow.RaiseListChangedEvents = true;
                        Widok.KategoriePrzychodow.ResetBindings();
                        // The Lokaty list is reset as well so the grid shows the row's new Aktywna
                        // value.
                        Widok.Lokaty.ResetBindings();
                    }
                    
                }
            }
        }

        /// <summary>
        /// Only the Aktywna flag is set: no timestamp, no log entry and no list reset, unlike
        /// ZakonczLokate.
        /// </summary>
        public void AktywujLokate(vLokata vLokata)
        {
            if (vLokata != null)
            {
                vLokata.Aktywna = true;
            }
        }

        /// <summary>
        /// A null deposit throws ArgumentNullException instead of returning an empty result.
        /// </summary>
        public DanePowiazaneZLokata ZwrocDanePowiazaneZLokata(Lokata lokata)
        {
            if (lokata != null)
            {
                return ZwrocDanePowiazaneZLokata(lokata.IdLokata);
            }
            throw new ArgumentNullException("Lokata", "Błąd w metodzie pobierającej dane zależne od lokaty");
        }

        public DanePowiazaneZLokata ZwrocDanePowiazaneZLokata(int idLokata)
        {
            return new DanePowiazaneZLokata();
        }

        /// <summary>
        /// Wraps the whole bound deposit list as it is at the time of the call.
        /// </summary>
        public DanePowiazaneZLokatami ZwrocDanePowiazaneZeWszystkimiLokatami()
        {
            return new DanePowiazaneZLokatami(Widok.Lokaty);
        }

        /// <summary>
        /// Builds the schedule from the dialog and saves it through the shared add/edit path. A
        /// null dialog does nothing.
        /// </summary>
        public void DodajHarmonogramLokaty(IOknoDodajHarmonogramLokatyView widok)
        {
            if (widok != null)
            {
                HarmonogramLokaty lokata = HarmonogramLokaty.UtworzInstancje(widok);
                DodajHarmonogramLokaty(lokata);
            }
        }

        public void DodajHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty)
        {
            dodajEdytujHarmonogramLokaty(harmonogramLokaty);
        }

        /// <summary>
        /// Unlike EdytujLokate, the save runs inside the try before EndUpdate. After the edit is
        /// closed, the deposits that show this schedule's fields are refreshed.
        /// </summary>
        public void EdytujHarmonogramLokaty(HarmonogramLokaty harmonogramLokatyDoEdycji, IOknoDodajHarmonogramLokatyView widok)
        {
            if (harmonogramLokatyDoEdycji != null && widok != null)
            {
                harmonogramLokatyDoEdycji.BeginUpdate();
                try
                {
                    harmonogramLokatyDoEdycji.Nazwa = widok.Nazwa;
                    harmonogramLokatyDoEdycji.Bank = widok.Bank;
                    harmonogramLokatyDoEdycji.DataDodania = widok.DataDodania;
                    harmonogramLokatyDoEdycji.HarmonogramDodanyPrzezUzytkownika = widok.HarmonogramDodanyPrzezUzytkownika;
                    harmonogramLokatyDoEdycji.IdGrupaOsob = widok.IdGrupaOsob;
                    harmonogramLokatyDoEdycji.JednostkaDepozytu = widok.JednostkaDepozytu;
                    harmonogramLokatyDoEdycji.KapitalizacjaOdsetek = widok.KapitalizacjaOdsetek;
                    harmonogramLokatyDoEdycji.Komentarz = widok.Komentarz;
                    harmonogramLokatyDoEdycji.KwotaMaksymalna = widok.KwotaMaksymalna;
                    harmonogramLokatyDoEdycji.KwotaMinimalna = widok.KwotaMinimalna;
                    harmonogramLokatyDoEdycji.MozliwoscWczesniejszegoZerwaniaLokaty = widok.MozliwoscWczesniejszegoZerwaniaLokaty;
                    harmonogramLokatyDoEdycji.OkresDepozytu = widok.OkresDepozytu;
                    harmonogramLokatyDoEdycji.OprocentowanieStaleWCalymOkresieLokaty = widok.OprocentowanieStaleWCalymOkresieLokaty;
                    harmonogramLokatyDoEdycji.OprocentowanieWSkaliRoku = widok.OprocentowanieWSkaliRoku;
                    harmonogramLokatyDoEdycji.PozostaleInformacje = widok.PozostaleInformacje;
                    harmonogramLokatyDoEdycji.WarunkiWczesniejszegoZerwaniaLokaty = widok.WarunkiWczesniejszegoZerwaniaLokaty;
                    harmonogramLokatyDoEdycji.WymaganeKontoOsobisteWTymBanku = widok.WymaganeKontoOsobisteWTymBanku;
                    harmonogramLokatyDoEdycji.Widocznosc = widok.Widocznosc;
                    harmonogramLokatyDoEdycji.DataModyfikacji = DateTime.UtcNow;
                    dodajEdytujHarmonogramLokaty(harmonogramLokatyDoEdycji);
                }
                finally
                {
                    harmonogramLokatyDoEdycji.EndUpdate(true);
                }
                odswiezDanePowiazaneZHarmonogramemLokaty(harmonogramLokatyDoEdycji);
            }
        }

        /// <summary>
        /// Copies the schedule's display fields onto every deposit in Widok.Lokaty that references
        /// it, then refreshes the displayed assets.
        /// </summary>
        private void odswiezDanePowiazaneZHarmonogramemLokaty(HarmonogramLokaty harmonogramLokatyPoEdycji)
        {
            if (harmonogramLokatyPoEdycji != null)
            {
                DanePowiazaneZHarmonogramemLokaty danePowiazaneZHarmonogramemLokaty = ZwrocDanePowiazaneZHarmonogramemLokaty(harmonogramLokatyPoEdycji);
                // Count() runs the lazy filter once more over Widok.Lokaty; the list is reset only
                // when at least one deposit matched.
                if (danePowiazaneZHarmonogramemLokaty != null &&
                    danePowiazaneZHarmonogramemLokaty.Lokaty != null &&
                    danePowiazaneZHarmonogramemLokaty.Lokaty.Count() > 0)
                {
                    foreach (vLokata lokata in danePowiazaneZHarmonogramemLokaty.Lokaty)
                    {
                        if (lokata.IdHarmonogramLokaty.HasValue)
                        {
                            // This check repeats the filter in
                            // ZwrocDanePowiazaneZHarmonogramemLokaty, so each deposit handled here
                            // is linked to the edited schedule.
                            if (lokata.IdHarmonogramLokaty.Value == harmonogramLokatyPoEdycji.IdHarmonogramLokaty)
                            {
                                // The state is taken before the copies. A row that was BezZmian is
                                // set back to it, so copying schedule fields does not leave it
                                // marked as changed; a row that was already Dodano or Zmieniono
                                // keeps whatever state the setters leave.
                                RodzajModyfikacji oldState = lokata.RodzajModyfikacji;
                                lokata.BeginUpdate();
                                try
                                {
                                    lokata.HarmonogramLokatyBank = harmonogramLokatyPoEdycji.Bank;
                                    lokata.HarmonogramLokatyJednostkaDepozytu = harmonogramLokatyPoEdycji.JednostkaDepozytu;
                                    lokata.HarmonogramLokatyKapitalizacjaOdsetek = harmonogramLokatyPoEdycji.KapitalizacjaOdsetek;
                                    lokata.HarmonogramLokatyNazwa = harmonogramLokatyPoEdycji.Nazwa;
                                    lokata.HarmonogramLokatyOkresDepozytu = harmonogramLokatyPoEdycji.OkresDepozytu;
                                    lokata.HarmonogramLokatyOprocentowanieWSkaliRoku = harmonogramLokatyPoEdycji.OprocentowanieWSkaliRoku;
                                    if (oldState == RodzajModyfikacji.BezZmian)
                                    {
                                        lokata.RodzajModyfikacji = oldState;
                                    }
                                }
                                finally
                                {
                                    lokata.EndUpdate(false);
                                }
                            }
                        }
                    }
                    Widok.Lokaty.ResetBindings();
                }
                // The displayed assets are refreshed even when no deposit uses the schedule.
                odswiezAktywaWyswietlane();
            }
        }

        /// <summary>
        /// Follows the same pattern as dodajEdytujLokate: insert or update by RodzajModyfikacji,
        /// reload by id through _model, and keep a single list row per IdHarmonogramLokaty.
        /// </summary>
        private void dodajEdytujHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty)
        {
            if (harmonogramLokaty != null)
            {
                try
                {
                    Widok.HarmonogramyLokat.RaiseListChangedEvents = false;
                    switch (harmonogramLokaty.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertHarmonogramLokaty(harmonogramLokaty);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdateHarmonogramLokaty(harmonogramLokaty);
                            HarmonogramLokaty duplikat = Widok.HarmonogramyLokat.FirstOrDefault(f => f.IdHarmonogramLokaty == harmonogramLokaty.IdHarmonogramLokaty);
                            if (duplikat != null)
                            {
                                Widok.HarmonogramyLokat.Remove(duplikat);
                            }
                            break;
                    }

                    // The reload uses the entity's id, so an inserted schedule must have its id by
                    // the time InsertHarmonogramLokaty returns.
                    HarmonogramLokaty noweHarmonogramyLokat = _model.PobierzHarmonogramLokaty(harmonogramLokaty.IdHarmonogramLokaty);
                    if (noweHarmonogramyLokat != null)
                    {
                        var znalezionyduplikat = Widok.HarmonogramyLokat.FirstOrDefault(f => f.IdHarmonogramLokaty == noweHarmonogramyLokat.IdHarmonogramLokaty);
                        if (znalezionyduplikat != null) //usuwamy już istniejącą instancję
                        {
                            Widok.HarmonogramyLokat.Remove(znalezionyduplikat);
                        }
                        Widok.HarmonogramyLokat.Add(noweHarmonogramyLokat);
                    }
                }
                finally
                {
                    Widok.HarmonogramyLokat.RaiseListChangedEvents = true;
                    Widok.HarmonogramyLokat.ResetBindings();
                }
            }
        }

        /// <summary>
        /// A null schedule throws ArgumentNullException; otherwise the lookup is by its id.
        /// </summary>
        public DanePowiazaneZHarmonogramemLokaty ZwrocDanePowiazaneZHarmonogramemLokaty(HarmonogramLokaty harmonogramLokaty)
        {
            if (harmonogramLokaty != null)
            {
                return ZwrocDanePowiazaneZHarmonogramemLokaty(harmonogramLokaty.IdHarmonogramLokaty);
            }
            throw new ArgumentNullException("HarmonogramLokaty", "Błąd w metodzie pobierającej dane zależne od harmonogramu lokaty");
        }

        /// <summary>
        /// Deposits with no schedule id are left out. The Where is lazy, so the result reflects
        /// Widok.Lokaty at the time it is enumerated, not at the time of this call.
        /// </summary>
        public DanePowiazaneZHarmonogramemLokaty ZwrocDanePowiazaneZHarmonogramemLokaty(int idHarmonogramLokaty)
        {
            var lokatyPowiazaneZHarmonogramem = Widok.Lokaty.Where(w => w.IdHarmonogramLokaty.HasValue && w.IdHarmonogramLokaty.Value == idHarmonogramLokaty);
            return new DanePowiazaneZHarmonogramemLokaty(lokatyPowiazaneZHarmonogramem);
        }
    }
}
