/*
 * Declares fourteen single-entity event-argument types, each a thin subclass of the generic
 * _TEncjaEventArgas that passes its constructor argument straight to the base and adds no members.
 * Some wrap plain entity types and others wrap v-prefixed types from the same namespace, so the
 * type argument alone decides which entity a handler receives. One named subclass per entity lets
 * an event declare a specific argument type instead of the generic base.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    /// <summary>
    /// The Przychodow and Wydatkow variants are separate classes, so a handler typed to one cannot
    /// receive the other even though both wrap a group entity.
    /// </summary>
    public class GrupaKategoriaPrzychodowEventArgs : _TEncjaEventArgas<GrupaKategoriaPrzychodow>
    {
        public GrupaKategoriaPrzychodowEventArgs(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow) : base(grupaKategoriaPrzychodow)
        {
        }
    }

    public class GrupaKategoriaWydatkowEventArgs : _TEncjaEventArgas<GrupaKategoriaWydatkow>
    {
        public GrupaKategoriaWydatkowEventArgs(GrupaKategoriaWydatkow grupaKategoriaWydatkow) : base(grupaKategoriaWydatkow)
        {
        }
    }

    /// <summary>
    /// HarmonogramLokaty is wrapped directly as a plain entity, while LokataEventArgs below wraps
    /// vLokata; the two argument types are unrelated apart from the shared generic base.
    /// </summary>
    public class HarmonogramLokatyEventArgs : _TEncjaEventArgas<HarmonogramLokaty>
    {
        public HarmonogramLokatyEventArgs(HarmonogramLokaty harmonogram) : base(harmonogram)
        {
        }
    }

    public class KategoriaPrzychodowEventArgs : _TEncjaEventArgas<KategoriaPrzychodow>
    {
        public KategoriaPrzychodowEventArgs(KategoriaPrzychodow kategoriaPrzychodow) : base(kategoriaPrzychodow)
        {
        }
    }

    public class KategoriaWydatkowEventArgs : _TEncjaEventArgas<KategoriaWydatkow>
    {
        public KategoriaWydatkowEventArgs(KategoriaWydatkow kategoriaWydatkow) : base(kategoriaWydatkow)
        {
        }
    }

    /// <summary>
    /// The class name drops the v prefix, so LokataEventArgs carries a vLokata rather than a plain
    /// Lokata type.
    /// </summary>
    public class LokataEventArgs : _TEncjaEventArgas<vLokata>
    {
        public LokataEventArgs(vLokata lokata) : base(lokata)
        {
        }
    }

    public class MiejscePrzychoduEventArgs : _TEncjaEventArgas<MiejscePrzychodu>
    {
        public MiejscePrzychoduEventArgs(MiejscePrzychodu miejscePrzychodu) : base(miejscePrzychodu)
        {
        }
    }

    public class MiejsceWydatkuEventArgs : _TEncjaEventArgas<MiejsceWydatku>
    {
        public MiejsceWydatkuEventArgs(MiejsceWydatku miejsceWydatku) : base(miejsceWydatku)
        {
        }
    }

    /// <summary>
    /// The two Nieruchomosc classes here wrap v-prefixed types, matching the other Nieruchomosc
    /// argument classes defined in separate files.
    /// </summary>
    public class NieruchomoscRemontEventArgs : _TEncjaEventArgas<vNieruchomoscRemont>
    {
        public NieruchomoscRemontEventArgs(vNieruchomoscRemont nieruchomoscRemont) : base(nieruchomoscRemont)
        {
        }
    }

    public class NieruchomoscUbezpieczenieEventArgs : _TEncjaEventArgas<vNieruchomoscUbezpieczenie>
    {
        public NieruchomoscUbezpieczenieEventArgs(vNieruchomoscUbezpieczenie nieruchomoscUbezpieczenie) : base(nieruchomoscUbezpieczenie)
        {
        }
    }

    public class NotatkaEventArgs : _TEncjaEventArgas<vNotatka>
    {
        public NotatkaEventArgs(vNotatka notatka) : base(notatka)
        {
        }
    }

    public class OszczednoscEventArgs : _TEncjaEventArgas<vOszczednosc>
    {
        public OszczednoscEventArgs(vOszczednosc oszczednosc) : base(oszczednosc)
        {
        }
    }

    /// <summary>
    /// Osoba is one of the plain, non-v entity types wrapped here, like the category and place
    /// types above.
    /// </summary>
    public class OsobaEventArgs : _TEncjaEventArgas<Osoba>
    {
        public OsobaEventArgs(Osoba osoba) : base(osoba)
        {
        }
    }

    public class ParagonEventArgs : _TEncjaEventArgas<vParagon>
    {
        public ParagonEventArgs(vParagon paragon) : base(paragon)
        {
        }
    }
}
