using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    /// <summary>
    /// Reprezentuje źródło danych wyświetlanych w PanelOszczednosci
    /// </summary>
    public class DaneWyswietlaneWOszczednosciach : INotifyPropertyChanged, IDisposable
    {
        #region Pola prywatne

        private Uzytkownik zalogowanyUzytkownik;
        private BindingList<vOszczednosc> oszczednosci;
        private BindingList<vZlecenieStalePrzelewu> zleceniaStalePrzelewow;

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Zwraca listę oszczędności oraz informacje na ich temat
        /// </summary>
        public IEnumerable<vOszczednosc> Oszczednosci => pobierzOszczednosci();

        /// <summary>
        /// Zwraca listę zleceń stałych przelewów
        /// </summary>
        public IEnumerable<vZlecenieStalePrzelewu> ZleceniaStalePrzelewow => pobierzZleceniaStalePrzelewow();

        /// <summary>
        /// Zwraca historię przelewów w oszczędnościach wybranych miesięcy
        /// </summary>
        public BindingList<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewow { get; private set; }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Klasa odpowiedzialna za odświeżanie danych wyświetlanych w PanelOszczednosci
        /// </summary>
        /// <param name="widok">Okno główne programu które wyświetla oszczędności</param>
        public DaneWyswietlaneWOszczednosciach(IOknoGlowneView widok)
        {
            // The getters read UstawieniaProgramu without null checks, so the user and its
            // settings are required here. The lists may be null and fall back to empty ones
            // instead.
            if (widok == null)
                throw new ArgumentNullException("Widok");
            if (widok.ZalogowanyUzytkownik == null || widok.ZalogowanyUzytkownik.UstawieniaProgramu == null)
                throw new ArgumentNullException(nameof(widok.ZalogowanyUzytkownik));

            zalogowanyUzytkownik = widok.ZalogowanyUzytkownik;
            zalogowanyUzytkownik.PropertyChanged += zalogowanyUzytkownik_PropertyChanged;

            // Handlers are attached to the instances the view returns, and Dispose must detach
            // them from those same instances.
            oszczednosci = widok?.Oszczednosci ?? new BindingList<vOszczednosc>();
            oszczednosci.ListChanged += listChanged;

            zleceniaStalePrzelewow = widok?.ZleceniaStalePrzelewow ?? new BindingList<vZlecenieStalePrzelewu>();
            zleceniaStalePrzelewow.ListChanged += listChanged;

            HistoriaPrzelewow = widok?.HistoriaPrzelewowOszczednosci ?? new BindingList<vHistoriaPrzelewowOszczednosci>();
            HistoriaPrzelewow.ListChanged += listChanged;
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
            // By default every list change raises a refresh. This covers additions, removals,
            // resets and item changes that carry no property name.
            bool odswiezenieDanych = true;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
            {
                // wyjątki od poniższej reguły są niezwiązane z datą
                var wyjatkiOdOdsiezeniaDanych = new[] { nameof(vOszczednosc.RodzajModyfikacji) };
                // Example: changing only RodzajModyfikacji on an item raises nothing, while
                // changing any other property of that item raises a refresh.
                odswiezenieDanych = !wyjatkiOdOdsiezeniaDanych.Contains(e.PropertyDescriptor.Name);
            }
            // Each refresh is reported under the class name rather than a property name, so
            // subscribers must react to that one name.
            if (odswiezenieDanych)
                onChange(nameof(DaneWyswietlaneWOszczednosciach));
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za odświeżanie właściwości gdy zmieni się ustawienie konfiguracji modułów w pliku XML
        /// </summary>
        private void zalogowanyUzytkownik_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are matched as dotted paths such as
            // "UstawieniaProgramu.KonfiguracjaModulowXML", so the user must raise nested settings
            // under that compound name. A bare setting name does not match. Union drops the path
            // if the shared list already holds it.
            var wlasciwosciOdswiezajaceDane = UstawieniaGrupowania.WlasciwosciOdswiezajaceDane
                .Union(new[] { $"{nameof(Uzytkownik.UstawieniaProgramu)}.{nameof(vOsobaUstawienia.KonfiguracjaModulowXML)}" })
                .ToArray();

            if (wlasciwosciOdswiezajaceDane.Contains(e.PropertyName))
                onChange(nameof(DaneWyswietlaneWOszczednosciach));
        }

        #endregion

        #region Metody implementujące logikę przetwarzania danych

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o oszczędnościach wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vOszczednosc> pobierzOszczednosci()
        {
            // The list is returned unfiltered. After Dispose the field is null, so an empty list
            // is returned rather than null.
            return oszczednosci ?? new BindingList<vOszczednosc>();
        }

        /// <summary>
        /// Metoda implementująca logikę przetwarzania danych o zleceniach stałych wyświetlanych w kontrolce
        /// </summary>
        private IEnumerable<vZlecenieStalePrzelewu> pobierzZleceniaStalePrzelewow()
        {
            // The null-conditional check also covers the state after Dispose, so an empty list is
            // returned without touching the nulled user. Standing orders are listed when module
            // flag 302 or 403 is set, and only active ones. ToList returns a snapshot, so callers
            // read again after each notification.
            if (zleceniaStalePrzelewow?.Any() ?? false)
                if (zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[302] ||
                    zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[403])
                    return zleceniaStalePrzelewow.Where(w => w.Aktywne).ToList();
            return new List<vZlecenieStalePrzelewu>();
        }

        #endregion

        #region Metody związane z odśmiecaczem

        /// <summary>
        /// Metoda wykonująca zadania związane z usuwaniem obiektu z pamięci i odsubskrybowaniem zdarzeń
        /// </summary>
        public void Dispose()
        {
            // The view's lists and the user can outlive this object, and their handlers would keep
            // it reachable. All four subscriptions made in the constructor are removed here,
            // before the references are dropped.
            zalogowanyUzytkownik.PropertyChanged -= zalogowanyUzytkownik_PropertyChanged;
            oszczednosci.ListChanged -= listChanged;
            zleceniaStalePrzelewow.ListChanged -= listChanged;
            HistoriaPrzelewow.ListChanged -= listChanged;
            zalogowanyUzytkownik = null;
            oszczednosci = null;
            zleceniaStalePrzelewow = null;
            HistoriaPrzelewow = null;
        }

        #endregion
    }
}
