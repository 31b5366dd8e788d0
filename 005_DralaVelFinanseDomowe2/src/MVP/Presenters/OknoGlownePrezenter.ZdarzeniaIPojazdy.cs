/*
 * Keeps the main window's derived data in step with its lists and with the logged-in user's
 * settings, and adds or edits cars, bicycles and motorcycles. List and property change events from
 * the view's binding lists are funnelled into onChange. onChange re-raises each one to
 * PropertyChanged subscribers as a MyPropertyChangedEventArgs and then, by property name, rebuilds
 * assets and savings or recounts standing orders and debts. Vehicle edits copy the dialog's fields
 * into the entity, write it through _bazaDanych according to its RodzajModyfikacji, and put the
 * model's fresh row into Widok.Pojazdy at the same position. They then push the new vehicle name
 * into the refuelling, service, insurance and inspection rows held by the view.
 */
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Splits the combined planned-payments list into the separate planned expenses and planned
        /// income lists each time the combined list changes. Each target list is rebuilt in full,
        /// not patched by index. Either list is created on first use.
        /// </summary>
        private void vPlanowanePlatnosci_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (Widok.vPlanowaneWydatki == null)
            {
                Widok.vPlanowaneWydatki = new System.ComponentModel.BindingList<vPlanowanyWydatek>();
            }

            if (Widok.vPlanowanePrzychody == null)
            {
                Widok.vPlanowanePrzychody = new System.ComponentModel.BindingList<vPlanowanyPrzychod>();
            }

            // Notifications are switched off before Clear and AddRange, so bound grids do not get
            // one event per removed or added row while the lists are rebuilt.
            Widok.vPlanowaneWydatki.RaiseListChangedEvents = false;
            Widok.vPlanowanePrzychody.RaiseListChangedEvents = false;
            try
            {
                Widok.vPlanowaneWydatki.Clear();
                Widok.vPlanowaneWydatki.AddRange(Widok.vPlanowanePlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek).Select(w => w as vPlanowanyWydatek), true);

                Widok.vPlanowanePrzychody.Clear();
                Widok.vPlanowanePrzychody.AddRange(Widok.vPlanowanePlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod).Select(w => w as vPlanowanyPrzychod), true);

                // The original change event e is forwarded, so subscribers see the combined list's
                // change type. onChange has no case for this name, so the call only notifies
                // PropertyChanged and triggers no recalculation.
                onChange(sender, nameof(Widok.vPlanowanePlatnosci), e);
            }
            finally
            {
                // Notifications are switched back on in finally, so the lists keep notifying even
                // if a rebuild step throws.
                Widok.vPlanowaneWydatki.RaiseListChangedEvents = true;
                Widok.vPlanowanePrzychody.RaiseListChangedEvents = true;
                // A single Reset is raised only when the settings show planned items in the
                // expenses or income view. When the setting is off, the list is refilled without
                // telling its bindings.
                if (_zalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowaneWydatkiWWydatkach) Widok.vPlanowaneWydatki.ResetBindings();
                if (_zalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowanePrzychodyWPrzychodach) Widok.vPlanowanePrzychody.ResetBindings();
            }
        }

        /// <summary>
        /// Reacts to changes on the logged-in user: it re-raises the change, refreshes the expense
        /// category tree in the limits view, and then runs extra work for three specific settings.
        /// </summary>
        private void zalogowanyUzytkownik_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the last segment of a dotted property path is kept, so
            // "GrupaOsob.OkresyRozliczeniowe" matches the switch below. A null event or a
            // null name gives an empty string.
            string propertyName = e?.PropertyName?.Split('.').Last() ?? string.Empty;
            if (PropertyChanged != null)
            {
                // The comparison ignores case, so "rodzajmodyfikacji" also matches. A change of
                // the modification state, or a notification with no name, is reported to
                // subscribers as a change of the whole logged-in user.
                if (string.Compare(propertyName, nameof(GrupaOsob.RodzajModyfikacji),
                        StringComparison.OrdinalIgnoreCase) == 0 || string.IsNullOrWhiteSpace(propertyName))
                {
                    // The rename happens only when there are subscribers. The switch below has no
                    // case for the original name or for the new one, so either way the same branch
                    // runs.
                    propertyName = "ZalogowanyUzytkownik";
                }

                // ZmienionyObiekt is the object that raised the change, not the presenter.
                var @event = new MyPropertyChangedEventArgs(propertyName)
                {
                    NazwaZmienianejWlasciwosci = propertyName,
                    ZmienionyObiekt = sender
                };
                PropertyChanged(sender, @event);
            }

            // This refresh runs for every user property change, including ones the switch ignores.
            odswiezDrzewoKategoriWydatkowWOgraniczeniach();

            switch (propertyName)
            {
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.PokazujLokatyWOszczednosciach):
                {
                    // A Reset event is built here so that onChange's asset branch, which needs a
                    // list change type, has arguments, and builds or drops the deposits' row at once.
                    onChange(sender, propertyName, new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1));
                    break;
                }
                // Order matters here. The group is saved first and the period settings are
                // refreshed. Only then is the period list rebuilt from the model with the current
                // program settings, and the standing-order day counts are recomputed last.
                case nameof(_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe):
                {
                    _bazaDanych.UpdateGrupaOsob(_zalogowanyUzytkownik.GrupaOsob);

                    odswiezUstawieniaOkresowRozliczeniowych();

                    // An existing list is cleared in place rather than replaced, so controls
                    // already bound to Widok.Okresy keep the same instance.
                    if (Widok.Okresy == null)
                        Widok.Okresy = new System.ComponentModel.BindingList<AbstractOkres>();
                    else
                        Widok.Okresy.Clear();

                    var okresy = _model.PobierzOkresy(_zalogowanyUzytkownik.UstawieniaProgramu);
                    Widok.Okresy.AddRange(okresy, true);

                    obliczIloscDniDoWykonaniaZlecenStalych();

                    break;
                }
                // A change to the module configuration only re-runs the deposits-into-savings
                // step. It does not call odswiezAktywaWyswietlane, unlike the asset branch in
                // onChange.
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulowXML):
                {
                    dodajLokatyDoOszczednosci();
                    break;
                }
            }
        }

        /// <summary>
        /// Each ListChanged handler here forwards its list's event to onChange under the view
        /// property's name. The name, not the sender, decides which recalculation runs.
        /// </summary>
        private void HarmonogramyLokat_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.HarmonogramyLokat), e);
        }

        private void Lokaty_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.Lokaty), e);
        }

        private void HistoriaOperacji_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.HistoriaOperacji), e);
        }

        private void HistoriaZlecenStalych_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.HistoriaZlecenStalych), e);
        }

        private void Paragony_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.Paragony), e);
        }

        /// <summary>
        /// Object-level PropertyChanged handlers pass the inner property name with no list
        /// arguments. As a result, onChange fills no list details and never reaches the asset
        /// rebuild, which needs a change type. For example, a name of "Lokaty" would match the
        /// asset case but skip the rebuild. A standing-order name would still recount.
        /// </summary>
        private void OgraniczeniaWydatkow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            onChange(sender, e.PropertyName, null);
        }

        private void Notatki_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.Notatki), e);
        }

        private void HistoriaImportow_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.HistoriaImportow), e);
        }

        private void SzacowanePrzychody_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            onChange(sender, e.PropertyName, null);
        }

        private void Dokumenty_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.Dokumenty), e);
        }

        private void Kosz_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            onChange(sender, nameof(Widok.Kosz), e);
        }

        /// <summary>
        /// Central dispatcher for all forwarded changes. It first notifies PropertyChanged
        /// subscribers with the name and any list details, then runs the recalculation tied to that
        /// name.
        /// </summary>
        private void onChange(object sender, string propertyName, System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
        {
            if (PropertyChanged != null)
            {
                var @event = new MyPropertyChangedEventArgs(propertyName);
                if (listChangedEventArgs != null)
                {
                    @event.ListChangedType = listChangedEventArgs.ListChangedType;
                    // NewIndex is -1 for a Reset, such as the one built in
                    // zalogowanyUzytkownik_PropertyChanged.
                    @event.IndeksZmienianejPozycjiNaLiscie = listChangedEventArgs.NewIndex;
                    // PropertyDescriptor is set only when an item's own property changed. For
                    // adds, deletes and resets the name stays null.
                    @event.NazwaZmienianejWlasciwosci = listChangedEventArgs.PropertyDescriptor?.Name;
                    // The changed item is looked up only for these three types. After ItemDeleted
                    // the row at NewIndex is gone, and a Reset's index of -1 would not be a valid
                    // position. For ItemMoved, NewIndex is the item's new position, so the lookup
                    // finds the moved item.
                    if (listChangedEventArgs.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded ||
                        listChangedEventArgs.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged ||
                        listChangedEventArgs.ListChangedType == System.ComponentModel.ListChangedType.ItemMoved)
                    {
                        // The item is resolved only when the sender is a non-generic IList, as
                        // BindingList is. Otherwise ZmienionyObiekt stays unset.
                        if (sender is System.Collections.IList list)
                            @event.ZmienionyObiekt = list[listChangedEventArgs.NewIndex];
                    }
                }

                PropertyChanged(sender, @event);
            }

            // A null or empty name skips all recalculation, for example a PropertyChanged raised
            // with no property name.
            if(!string.IsNullOrEmpty(propertyName))
            switch (propertyName)
            {
                // Asset-related names: the deposit, asset, savings, real estate and vehicle lists,
                // plus the flags that choose what appears in savings and assets. Deposits are
                // merged into savings before the displayed assets are refreshed.
                case nameof(Widok.Lokaty):
                case nameof(Widok.Aktywa):
                case nameof(Widok.Oszczednosci):
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.PokazujLokatyWOszczednosciach):
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.PokazujNieruchomosciWAktywach):
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.PokazujOszczednosciWAktywach):
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.PokazujLokatyWAktywach):
                case nameof(Widok.Nieruchomosci):
                case nameof(_zalogowanyUzytkownik.UstawieniaProgramu.PokazujPojazdyWAktywach):
                case nameof(Widok.Pojazdy):
                    {
                        // Assets and savings are rebuilt when items are added or removed, and on a
                        // reset, which loading and every add or edit that reloads its list raise.
                        // Edits within a list or a missing list change type do not trigger a
                        // rebuild. The rebuild resets the savings again only when it changed the
                        // deposits' row, so the second pass stops.
                        if (listChangedEventArgs != null && (
                            listChangedEventArgs.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded ||
                            listChangedEventArgs.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted ||
                            listChangedEventArgs.ListChangedType == System.ComponentModel.ListChangedType.Reset))
                        {
                            // These two calls run in this order for every qualifying event. A
                            // burst of adds therefore rebuilds savings and assets once per added
                            // row.
                            dodajLokatyDoOszczednosci();
                            odswiezAktywaWyswietlane();
                        }
                    }
                    break;
                // Standing orders and their history recount days to the next execution and debt
                // amounts for any change, including edits within a row and calls with no list
                // arguments. This differs from the asset branch.
                case nameof(Widok.HistoriaPrzelewowOszczednosci):
                case nameof(Widok.ZleceniaStalePrzelewow):
                case nameof(Widok.ZleceniaStalePrzychodow):
                case nameof(Widok.ZleceniaStaleWydatkow):
                case nameof(Widok.HistoriaZlecenStalych):
                    {
                        obliczIloscDniDoWykonaniaZlecenStalych();
                        aktualizujKwotyDlugow();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dodaje samochod do bazy danych.
        /// </summary>
        /// <param name="widok">Widok, którego pola są uzupełnione danymi niezbędnymi do wykonania operacji.</param>
        public void DodajSamochod(IOknoDodajEdytujSamochodOsobowyView widok)
        {
            // A null view makes this a silent no-op.
            if (widok != null)
            {
                // A new instance is expected to be marked RodzajModyfikacji.Dodano, so
                // dodajEdytujPojazd inserts it rather than updates it.
                var samochod = vPojazdSamochodOsobowy.UtworzInstancje(widok);
                dodajEdytujPojazd(samochod);
            }
        }

        /// <summary>
        /// Edytuje dane istniejącego samochodu osobowego.
        /// </summary>
        /// <param name="samochodDoEdycji">Samochód do edycji.</param>
        /// <param name="widok">Widok, którego dane posłużą do aktualizacji.</param>
        public void EdytujSamochodOsobowy(vPojazdSamochodOsobowy samochodDoEdycji, IOknoDodajEdytujSamochodOsobowyView widok)
        {
            // Both arguments must be non-null; otherwise nothing is changed or saved.
            if (samochodDoEdycji != null && widok != null)
            {
                // The copy is bracketed by BeginUpdate and EndUpdate, so the many setters below
                // form one update of the entity.
                samochodDoEdycji.BeginUpdate();
                try
                {
                    ustawWspolneWlasciwosciPojazdowi(samochodDoEdycji,widok);
                    samochodDoEdycji.NumerRejestracyjny = widok.NumerRejestracyjny;
                    samochodDoEdycji.MocSilnika = widok.MocSilnika;
                    samochodDoEdycji.Pojemnosc = widok.Pojemnosc;
                    // UstawieniaPojazdu is written directly, so it must already exist on the
                    // edited vehicle.
                    samochodDoEdycji.UstawieniaPojazdu.JednostkaPrzebiegu = widok.JednostkaPrzebiegu;
                    samochodDoEdycji.UstawieniaPojazdu.JednostkaMocy = widok.JednostkaMocy;
                    samochodDoEdycji.UstawieniaPojazdu.JestBadanyTechnicznie = widok.JestBadanyTechnicznie;
                    samochodDoEdycji.UstawieniaPojazdu.JestUbezpieczony = widok.JestUbezpieczony;
                }
                finally
                {
                    // dodajEdytujPojazd sits in finally, so it runs even if a setter above throws.
                    // Fields copied so far are saved, the exception then propagates, and the
                    // related rows below are not renamed. The write happens only if
                    // RodzajModyfikacji is Dodano or Zmieniono at this point, but the view row is
                    // refreshed from the model either way.
                    samochodDoEdycji.EndUpdate(false);
                    dodajEdytujPojazd(samochodDoEdycji);
                }

                // Runs only after a successful save, so related rows pick up the vehicle's new
                // name.
                odswiezDanePowiazaneZPojazdem(samochodDoEdycji);
            }
        }

        /// <summary>
        /// Dodaje rower do bazy danych.
        /// </summary>
        /// <param name="widok">Widok, którego pola są uzupełnione danymi niezbędnymi do wykonania operacji.</param>
        public void DodajRower(IOknoDodajEdytujRowerView widok)
        {
            if (widok != null)
            {
                // Same flow as DodajSamochod: the instance built from the dialog is written only
                // if its RodzajModyfikacji is Dodano or Zmieniono.
                var rower = vPojazdRower.UtworzInstancje(widok);
                dodajEdytujPojazd(rower);
            }
        }

        /// <summary>
        /// Edytuje dane istniejącego roweru.
        /// </summary>
        /// <param name="rowerDoEdycji">Rower do edycji.</param>
        /// <param name="widok">Widok, którego dane posłużą do aktualizacji.</param>
        public void EdytujRower(vPojazdRower rowerDoEdycji, IOknoDodajEdytujRowerView widok)
        {
            // A bicycle has a serial number instead of a registration, and no power or capacity
            // fields. Otherwise it follows the same edit, save and rename flow as a car.
            if (rowerDoEdycji != null && widok != null)
            {
                rowerDoEdycji.BeginUpdate();

                try
                {
                    ustawWspolneWlasciwosciPojazdowi(rowerDoEdycji,widok);
                    rowerDoEdycji.NumerSeryjny = widok.NumerSeryjny;
                    rowerDoEdycji.UstawieniaPojazdu.JednostkaPrzebiegu = widok.JednostkaPrzebiegu;
                    rowerDoEdycji.UstawieniaPojazdu.JestBadanyTechnicznie = widok.JestBadanyTechnicznie;
                    rowerDoEdycji.UstawieniaPojazdu.JestUbezpieczony = widok.JestUbezpieczony;
                }
                finally
                {
                    rowerDoEdycji.EndUpdate(false);
                    dodajEdytujPojazd(rowerDoEdycji);
                }

                odswiezDanePowiazaneZPojazdem(rowerDoEdycji);
            }
        }

        /// <summary>
        /// Dodaje motocykl do bazy danych.
        /// </summary>
        /// <param name="widok">Widok, którego pola są uzupełnione danymi niezbędnymi do wykonania operacji.</param>
        public void DodajMotocykl(IOknoDodajEdytujMotocyklView widok)
        {
            if (widok != null)
            {
                // Same flow as DodajSamochod, using the motorcycle dialog.
                var motocykl = vPojazdMotocykl.UtworzInstancje(widok);
                dodajEdytujPojazd(motocykl);
            }
        }

        /// <summary>
        /// Edytuje dane istniejącego motocykla.
        /// </summary>
        /// <param name="motocyklDoEdycji">Motocykl do edycji.</param>
        /// <param name="widok">Widok, którego dane posłużą do aktualizacji.</param>
        public void EdytujMotocykl(vPojazdMotocykl motocyklDoEdycji, IOknoDodajEdytujMotocyklView widok)
        {
            // A motorcycle copies the same type-specific fields as a car, and follows the same
            // save in finally and the same rename of related rows.
            if (motocyklDoEdycji != null && widok != null)
            {
                motocyklDoEdycji.BeginUpdate();
                try
                {
                    ustawWspolneWlasciwosciPojazdowi(motocyklDoEdycji,widok);
                    motocyklDoEdycji.NumerRejestracyjny = widok.NumerRejestracyjny;
                    motocyklDoEdycji.MocSilnika = widok.MocSilnika;
                    motocyklDoEdycji.Pojemnosc = widok.Pojemnosc;
                    motocyklDoEdycji.UstawieniaPojazdu.JednostkaPrzebiegu = widok.JednostkaPrzebiegu;
                    motocyklDoEdycji.UstawieniaPojazdu.JednostkaMocy = widok.JednostkaMocy;
                    motocyklDoEdycji.UstawieniaPojazdu.JestBadanyTechnicznie = widok.JestBadanyTechnicznie;
                    motocyklDoEdycji.UstawieniaPojazdu.JestUbezpieczony = widok.JestUbezpieczony;
                }
                finally
                {
                    motocyklDoEdycji.EndUpdate(false);
                    dodajEdytujPojazd(motocyklDoEdycji);
                }

                odswiezDanePowiazaneZPojazdem(motocyklDoEdycji);
            }
        }

        /// <summary>
        /// Copies the fields that every vehicle type shares from the dialog into the entity. It
        /// does not save anything; the callers save through dodajEdytujPojazd.
        /// </summary>
        private void ustawWspolneWlasciwosciPojazdowi(vPojazd pojazdDoEdycji, IOknoDodajEdytujPojazdView widok)
        {
            pojazdDoEdycji.IdGrupaOsob = widok.IdGrupaOsob;
            pojazdDoEdycji.IdOsoba = widok.IdOsoba;
            pojazdDoEdycji.IdWaluta = widok.IdWaluta;
            pojazdDoEdycji.Nazwa = widok.Nazwa;
            pojazdDoEdycji.RodzajSilnika = widok.RodzajSilnika;
            pojazdDoEdycji.RodzajPaliwa = widok.RodzajPaliwa;
            pojazdDoEdycji.Przebieg = widok.Przebieg;
            pojazdDoEdycji.AdresWlasciciela = widok.AdresWlasciciela;
            pojazdDoEdycji.DataDodania = widok.DataDodania;
            pojazdDoEdycji.DataZakupu = widok.DataZakupu;
            pojazdDoEdycji.Wartosc = widok.Wartosc;
            // An empty picture box clears any stored photo rather than keeping the old bytes.
            pojazdDoEdycji.ZdjecieBinarnie = widok.Zdjecie != null ? Konwersje.ImageToByteArray(widok.Zdjecie) : null;
            pojazdDoEdycji.Komentarz = widok.Komentarz;
            pojazdDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
            pojazdDoEdycji.WSerwisie = widok.WSerwisie;
            pojazdDoEdycji.Pozyczony = widok.Pozyczony;
            pojazdDoEdycji.Nowy = widok.Nowy;
            pojazdDoEdycji.Sprzedany = widok.Sprzedany;
            pojazdDoEdycji.PokazujWAktywach = widok.PokazujWAktywach;
            pojazdDoEdycji.RokProdukcji = widok.RokProdukcji;
            pojazdDoEdycji.Wlasciciel = widok.Wlasciciel;
            pojazdDoEdycji.Uszkodzony = widok.Uszkodzony;
            pojazdDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
            pojazdDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
            pojazdDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
            pojazdDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
            pojazdDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
            pojazdDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
            pojazdDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
            pojazdDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
            pojazdDoEdycji.KolumnaFloat9 = widok.KolumnaFloat9;
            pojazdDoEdycji.KolumnaFloat10 = widok.KolumnaFloat10;
            pojazdDoEdycji.KolumnaString1 = widok.KolumnaString1;
            pojazdDoEdycji.KolumnaString2 = widok.KolumnaString2;
            pojazdDoEdycji.KolumnaString3 = widok.KolumnaString3;
            pojazdDoEdycji.KolumnaString4 = widok.KolumnaString4;
            pojazdDoEdycji.KolumnaString5 = widok.KolumnaString5;
            pojazdDoEdycji.KolumnaString6 = widok.KolumnaString6;
            pojazdDoEdycji.KolumnaString7 = widok.KolumnaString7;
            pojazdDoEdycji.KolumnaString8 = widok.KolumnaString8;
            pojazdDoEdycji.KolumnaString9 = widok.KolumnaString9;
            pojazdDoEdycji.KolumnaString10 = widok.KolumnaString10;
            pojazdDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;
            // The modification time is always stamped as the current UTC time, while DataDodania
            // is taken from the dialog as entered.
            pojazdDoEdycji.DataModyfikacji = DateTime.UtcNow;
            // With no currency selected, the culture name and abbreviation become null, while
            // IdWaluta is still copied from the dialog.
            pojazdDoEdycji.WalutaNazwaKultury = widok.Waluta?.NazwaKultury;
            pojazdDoEdycji.WalutaSkrot = widok.Waluta?.Skrot;
        }

        /// <summary>
        /// Pushes the vehicle's new name into its refuelling, service, insurance and inspection
        /// rows in the view. Each collection gets one Reset afterwards, and only if it had matching
        /// rows.
        /// </summary>
        private void odswiezDanePowiazaneZPojazdem(Pojazd pojazdPoEdycji)
        {
            if (pojazdPoEdycji != null)
            {
                var danePowiazaneZPojazdem = ZwrocDanePowiazaneZPojazdem(pojazdPoEdycji);
                if (danePowiazaneZPojazdem != null)
                {
                    // Tankowania is the deferred query built in ZwrocDanePowiazaneZPojazdem.
                    // Count() and the foreach each scan the view list again.
                    if (danePowiazaneZPojazdem.Tankowania != null && danePowiazaneZPojazdem.Tankowania.Count() > 0)
                    {
                        foreach (var tankowanie in danePowiazaneZPojazdem.Tankowania)
                        {
                            // The prior state is saved so a row that was BezZmian is put back to
                            // BezZmian if the name setter changed it. Renaming for display alone
                            // then leaves unchanged rows unchanged. Rows already marked Dodano or
                            // Zmieniono keep whatever state the setter leaves.
                            var temp_Operacja = tankowanie.RodzajModyfikacji;
                            tankowanie.BeginUpdate();

                            try
                            {
                                tankowanie.NazwaPojazdu = pojazdPoEdycji.Nazwa;
                                if (temp_Operacja == RodzajModyfikacji.BezZmian)
                                    tankowanie.RodzajModyfikacji = temp_Operacja;
                            }
                            finally
                            {
                                tankowanie.EndUpdate(false);
                            }
                        }
                        // One Reset after the loop, instead of a change event per renamed row.
                        Widok.PojazdyTankowania.ResetBindings();
                    }

                    if (danePowiazaneZPojazdem.Serwisy != null && danePowiazaneZPojazdem.Serwisy.Count() > 0)
                    {
                        foreach (var serwis in danePowiazaneZPojazdem.Serwisy)
                        {
                            var temp_Operacja = serwis.RodzajModyfikacji;
                            serwis.BeginUpdate();

                            try
                            {
                                serwis.NazwaPojazdu = pojazdPoEdycji.Nazwa;
                                if (temp_Operacja == RodzajModyfikacji.BezZmian)
                                    serwis.RodzajModyfikacji = temp_Operacja;
                            }
                            finally
                            {
                                serwis.EndUpdate(false);
                            }
                        }
                        Widok.PojazdySerwisy.ResetBindings();
                    }

                    // The property is spelled Ubazpieczenia as it stands.
                    if (danePowiazaneZPojazdem.Ubazpieczenia != null && danePowiazaneZPojazdem.Ubazpieczenia.Count() > 0)
                    {
                        foreach (var ubezpieczenie in danePowiazaneZPojazdem.Ubazpieczenia)
                        {
                            var temp_Operacja = ubezpieczenie.RodzajModyfikacji;
                            ubezpieczenie.BeginUpdate();

                            try
                            {
                                ubezpieczenie.NazwaPojazdu = pojazdPoEdycji.Nazwa;
                                if (temp_Operacja == RodzajModyfikacji.BezZmian)
                                    ubezpieczenie.RodzajModyfikacji = temp_Operacja;
                            }
                            finally
                            {
                                ubezpieczenie.EndUpdate(false);
                            }
                        }
                        Widok.PojazdyUbezpieczenia.ResetBindings();
                    }

                    if (danePowiazaneZPojazdem.Przeglady != null && danePowiazaneZPojazdem.Przeglady.Count() > 0)
                    {
                        foreach (var przeglad in danePowiazaneZPojazdem.Przeglady)
                        {
                            var temp_Operacja = przeglad.RodzajModyfikacji;
                            przeglad.BeginUpdate();

                            try
                            {
                                przeglad.NazwaPojazdu = pojazdPoEdycji.Nazwa;
                                if (temp_Operacja == RodzajModyfikacji.BezZmian)
                                    przeglad.RodzajModyfikacji = temp_Operacja;
                            }
                            finally
                            {
                                przeglad.EndUpdate(false);
                            }
                        }
                        Widok.PojazdyPrzeglady.ResetBindings();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the vehicle according to its state: Dodano inserts, Zmieniono updates, and any
        /// other state writes nothing. It then reloads the group's vehicles from the model and
        /// replaces this vehicle's row in Widok.Pojazdy with the fresh copy.
        /// </summary>
        private void dodajEdytujPojazd(Pojazd pojazd)
        {
            if (pojazd != null)
            {
                switch (pojazd.RodzajModyfikacji)
                {
                    case RodzajModyfikacji.Dodano:
                        _bazaDanych.InsertPojazd(pojazd);
                        break;

                    case RodzajModyfikacji.Zmieniono:
                        _bazaDanych.UpdatePojazd(pojazd);
                        break;
                }
            }

            var vPojazd = _model.PobierzPojazdyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob).FirstOrDefault(f => f.IdPojazd == pojazd.IdPojazd);
            // If the model does not return the vehicle, Widok.Pojazdy is left as it was.
            if (vPojazd != null)
            {
                // Notifications are off so the remove and insert do not raise two separate events;
                // one Reset follows in finally.
                Widok.Pojazdy.RaiseListChangedEvents = false;
                try
                {
                    // When the vehicle is not yet in the view, FirstOrDefault gives null and
                    // IndexOf(null) gives -1, so the fresh row is appended. Otherwise it replaces
                    // the old row at the same index, so the grid order is kept.
                    var pojazdWWidoku = Widok.Pojazdy.IndexOf(Widok.Pojazdy.FirstOrDefault(f => f.IdPojazd == pojazd.IdPojazd));
                    if (pojazdWWidoku >= 0)
                    {
                        Widok.Pojazdy.RemoveAt(pojazdWWidoku);
                        Widok.Pojazdy.Insert(pojazdWWidoku, vPojazd);
                    }
                    else
                        Widok.Pojazdy.Add(vPojazd);
                }
                finally
                {
                    Widok.Pojazdy.RaiseListChangedEvents = true;
                    Widok.Pojazdy.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Zwraca dane powiązane z pojazdem.
        /// </summary>
        /// <param name="pojazd">Pojazd, z którym powiązane dane mają zostać odnalezione.</param>
        public DanePowiazaneZPojazdem ZwrocDanePowiazaneZPojazdem(Pojazd pojazd)
        {
            // Delegates to the overload that takes an id, using the vehicle's IdPojazd.
            if (pojazd != null)
                return ZwrocDanePowiazaneZPojazdem(pojazd.IdPojazd);

            // A null vehicle throws rather than returning empty data.
            throw new ArgumentNullException("Pojazd", "Błąd w metodzie pobierającej dane powiązane z pojazdem");
        }

        /// <summary>
        /// Zwraca dane powiązane z pojazdem.
        /// </summary>
        /// <param name="idPojazd">Id pojazdu.</param>
        public DanePowiazaneZPojazdem ZwrocDanePowiazaneZPojazdem(int idPojazd)
        {
            // These Where calls are deferred LINQ queries over the view's lists. They are not
            // evaluated here, and each later enumeration filters the lists as they are at that
            // time.
            var tankowania = Widok.PojazdyTankowania.Where(w => w.IdPojazd == idPojazd);
            var serwisy = Widok.PojazdySerwisy.Where(w => w.IdPojazd == idPojazd);
            var ubezpieczenia = Widok.PojazdyUbezpieczenia.Where(w => w.IdPojazd == idPojazd);
            var przeglady = Widok.PojazdyPrzeglady.Where(w => w.IdPojazd == idPojazd);
            var platnosci = Widok.PojazdyPlatnosci.Where(w => w.IdPojazd == idPojazd);

            return new DanePowiazaneZPojazdem(tankowania, serwisy, ubezpieczenia, przeglady, platnosci);
        }
    }
}
