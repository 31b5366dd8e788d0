/*
 * Abstract base entity for expense and income category groups. It holds the shared name, short
 * name, person group, weight, visibility, payment flag, icon and colour fields. Each setter calls
 * onPropertyChangedPlusModyfikacja only when the new value differs from the stored one. The icon
 * is stored as raw bytes in IkonaBinarnie and turned into an Image lazily by Ikona; the byte
 * setter drops that cached Image, and Dispose releases it. The class has no ID property of its
 * own, so the static PobierzIDGrupy reads the key from whichever of the two concrete group types
 * it is given.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Wspolne;
using System;
using System.Drawing;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    /// <summary>
    /// ID grupy nigdy nie bierzemy z tej klasy
    /// edytuje i pobiera w zależności od grupy
    /// </summary>
    [Serializable]
    public abstract class BazowaGrupa : Encja
    {
        /// <summary>
        /// Pobiera ID konkretnej grupy i rzutuje do tej grupy
        /// </summary>
        /// <param name="grupa"></param>
        /// <returns></returns>
        public static int PobierzIDGrupy(BazowaGrupa grupa)
        {
            // A null group throws ArgumentNullException, and any type other than the two checked
            // throws NotImplementedException naming that runtime type. The checks run in order and
            // the first match wins, so a subclass of GrupaKategoriaWydatkow would be read through
            // IdGrupaKategoriaWydatkow.
            if (grupa != null)
            {
                if (grupa is GrupaKategoriaWydatkow)
                    return (grupa as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow;
                else if (grupa is GrupaKategoriaPrzychodow)
                    return (grupa as GrupaKategoriaPrzychodow).IdGrupaKategoriaPrzychodow;
                else
                    throw new NotImplementedException(string.Format("Nieznana grupa {0}", grupa.GetType().ToString()));
            }
            else
                throw new ArgumentNullException("Grupa");
        }

        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                // Re-assigning the value already stored skips the call to
                // onPropertyChangedPlusModyfikacja entirely; the other setters in this class
                // follow the same rule.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private int _IdGrupaOsob;

        public string NazwaGrupy
        {
            get { return _NazwaGrupy; }
            set
            {
                // string.Compare is culture-sensitive and treats two nulls as equal. Null and ""
                // compare as different, so replacing a null name with "" still counts as a change.
                if (string.Compare(_NazwaGrupy, value) != 0)
                {
                    _NazwaGrupy = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _NazwaGrupy;

        /// <summary>
        /// Skrócona nazwa grupy
        /// </summary>
        public string Skrot
        {
            get
            {
                // A null, empty or whitespace-only short name falls back to the full name. For
                // example, with _Skrot = "  " and NazwaGrupy = "Jedzenie", the getter returns
                // "Jedzenie".
                if (!string.IsNullOrWhiteSpace(_Skrot))
                {
                    return _Skrot;
                }
                return _NazwaGrupy;
            }
            set
            {
                // The comparison uses the stored _Skrot, not the fallback the getter returns.
                // Setting Skrot to the text it currently shows through the fallback therefore
                // still stores it and counts as a change.
                if (string.Compare(_Skrot, value) != 0)
                {
                    _Skrot = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _Skrot;

        /// <summary>
        /// Flaga wskazuje czy można dodać płatność do grupy
        /// Przykładowe dodanie → IDGrpaKategoriaWydatków_1, IDGrupaOsob_1 itd..
        /// </summary>
        public bool MoznaDodacPlatnosc
        {
            get { return _MoznaDodacPlatnosc; }
            set
            {
                if (_MoznaDodacPlatnosc != value)
                {
                    _MoznaDodacPlatnosc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private bool _MoznaDodacPlatnosc;

        public int Waga
        {
            get { return _Waga; }
            set
            {
                if (_Waga != value)
                {
                    _Waga = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private int _Waga;

        public bool Widocznosc
        {
            get { return _Widocznosc; }
            set
            {
                if (_Widocznosc != value)
                {
                    _Widocznosc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private bool _Widocznosc;

        private Image _Ikona;

        public Image Ikona
        {
            get
            {
                // The image is decoded from IkonaBinarnie on the first read and reused afterwards.
                // If the conversion returns null, nothing is cached, and the next read tries
                // again.
                if (_Ikona == null)
                    _Ikona = Konwersje.ByteArrayToImage(this.IkonaBinarnie);
                return _Ikona;
            }
        }

        private byte[] _IkonaBinarnie;

        public byte[] IkonaBinarnie
        {
            get { return _IkonaBinarnie; }
            set
            {
                // There are three cases. When both arrays are non-null, their contents are
                // compared element by element, so a new array with the same bytes changes nothing.
                // When both are null, nothing happens. When exactly one is null, the new value is
                // always stored.
                if (value != null && _IkonaBinarnie != null)
                {
                    if (!_IkonaBinarnie.SequenceEqual(value))
                    {
                        _IkonaBinarnie = value;
                        _Ikona = null;
                        // The change is reported under the name "Ikona", the derived image
                        // property, rather than through the argument-free call the other setters
                        // use. Clearing _Ikona first makes the next read of Ikona decode the new
                        // bytes.
                        onPropertyChangedPlusModyfikacja("Ikona");
                    }
                }
                else if (value == null && _IkonaBinarnie == null) { }
                else
                {
                    _IkonaBinarnie = value;
                    _Ikona = null;
                    onPropertyChangedPlusModyfikacja("Ikona");
                }
            }
        }

        private Color _Kolor = Color.Transparent;

        public Color Kolor
        {
            get { return _Kolor; }
            set
            {
                // Colours are compared by their ARGB value, not with Color equality. Color.Red and
                // Color.FromArgb(255, 255, 0, 0) therefore count as the same, and the setter keeps
                // the existing instance.
                if (_Kolor.ToArgb() != value.ToArgb())
                {
                    _Kolor = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the cached decoded image is released, and only when disposing is true.
                // Nulling the field means a later read of Ikona would build a fresh image from
                // IkonaBinarnie.
                if (_Ikona != null)
                {
                    _Ikona.Dispose();
                    _Ikona = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
