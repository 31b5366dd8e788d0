using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    /// <summary>
    /// Reprezentuje źródło danych wyświetlanych w PanelPrzychody
    /// </summary>
    public class DaneWyswietlaneWPrzychodach : INotifyPropertyChanged, IDisposable
    {
        #region Pola prywatne

        private Uzytkownik zalogowanyUzytkownik;
        private bool ignorujUstawieniaWyswietlania;

        private BindingList<vPrzychod> przychody;
        private BindingList<vPlanowanyPrzychod> planowanePrzychody;
        private BindingList<vZlecenieStalePrzychod> zleceniaStalePrzychody;

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Zwraca listę przychodów oraz informacje na ich temat
        /// </summary>
        public IEnumerable<vPrzychod> Przychody => pobierzPrzychody();

        /// <summary>
        /// Zwraca listę planowanych przychodów
        /// </summary>
        public IEnumerable<vPlanowanyPrzychod> PlanowanePrzychody => pobierzPlanowanePrzychody();

        /// <summary>
        /// Zwraca listę zleceń stałych przychodów
        /// </summary>
        public IEnumerable<vZlecenieStalePrzychod> ZleceniaStalePrzychody => pobierzZleceniaStalePrzychody();

        /// <summary>
        /// Zwraca historię zleceń stałych w przychodach i wydatkach w wybranych miesiącach
        /// </summary>
        public BindingList<vHistoriaZlecenStalych> HistoriaZlecenStalych { get; private set; }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Klasa odpowiedzialna za odświeżanie danych wyświetlanych w PanelPrzychody
        /// </summary>
        /// <param name="widok">Okno główne programu które wyświetla przychody</param>
        /// <param name="ignorujUstawieniaWyswietlania">Parametr używany podczas wydruku danych w PanelPrzychody</param>
        public DaneWyswietlaneWPrzychodach(IOknoGlowneView widok, bool ignorujUstawieniaWyswietlania = false)
        {
            // pobierzPlanowanePrzychody and pobierzZleceniaStalePrzychody read UstawieniaProgramu
            // without null checks, so the user and its settings are required. The lists may be
            // null and default to empty ones.
            if (widok == null)
                throw new ArgumentNullException("Widok");
            if (widok.ZalogowanyUzytkownik == null || widok.ZalogowanyUzytkownik.UstawieniaProgramu == null)
                throw new ArgumentNullException(nameof(widok.ZalogowanyUzytkownik));

            zalogowanyUzytkownik = widok.ZalogowanyUzytkownik;
            zalogowanyUzytkownik.PropertyChanged += zalogowanyUzytkownik_PropertyChanged;

            // When true (printing), the two Pokazuj settings are bypassed in the getters and their
            // changes are not watched. The module flags still apply.
            this.ignorujUstawieniaWyswietlania = ignorujUstawieniaWyswietlania;

            // Handlers are attached to the instances the view returns. Dispose must detach them
            // from those same instances.
            przychody = widok?.vPrzychody ?? new BindingList<vPrzychod>();
            przychody.ListChanged += listChanged;

            planowanePrzychody = widok?.vPlanowanePrzychody ?? new BindingList<vPlanowanyPrzychod>();
            planowanePrzychody.ListChanged += listChanged;

            zleceniaStalePrzychody = widok?.ZleceniaStalePrzychodow ?? new BindingList<vZlecenieStalePrzychod>();
            zleceniaStalePrzychody.ListChanged += listChanged;

            // No handler is attached to this list, so its changes raise no notification from this
            // class. Dispose only drops the reference.
            HistoriaZlecenStalych = widok?.HistoriaZlecenStalych ?? new BindingList<vHistoriaZlecenStalych>();
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Uruchamiane w przypadku wykrycia zmian
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Metoda wywołująca zdarzenie informujące o zmianie
        /// </summary>
        /// <param name="propertyName">Nazwa obiektu zasubskrybowanego do nowiadomości o zmianach którego dotyczy zmiana</param>
        private void onChange(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Zdarzenie zachodzące w przypadku zmiany w bindingSource danych poniżej jednego z aktualnie wyświetlanego miesiąca
        /// </summary>
        private void listChanged(object sender, ListChangedEventArgs e)
        {
            // Any change refreshes by default: additions, removals, resets and item changes
            // without a property name.
            bool odswiezenieDanych = true;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
            {
                // wyjątki od poniższej reguły są niezwiązane z datą
                var wyjatkiOdOdsiezeniaDanych = new[] { nameof(vPrzychod.RodzajModyfikacji), nameof(KategoriaPrzychodow.Widocznosc) };
                // Item changes to RodzajModyfikacji or Widocznosc raise nothing. Example: toggling
                // Widocznosc on an income item is silent, while changing any other property of it
                // raises a refresh.
                odswiezenieDanych = !wyjatkiOdOdsiezeniaDanych.Contains(e.PropertyDescriptor.Name);
            }
            // Refreshes are reported under the class name, not a property name, so subscribers
            // react to that single name.
            if (odswiezenieDanych)
                onChange(nameof(DaneWyswietlaneWPrzychodach));
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za odświeżanie właściwości gdy zmieni się ustawienie konfiguracji modułów w pliku XML
        /// </summary>
        private void zalogowanyUzytkownik_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are compared as dotted paths such as
            // "UstawieniaProgramu.KonfiguracjaModulowXML". The user must raise nested settings
            // under that compound name. Union keeps each path once.
            var przegladaneWlasciwosci = UstawieniaGrupowania.WlasciwosciOdswiezajaceDane
                .Union(new[] { $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.KonfiguracjaModulowXML)}" })
                .ToArray();

            // With display settings ignored, these two flags cannot change what the getters
            // return, so they are left out of the watched names.
            if (!ignorujUstawieniaWyswietlania)
                przegladaneWlasciwosci = przegladaneWlasciwosci
                    .Union(new[]
                    {
                        $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.PokazujPlanowanePrzychodyWPrzychodach)}",
                        $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.PokazujZleceniaStalePrzychodowWPrzychodach)}",
                    })
                    .ToArray();

            if (przegladaneWlasciwosci.Contains(e.PropertyName))
                onChange(nameof(DaneWyswietlaneWPrzychodach));
        }
        #endregion

        #region Metody implementujące logikę przetwarzania danych

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o przychodach wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vPrzychod> pobierzPrzychody()
        {
            // Returned unfiltered. After Dispose the null field yields an empty list.
            return przychody ?? new BindingList<vPrzychod>();
        }

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o przewidywanych przychodach 
        /// wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vPlanowanyPrzychod> pobierzPlanowanePrzychody()
        {
            // After Dispose the null list yields an empty result without touching the nulled user.
            // Planned income is listed when the user setting shows it or printing forces it, and
            // in both cases only with module flag 601 set. Items marked Wykonany are left out.
            // ToList gives a snapshot.
            if (planowanePrzychody?.Any() ?? false)
                if ((ignorujUstawieniaWyswietlania || zalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowanePrzychodyWPrzychodach) &&
                    zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[601])
                    return planowanePrzychody.Where(w => !w.Wykonany).ToList();
            return new List<vPlanowanyPrzychod>();
        }

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o zleceniach stałych przychodów 
        /// wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vZlecenieStalePrzychod> pobierzZleceniaStalePrzychody()
        {
            // Standing orders for income need the user setting (or printing) and module flag 203,
            // and only active ones are listed. When either condition fails the result is an empty
            // list, not null.
            if (zleceniaStalePrzychody?.Any() ?? false)
                if ((ignorujUstawieniaWyswietlania || zalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStalePrzychodowWPrzychodach) &&
                    zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[203])
                    return zleceniaStalePrzychody.Where(w => w.Aktywne).ToList();
            return new List<vZlecenieStalePrzychod>();
        }
        #endregion

        #region Metody związane z odśmiecaczem

        /// <summary>
        /// Metoda wykonująca zadania związane z usuwaniem obiektu z pamięci i odsubskrybowaniem zdarzeń
        /// </summary>
        public void Dispose()
        {
            // The view's lists and the user can outlive this object and would keep it reachable
            // through these handlers. Every subscription made in the constructor is removed before
            // the references are dropped.
            przychody.ListChanged -= listChanged;
            planowanePrzychody.ListChanged -= listChanged;
            zleceniaStalePrzychody.ListChanged -= listChanged;
            zalogowanyUzytkownik.PropertyChanged -= zalogowanyUzytkownik_PropertyChanged;
            zalogowanyUzytkownik = null;
            przychody = null;
            planowanePrzychody = null;
            zleceniaStalePrzychody = null;
            HistoriaZlecenStalych = null;
        }
        #endregion
    }
}
