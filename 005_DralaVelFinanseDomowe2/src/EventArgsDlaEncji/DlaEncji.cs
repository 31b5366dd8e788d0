using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    /// <summary>
    /// Parametry przekazywane do eventu zachodzacego gdy usuwane jest ograniczenie wydatków/limit kwotowy w kategorii wydatków.
    /// </summary>
    public class UsunOgraniczenieWydatkowDlaKategoriiEventArgs : EventArgs
    {
        /// <summary>
        /// All three values are fixed at construction and have private setters, so handlers see the
        /// same limit data, category and year that the raiser passed in.
        /// </summary>
        public DanePowiazaneZOgraniczeniem DanePowiazaneZOgraniczeniem { get; private set; }
        public KategoriaWydatkow KategoriaWydatkow { get; private set; }
        public int Rok { get; private set; }

        public UsunOgraniczenieWydatkowDlaKategoriiEventArgs(DanePowiazaneZOgraniczeniem danePowiazaneZOgraniczeniem, KategoriaWydatkow kategoriaWydatkow, int rok)
        {
            DanePowiazaneZOgraniczeniem = danePowiazaneZOgraniczeniem;
            KategoriaWydatkow = kategoriaWydatkow;
            // The year is stored as given, with no range check, so any int, including zero or a
            // negative value, reaches the handlers unchanged.
            Rok = rok;
        }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encje typu vHistoriaPrzelewowOszczednosci.
    /// </summary>
    public class vHistoriaPrzelewowOszczednosciEventArgs : _TEncjeEventArgas<vHistoriaPrzelewowOszczednosci>
    {
        /// <summary>
        /// The sequence is stored as passed and not copied, so a lazy query is evaluated again each
        /// time a handler enumerates it.
        /// </summary>
        public vHistoriaPrzelewowOszczednosciEventArgs(IEnumerable<vHistoriaPrzelewowOszczednosci> przelewy) : base(przelewy)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vHistoriaPrzelewowOszczednosci.
    /// </summary>
    public class vHistoriaPrzelewuOszczednosciEventArgs : _TEncjaEventArgas<vHistoriaPrzelewowOszczednosci>
    {
        public vHistoriaPrzelewuOszczednosciEventArgs(vHistoriaPrzelewowOszczednosci historia) : base(historia)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encje typu vHistoriaZlecenStalych.
    /// </summary>
    public class vHistoriaZlecenStalychEventArgs : _TEncjeEventArgas<vHistoriaZlecenStalych>
    {
        /// <summary>
        /// As with the transfer history, the sequence is kept by reference; a handler that
        /// enumerates twice may see different rows if the source changed in between.
        /// </summary>
        public vHistoriaZlecenStalychEventArgs(IEnumerable<vHistoriaZlecenStalych> przelewy) : base(przelewy)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vWierzytelnoscHistoriaSplaty.
    /// </summary>
    public class vWierzytelnoscHistoriaSplatyEventArgs : _TEncjaEventArgas<vWierzytelnoscHistoriaSplaty>
    {
        public vWierzytelnoscHistoriaSplatyEventArgs(vWierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty) : base(wierzytelnoscHistoriaSplaty)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vZlecenieStalePrzelewu.
    /// </summary>
    public class vZlecenieStalePrzelewuEventArgs : _TEncjaEventArgas<vZlecenieStalePrzelewu>
    {
        public vZlecenieStalePrzelewuEventArgs(vZlecenieStalePrzelewu zlecenie) : base(zlecenie)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vZlecenieStalePrzychod.
    /// </summary>
    public class vZlecenieStalePrzychodEventArgs : _TEncjaEventArgas<vZlecenieStalePrzychod>
    {
        public vZlecenieStalePrzychodEventArgs(vZlecenieStalePrzychod zlecenie) : base(zlecenie)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vZlecenieStaleWydatek.
    /// </summary>
    public class vZlecenieStaleWydatekEventArgs : _TEncjaEventArgas<vZlecenieStaleWydatek>
    {
        public vZlecenieStaleWydatekEventArgs(vZlecenieStaleWydatek zlecenie) : base(zlecenie)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vWierzytelnosc.
    /// </summary>
    public class WierzytelnoscEventArgs : _TEncjaEventArgas<vWierzytelnosc>
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public WierzytelnoscEventArgs(vWierzytelnosc wierzytelnosc) : base(wierzytelnosc)
        { }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encje typu vWierzytelnosc.
    /// </summary>
    public class WierzytelnosciEventArgs : _TEncjeEventArgas<vWierzytelnosc>
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public WierzytelnosciEventArgs(IEnumerable<vWierzytelnosc> wierzytelnosci) : base(wierzytelnosci)
        { }
    }

    /// <summary>
    /// Klasa z danymi.
    /// </summary>
    public class _TEncjeEventArgas<TEncja> : EventArgs
        where TEncja : Encja
    {
        /// <summary>
        /// Encje których dotyczy operacja (po której powstaje event).
        /// </summary>
        public IEnumerable<TEncja> Encje { get; private set; }

        /// <summary>
        /// The private parameterless constructor keeps the compiler from adding a public default
        /// one, so every instance has to be built with an entity sequence, even if that sequence is
        /// null.
        /// </summary>
        private _TEncjeEventArgas()
        { }

        public _TEncjeEventArgas(IEnumerable<TEncja> encja)
        {
            // The sequence reference is kept, not a materialised list, so a deferred LINQ query
            // here runs once per enumeration by each subscriber.
            Encje = encja;
        }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja.
    /// </summary>
    public class _TEncjaEventArgas<TEncja> : EventArgs
        where TEncja : Encja
    {
        /// <summary>
        /// Encja którego dotyczy operacja (po której powstaje event).
        /// </summary>
        public TEncja Encja { get; private set; }

        /// <summary>
        /// The private parameterless constructor means derived event types must always forward a
        /// single entity through the public constructor.
        /// </summary>
        private _TEncjaEventArgas()
        { }

        public _TEncjaEventArgas(TEncja encja)
        {
            // Null is accepted and passed through, so handlers that read Encja cannot assume an
            // entity is present.
            Encja = encja;
        }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu vWydatek.
    /// </summary>
    public class WydatekEventArgs : _TEncjaEventArgas<vWydatek>
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public WydatekEventArgs(vWydatek wydatek) : base(wydatek)
        { }

    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encja typu edytowany vWydatek.
    /// </summary>
    public class EdytujWydatekEventArgs : WydatekEventArgs
    {
        /// <summary>
        /// Jeśli jest true to wiadomo, że nie chodzi o wydatek w grupie, a o pojedynczy wydatek grupy.
        /// </summary>
        public bool WymusEdycjePojedyncza { get; private set; }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EdytujWydatekEventArgs(vWydatek wydatek, bool wymusEdycjePojedyncza = false) : base(wydatek)
        {
            // Defaults to false, so callers that pass only the expense get the group-level edit;
            // true limits the edit to this one member of the group.
            WymusEdycjePojedyncza = wymusEdycjePojedyncza;
        }
    }

    /// <summary>
    /// Klasa, dające dostęp do wszystkich wariantów dla argumentu Encje typu vWydatek.
    /// </summary>
    public class WydatkiEventArgs : _TEncjeEventArgas<vWydatek>
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public WydatkiEventArgs(IEnumerable<vWydatek> wydatki) : base(wydatki)
        { }

    }
}
