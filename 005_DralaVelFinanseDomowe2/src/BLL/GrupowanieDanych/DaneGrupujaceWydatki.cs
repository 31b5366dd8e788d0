using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    /// <summary>
    /// Bundles the view's expense lists with a billing-period list of its own and turns their list
    /// changes into one change notice. All lists except OkresyRozliczeniowe are the view's own
    /// instances, so edits made through this object are edits to the view's data.
    /// </summary>
    public class DaneGrupujaceWydatki : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Pobiera kolekcję okresów rozliczeniowych.
        /// </summary>
        public BindingList<OkresRozliczeniowy> OkresyRozliczeniowe { get; private set; }

        /// <summary>
        /// Pobiera kolekcje wszystkich kategorii.
        /// </summary>
        public BindingList<KategoriaWydatkow> KategorieWydatkow { get; private set; }

        /// <summary>
        /// Pobiera kolekcje wszystkich osób.
        /// </summary>
        public BindingList<Osoba> Osoby { get; private set; }

        /// <summary>
        /// Pobiera kolekcje wszystkich aktualnych oszczędności.
        /// </summary>
        public BindingList<vOszczednosc> Oszczednosci { get; private set; }

        /// <summary>
        /// Pobiera kolekcje wszystkich walut.
        /// </summary>
        public BindingList<Waluta> Waluty { get; private set; }

        /// <summary>
        ///  Pobiera kolekcje wszystkich miejsc wydatków.
        /// </summary>
        public BindingList<MiejsceWydatku> MiejscaWydatkow { get; private set; }

        /// <summary>
        ///  Pobiera kolekcje wszystkich osób płatnoci.
        /// </summary>
        public BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; private set; }

        /// <summary>
        /// Tworzenie nowej klasy ustawiajacy kolekcje wydatków oraz słowników na podstawie danego widoku.
        /// </summary>
        /// <param name="widok">widok jaki zostanie wykorzystany do zasilenia modelu.</param>
        public DaneGrupujaceWydatki(IOknoGlowneView widok)
        {
            if (widok == null)
            {
                throw new ArgumentNullException("Widok");
            }
            // OkresyRozliczeniowe is created empty here and is not shared with the view.
            OkresyRozliczeniowe = new BindingList<OkresRozliczeniowy>();
            KategorieWydatkow = widok.KategorieWydatkow;
            Osoby = widok.Osoby;
            Oszczednosci = widok.Oszczednosci;
            Waluty = widok.Waluty;
            MiejscaWydatkow = widok.MiejscaWydatkow;
            OsobyPlatnosci = widok.OsobyPlatnosci;

            // These handlers keep this object reachable from the view's lists until Dispose
            // detaches them. A null list from the view fails here with NullReferenceException.
            OkresyRozliczeniowe.ListChanged += listChanged;
            KategorieWydatkow.ListChanged += listChanged;
            Osoby.ListChanged += listChanged;
            Waluty.ListChanged += listChanged;
            Oszczednosci.ListChanged += listChanged;
            MiejscaWydatkow.ListChanged += listChanged;
            OsobyPlatnosci.ListChanged += listChanged;
        }

        /// <summary>
        /// Odłącza obsługę zmian kolekcji i zwalnia odwołania do nich.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public void Dispose()
        {
            // Handlers must be detached before the properties are nulled, or the lists can no
            // longer be reached. A second Dispose call throws, because the properties are already
            // null.
            OkresyRozliczeniowe.ListChanged -= listChanged;
            KategorieWydatkow.ListChanged -= listChanged;
            Osoby.ListChanged -= listChanged;
            Waluty.ListChanged -= listChanged;
            Oszczednosci.ListChanged -= listChanged;
            MiejscaWydatkow.ListChanged -= listChanged;
            OsobyPlatnosci.ListChanged -= listChanged;

            OkresyRozliczeniowe = null;
            KategorieWydatkow = null;
            Osoby = null;
            Oszczednosci = null;
            Waluty = null;
            MiejscaWydatkow = null;
            OsobyPlatnosci = null;
        }

        private void listChanged(object sender, ListChangedEventArgs e)
        {
            bool onDataChange = true;

            // Only an ItemChanged event that carries a property name is filtered. Adds, deletes,
            // resets and ItemChanged with no descriptor always notify.
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
            {
                // A change to RodzajModyfikacji or Widocznosc is edit-state or visibility only and
                // raises no notice. A change to any other property still notifies.
                onDataChange = !(new string[] { nameof(KategoriaWydatkow.RodzajModyfikacji),
                                                 nameof(KategoriaWydatkow.Widocznosc) }).Contains(e.PropertyDescriptor.Name);
            }
            if (onDataChange)
            {
                // The class name is sent instead of a property name, so listeners treat any notice
                // as "all data changed".
                onChange(nameof(DaneGrupujaceWydatki));
            }
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Zdarzenie występujące podczas zmiany właściwości
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
