/*
 * Gathers ten lists exposed by the main window view and turns any change in any of them into one
 * PropertyChanged notification. The constructor stores each list reference from the view and hooks
 * one shared handler to that list's ListChanged event. Dispose removes those handlers and clears
 * the references. Subscribers learn only that something changed, not which list or item, so they
 * must re-read whatever they depend on.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych
{
    public class DaneTworzaceStanyOszczednosci : INotifyPropertyChanged, System.IDisposable
    {
        public BindingList<vWydatek> Wydatki { get; private set; }
        public BindingList<vPrzychod> Przychody { get; private set; }
        public BindingList<vOszczednosc> ZasobyFinansowe { get; private set; }
        public BindingList<vKorekta> KorektyOszczednosci { get; private set; }
        public BindingList<vWierzytelnosc> Wierzytelnosci { get; private set; }
        public BindingList<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get; private set; }
        public BindingList<vLokata> Lokaty { get; private set; }
        public BindingList<vHistoriaPrzelewowOszczednosci> PrzelewyOszczednosci { get; private set; }
        public BindingList<vHistoriaZlecenStalych> HistoriaZlecenStalych { get; private set; }
        public BindingList<Waluta> Waluty { get; private set; }

        /// <summary>
        /// Every list the view returns must be non-null, because the subscriptions below use each
        /// one and a null list ends construction with an exception.
        /// </summary>
        public DaneTworzaceStanyOszczednosci(IOknoGlowneView widok)
        {
            Wydatki = widok.vWydatki;
            Przychody = widok.vPrzychody;
            ZasobyFinansowe = widok.Oszczednosci;
            KorektyOszczednosci = widok.KorektyOszczednosci;
            Lokaty = widok.Lokaty;
            PrzelewyOszczednosci = widok.HistoriaPrzelewowOszczednosci;
            Waluty = widok.Waluty;
            Wierzytelnosci = widok.Wierzytelnosci;
            WierzytelnosciHistoriaSplat = widok.WierzytelnosciHistoriaSplat;
            HistoriaZlecenStalych = widok.HistoriaZlecenStalych;

            // The same handler is attached to all ten lists, and Dispose removes it from the same
            // ten. A list hooked here but not unhooked there would keep this object alive through
            // its event.
            Wydatki.ListChanged += listChanged;
            Przychody.ListChanged += listChanged;
            ZasobyFinansowe.ListChanged += listChanged;
            KorektyOszczednosci.ListChanged += listChanged;
            Lokaty.ListChanged += listChanged;
            PrzelewyOszczednosci.ListChanged += listChanged;
            Waluty.ListChanged += listChanged;
            Wierzytelnosci.ListChanged += listChanged;
            WierzytelnosciHistoriaSplat.ListChanged += listChanged;
            HistoriaZlecenStalych.ListChanged += listChanged;
        }

        public void Dispose()
        {
            Wydatki.ListChanged -= listChanged;
            Przychody.ListChanged -= listChanged;
            ZasobyFinansowe.ListChanged -= listChanged;
            KorektyOszczednosci.ListChanged -= listChanged;
            Lokaty.ListChanged -= listChanged;
            PrzelewyOszczednosci.ListChanged -= listChanged;
            Waluty.ListChanged -= listChanged;
            Wierzytelnosci.ListChanged -= listChanged;
            WierzytelnosciHistoriaSplat.ListChanged -= listChanged;
            HistoriaZlecenStalych.ListChanged -= listChanged;

            // After Dispose, every list property reads as null, so this object should not be used
            // again.
            Wydatki = null;
            Przychody = null;
            ZasobyFinansowe = null;
            KorektyOszczednosci = null;
            Lokaty = null;
            PrzelewyOszczednosci = null;
            Waluty = null;
            Wierzytelnosci = null;
            WierzytelnosciHistoriaSplat = null;
            HistoriaZlecenStalych = null;
        }

        private void listChanged(object sender, ListChangedEventArgs e)
        {
            // The name passed is the class name, not a property name. It is the same whatever
            // list, item or kind of change fired: adding an expense and removing a currency raise
            // identical events.
            onChange("DaneTworzaceStanyOszczednosci");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            // The null-conditional call skips raising the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
