/*
 * Keeps notes, attachments and the many bound lists of the main window in step with the database
 * and with each other. Notes go one way: EdytujNotatke copies the dialog's fields onto the entity,
 * dodajEdytujNotatke writes it through _bazaDanych and puts the model's fresh copy into
 * Widok.Notatki. Deletion goes the other way: usunKolekcjeNotatek marks entries, calls ZapiszDane
 * and only then drops them from the list. The ListChanged handlers recompute derived data for some
 * lists (vehicle mileage, subaccounts, repaid amounts, overpayments, displayed copies) and then
 * hand the sender, a list name and the event args to onChange.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Pojazdy;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Wierzytelnosci;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Notatki

        /// <summary>
        /// Chooses the write by RodzajModyfikacji: Dodano inserts, Zmieniono updates, and any other
        /// state writes nothing but still refreshes the view. A null note does nothing at all.
        /// </summary>
        private void dodajEdytujNotatke(Notatka notatka)
        {
            if (notatka != null)
            {
                switch (notatka.RodzajModyfikacji)
                {
                    case RodzajModyfikacji.Dodano:
                        _bazaDanych.InsertNotatka(notatka);
                        break;
                    case RodzajModyfikacji.Zmieniono:
                        _bazaDanych.UpdateNotatka(notatka);
                        break;
                    default:
                        break;
                }
                // Reads the note back from the model by its id after the write, so the list holds
                // the model's copy rather than the edited entity. If the model returns null,
                // Widok.Notatki is left as it was.
                var ndoDodania = _model.PobierzvNotatke(notatka.IdNotatka);
                if (ndoDodania != null)
                {
                    var n = Widok.Notatki.FirstOrDefault(f => f.IdNotatka == notatka.IdNotatka);
                    if (n != null)
                    {
                        // The position is taken before Remove so the fresh copy goes back into the
                        // same row. For example, a note at index 3 is removed and its replacement
                        // is inserted at 3, so the grid order does not jump.
                        var indeks = Widok.Notatki.IndexOf(n);
                        Widok.Notatki.Remove(n);
                        if (indeks >= 0)
                        {
                            Widok.Notatki.Insert(indeks, ndoDodania);
                        }
                        else
                            Widok.Notatki.Add(ndoDodania);
                    }
                    else
                        Widok.Notatki.Add(ndoDodania);
                }
            }
        }

        /// <summary>
        /// Copies every editable field from the dialog between BeginUpdate and EndUpdate, and
        /// stamps DataModyfikacji in UTC. This method does not set RodzajModyfikacji, so whether
        /// dodajEdytujNotatke inserts, updates or only refreshes depends on the state the note has
        /// after EndUpdate. Both calls sit in finally, so they still run when a setter throws; the
        /// exception then propagates after them. Nothing happens when either argument is null.
        /// </summary>
        public void EdytujNotatke(Notatka notatkaDoEdycji, IOknoDodajEdytujNotatkeView widok)
        {
            if (notatkaDoEdycji != null && widok != null)
            {
                notatkaDoEdycji.BeginUpdate();
                try
                {
                    notatkaDoEdycji.IdOsoba = widok.IdOsoba;
                    notatkaDoEdycji.Tresc = widok.Tresc;
                    notatkaDoEdycji.Tytul = widok.Tytul;
                    notatkaDoEdycji.DataDodania = widok.DataDodania;
                    notatkaDoEdycji.Prywatna = widok.Prywatna;
                    notatkaDoEdycji.TylkoDoOdczytuDlaInnych = widok.TylkoDoOdczytuDlaInnych;
                    notatkaDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    notatkaDoEdycji.EndUpdate();
                    dodajEdytujNotatke(notatkaDoEdycji);
                }
            }
        }

        /// <summary>
        /// The transaction is opened before the null check and closed in finally. A null dialog
        /// therefore opens and closes an empty transaction, and an exception from the trash move or
        /// the deletion still reaches EndTran.
        /// </summary>
        public void UsunNotatke(IOknoUsunNotatkeView widok)
        {
            try
            {
                _bazaDanych.BeginTran();
                if (widok != null)
                {
                    // The note is moved to the trash first, then deleted from the main list as a
                    // one-item collection through the shared bulk path.
                    przeniesDoKosza(widok);
                    usunKolekcjeNotatek(new List<Notatka>() { widok.WybranaNotatka });
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Works in two passes around ZapiszDane. The first pass changes only RodzajModyfikacji on
        /// the matching list entries. The second pass removes them from the list, so they are still
        /// in Widok.Notatki while ZapiszDane runs. Notes that are not found in the list by id are
        /// skipped in both passes. A null collection does nothing.
        /// </summary>
        private void usunKolekcjeNotatek(IEnumerable<Notatka> notatkiDoUsuniecia)
        {
            if (notatkiDoUsuniecia != null)
            {
                // List events are switched off for the whole operation and the previous setting is
                // kept, so a caller that had already switched them off gets that setting back.
                var raise = Widok.Notatki.RaiseListChangedEvents;
                Widok.Notatki.RaiseListChangedEvents = false;
                try
                {
                    foreach (var notatka in notatkiDoUsuniecia)
                    {
                        var n = Widok.Notatki.FirstOrDefault(w => w.IdNotatka == notatka.IdNotatka);
                        if (n != null)
                        {
                            // An entry still in the Dodano state becomes BezZmian instead of
                            // Usunieto; every other state, including Zmieniono, becomes Usunieto.
                            if (n.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                n.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                                n.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                    ZapiszDane();
                    foreach (var notatka in notatkiDoUsuniecia)
                    {
                        var nDoUsuniecia = this.Widok.Notatki.FirstOrDefault(w => w.IdNotatka == notatka.IdNotatka);        //odszukanie notatki we widoku do usunięcia
                        if (nDoUsuniecia != null)
                        {
                            this.Widok.Notatki.Remove(nDoUsuniecia);         //usunięcie z widoku
                        }
                    }
                }
                finally
                {
                    Widok.Notatki.RaiseListChangedEvents = raise;
                    // The setting is restored before ResetBindings, so bound controls get a single
                    // reset instead of one event per changed or removed row.
                    Widok.Notatki.ResetBindings();
                }
            }
        }

        /// <summary>
        /// A null note throws ArgumentNullException with the parameter name "Notatka"; otherwise
        /// the call goes to the overload that takes the id.
        /// </summary>
        public DanePowiazaneZNotatka ZwrocDanePowiazaneZNotatka(Notatka notatka)
        {
            if (notatka != null)
            {
                return ZwrocDanePowiazaneZNotatka(notatka.IdNotatka);
            }
            else
                throw new ArgumentNullException("Notatka", "Błąd w metodzie pobierającej dane powiązane z notatką");
        }

        public DanePowiazaneZNotatka ZwrocDanePowiazaneZNotatka(Int32 idNotatka)
        {
            var odp = new DanePowiazaneZNotatka();
            return odp;
        }
        #endregion

        #region Szacowane Przychody

        /// <summary>
        /// Removal of estimated incomes is left entirely to the view's own collection.
        /// </summary>
        private void usunKolekcjeSzacowanychPrzychodow(IEnumerable<vSzacowanyPrzychod> szacowanePrzychodyDoUsuniecia)
        {
            Widok.SzacowanePrzychody.UsunSzacowanePrzychody(szacowanePrzychodyDoUsuniecia);
        }

        #endregion

        #region Załączniki

        /// <summary>
        /// ZapiszDane runs inside the using block, so it runs before the attachment manager is
        /// disposed.
        /// </summary>
        public void UstawNowaSciezkeZalacznikom(string nowaSciezka)
        {
            using (ZarzadzanieZalacznikami mgr = new ZarzadzanieZalacznikami(Widok))
            {
                mgr.UstawNowaSciezke(nowaSciezka);
                ZapiszDane();
            }
        }

        #region Katalogowanie
        /// <summary>
        /// Unlike the path change, cataloguing calls no ZapiszDane here.
        /// </summary>
        public void KatalogujZalaczniki(IKatalogowanieZalacznikow widok)
        {
            using (ZarzadzanieZalacznikami mgr = new ZarzadzanieZalacznikami(Widok))
            {
                mgr.KatalogujZalaczniki(widok);
            }
        }

        #endregion

        #endregion

        #region PropertyChanged
        /// <summary>
        /// Nothing in this file raises this event; the list handlers below report through onChange.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #region Listy

        #region PojazdyPrzeglady_ListChanged
        /// <summary>
        /// Each of the five vehicle list handlers first refreshes vehicle mileage from the whole
        /// view, then reports the change, so any listener sees up-to-date mileage.
        /// </summary>
        private void PojazdyPrzeglady_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezPrzebiegiPojazdow(Widok);
            onChange(sender, "PojazdyPrzeglady", e);
        }
        #endregion

        #region PojazdyUbezpieczenia_ListChanged
        private void PojazdyUbezpieczenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezPrzebiegiPojazdow(Widok);
            onChange(sender, "PojazdyUbezpieczenia", e);
        }
        #endregion

        #region PojazdySerwisy_ListChanged
        private void PojazdySerwisy_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezPrzebiegiPojazdow(Widok);
            onChange(sender, "PojazdySerwisy", e);
        }
        #endregion

        #region PojazdyTankowania_ListChanged
        /// <summary>
        /// Refuelling changes also recompute the distance driven over the refuelling list. This
        /// runs after the mileage refresh and before onChange, and the calculator is disposed as
        /// soon as it finishes.
        /// </summary>
        private void PojazdyTankowania_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezPrzebiegiPojazdow(Widok);
            using (PrzejechanyDystans p = new PrzejechanyDystans())
            {
                p.Oblicz(Widok?.PojazdyTankowania);
            }

            onChange(sender, "PojazdyTankowania", e);
        }
        #endregion

        #region Pojazdy_ListChanged
        private void Pojazdy_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezPrzebiegiPojazdow(Widok);

            onChange(sender, "Pojazdy", e);
        }
        #endregion

        #region NieruchomosciOdczytyLicznikow_ListChanged
        /// <summary>
        /// The property lists need no derived data and only forward the change under their own
        /// name.
        /// </summary>
        private void NieruchomosciOdczytyLicznikow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "NieruchomosciOdczytyLicznikow", e);
        }
        #endregion

        #region NieruchomosciUbezpieczenia_ListChanged
        private void NieruchomosciUbezpieczenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "NieruchomosciUbezpieczenia", e);
        }
        #endregion

        #region NieruchomosciRemonty_ListChanged
        private void NieruchomosciRemonty_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "NieruchomosciRemonty", e);
        }
        #endregion

        #region NieruchomosciInwentarz_ListChanged
        private void NieruchomosciInwentarz_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "NieruchomosciInwentarz", e);
        }
        #endregion

        #region Nieruchomosci_ListChanged
        private void Nieruchomosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Nieruchomosci", e);
        }
        #endregion

        #region Aktywa_ListChanged
        /// <summary>
        /// Rebuilds the displayed copy of the assets from scratch on each change. The clear runs
        /// with events off; the flag is then set to true rather than restored, so the AddRange that
        /// follows raises events.
        /// </summary>
        private void Aktywa_ListChanged(object sender, ListChangedEventArgs e)
        {
            Widok.AktywaWyswietlane.RaiseListChangedEvents = false;
            Widok.AktywaWyswietlane.Clear();
            Widok.AktywaWyswietlane.RaiseListChangedEvents = true;
            Widok.AktywaWyswietlane.AddRange(Widok.Aktywa, true);
            onChange(sender, "Aktywa", e);
        }
        #endregion

        #region Wierzytelnosci_ListChanged
        /// <summary>
        /// Repaid amounts of receivables are recomputed from the repayment history and the savings
        /// before the change is reported.
        /// </summary>
        private void Wierzytelnosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            ManagerWierzytelnosci.ObliczKwotySplacone(Widok.Wierzytelnosci, Widok.WierzytelnosciHistoriaSplat, Widok.Oszczednosci);
            onChange(sender, "Wierzytelnosci", e);
        }
        #endregion

        #region Wydarzenia_ListChanged

        /// <summary>
        /// Forwarders like this one differ only in the name string. Each name appears in just one
        /// handler in this file, so a copied handler needs its own string.
        /// </summary>
        private void Wydarzenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Wydarzenia", e);
        }
        #endregion

        #region Cyklicznosc_ListChanged
        private void Cyklicznosc_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Cyklicznosc", e);
        }
        #endregion

        #region PrzychodyUzywaneZnaczniki_ListChanged
        private void PrzychodyUzywaneZnaczniki_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneZnaczniki", e);
        }
        #endregion

        #region PrzychodyDostepneLata_ListChanged
        /// <summary>
        /// The available years, quarters, weeks and months lists for incomes and expenses only
        /// forward their changes.
        /// </summary>
        private void PrzychodyDostepneLata_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyDostepneLata", e);
        }
        #endregion

        #region PrzychodyDostepneKwartaly_ListChanged
        private void PrzychodyDostepneKwartaly_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyDostepneKwartaly", e);
        }
        #endregion

        #region PrzychodyDostepneTygodnie_ListChanged
        private void PrzychodyDostepneTygodnie_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyDostepneTygodnie", e);
        }
        #endregion

        #region WydatkiUzywaneZnaczniki_ListChanged
        private void WydatkiUzywaneZnaczniki_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneZnaczniki", e);
        }
        #endregion

        #region WydatkiDostepneLata_ListChanged
        private void WydatkiDostepneLata_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiDostepneLata", e);
        }
        #endregion

        #region WydatkiDostepneKwartaly_ListChanged
        private void WydatkiDostepneKwartaly_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiDostepneKwartaly", e);
        }
        #endregion

        #region WydatkiDostepneTygodnie_ListChanged
        private void WydatkiDostepneTygodnie_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiDostepneTygodnie", e);
        }
        #endregion

        #region WydatkiDostepneMiesiace_ListChanged
        private void WydatkiDostepneMiesiace_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiDostepneMiesiace", e);
        }
        #endregion

        #region PrzychodyUzywaneMiejsca_ListChanged
        /// <summary>
        /// The lists of used places, currencies, people, savings, categories and settlement periods
        /// are forwarded without extra work.
        /// </summary>
        private void PrzychodyUzywaneMiejsca_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneMiejsca", e);
        }
        #endregion

        #region WydatkiUzywaneMiejsca_ListChanged
        private void WydatkiUzywaneMiejsca_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneMiejsca", e);
        }
        #endregion

        #region PrzychodyUzywaneWaluty_ListChanged
        private void PrzychodyUzywaneWaluty_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneWaluty", e);
        }
        #endregion

        #region PrzychodyUzywaneOsoby_ListChanged
        private void PrzychodyUzywaneOsoby_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneOsoby", e);
        }
        #endregion

        #region PrzychodyUzywaneOszczednosci_ListChanged
        private void PrzychodyUzywaneOszczednosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneOszczednosci", e);
        }
        #endregion

        #region PrzychodyDostepneMiesiace_ListChanged
        private void PrzychodyDostepneMiesiace_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyDostepneMiesiace", e);
        }
        #endregion

        private void PrzychodyUzywaneKategoriePrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneKategoriePrzychodow", e);
        }

        #region PrzychodyUzywaneOkresyRozliczeniowe_ListChanged
        private void PrzychodyUzywaneOkresyRozliczeniowe_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyUzywaneOkresyRozliczeniowe", e);
        }
        #endregion

        #region PrzychodyWyswietlane_ListChanged
        /// <summary>
        /// The displayed income list is forwarded like its source list; nothing here copies between
        /// them.
        /// </summary>
        private void PrzychodyWyswietlane_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "PrzychodyWyswietlane", e);
        }
        #endregion

        #region WydatkiUzywaneWaluty_ListChanged
        private void WydatkiUzywaneWaluty_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneWaluty", e);
        }
        #endregion

        #region WydatkiUzywaneOsoby_ListChanged
        private void WydatkiUzywaneOsoby_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneOsoby", e);
        }
        #endregion

        #region WydatkiUzywaneOszczednosci_ListChanged
        private void WydatkiUzywaneOszczednosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneOszczednosci", e);
        }
        #endregion

        #region WydatkiUzywaneKategorieWydatkow_ListChanged
        private void WydatkiUzywaneKategorieWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneKategorieWydatkow", e);
        }
        #endregion

        #region WydatkiUzywaneOkresyRozliczeniowe_ListChanged
        private void WydatkiUzywaneOkresyRozliczeniowe_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiUzywaneOkresyRozliczeniowe", e);
        }
        #endregion

        #region WydatkiWyswietlane_ListChanged
        private void WydatkiWyswietlane_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "WydatkiWyswietlane", e);
        }
        #endregion

        #region Wydatki
        #region GrupyOsob_ListChanged

        /// <summary>
        /// The people and group lists only forward their changes.
        /// </summary>
        private void GrupyOsob_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "GrupyOsob", e);
        }
        #endregion

        #region Osoby_ListChanged
        private void Osoby_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Osoby", e);
        }
        #endregion

        #region ZleceniaStalePrzelewow
        private void ZleceniaStalePrzelewow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "ZleceniaStalePrzelewow", e);
        }

        #endregion
        #region HistoriaPrzelewowOszczednosci
        private void HistoriaPrzelewowOszczednosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "HistoriaPrzelewowOszczednosci", e);
        }

        #endregion
        #region Oszczednosci
        /// <summary>
        /// Rebuilds the subaccount tree on every change. First every Subkonta is cleared, then each
        /// shown account that has a parent id is grouped under that parent. The parent is looked up
        /// in the whole list and need not be shown itself. List events are off while Subkonta is
        /// reassigned, and the old setting comes back in finally.
        /// </summary>
        private void Oszczednosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            var raise = Widok.Oszczednosci.RaiseListChangedEvents;
            Widok.Oszczednosci.RaiseListChangedEvents = false;
            try
            {
                Widok.Oszczednosci.ForEach(f => f.Subkonta = null);
                // For example, with A (id 1, no parent), B (parent 1, shown) and C (parent 1, not
                // shown), A.Subkonta becomes [B]. C appears nowhere, and a child whose parent id
                // matches no account is also left out.
                foreach (var grupa in Widok.Oszczednosci.Where(w => w.PokazujWTabeliOszczednosci && w.IdOszczednoscNadrzedna.HasValue).GroupBy(g => g.IdOszczednoscNadrzedna))
                {
                    var rodzic = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == grupa.Key);
                    if (rodzic != null)
                    {
                        // The group is sorted with vOszczednoscComparer and materialized, so
                        // Subkonta is a separate list rather than a live query over the group.
                        rodzic.Subkonta = grupa.OrderBy(w => w, new vOszczednoscComparer(true)).ToList();
                    }
                }
            }
            finally
            {
                Widok.Oszczednosci.RaiseListChangedEvents = raise;
            }

            // Only shown top-level accounts go into the displayed list; subaccounts are reached
            // through their parent's Subkonta.
            Widok.OszczednosciWyswietlane.Clear();
            Widok.OszczednosciWyswietlane.AddRange(Widok.Oszczednosci.Where(w => w.PokazujWTabeliOszczednosci && !w.IdOszczednoscNadrzedna.HasValue), true);

            Widok.vDlugi.Clear();
            // Debts are picked by runtime type with as, so any account object that is a vDlug
            // lands in vDlugi whatever its visibility or parent.
            Widok.vDlugi.AddRange(Widok.Oszczednosci.Where(w => (w as vDlug) != null).Select(s => (vDlug)s), true);
            onChange(sender, "Oszczednosci", e);
        }

        #endregion
        #region ZleceniaStalePrzychodow

        private void ZleceniaStalePrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "ZleceniaStalePrzychodow", e);
        }

        #endregion
        #region MiejscePrzychodow

        private void MiejscaPrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "MiejscaPrzychodow", e);
        }
        #endregion
        #region GrupyKategoriiPrzychodow

        private void GrupyKategoriiPrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "GrupyKategoriiPrzychodow", e);
        }
        #endregion

        #region KategoriePrzychodow
        /// <summary>
        /// Only an ItemAdded event whose new item is still Dodano triggers the insert; other kinds
        /// of change are only forwarded.
        /// </summary>
        private void KategoriePrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Written at once, as a new expense category is (see KategorieWydatkow_ListChanged).
            if (e.ListChangedType == ListChangedType.ItemAdded && Widok.KategoriePrzychodow[e.NewIndex].RodzajModyfikacji == RodzajModyfikacji.Dodano)
                _bazaDanych.InsertKategoriaPrzychodow(Widok.KategoriePrzychodow[e.NewIndex]);
            // This runs after the insert, so onChange already sees the category written.
            onChange(sender, "KategoriePrzychodow", e);
        }
        #endregion

        #region Przychody

        private void Przychody_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Przychody", e);
        }
        #endregion
        #region ZleceniaStaleWydatkow


        /// <summary>
        /// When overpayments are loaded, each standing order gets its own overpayments list again
        /// on every change. The order is Rozliczona ascending, then the newest DataDodania, then
        /// the highest IdNadplata. With a null or empty overpayment list, the existing Nadplaty
        /// values are left untouched.
        /// </summary>
        private void ZleceniaStaleWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (Widok.ZleceniaStaleWydatkowNadplaty?.Any()==true)
            {
                var raise = Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents;
                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;
                try
                {
                    foreach (var zw in Widok.ZleceniaStaleWydatkow)
                    {
                        // For example, two overpayments with equal Rozliczona and DataDodania come
                        // out with id 12 before id 7. Standing orders with no match get an empty
                        // list, not null.
                        zw.Nadplaty = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => w.IdZlecenieStale == zw.IdZlecenieStale)
                            .OrderBy(o => o.Rozliczona)
                            .ThenByDescending(o => o.DataDodania)
                            .ThenByDescending(t => t.IdNadplata).ToList();

                    }
                }
                finally
                {
                    // The previous event setting is restored in finally, so an error while sorting
                    // does not leave the list silent.
                    Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = raise;
                }
            }
            onChange(sender, "ZleceniaStaleWydatkow", e);
        }
        #endregion

        #region MiejscaWydatkow

        private void MiejscaWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "MiejscaWydatkow", e);
        }
        #endregion
        #region GrupyKategoriiWydatkow
        /// <summary>
        /// Here the category tree in the limits is refreshed after onChange, not before it as with
        /// the derived data above.
        /// </summary>
        private void GrupyKategoriiWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "GrupyKategoriiWydatkow", e);
            odswiezDrzewoKategoriWydatkowWOgraniczeniach();
        }
        #endregion

        #region Wydatki
        private void Wydatki_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "Wydatki", e);
        }
        #endregion

        #region KategorieWydatkow
        private void KategorieWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            // A new category the main window adds (Dodaj podkategorię) is written at once, so the
            // tree, the budgets and the focus on it get its own id.
            if (e.ListChangedType == ListChangedType.ItemAdded && Widok.KategorieWydatkow[e.NewIndex].RodzajModyfikacji == RodzajModyfikacji.Dodano)
                _bazaDanych.InsertKategoriaWydatkow(Widok.KategorieWydatkow[e.NewIndex]);
            onChange(sender, "KategorieWydatkow", e);
            // As with the groups, the limits tree is rebuilt after the insert and the
            // notification, so it can show the new category with its id.
            odswiezDrzewoKategoriWydatkowWOgraniczeniach();
        }
        #endregion



        #region UstawieniaDowolnychAnaliz
        /// <summary>
        /// Custom analysis settings only forward their changes.
        /// </summary>
        private void UstawieniaDowolnychAnaliz_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "UstawieniaDowolnychAnaliz", e);
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
