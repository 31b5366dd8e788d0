/*
 * Exposes a DevExpress bar button's visibility, large icon, caption and name as bindable
 * properties. Every value is read live from the wrapped button rather than copied. Only setting
 * Widocznosc changes the button, and that is the one property that raises PropertyChanged.
 */
using DevExpress.XtraBars;
using System.ComponentModel;
using System.Drawing;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class InformacjeOPrzycisku : INotifyPropertyChanged
    {
        public bool Widocznosc
        {
            get
            {
                // Only the Always state counts as visible, so any other visibility value reads as
                // false.
                return Przycisk.Visibility == BarItemVisibility.Always;
            }

            set
            {
                Przycisk.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Raised on every set, even when the value is unchanged.
                onChanged("Widocznosc");
            }
        }

        public Image Ikona
        {
            get
            {
                return Przycisk.LargeGlyph;
            }
        }

        public string Etykieta
        {
            get
            {
                return Przycisk.Caption;
            }
        }

        public string Nazwa
        {
            get
            {
                return Przycisk.Name;
            }
        }

        public BarButtonItem Przycisk
        {
            get;
            private set;
        }

        public InformacjeOPrzycisku(BarButtonItem przycisk)
        {
            Przycisk = przycisk;
        }


        public event PropertyChangedEventHandler PropertyChanged;
        private void onChanged(string propertyName)
        {
            // With no subscriber, the event is null and nothing is raised.
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
