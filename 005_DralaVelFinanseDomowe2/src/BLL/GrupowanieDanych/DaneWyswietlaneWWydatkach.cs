using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    /// <summary>
    /// Reprezentuje źródło danych wyświetlanych w PanelWydatki
    /// </summary>
    public class DaneWyswietlaneWWydatkach : INotifyPropertyChanged, IDisposable
    {
        #region Pola prywatne

        private Uzytkownik zalogowanyUzytkownik;
        private bool ignorujUstawieniaWyswietlania;

        private BindingList<vWydatek> wydatki;
        private BindingList<vPlanowanyWydatek> planowaneWydatki;
        private BindingList<vZlecenieStaleWydatek> zleceniaStaleWydatki;

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Zwraca listę wydatków oraz informacje na ich temat
        /// </summary>
        public IEnumerable<vWydatek> Wydatki => pobierzWydatki();

        /// <summary>
        /// Zwraca listę planowanych wydatków
        /// </summary>
        public IEnumerable<vPlanowanyWydatek> PlanowaneWydatki => pobierzPlanowaneWydatki();

        /// <summary>
        /// Zwraca listę zleceń stałych wydatków
        /// </summary>
        public IEnumerable<vZlecenieStaleWydatek> ZleceniaStaleWydatki => pobierzZleceniaStaleWydatki();

        /// <summary>
        /// Zwraca historię zleceń stałych w przychodach i wydatkach w wybranych miesiącach
        /// </summary>
        public BindingList<vHistoriaZlecenStalych> HistoriaZlecenStalych { get; private set; }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Klasa odpowiedzialna za odświeżanie danych wyświetlanych w PanelWydatki
        /// </summary>
        /// <param name="widok">Okno główne programu które wyświetla wydatki</param>
        /// <param name="ignorujUstawieniaWyswietlania">Parametr używany podczas wydruku danych w PanelWydatki</param>
        public DaneWyswietlaneWWydatkach(IOknoGlowneView widok, bool ignorujUstawieniaWyswietlania = false)
        {
            // pobierzPlanowaneWydatki and pobierzZleceniaStaleWydatki dereference
            // UstawieniaProgramu directly, so the user and its settings must exist. Null lists
            // default to empty ones.
            if (widok == null)
                throw new ArgumentNullException("Widok");
            if (widok.ZalogowanyUzytkownik == null || widok.ZalogowanyUzytkownik.UstawieniaProgramu == null)
                throw new ArgumentNullException(nameof(widok.ZalogowanyUzytkownik));

            zalogowanyUzytkownik = widok.ZalogowanyUzytkownik;
            zalogowanyUzytkownik.PropertyChanged += zalogowanyUzytkownik_PropertyChanged;

            // True during printing: the getters skip the two Pokazuj settings and changes to them
            // are not watched. Module flags still decide.
            this.ignorujUstawieniaWyswietlania = ignorujUstawieniaWyswietlania;

            // Handlers are attached to the instances the view returns. Dispose must detach them
            // from those same instances.
            wydatki = widok?.vWydatki ?? new BindingList<vWydatek>();
            wydatki.ListChanged += listChanged;

            planowaneWydatki = widok?.vPlanowaneWydatki ?? new BindingList<vPlanowanyWydatek>();
            planowaneWydatki.ListChanged += listChanged;

            zleceniaStaleWydatki = widok?.ZleceniaStaleWydatkow ?? new BindingList<vZlecenieStaleWydatek>();
            zleceniaStaleWydatki.ListChanged += listChanged;

            // This list gets no handler, so changes in it raise no notification from this class.
            // Dispose only drops the reference.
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
            // Every change refreshes unless it is an item change to one of the excepted
            // properties.
            bool odswiezenieDanych = true;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
            {
                // wyjątki od poniższej reguły są niezwiązane z datą
                var wyjatkiOdOdsiezeniaDanych = new[] { nameof(vWydatek.RodzajModyfikacji), nameof(KategoriaWydatkow.Widocznosc) };
                // Example: changing Widocznosc or RodzajModyfikacji on an expense item is silent,
                // while changing any other property of it raises a refresh.
                odswiezenieDanych = !wyjatkiOdOdsiezeniaDanych.Contains(e.PropertyDescriptor.Name);
            }
            // The notification carries the class name, not a property name, so subscribers must
            // match that single name.
            if (odswiezenieDanych)
                onChange(nameof(DaneWyswietlaneWWydatkach));
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za odświeżanie właściwości gdy zmieni się ustawienie konfiguracji modułów w pliku XML
        /// </summary>
        private void zalogowanyUzytkownik_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matching uses dotted paths such as "UstawieniaProgramu.KonfiguracjaModulowXML". The
            // user must raise nested settings under that compound name, not the bare setting name.
            var przegladaneWlasciwosci = UstawieniaGrupowania.WlasciwosciOdswiezajaceDane
                .Union(new[] { $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.KonfiguracjaModulowXML)}" })
                .ToArray();

            // While printing, these two settings do not affect the getters, so they are not
            // watched.
            if (!ignorujUstawieniaWyswietlania)
                przegladaneWlasciwosci = przegladaneWlasciwosci
                    .Union(new[]
                    {
                        $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.PokazujPlanowaneWydatkiWWydatkach)}",
                        $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.PokazujZleceniaStaleWydatkowWWydatkach)}",
                    })
                    .ToArray();

            if (przegladaneWlasciwosci.Contains(e.PropertyName))
                onChange(nameof(DaneWyswietlaneWWydatkach));
        }
        #endregion

        #region Metody implementujące logikę przetwarzania danych

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o wydatkach wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vWydatek> pobierzWydatki()
        {
            // Returned unfiltered. After Dispose an empty list is returned rather than null.
            return wydatki ?? new BindingList<vWydatek>();
        }

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o zaplanowanych wydatkach wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vPlanowanyWydatek> pobierzPlanowaneWydatki()
        {
            // After Dispose the null list gives an empty result without reading the nulled user.
            // Planned expenses need the user setting (or printing) and module flag 601, the same
            // flag used for planned income. Items marked Wykonany are excluded, and ToList gives a
            // snapshot.
            if (planowaneWydatki?.Any() ?? false)
                if ((ignorujUstawieniaWyswietlania || zalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowaneWydatkiWWydatkach) &&
                    zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[601])
                    return planowaneWydatki.Where(w => !w.Wykonany).ToList();
            return new List<vPlanowanyWydatek>();
        }

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o zleceniach stałych wydatków wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vZlecenieStaleWydatek> pobierzZleceniaStaleWydatki()
        {
            // Standing orders for expenses need the user setting (or printing) and module flag
            // 103, and only active ones are kept. Otherwise the result is an empty list.
            if (zleceniaStaleWydatki?.Any() ?? false)
                if ((ignorujUstawieniaWyswietlania || zalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStaleWydatkowWWydatkach) &&
                    zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[103])
                    return zleceniaStaleWydatki.Where(w => w.Aktywne).ToList();
            return new List<vZlecenieStaleWydatek>();
        }
        #endregion

        #region Metody związane z odśmiecaczem

        /// <summary>
        /// Metoda wykonująca zadania związane z usuwaniem obiektu z pamięci i odsubskrybowaniem zdarzeń
        /// </summary>
        public void Dispose()
        {
            // The view's lists and the user can outlive this object and keep it reachable through
            // these handlers. Each subscription made in the constructor is removed before the
            // references are cleared.
            wydatki.ListChanged -= listChanged;
            planowaneWydatki.ListChanged -= listChanged;
            zleceniaStaleWydatki.ListChanged -= listChanged;
            zalogowanyUzytkownik.PropertyChanged -= zalogowanyUzytkownik_PropertyChanged;
            zalogowanyUzytkownik = null;
            wydatki = null;
            planowaneWydatki = null;
            zleceniaStaleWydatki = null;
            HistoriaZlecenStalych = null;
        }
        #endregion
    }
}
