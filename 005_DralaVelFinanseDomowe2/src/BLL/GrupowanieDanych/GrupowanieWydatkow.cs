/*
 * Builds the group lists and the expense list that the main view's expense tab binds to, driven by
 * the user's GrupowanieWydatkow setting. The constructor takes the view's BindingList instances,
 * creates two helper data objects and subscribes to their PropertyChanged events, the user's
 * PropertyChanged event and the period manager's period-change event. OdswiezDostepneGrupy fills
 * only the group list for the current setting; the view then passes a chosen group id or a date
 * range to one of the OdswiezWidoczneWydatki overloads, which fill WydatkiWyswietlane. The last id
 * or range is remembered, so when a watched property changes the groups are rebuilt and the same
 * selection is applied again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    /// <summary>
    /// Implements IDisposable to undo its four event subscriptions and dispose the two helper
    /// objects. The owner should call Dispose before dropping an instance, because the user object
    /// and the period manager hold delegates to its handlers and keep it reachable until then.
    /// </summary>
    public class GrupowanieWydatkow : IDisposable
    {
        /// <summary>
        /// Source of the items being grouped: its Wydatki, PlanowaneWydatki, ZleceniaStaleWydatki
        /// and HistoriaZlecenStalych feed every selection method, and its PropertyChanged event
        /// triggers a refresh when the name matches. Created in the constructor and set to null by
        /// Dispose.
        /// </summary>
        private DaneWyswietlaneWWydatkach daneWyswietlaneWWydatkach;
        /// <summary>
        /// Holds the records used to turn ids into names and weights (categories, savings, persons,
        /// currencies, places, person payments) and the period list that the period manager fills.
        /// The Single lookups against it throw if an id used by an expense is missing or listed
        /// twice.
        /// </summary>
        private DaneGrupujaceWydatki daneGrupujaceWydatki;

        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly MenadzerOkresow _managerOkresow;

        /// <summary>
        /// Last group id passed to OdswiezWidoczneWydatki(object). At most one of this and the
        /// range field below is set at a time, because each overload clears the other.
        /// </summary>
        private Object idPoKtorymOstatnioDzielono;
        /// <summary>
        /// Last date range passed to the range overload of OdswiezWidoczneWydatki; null while a
        /// group id is the active selection.
        /// </summary>
        private KeyValuePair<DateTime, DateTime>? przedzialPoKtorymOstatnioDzielono;

        /// <summary>
        /// Lists taken from the view and shared with it by reference: this class clears and refills
        /// them and the bound controls see the changes. Each is refilled with list-change events
        /// off and one ResetBindings afterwards, so a control redraws once per rebuild rather than
        /// once per item.
        /// </summary>
        public BindingList<vWydatek> WydatkiWyswietlane { get; private set; }
        public BindingList<GrupaDanych> UzywaneOkresyRozliczeniowe { get; private set; }
        public BindingList<GrupaDanych> UzywaneKategorieWydatkow { get; private set; }
        public BindingList<GrupaDanych> UzywaneOszczednosci { get; private set; }
        public BindingList<GrupaDanych> UzywaneOsoby { get; private set; }
        public BindingList<GrupaDanych> UzywaneWaluty { get; private set; }
        public BindingList<GrupaDanych> UzywaneMiejsca { get; private set; }
        public BindingList<GrupaDanych> UzywaneZnaczniki { get; private set; }

        /// <summary>
        /// Group lists for the calendar groupings; unlike the lists above, their setters are
        /// public.
        /// </summary>
        public BindingList<GrupaDanych> DostepneLata { get; set; }
        public BindingList<GrupaDanych> DostepneKwartaly { get; set; }
        public BindingList<GrupaDanych> DostepneMiesiace { get; set; }
        public BindingList<GrupaDanych> DostepneTygodnie { get; set; }

        /// <summary>
        /// Takes every list from the view, so the view must create them before this constructor
        /// runs. Only widok, the user and the user's UstawieniaProgramu are checked for null here.
        /// </summary>
        public GrupowanieWydatkow(IOknoGlowneView widok, Uzytkownik zalogowanyUzytkownik, MenadzerOkresow managerOkresow)
        {
            if (widok == null)
                throw new ArgumentNullException("Widok");
            if (zalogowanyUzytkownik == null || zalogowanyUzytkownik.UstawieniaProgramu == null)
                throw new ArgumentNullException("ZalogowanyUzytkownik");

            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _managerOkresow = managerOkresow;

            this.WydatkiWyswietlane = widok.WydatkiWyswietlane;
            this.UzywaneOkresyRozliczeniowe = widok.WydatkiUzywaneOkresyRozliczeniowe;
            this.UzywaneKategorieWydatkow = widok.WydatkiUzywaneKategorieWydatkow;
            this.UzywaneOszczednosci = widok.WydatkiUzywaneOszczednosci;
            this.UzywaneOsoby = widok.WydatkiUzywaneOsoby;
            this.UzywaneWaluty = widok.WydatkiUzywaneWaluty;
            this.UzywaneMiejsca = widok.WydatkiUzywaneMiejsca;
            this.UzywaneZnaczniki = widok.WydatkiUzywaneZnaczniki;

            this.DostepneLata = widok.WydatkiDostepneLata;
            this.DostepneKwartaly = widok.WydatkiDostepneKwartaly;
            this.DostepneMiesiace = widok.WydatkiDostepneMiesiace;
            this.DostepneTygodnie = widok.WydatkiDostepneTygodnie;

            // Both helpers must exist before the period handler is called below, since that
            // handler does nothing while daneGrupujaceWydatki is null.
            this.daneGrupujaceWydatki = new DaneGrupujaceWydatki(widok);
            this.daneWyswietlaneWWydatkach = new DaneWyswietlaneWWydatkach(widok, false);

            daneGrupujaceWydatki.PropertyChanged += GrupowanieWydatkow_PropertyChanged;
            daneWyswietlaneWWydatkach.PropertyChanged += GrupowanieWydatkow_PropertyChanged;
            _zalogowanyUzytkownik.PropertyChanged += GrupowanieWydatkow_PropertyChanged;
            _managerOkresow.OnZmienilySieOkresyWydatkow += _managerOkresow_ZmienilySieOkresyWydatkow;

            // Called directly with null arguments to fill the period list once, before
            // OdswiezDostepneGrupy copies it in the NaOkresyRozliczeniowe case; swapping these two
            // lines would let that copy run before the first fill.
            this._managerOkresow_ZmienilySieOkresyWydatkow(null, null);
            // Fills the group list for the grouping saved in the user's settings. The expense list
            // is emptied, because no id has been chosen yet.
            OdswiezDostepneGrupy(_zalogowanyUzytkownik.UstawieniaProgramu.GrupowanieWydatkow);
        }

        /// <summary>
        /// Mirrors the manager's UzywaneOkresyRozliczenioweWydatkow into
        /// daneGrupujaceWydatki.OkresyRozliczeniowe. Events are switched off while clearing and
        /// adding and restored in finally with one reset, so bound controls get a single
        /// notification even if adding fails midway.
        /// </summary>
        private void _managerOkresow_ZmienilySieOkresyWydatkow(object sender, EventArgs e)
        {
            if (daneGrupujaceWydatki != null)
            {
                try
                {
                    daneGrupujaceWydatki.OkresyRozliczeniowe.RaiseListChangedEvents = false;
                    daneGrupujaceWydatki.OkresyRozliczeniowe.Clear();

                    this._managerOkresow.UzywaneOkresyRozliczenioweWydatkow.ForEach(okres => { daneGrupujaceWydatki.OkresyRozliczeniowe.Add(okres); });
                }
                finally
                {
                    daneGrupujaceWydatki.OkresyRozliczeniowe.RaiseListChangedEvents = true;
                    daneGrupujaceWydatki.OkresyRozliczeniowe.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Removes the subscriptions made in the constructor before disposing the helpers, so no
        /// handler runs against the fields set to null below. The view's lists are not cleared;
        /// only the references to them are dropped. No refresh or selection method may be called
        /// after this.
        /// </summary>
        public void Dispose()
        {
            daneGrupujaceWydatki.PropertyChanged -= GrupowanieWydatkow_PropertyChanged;
            daneWyswietlaneWWydatkach.PropertyChanged -= GrupowanieWydatkow_PropertyChanged;
            _zalogowanyUzytkownik.PropertyChanged -= GrupowanieWydatkow_PropertyChanged;
            _managerOkresow.OnZmienilySieOkresyWydatkow -= _managerOkresow_ZmienilySieOkresyWydatkow;

            this.WydatkiWyswietlane = null;
            this.UzywaneOkresyRozliczeniowe = null;
            this.UzywaneKategorieWydatkow = null;
            this.UzywaneOszczednosci = null;
            this.UzywaneOsoby = null;
            this.UzywaneWaluty = null;
            this.UzywaneMiejsca = null;
            this.UzywaneZnaczniki = null;

            this.DostepneLata = null;
            this.DostepneKwartaly = null;
            this.DostepneMiesiace = null;
            this.DostepneTygodnie = null;

            this.daneGrupujaceWydatki.Dispose();
            this.daneGrupujaceWydatki = null;
            this.daneWyswietlaneWWydatkach.Dispose();
            this.daneWyswietlaneWWydatkach = null;
        }

        /// <summary>
        /// Shared handler for the three PropertyChanged sources. Any property name outside
        /// UstawieniaGrupowania.WlasciwosciOdswiezajaceDane and the three extra names is ignored.
        /// </summary>
        private void GrupowanieWydatkow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // nameof keeps only the last identifier, so the first extra name is the text
            // "UstawieniaProgramu.GrupowanieWydatkow", which must equal the PropertyName the user
            // object raises when the grouping changes; the other two are the helper class names.
            // The union array is rebuilt on every event.
            if (UstawieniaGrupowania.WlasciwosciOdswiezajaceDane.Union(new string[] { $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.GrupowanieWydatkow)}", $"{nameof(DaneGrupujaceWydatki)}", $"{nameof(DaneWyswietlaneWWydatkach)}" }).ToArray().Contains(e.PropertyName))
            {
                // Reads the grouping at this moment, so a change of GrupowanieWydatkow fills the
                // list of the new grouping.
                OdswiezDostepneGrupy(_zalogowanyUzytkownik.UstawieniaProgramu.GrupowanieWydatkow);
                // The last chosen group is re-applied so the expense list follows the new data.
                // After a date range selection the id is null and that range is re-applied.
                if(idPoKtorymOstatnioDzielono != null)
                {
                    // wybierzDane reads the stored id under the current grouping; after a grouping
                    // change an id of the old kind, such as a month key string arriving at an
                    // int-keyed grouping, is turned into -1 there.
                    OdswiezWidoczneWydatki(idPoKtorymOstatnioDzielono);
                }
                else if (przedzialPoKtorymOstatnioDzielono != null)
                    OdswiezWidoczneWydatki(przedzialPoKtorymOstatnioDzielono.Value);
            }
        }

        /// <summary>
        /// Rebuilds one group list, chosen by podzialWyswietlanychDanych; the lists of the other
        /// groupings keep what they held. Each case builds the new content and swaps it in with
        /// events off, then sends one ResetBindings from finally. Values without a case, such as
        /// Brak, return without changing any group list.
        /// </summary>
        internal void OdswiezDostepneGrupy(PodzialWyswietlanychDanych podzialWyswietlanychDanych)
        {
            // With no remembered id the expense list is emptied, also when a date range is active;
            // the PropertyChanged handler then refills it from that range. With a remembered id
            // the list is left for the caller to refill.
            if(idPoKtorymOstatnioDzielono == null)
            {
                this.WydatkiWyswietlane.Clear();
            }
            switch (podzialWyswietlanychDanych)
            {
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe:
                    {
                        this.UzywaneOkresyRozliczeniowe.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneOkresyRozliczeniowe.Clear();
                            // A period uses its name as both id and label and its Data as the
                            // date; wybierzDane reads that id back as a string.
                            this.daneGrupujaceWydatki.OkresyRozliczeniowe.ForEach(okres => { this.UzywaneOkresyRozliczeniowe.Add(new GrupaDanych(okres.Nazwa,okres.Nazwa,okres.Data)); });
                        }
                        finally
                        {
                            this.UzywaneOkresyRozliczeniowe.RaiseListChangedEvents = true;
                            this.UzywaneOkresyRozliczeniowe.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoKategoriachPodkategoriach:
                    {
                        // Every category id on an actual or planned expense, distinct and
                        // ascending.
                        List<int> uzywaneIdKategoriiPodkategorii = pobierzIdKategoriiPodkategorii();

                        // Single throws when an expense's category id is absent from
                        // KategorieWydatkow or listed twice. The weight comes from the same record
                        // and decides the order when sorting is not alphabetical.
                        List<GrupaDanych> uzywaneKategorie = uzywaneIdKategoriiPodkategorii.Select((i) => new GrupaDanych(i, this.daneGrupujaceWydatki.KategorieWydatkow.Single(w => w.IdKategoriaWydatkow == i).NazwaKategorii, this.daneGrupujaceWydatki.KategorieWydatkow.First(w => w.IdKategoriaWydatkow == i).Waga)).ToList();

                        this.UzywaneKategorieWydatkow.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneKategorieWydatkow.Clear();
                            // Alfabetycznie sorts by Nazwa and any other
                            // SortowanieKategoriiWydatkow value by Waga. OrderBy is stable, so
                            // equal weights keep the ascending-id order of the id list.
                            this.UzywaneKategorieWydatkow.AddRange((_zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow == SortowanieKategorii.Alfabetycznie) ? uzywaneKategorie.OrderBy(w => w.Nazwa) : uzywaneKategorie.OrderBy(w => w.Waga));
                        }
                        finally
                        {
                            this.UzywaneKategorieWydatkow.RaiseListChangedEvents = true;
                            this.UzywaneKategorieWydatkow.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoKategoriach:
                    {
                        // Ids after each subcategory has been replaced by the category that
                        // represents its group, so a group appears once; see pobierzIdKategorii.
                        List<int> uzywaneIdKategoriiPodkategorii = pobierzIdKategorii();

                        List<GrupaDanych> uzywaneKategorie = uzywaneIdKategoriiPodkategorii.Select((i) => new GrupaDanych(i, this.daneGrupujaceWydatki.KategorieWydatkow.Single(w => w.IdKategoriaWydatkow == i).NazwaKategorii, this.daneGrupujaceWydatki.KategorieWydatkow.First(w => w.IdKategoriaWydatkow == i).Waga)).ToList();

                        this.UzywaneKategorieWydatkow.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneKategorieWydatkow.Clear();
                            // Same sorting rule as above; equal keys keep the order
                            // pobierzIdKategorii returned.
                            this.UzywaneKategorieWydatkow.AddRange((_zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow == SortowanieKategorii.Alfabetycznie) ? uzywaneKategorie.OrderBy(w => w.Nazwa) : uzywaneKategorie.OrderBy(w => w.Waga));
                        }
                        finally
                        {
                            this.UzywaneKategorieWydatkow.RaiseListChangedEvents = true;
                            this.UzywaneKategorieWydatkow.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoOszczednosciach:
                    {
                        List<int> uzywaneIdOszczednosci = pobierzIdOszczednosci();
                        // Savings are labelled by NazwaWaluta. The third value is 1 when
                        // OszczednoscMaMozliwoscZaplaty() is true and 0 otherwise, but this list
                        // is ordered by name only.
                        List<GrupaDanych> uzywaneOszczednosci = uzywaneIdOszczednosci.Select((i) => new GrupaDanych(i, this.daneGrupujaceWydatki.Oszczednosci.Single(w => w.IdOszczednosc == i).NazwaWaluta, this.daneGrupujaceWydatki.Oszczednosci.First(w => w.IdOszczednosc == i).OszczednoscMaMozliwoscZaplaty()?1:0)).ToList();

                        this.UzywaneOszczednosci.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneOszczednosci.Clear();
                            this.UzywaneOszczednosci.AddRange(uzywaneOszczednosci.OrderBy(w => w.Nazwa));
                        }
                        finally
                        {
                            this.UzywaneOszczednosci.RaiseListChangedEvents = true;
                            this.UzywaneOszczednosci.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoOsobie:
                    {
                        // Unlike the other groupings this offers every person in
                        // daneGrupujaceWydatki.Osoby, not only those on an expense, so a chosen
                        // person may yield an empty expense list.
                        List<int> uzywaneIdOsob = pobierzIdOsob();
                        List<GrupaDanych> uzywaneOsoby = uzywaneIdOsob.Select((i) => new GrupaDanych(i, this.daneGrupujaceWydatki.Osoby.Single(w => w.IdOsoba == i).NazwaWyswietlana)).ToList();

                        this.UzywaneOsoby.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneOsoby.Clear();
                            this.UzywaneOsoby.AddRange(uzywaneOsoby.OrderBy(w => w.Nazwa));
                        }
                        finally
                        {
                            this.UzywaneOsoby.RaiseListChangedEvents = true;
                            this.UzywaneOsoby.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoWalucie:
                    {
                        List<int> uzywaneIdWaluty = pobierzIdWalut();
                        // Currencies are labelled and sorted by Skrot.
                        List<GrupaDanych> uzywaneWaluty = uzywaneIdWaluty.Select((i) => new GrupaDanych(i, this.daneGrupujaceWydatki.Waluty.Single(w => w.IdWaluta == i).Skrot)).ToList();

                        this.UzywaneWaluty.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneWaluty.Clear();
                            this.UzywaneWaluty.AddRange(uzywaneWaluty.OrderBy(w => w.Nazwa));
                        }
                        finally
                        {
                            this.UzywaneWaluty.RaiseListChangedEvents = true;
                            this.UzywaneWaluty.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoMiejscu:
                    {
                        // Ids come from actual expenses only, with -1 standing for expenses
                        // without a place.
                        List<int> uzywaneIdMiejsc = pobierzIdMiejsc();

                        List<GrupaDanych> uzywaneMiejsca = new List<GrupaDanych>();
                        foreach (int idMiejsce in uzywaneIdMiejsc)
                        {
                            // -1 never reaches the place lookup; it becomes a "-" entry whose id
                            // wybierzDaneDlaMiejsca reads as no place. It is then sorted by name
                            // together with the real places.
                            if(idMiejsce == -1) { uzywaneMiejsca.Add(new GrupaDanych(idMiejsce, "-")); }
                            else { uzywaneMiejsca.Add(new GrupaDanych(idMiejsce, this.daneGrupujaceWydatki.MiejscaWydatkow.Single(w => w.IdMiejsceWydatku == idMiejsce).Nazwa)); }
                        }

                        this.UzywaneMiejsca.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneMiejsca.Clear();
                            this.UzywaneMiejsca.AddRange(uzywaneMiejsca.OrderBy(w => w.Nazwa));
                        }
                        finally
                        {
                            this.UzywaneMiejsca.RaiseListChangedEvents = true;
                            this.UzywaneMiejsca.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.PoZnaczniku:
                    {
                        // Each tag text serves as both id and label. Unlike the other cases, the
                        // new list is built inside the try.
                        this.UzywaneZnaczniki.RaiseListChangedEvents = false;
                        try
                        {
                            this.UzywaneZnaczniki.Clear();
                            List<GrupaDanych> uzywaneZnaczniki = pobierzZnaczniki().Select((i) => new GrupaDanych(i, i)).ToList();
                            // A "-" entry with a null id goes first and is never sorted away;
                            // choosing it passes null to wybierzDaneDlaZnacznika, which returns
                            // untagged items. It is added even when no expense has tags.
                            uzywaneZnaczniki.Insert(0, new GrupaDanych(null, "-"));
                            this.UzywaneZnaczniki.AddRange(uzywaneZnaczniki);
                        }
                        finally
                        {
                            this.UzywaneZnaczniki.RaiseListChangedEvents = true;
                            this.UzywaneZnaczniki.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.NaLata:
                    {
                        this.DostepneLata.RaiseListChangedEvents = false;
                        try
                        {
                            this.DostepneLata.Clear();
                            // Years arrive newest first; see pobierzLata.
                            this.DostepneLata.AddRange(pobierzLata());
                        }
                        finally
                        {
                            this.DostepneLata.RaiseListChangedEvents = true;
                            this.DostepneLata.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.NaKwartaly:
                    {
                        this.DostepneKwartaly.RaiseListChangedEvents = false;
                        try
                        {
                            this.DostepneKwartaly.Clear();
                            this.DostepneKwartaly.AddRange(pobierzKwartaly());
                        }
                        finally
                        {
                            this.DostepneKwartaly.RaiseListChangedEvents = true;
                            this.DostepneKwartaly.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.NaMiesiace:
                    {
                        this.DostepneMiesiace.RaiseListChangedEvents = false;
                        try
                        {
                            this.DostepneMiesiace.Clear();
                            this.DostepneMiesiace.AddRange(pobierzMiesiace());
                        }
                        finally
                        {
                            this.DostepneMiesiace.RaiseListChangedEvents = true;
                            this.DostepneMiesiace.ResetBindings();
                        }
                    }
                    break;
                case PodzialWyswietlanychDanych.NaTygodnie:
                    {
                        this.DostepneTygodnie.RaiseListChangedEvents = false;
                        try
                        {
                            this.DostepneTygodnie.Clear();
                            this.DostepneTygodnie.AddRange(pobierzTygodnie());
                        }
                        finally
                        {
                            this.DostepneTygodnie.RaiseListChangedEvents = true;
                            this.DostepneTygodnie.ResetBindings();
                        }
                    }
                    break;
                default: return;
            }
        }

        /// <summary>
        /// Remembers id and forgets any range, so the PropertyChanged handler can apply this choice
        /// again. wybierzDane interprets id by the grouping in the current settings, and the result
        /// is sorted with vWydatekComparet before the single reset.
        /// </summary>
        internal void OdswiezWidoczneWydatki(Object id)
        {
            idPoKtorymOstatnioDzielono = id;
            przedzialPoKtorymOstatnioDzielono = null;
            this.WydatkiWyswietlane.RaiseListChangedEvents = false;
            try
            {
                this.WydatkiWyswietlane.Clear();
                this.WydatkiWyswietlane.AddRange(wybierzDane(id));
                this.WydatkiWyswietlane.Sort(new vWydatekComparet());
            }
            finally
            {
                this.WydatkiWyswietlane.RaiseListChangedEvents = true;
                this.WydatkiWyswietlane.ResetBindings();
            }
        }

        /// <summary>
        /// Selection by dates that ignores the grouping setting. Remembers the range and forgets
        /// the id. Key is the start and Value the end, passed in that order to
        /// MiesciSieWPrzedzialeDat for every kind of item.
        /// </summary>
        internal void OdswiezWidoczneWydatki(KeyValuePair<DateTime, DateTime> przedzialDat)
        {
            idPoKtorymOstatnioDzielono = null;
            przedzialPoKtorymOstatnioDzielono = przedzialDat;
            this.WydatkiWyswietlane.RaiseListChangedEvents = false;
            try
            {
                this.WydatkiWyswietlane.Clear();
                List<vWydatek> wybraneWydatki = new List<vWydatek>();

                // Actual expenses are tested by DataDodania and planned ones by
                // PlanowanaDataWykonania; planned ones are converted to vWydatek with the period
                // manager.
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w.DataDodania.MiesciSieWPrzedzialeDat(przedzialDat.Key, przedzialDat.Value)));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w.PlanowanaDataWykonania.MiesciSieWPrzedzialeDat(przedzialDat.Key, przedzialDat.Value)))
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));

                // A standing order counts only when it is cyclic and its next run date lies in the
                // range; it is converted using HistoriaZlecenStalych. This and the period
                // selection are the only paths that add standing orders.
                foreach (vZlecenieStaleWydatek w in daneWyswietlaneWWydatkach.ZleceniaStaleWydatki.Where(w => w.ZlecenieWykonywaneCyklicznie == true && w.DataWykonaniaNastepnegoZleceniaTegoTypu != null && w.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.MiesciSieWPrzedzialeDat(przedzialDat.Key, przedzialDat.Value)))
                    wybraneWydatki.Add(vZlecenieStaleWydatek.KonwertujNavWydatek(w, this._managerOkresow, daneWyswietlaneWWydatkach.HistoriaZlecenStalych));

                this.WydatkiWyswietlane.AddRange(wybraneWydatki);
                this.WydatkiWyswietlane.Sort(new vWydatekComparet());
            }
            finally
            {
                this.WydatkiWyswietlane.RaiseListChangedEvents = true;
                this.WydatkiWyswietlane.ResetBindings();
            }
        }

        /// <summary>
        /// Dispatches on the current GrupowanieWydatkow, not on the type of id. Number-keyed
        /// groupings get -1 when id is not a boxed int and string-keyed ones get null when id is
        /// not a string, so a mismatched id does not throw here.
        /// </summary>
        private List<vWydatek> wybierzDane(Object id)
        {
            switch (_zalogowanyUzytkownik.UstawieniaProgramu.GrupowanieWydatkow)
            {
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe: return wybierzDaneZOkresuRozliczeniowego(id as String);
                case PodzialWyswietlanychDanych.PoKategoriachPodkategoriach: return wybierzDaneDlaKategoriiPodkategorii((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoKategoriach: return wybierzDaneDlaKategorii((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoMiejscu: return wybierzDaneDlaMiejsca((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoOszczednosciach: return wybierzDaneDlaOszczednosci((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoOsobie: return wybierzDaneDlaOsoby((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoWalucie: return wybierzDaneDlaWaluty((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoZnaczniku: return wybierzDaneDlaZnacznika(id as String);
                case PodzialWyswietlanychDanych.NaLata: return wybierzDaneZRoku((id != null && id is int) ? (int)id : -1);
                case PodzialWyswietlanychDanych.NaTygodnie: return wybierzDaneZTygodnia(id as String);
                case PodzialWyswietlanychDanych.NaKwartaly: return wybierzDaneZKwartalu(id as String);
                case PodzialWyswietlanychDanych.NaMiesiace: return wybierzDaneZMiesiaca(id as String);
                // A grouping value without its own case falls through to Brak and shows all actual
                // and planned expenses.
                default:
                case PodzialWyswietlanychDanych.Brak: return wybierzWszystkieDane();
            }
        }

        /// <summary>
        /// A null or empty name returns an empty list. Actual expenses match on their stored
        /// NazwaOkresu; planned expenses and cyclic standing orders have the manager compute a
        /// period name from their date. Every comparison ignores case.
        /// </summary>
        private List<vWydatek> wybierzDaneZOkresuRozliczeniowego(string nazwaOkresu)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            if (!String.IsNullOrEmpty(nazwaOkresu))
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w != null && String.Compare(w.NazwaOkresu, nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki)
                {
                    if (String.Compare(this._managerOkresow.ZwrocNazweOkresu(wydatek.PlanowanaDataWykonania), nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                    }
                }
                foreach (vZlecenieStaleWydatek w in daneWyswietlaneWWydatkach.ZleceniaStaleWydatki.Where(w=> w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue))
                {
                    if (String.Compare(this._managerOkresow.ZwrocNazweOkresu(w.DataWykonaniaNastepnegoZleceniaTegoTypu.Value), nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        wybraneWydatki.Add(vZlecenieStaleWydatek.KonwertujNavWydatek(w, this._managerOkresow, daneWyswietlaneWWydatkach.HistoriaZlecenStalych));
                    }
                }
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// An id missing from KategorieWydatkow, such as the -1 from wybierzDane, returns an empty
        /// list.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaKategorii(int idKategoria)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            KategoriaWydatkow kategoria = daneGrupujaceWydatki.KategorieWydatkow.FirstOrDefault(s => s.IdKategoriaWydatkow == idKategoria);
            if (kategoria != null)
            {
                HashSet<int> idPodkategoriiWchodzacychWSkladKategorii;
                // A category that represents a group pulls in every category whose group id
                // equals its IdTakiejSamejGrupy, itself included.
                if (kategoria.IdTakiejSamejGrupy != null) { idPodkategoriiWchodzacychWSkladKategorii = new HashSet<int>(daneGrupujaceWydatki.KategorieWydatkow.Where(w => w.IdGrupaKategoriaWydatkow != null && w.IdGrupaKategoriaWydatkow.Value == kategoria.IdTakiejSamejGrupy.Value).Select(s => s.IdKategoriaWydatkow).Concat(new int[] { idKategoria })); }
                else { idPodkategoriiWchodzacychWSkladKategorii = new HashSet<int>(new int[] { idKategoria }); }

                // Example: category 5 with IdTakiejSamejGrupy 2, and categories 7 and 8 with
                // IdGrupaKategoriaWydatkow 2, give the set {7, 8, 5}; expenses in any of the three
                // are returned. Actual and planned expenses are searched.
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => idPodkategoriiWchodzacychWSkladKategorii.Contains(w.IdKategoriaWydatkow)));

                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => idPodkategoriiWchodzacychWSkladKategorii.Contains(w.IdKategoriaWydatkow)))
                {
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                }
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// Exact match on the category id with no group expansion; -1 matches only expenses whose
        /// category id is -1.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaKategoriiPodkategorii(int idKategoria)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w.IdKategoriaWydatkow == idKategoria));
            foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w.IdKategoriaWydatkow == idKategoria))
            {
                wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// -1 selects expenses with no place, matching the "-" group; any other id needs an equal
        /// place id. Only actual expenses are searched, the same set pobierzIdMiejsc reads.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaMiejsca(int idMiejsce)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            if (idMiejsce == -1)
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => !w.IdMiejsceWydatku.HasValue));
            }
            else
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => (w.IdMiejsceWydatku.HasValue && w.IdMiejsceWydatku.Value == idMiejsce)));
            }

            return wybraneWydatki;
        }

        /// <summary>
        /// Exact match on IdOszczednosc over actual and planned expenses.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaOszczednosci(int idOszczednosc)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w.IdOszczednosc == idOszczednosc));
            foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w.IdOszczednosc == idOszczednosc))
            {
                wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
            }
            return wybraneWydatki;
        }


        /// <summary>
        /// Collects the person's own actual and planned expenses, then actual expenses tied to the
        /// person through OsobyPlatnosci.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaOsoby(int idOsoba)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w.IdOsoba == idOsoba));
            // Built before planned items are added, so it holds only actual expense ids; it keeps
            // an expense the person already owns from being added again through a payment link.
            HashSet<int> idWydatkowDodanych = new HashSet<int>(wybraneWydatki.Select(s => s.IdWydatek));

            foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w.IdOsoba == idOsoba))
            {
                wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
            }

            // Adds expenses this person is linked to as a person of the expense, even if someone
            // else paid. Only Wydatki are searched. Planned ids are not checked against payments.
            List<int> idWydatkowPowiazanychZOsoba = daneGrupujaceWydatki.OsobyPlatnosci.Where(w => w.IdOsoba == idOsoba && w.RodzajPlatnosci == RodzajPlatnosci.Wydatek && !idWydatkowDodanych.Contains(w.IdPlatnosc)).Select(s => s.IdPlatnosc).ToList();
            // The filter runs over Wydatki, so several payment rows pointing at one expense still
            // add it once. Example: person 3 owns expense 10 and has payment rows for 10 and 12;
            // 10 is skipped by the set and 12 is added.
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => idWydatkowPowiazanychZOsoba.Contains(w.IdWydatek)));
            return wybraneWydatki;
        }

        /// <summary>
        /// Exact match on IdWaluta over actual and planned expenses.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaWaluty(int idWaluta)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w.IdWaluta == idWaluta));
            foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w.IdWaluta == idWaluta))
            {
                wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// Null, empty or whitespace selects items whose Tagi is blank, which is what the "-" group
        /// with its null id sends.
        /// </summary>
        private List<vWydatek> wybierzDaneDlaZnacznika(string znacznik)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            if(String.IsNullOrWhiteSpace(znacznik))
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => String.IsNullOrWhiteSpace(w.Tagi)));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => String.IsNullOrWhiteSpace(w.Tagi)))
                {
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                }
            }
            else
            {
                // The chosen tag is checked against the whole Tagi text with a case-insensitive
                // Contains, not against the separate tags RozbijTagi produces.
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => !String.IsNullOrWhiteSpace(w.Tagi) && w.Tagi.Contains(znacznik, StringComparison.OrdinalIgnoreCase)));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => !String.IsNullOrWhiteSpace(w.Tagi) && w.Tagi.Contains(znacznik, StringComparison.OrdinalIgnoreCase)))
                {
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                }
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// Compares the key KwartalNrRok gives for each date with the key passed in, which is the
        /// key pobierzKwartaly used as the group id. An empty key returns nothing, and standing
        /// orders are not included.
        /// </summary>
        private List<vWydatek> wybierzDaneZKwartalu(string kwartal)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            if (!String.IsNullOrEmpty(kwartal))
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w != null && w.DataDodania.KwartalNrRok() == kwartal));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w != null && w.PlanowanaDataWykonania.KwartalNrRok() == kwartal))
                {
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                }
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// Same scheme as quarters with TydzienWRokuRok keys from pobierzTygodnie; an empty key
        /// returns nothing.
        /// </summary>
        private List<vWydatek> wybierzDaneZTygodnia(string tydzien)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            if (!String.IsNullOrEmpty(tydzien))
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w != null && w.DataDodania.TydzienWRokuRok() == tydzien));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w != null && w.PlanowanaDataWykonania.TydzienWRokuRok() == tydzien))
                {
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                }
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// Same scheme as quarters with MiesiacRok keys from pobierzMiesiace; an empty key returns
        /// nothing.
        /// </summary>
        private List<vWydatek> wybierzDaneZMiesiaca(string miesiac)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            if (!String.IsNullOrEmpty(miesiac))
            {
                wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w != null && w.DataDodania.MiesiacRok() == miesiac));
                foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w != null && w.PlanowanaDataWykonania.MiesiacRok() == miesiac))
                {
                    wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
                }
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// Matches on calendar year only; the -1 given for a non-int id matches nothing, since
        /// DateTime years start at 1.
        /// </summary>
        private List<vWydatek> wybierzDaneZRoku(int rok)
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => w != null && w.DataDodania.Year == rok));
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => w != null && w.PlanowanaDataWykonania.Year == rok).Select(s => vPlanowanyWydatek.KonwertujNavWydatek(s, this._managerOkresow)));

            return wybraneWydatki;
        }

        /// <summary>
        /// Every actual and planned expense; standing orders are left out here.
        /// </summary>
        private List<vWydatek> wybierzWszystkieDane()
        {
            List<vWydatek> wybraneWydatki = new List<vWydatek>();
            wybraneWydatki.AddRange(daneWyswietlaneWWydatkach.Wydatki);
            foreach (vPlanowanyWydatek wydatek in daneWyswietlaneWWydatkach.PlanowaneWydatki)
            {
                wybraneWydatki.Add(vPlanowanyWydatek.KonwertujNavWydatek(wydatek, this._managerOkresow));
            }
            return wybraneWydatki;
        }

        /// <summary>
        /// A missing place becomes -1 so that expenses without a place form their own group; the
        /// result is distinct and ascending. Planned expenses are not read.
        /// </summary>
        private List<int> pobierzIdMiejsc()
        {
            List<int> idByly = new List<int>();

            idByly.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(w => { if (!w.IdMiejsceWydatku.HasValue) { return -1; } return w.IdMiejsceWydatku.Value; }));

            return idByly.Distinct().OrderBy(w => w).ToList();
        }

        private List<DateTime> pobierzDaty()
        {
            List<DateTime> wszystkieDaty = new List<DateTime>();

            wszystkieDaty.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(s => s.DataDodania.Date).Distinct());
            wszystkieDaty.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.PlanowanaDataWykonania.Date).Distinct());

            wszystkieDaty.AddRange(daneWyswietlaneWWydatkach.ZleceniaStaleWydatki.Where(w => w.ZlecenieWykonywaneCyklicznie == true && w.DataWykonaniaNastepnegoZleceniaTegoTypu != null).Select(w => w.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date).Distinct());

            return wszystkieDaty.Distinct().OrderBy(w => w).ToList();
        }

        /// <summary>
        /// Distinct ids from both sources, merged, made distinct again and sorted ascending.
        /// </summary>
        private List<int> pobierzIdKategoriiPodkategorii()
        {
            List<int> idKategoriiKategoriiPodkategoriiWPobranychWydatkach = new List<int>();
            idKategoriiKategoriiPodkategoriiWPobranychWydatkach.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(w => w.IdKategoriaWydatkow).Distinct());
            idKategoriiKategoriiPodkategoriiWPobranychWydatkach.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.IdKategoriaWydatkow).Distinct());
            return idKategoriiKategoriiPodkategoriiWPobranychWydatkach.Distinct().OrderBy(w => w).ToList();
        }

        /// <summary>
        /// Maps each used category to the one shown for it under PoKategoriach: a category with
        /// IdTakiejSamejGrupy stays, a category whose group id equals some category's
        /// IdTakiejSamejGrupy is replaced by that category, anything else stays. Example: expenses
        /// use 7 and 5, 7 has group 2 and 5 has IdTakiejSamejGrupy 2, so both give 5 and the result
        /// is {5}.
        /// </summary>
        private List<int> pobierzIdKategorii()
        {
            List<int> idKategoriiWPobranychWydatkach = new List<int>();
            List<int> idKategoriiKategoriiPodkategoriiWPobranychWydatkach = pobierzIdKategoriiPodkategorii();
            // ToDictionary throws if two categories share one IdTakiejSamejGrupy value, so each
            // group may have only one representing category.
            Dictionary<int, int> idPodkategoriiTakichSamych = daneGrupujaceWydatki.KategorieWydatkow.Where(w => w.IdTakiejSamejGrupy.HasValue).ToDictionary(k => k.IdTakiejSamejGrupy.Value, v => v.IdKategoriaWydatkow);
            foreach (int idKategoriiPodkategoriiWPobranychWydatkach in idKategoriiKategoriiPodkategoriiWPobranychWydatkach)
            {
                // Single throws when a used id is missing from KategorieWydatkow or appears twice.
                KategoriaWydatkow kategoriaWydatkow = daneGrupujaceWydatki.KategorieWydatkow.Single(s => s.IdKategoriaWydatkow == idKategoriiPodkategoriiWPobranychWydatkach);
                if (kategoriaWydatkow.IdTakiejSamejGrupy != null)
                {
                    idKategoriiWPobranychWydatkach.Add(kategoriaWydatkow.IdKategoriaWydatkow);
                }
                else if(kategoriaWydatkow.IdGrupaKategoriaWydatkow != null && idPodkategoriiTakichSamych.ContainsKey(kategoriaWydatkow.IdGrupaKategoriaWydatkow.Value))
                {
                    idKategoriiWPobranychWydatkach.Add(idPodkategoriiTakichSamych[kategoriaWydatkow.IdGrupaKategoriaWydatkow.Value]);
                }
                else
                {
                    idKategoriiWPobranychWydatkach.Add(kategoriaWydatkow.IdKategoriaWydatkow);
                }
            }

            // Distinct keeps first-seen order; the caller sorts by name or weight.
            return idKategoriiWPobranychWydatkach.Distinct().ToList();
        }

        /// <summary>
        /// Distinct and ascending; the group list is sorted again by Skrot.
        /// </summary>
        private List<int> pobierzIdWalut()
        {
            List<int> idByly = new List<int>();
            idByly.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(w => w.IdWaluta).Distinct());
            idByly.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.IdWaluta).Distinct());
            return idByly.Distinct().OrderBy(w => w).ToList();
        }

        /// <summary>
        /// Distinct and ascending; the group list is sorted again by name.
        /// </summary>
        private List<int> pobierzIdOszczednosci()
        {
            List<int> idByly = new List<int>();
            idByly.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(w => w.IdOszczednosc).Distinct());
            idByly.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.IdOszczednosc).Distinct());
            return idByly.Distinct().OrderBy(w => w).ToList();
        }

        /// <summary>
        /// Every known person, not only those on an expense.
        /// </summary>
        private List<int> pobierzIdOsob()
        {
            return daneGrupujaceWydatki.Osoby.Select(s => s.IdOsoba).ToList();
        }

        /// <summary>
        /// Raw Tagi texts of actual and planned expenses are passed unsplit to
        /// MetodyStatyczne.RozbijTagi, whose result is used as it comes, before the "-" entry is
        /// put in front.
        /// </summary>
        private List<string> pobierzZnaczniki()
        {
            List<string> bylowTagow = new List<string>();
            bylowTagow.AddRange(daneWyswietlaneWWydatkach.Wydatki.Where(w => !String.IsNullOrEmpty(w.Tagi)).Select(s => s.Tagi));
            bylowTagow.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Where(w => !String.IsNullOrEmpty(w.Tagi)).Select(s => s.Tagi));

            return MetodyStatyczne.RozbijTagi(bylowTagow, Int32.MaxValue);
        }

        /// <summary>
        /// Distinct years from both sources, newest first; each becomes an int id, its text as
        /// label and January 1 of that year as date, and the int id is what wybierzDaneZRoku
        /// expects.
        /// </summary>
        private List<GrupaDanych> pobierzLata()
        {
            List<int> bylowDat = new List<int>();
            bylowDat.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(s => s.DataDodania.Year).Distinct());
            bylowDat.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.PlanowanaDataWykonania.Year).Distinct());

            List<GrupaDanych> bylowKwartalow = new List<GrupaDanych>();
            bylowKwartalow.AddRange(bylowDat.Distinct().OrderByDescending(w => w).Select(rok => new GrupaDanych(rok, rok.ToString(), new DateTime(rok, 1, 1))));

            return bylowKwartalow.ToList();
        }

        /// <summary>
        /// Dates are ordered newest first before grouping; GroupBy keeps that order for groups and
        /// their items, so quarters come newest first and s.Last() is the earliest date in each
        /// quarter. The date is day 1 of that earliest date's month: dates in a quarter's third and
        /// first months give day 1 of the first month.
        /// </summary>
        private List<GrupaDanych> pobierzKwartaly()
        {
            List<DateTime> bylowDat = new List<DateTime>();
            bylowDat.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(s => s.DataDodania.Date).Distinct());
            bylowDat.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.PlanowanaDataWykonania.Date).Distinct());

            List<GrupaDanych> bylowKwartalow = new List<GrupaDanych>();
            bylowKwartalow.AddRange(bylowDat.Distinct().OrderByDescending(w => w).GroupBy(g => g.KwartalNrRok()).Select(s => new GrupaDanych(s.Key, s.Key, new DateTime(s.Last().Year, s.Last().Month, 1))));

            return bylowKwartalow.ToList();
        }

        /// <summary>
        /// Same as quarters with MiesiacRok keys; since a group covers one month, its date is day 1
        /// of that month.
        /// </summary>
        private List<GrupaDanych> pobierzMiesiace()
        {
            List<DateTime> bylowDat = new List<DateTime>();
            bylowDat.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(s => s.DataDodania.Date).Distinct());
            bylowDat.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.PlanowanaDataWykonania.Date).Distinct());

            List<GrupaDanych> bylowMiesiecy = new List<GrupaDanych>();
            bylowMiesiecy.AddRange(bylowDat.Distinct().OrderByDescending(w => w).GroupBy(g => g.MiesiacRok()).Select(s => new GrupaDanych(s.Key, s.Key, new DateTime(s.Last().Year, s.Last().Month, 1))));

            return bylowMiesiecy.ToList();
        }

        /// <summary>
        /// Same as quarters with TydzienWRokuRok keys; the date is day 1 of the month of the week's
        /// earliest expense date, so a week spanning two months with expenses in both gets the
        /// earlier month.
        /// </summary>
        private List<GrupaDanych> pobierzTygodnie()
        {
            List<DateTime> bylowDat = new List<DateTime>();
            bylowDat.AddRange(daneWyswietlaneWWydatkach.Wydatki.Select(s => s.DataDodania.Date).Distinct());
            bylowDat.AddRange(daneWyswietlaneWWydatkach.PlanowaneWydatki.Select(w => w.PlanowanaDataWykonania.Date).Distinct());

            List<GrupaDanych> bylowTygodni = new List<GrupaDanych>();
            bylowTygodni.AddRange(bylowDat.Distinct().OrderByDescending(w => w).GroupBy(g => g.TydzienWRokuRok()).Select(s => new GrupaDanych(s.Key, s.Key, new DateTime(s.Last().Year, s.Last().Month, 1))));
            return bylowTygodni.ToList();
        }
    }
}
