/*
 * Builds the first-run setup screen's data by filling the view with bindable lists of expense and
 * income category groups and categories, made from translated default definitions, plus currencies
 * read from the model and default savings and period values. The constructor checks its inputs,
 * stores them and only then calls Inicjalizuj, which reads those fields. Every list is subscribed
 * before it is filled, and each list change is forwarded through onChange as a PropertyChanged
 * event named after the view property. Dispose removes those subscriptions and releases the model.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Presenter over an IKreatorStartowy view that also raises PropertyChanged for changes inside
    /// the four category lists it creates on the view.
    /// </summary>
    public class OknoKreatorStartowyPrezenter : BazowyPrezenter<IKreatorStartowy>, INotifyPropertyChanged
    {
        /// <summary>
        /// Created in Inicjalizuj; Dispose disposes it and sets it to null, so it is null after
        /// disposal.
        /// </summary>
        private OknoKreatorStartowyModel _model;
        private readonly DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;

        public OknoKreatorStartowyPrezenter(IKreatorStartowy widok, DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik) : base(widok)
        {
            if (bazaDanych is null)
                throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik is null)
                throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;

            // Must run after both fields are assigned, because the seeding code reads _bazaDanych
            // and the user's IdGrupaOsob.
            Inicjalizuj();
        }
        protected override void Inicjalizuj()
        {
            _model = new OknoKreatorStartowyModel(_bazaDanych);              //MODEL

            Widok.BazaDanych = _bazaDanych;
            Widok.ZalogowanyUzytkownik = _zalogowanyUzytkownik;

            Widok.GrupyKategoriiWydatkow = new BindingList<GrupaKategoriaWydatkow>();
            // Subscribing before the Add calls below means each seeded item raises ListChanged,
            // but during construction no one can have subscribed to PropertyChanged yet, so
            // onChange forwards nothing for the seed data.
            Widok.GrupyKategoriiWydatkow.ListChanged += GrupyKategoriiWydatkow_ListChanged;

            Widok.KategorieWydatkow = new BindingList<KategoriaWydatkow>();
            Widok.KategorieWydatkow.ListChanged += KategorieWydatkow_ListChanged;

            Widok.GrupyKategoriiPrzychodow = new BindingList<GrupaKategoriaPrzychodow>();
            Widok.GrupyKategoriiPrzychodow.ListChanged += GrupyKategoriiPrzychodow_ListChanged;

            Widok.KategoriePrzychodow = new BindingList<KategoriaPrzychodow>();
            Widok.KategoriePrzychodow.ListChanged += KategoriePrzychodow_ListChanged;

            // Currencies are the only list loaded through the model; the category lists start
            // empty and are filled from the translation definitions below.
            Widok.Waluty = new BindingList<Waluta>(_model.PobierzWaluty());

            Widok.KwotaOszczednoscGotowka = 0.0m;
            Widok.KwotaOszczednoscKontoBankowe = 0.0m;
            Widok.TypOkresuEnum = OkresUzytkownikaEnum.Miesieczny;
            Widok.LiczbaDni = 30;
            Widok.Offset = 0;
            Widok.DataRozpoczecia = DateTime.Now;
            Widok.PokazujKontrolkeDataRozpoczecia = false;


            // Group ids start at the time-based value and rise by one per group, while category
            // ids use a separate counter one higher that rises per category. Example with start N
            // and a first group of two subcategories: group N, its mirror category N+1,
            // subcategories N+2 and N+3; the second group gets N+1 and its mirror category N+4.
            int IndeksDWyd = DateTime.Now.ToInt();
            int IndeksDWydPod = IndeksDWyd + 1;

            // Shared ordering weight: a group and its mirror category share one value and
            // subcategories continue the count. Example: group 0, mirror 0, two subcategories 1
            // and 2, next group 3.
            int idpodkat = 0;
            foreach (GrupaZPodkategoriami ikategoria in Tlumaczenia.KategorieWydatkow())
            {
                string nazwa = Widok.Przetlumacz(ikategoria.Nazwa);
                string skrot = MetodyStatyczne.UtworzSkrotZNazwy(nazwa);

                Widok.GrupyKategoriiWydatkow.Add(new GrupaKategoriaWydatkow
                {
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.UtcNow,
                    NazwaGrupy = nazwa,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    IdGrupaKategoriaWydatkow = IndeksDWyd,
                    Widocznosc = true,
                    MoznaDodacPlatnosc = true,
                    IkonaBinarnie = Konwersje.ImageToByteArray(ikategoria.Ikona),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                    Skrot = skrot,
                    Waga = idpodkat
                });
                // Each group also gets a category with the same name, icon and weight, linked back
                // through IdTakiejSamejGrupy and created with Usuniety set to true.
                Widok.KategorieWydatkow.Add(new KategoriaWydatkow
                {
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.UtcNow,
                    IdKategoriaWydatkow = IndeksDWydPod++,
                    IdGrupaKategoriaWydatkow = IndeksDWyd,
                    IdTakiejSamejGrupy = IndeksDWyd,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    IkonaBinarnie = Konwersje.ImageToByteArray(ikategoria.Ikona),
                    NazwaKategorii = nazwa,
                    Waga = idpodkat,
                    Widocznosc = true,
                    Usuniety = true,
                    MoznaDodacPlatnosc = true,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                    Skrot = skrot
                });
                idpodkat++;

                // A group with a null or empty subcategory list produces only the group and its
                // mirror category.
                if (ikategoria.Podkategorie != null && ikategoria.Podkategorie.Count > 0)
                {
                    foreach (Podkategoria jitem in ikategoria.Podkategorie)
                    {
                        // Each subcategory is translated on its own, and its Skrot below becomes
                        // its own abbreviation, a space, then the group's abbreviation.
                        string Podnazwa = Widok.Przetlumacz(jitem.Nazwa);
                        Widok.KategorieWydatkow.Add(new KategoriaWydatkow
                        {
                            GUID = Encja.GetNewGuid(),
                            DataModyfikacji = DateTime.UtcNow,
                            IdKategoriaWydatkow = IndeksDWydPod++,
                            NazwaKategorii = Podnazwa,
                            IdGrupaKategoriaWydatkow = IndeksDWyd,
                            IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                            Widocznosc = true,
                            MoznaDodacPlatnosc = true,
                            IkonaBinarnie = Konwersje.ImageToByteArray(jitem.Ikona),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                            Skrot = string.Format("{0} {1}", MetodyStatyczne.UtworzSkrotZNazwy(Podnazwa), skrot),
                            Waga = idpodkat++
                        });
                    }
                }
                // Moves to the next group id; IndeksDWydPod is not reset, so category ids keep
                // rising across groups.
                IndeksDWyd++;
            }

            // Both counters restart for income, so income ids are taken again from the current
            // time and do not continue from the expense numbering.
            idpodkat = 0;
            IndeksDWyd = DateTime.Now.ToInt();
            IndeksDWydPod = IndeksDWyd + 1;

            foreach (GrupaZPodkategoriami ikategoria in Tlumaczenia.KategoriePrzychodow())
            {
                string nazwa = Widok.Przetlumacz(ikategoria.Nazwa);
                string skrot = MetodyStatyczne.UtworzSkrotZNazwy(nazwa);

                Widok.GrupyKategoriiPrzychodow.Add(new GrupaKategoriaPrzychodow
                {
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.UtcNow,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    IdGrupaKategoriaPrzychodow = IndeksDWyd,
                    NazwaGrupy = nazwa,
                    Widocznosc = true,
                    MoznaDodacPlatnosc = true,
                    IkonaBinarnie = Konwersje.ImageToByteArray(ikategoria.Ikona),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                    Skrot = skrot,
                    Waga = idpodkat
                });

                // Same mirror-category pattern as for expenses, with Dobroczynnosc_Uwzglednij also
                // set to true.
                Widok.KategoriePrzychodow.Add(new KategoriaPrzychodow
                {
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.UtcNow,
                    IdKategoriaPrzychodow = IndeksDWydPod++,
                    IdGrupaKategoriaPrzychodow = IndeksDWyd,
                    IdTakiejSamejGrupy = IndeksDWyd,
                    IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                    IkonaBinarnie = Konwersje.ImageToByteArray(ikategoria.Ikona),
                    NazwaKategorii = nazwa,
                    Waga = idpodkat,
                    Widocznosc = true,
                    Usuniety = true,
                    MoznaDodacPlatnosc = true,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                    Skrot = skrot,
                    Dobroczynnosc_Uwzglednij = true
                });

                idpodkat++;

                // Null or empty subcategory lists are skipped, as for expenses.
                if (ikategoria.Podkategorie != null && ikategoria.Podkategorie.Count > 0)
                {
                    foreach (Podkategoria jitem in ikategoria.Podkategorie)
                    {
                        string Podnazwa = Widok.Przetlumacz(jitem.Nazwa);
                        Widok.KategoriePrzychodow.Add(new KategoriaPrzychodow
                        {
                            GUID = Encja.GetNewGuid(),
                            DataModyfikacji = DateTime.UtcNow,
                            IdKategoriaPrzychodow = IndeksDWydPod++,
                            NazwaKategorii = Podnazwa,
                            IdGrupaKategoriaPrzychodow = IndeksDWyd,
                            IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                            Widocznosc = true,
                            MoznaDodacPlatnosc = true,
                            IkonaBinarnie = Konwersje.ImageToByteArray(jitem.Ikona),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                            Skrot = string.Format("{0} {1}", MetodyStatyczne.UtworzSkrotZNazwy(Podnazwa), skrot),
                            Dobroczynnosc_Uwzglednij = true,
                            Waga = idpodkat++
                        });
                    }
                }
                // Advances the income group id; the income category counter keeps running across
                // groups.
                IndeksDWyd++;
            }
        }
        /// <summary>
        /// Unsubscribes the four list handlers and releases the model; the null check keeps a
        /// second call from disposing the model again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Widok.GrupyKategoriiWydatkow.ListChanged -= GrupyKategoriiWydatkow_ListChanged;
                Widok.KategorieWydatkow.ListChanged -= KategorieWydatkow_ListChanged;
                Widok.GrupyKategoriiPrzychodow.ListChanged -= GrupyKategoriiPrzychodow_ListChanged;
                Widok.KategoriePrzychodow.ListChanged -= KategoriePrzychodow_ListChanged;

                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Raised for changes in the four category lists; the sender is the changed BindingList,
        /// not the presenter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Turns a list change into a MyPropertyChangedEventArgs carrying the view property name
        /// and, when list event data is given, the change type, the affected index and the changed
        /// item property name. Nothing is built when PropertyChanged has no subscribers.
        /// </summary>
        private void onChange(object sender, string propertyName, System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
        {
            if (PropertyChanged != null)
            {
                MyPropertyChangedEventArgs args = new MyPropertyChangedEventArgs(propertyName);

                if (listChangedEventArgs != null)
                {
                    args.ListChangedType = listChangedEventArgs.ListChangedType;
                    args.IndeksZmienianejPozycjiNaLiscie = listChangedEventArgs.NewIndex;
                    // PropertyDescriptor is only set when a property of an existing item changed;
                    // for adds, removals and resets the name stays null.
                    args.NazwaZmienianejWlasciwosci = listChangedEventArgs.PropertyDescriptor != null ? listChangedEventArgs.PropertyDescriptor.Name : null;

                    // The item is attached only for added, changed or moved entries, where
                    // NewIndex points at a live element; after a deletion that index no longer
                    // holds the removed item, so nothing is read.
                    if (listChangedEventArgs.ListChangedType == ListChangedType.ItemAdded || listChangedEventArgs.ListChangedType == ListChangedType.ItemChanged || listChangedEventArgs.ListChangedType == ListChangedType.ItemMoved)
                    {
                        if (sender is System.Collections.IList)
                        {
                            args.ZmienionyObiekt = (sender as System.Collections.IList)[listChangedEventArgs.NewIndex];
                        }
                    }
                }

                // Passes the list on as sender, so subscribers can tell the lists apart by the
                // property name in the arguments.
                PropertyChanged(sender, args);
            }
        }

        //=======================================================================================
        private void GrupyKategoriiPrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Each of the four handlers only tags the event with the name of the view list it was
            // attached to in Inicjalizuj.
            onChange(sender, "GrupyKategoriiPrzychodow", e);
        }

        private void KategoriePrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "KategoriePrzychodow", e);
        }

        private void GrupyKategoriiWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "GrupyKategoriiWydatkow", e);
        }

        private void KategorieWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            onChange(sender, "KategorieWydatkow", e);
        }
    }
}
