using DralaVel.Wspolne.Extensions;
using System.ComponentModel;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.BLL.Moduly
{
    /// <summary>
    /// Moduł programu, który użytkownik może załączyć lub wyłączyć. Moduł wymagany jest zawsze
    /// załączony; moduł jest dostępny w wersji programu równej lub wyższej od DostepnyWWersji.
    /// </summary>
    public class Modul : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _Wlaczony;
        private bool _Dostepny;

        public Modul(ModulWProgramie modulWProgramie, WersjaProgramu dostepnyWWersji, bool wymagany)
        {
            ModulWProgramie = modulWProgramie;
            DostepnyWWersji = dostepnyWWersji;
            Wymagany = wymagany;
            _Wlaczony = wymagany;
        }

        public ModulWProgramie ModulWProgramie { get; private set; }

        /// <summary>
        /// Identyfikator modułu w zapisanych ustawieniach: wartość ModulWProgramie.
        /// </summary>
        public int IdModul => (int)ModulWProgramie;

        public string Nazwa => ModulWProgramie.GetEnumDescription();

        public string Opis { get; set; }

        public Image Ikona { get; set; }

        public GrupaModulow GrupaModulow { get; set; }

        public bool Wymagany { get; private set; }

        public WersjaProgramu DostepnyWWersji { get; private set; }

        /// <summary>
        /// Czy moduł należy do wersji programu podanej ostatnio w UstawDostepnoscModulu.
        /// </summary>
        public bool Dostepny
        {
            get => _Dostepny;
            private set { if (_Dostepny != value) { _Dostepny = value; onPropertyChanged(nameof(Dostepny)); } }
        }

        public bool Wlaczony
        {
            get => _Wlaczony;
            set { if (_Wlaczony != value) { _Wlaczony = value; onPropertyChanged(nameof(Wlaczony)); } }
        }

        public void UstawDostepnoscModulu(WersjaProgramu wersja)
        {
            Dostepny = wersja >= DostepnyWWersji;
        }

        private void onPropertyChanged(string nazwa)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nazwa));
        }
    }

    /// <summary>
    /// Stan modułu zapisywany w ustawieniach użytkownika (Ustawienie.KonfiguracjaModulowXML).
    /// </summary>
    public class ModulSerializacja
    {
        public int IdModul { get; set; }

        public bool Wlaczony { get; set; }
    }
}
