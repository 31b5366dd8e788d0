/*
 * Abstract base entity for expense and income categories. Its static helpers read, set and clear
 * group ids by checking for the two concrete subtypes and throw NotImplementedException for any
 * other subclass. Most instance setters call onPropertyChangedPlusModyfikacja only when the new
 * value really differs. Two values are derived and cached: the combined name-and-group text, and
 * an Image decoded lazily from IkonaBinarnie, which is reset when the bytes change and disposed in
 * Dispose. A static check reports duplicate category names in a collection.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    ///<summary>
    ///<para>Key: Id</para> 
    ///<para>Nazwa tabeli w bazie danych: Kategoria</para>
    /// </summary>
    public abstract class BazowaKategoria : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        /// <summary>
        /// Subclasses decide group membership; the public KategoriaNalezyDoJakiejsGrupy property
        /// only forwards to this.
        /// </summary>
        protected abstract bool kategoriaNalezyDoJakiejsGrupy();

        /// <summary>
        /// Returns the group id of an expense or income category. Null means the category has no
        /// group, as left by WyczyscGrupeKategorii.
        /// </summary>
        public static int? PobierzIDGrupyDlaKategorii(BazowaKategoria kategoria)
        {
            if (kategoria == null)
                throw new ArgumentNullException("Kategoria");


            if (kategoria is KategoriaWydatkow)
            {
                return ((KategoriaWydatkow)kategoria).IdGrupaKategoriaWydatkow;
            }
            else if (kategoria is KategoriaPrzychodow)
            {
                return ((KategoriaPrzychodow)kategoria).IdGrupaKategoriaPrzychodow;
            }
            else
            {
                // Any other subclass ends here, so a new category type needs its own branch in
                // each of the four static helpers.
                throw new NotImplementedException($"Nieznana kategoria {kategoria.GetType().ToString()}");
            }
        }

        /// <summary>
        /// Uses the same type dispatch as PobierzIDGrupyDlaKategorii, but returns the category's
        /// own non-nullable id.
        /// </summary>
        public static int PobierzIDKategorii(BazowaKategoria kategoria)
        {
            if (kategoria == null)
                throw new ArgumentNullException("Kategoria");


            if (kategoria is KategoriaWydatkow)
            {
                //nie może być null
                return ((KategoriaWydatkow)kategoria).IdKategoriaWydatkow;
            }
            else if (kategoria is KategoriaPrzychodow)
            {
                return ((KategoriaPrzychodow)kategoria).IdKategoriaPrzychodow;
            }
            else
            {
                throw new NotImplementedException($"Nieznana kategoria {kategoria.GetType().ToString()}");
            }
        }

        /// <summary>
        /// Takes the id through BazowaGrupa.PobierzIDGrupy and writes it to the subtype's group
        /// field. DataModyfikacji is stamped before the type check, so an unknown subtype gets a
        /// new timestamp and then throws.
        /// </summary>
        public static void UstawGrupeKategorii(BazowaKategoria kategoria, BazowaGrupa grupa)
        {
            if (kategoria == null || grupa == null)
                throw new ArgumentNullException("Kategoria lub Grupa");


            var idGroup = BazowaGrupa.PobierzIDGrupy(grupa);
            kategoria.DataModyfikacji = DateTime.UtcNow;

            if (kategoria is KategoriaWydatkow)
            {
                ((KategoriaWydatkow)kategoria).IdGrupaKategoriaWydatkow = idGroup;
            }
            else if (kategoria is KategoriaPrzychodow)
            {
                ((KategoriaPrzychodow)kategoria).IdGrupaKategoriaPrzychodow = idGroup;
            }
            else
            {
                throw new NotImplementedException($"Nieznana kategoria {kategoria.GetType().ToString()}");
            }
        }

        /// <summary>
        /// Sets the group id to null. Unlike UstawGrupeKategorii, it does not stamp DataModyfikacji
        /// itself.
        /// </summary>
        public static void WyczyscGrupeKategorii(BazowaKategoria kategoria)
        {
            if (kategoria == null)
                throw new ArgumentNullException("Kategoria");


            if (kategoria is KategoriaWydatkow)
            {
                ((KategoriaWydatkow)kategoria).IdGrupaKategoriaWydatkow = null;
            }
            else if (kategoria is KategoriaPrzychodow)
            {
                ((KategoriaPrzychodow)kategoria).IdGrupaKategoriaPrzychodow = null;
            }
            else
            {
                throw new NotImplementedException($"Nieznana kategoria {kategoria.GetType().ToString()}");
            }
        }

        private Color _Kolor = Color.Transparent;

        private int _IdGrupaOsob;
        private string _NazwaKategorii;
        /// <summary>
        /// Cache for NazwaKategoriiIGrupy. Once it is filled, the getter returns it as is, even if
        /// NazwaKategorii or NazwaGrupy change later.
        /// </summary>
        private string _NazwaKategoriiIGrupy;
        private string _Skrot;
        private bool _MoznaDodacPlatnosc;
        private bool _Widocznosc;
        private int? _IdTakiejSamejGrupy;
        private int _Waga;
        private Image _Ikona;
        private byte[] _IkonaBinarnie;


        /// <summary>
        /// Assigning through the property while the backing field is already null fails the change
        /// check, so construction raises no notification.
        /// </summary>
        public BazowaKategoria()
        {
            //wszędzie jesteśmy w stanie tutaj zinicjalizować
            this.IdTakiejSamejGrupy = null;
        }

        /// <summary>
        /// The decoded icon is released only on explicit disposal. Clearing the field means a later
        /// Ikona read would decode the bytes again. Base cleanup runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _Ikona != null)
            {
                _Ikona.Dispose();
                _Ikona = null;
            }

            base.Dispose(disposing);
        }




        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }

            set
            {
                // Reassigning the current value does nothing, so the entity is not marked as
                // modified.
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: 200</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///</remarks>
        public string NazwaKategorii
        {
            get
            {
                return _NazwaKategorii;
            }

            set
            {
                // String.Compare is culture-sensitive. Null equals null and sorts before any
                // string, so going from null to "" counts as a change.
                if (String.Compare(_NazwaKategorii, value) != 0)
                {
                    _NazwaKategorii = value;
                    onPropertyChangedPlusModyfikacja("NazwaKategorii");
                }
            }
        }

        /// <summary>
        /// Built on first read. For example, NazwaKategorii "Jedzenie" with NazwaGrupy "Dom" gives
        /// "Jedzenie (Dom)". A null or empty NazwaGrupy gives just "Jedzenie".
        /// </summary>
        public string NazwaKategoriiIGrupy
        {
            get
            {
                if (_NazwaKategoriiIGrupy == null)
                {
                    if (!String.IsNullOrEmpty(NazwaGrupy))
                    {
                        _NazwaKategoriiIGrupy = String.Format("{0} ({1})", NazwaKategorii, NazwaGrupy);
                    }
                    else
                    {
                        _NazwaKategoriiIGrupy = NazwaKategorii;
                    }
                }

                return _NazwaKategoriiIGrupy;
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: nvarchar</para>
        ///<para>Rozmiar pola: 50</para>
        ///<para>Pole przechowuje Unicode: Tak</para> 
        ///
        ///<para>Opis: Skrót, np. UE, IKE. 
        ///Jeżeli skrót jest pusty lub nieokreślony, 
        ///to wyświetlana jest nazwa kategorii (_NazwaKategorii).</para>
        ///
        ///</remarks>
        public string Skrot
        {
            get
            {
                // A null or whitespace abbreviation falls back to the category name. Setting "  "
                // therefore reads back as NazwaKategorii.
                if (!String.IsNullOrWhiteSpace(_Skrot))
                    return _Skrot;

                return _NazwaKategorii;
            }

            set
            {
                // The comparison uses the stored _Skrot, not the fallback the getter returns.
                if (String.Compare(_Skrot, value) != 0)
                {
                    _Skrot = value;
                    onPropertyChangedPlusModyfikacja("Skrot");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: bit</para>
        ///
        ///<para>Opis: Jeżeli true to można dodać płatność w tej kategorii. 
        ///Jeżeli false to nie można dodać płatności w tej kategorii, 
        ///ale można ją wykorzystać jako np. grupę.</para>
        ///
        ///</remarks>
        public bool MoznaDodacPlatnosc
        {
            get
            {
                return _MoznaDodacPlatnosc;
            }

            set
            {
                if (_MoznaDodacPlatnosc != value)
                {
                    _MoznaDodacPlatnosc = value;
                    onPropertyChangedPlusModyfikacja("MoznaDodacPlatnosc");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: bit</para>
        ///
        ///<para>Opis: Czy jest widoczna na listach?
        ///Domyślna wartość: True</para>
        ///
        ///</remarks>
        public bool Widocznosc
        {
            get
            {
                return _Widocznosc;
            }

            set
            {
                if (_Widocznosc != value)
                {
                    _Widocznosc = value;
                    onPropertyChangedPlusModyfikacja("Widocznosc");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: int</para>
        ///
        ///<para>Opis: Służy do zaznaczania podziału płatności</para>
        ///
        ///</remarks>
        public int? IdTakiejSamejGrupy
        {
            get
            {
                return _IdTakiejSamejGrupy;
            }

            set
            {
                // Nullable comparison treats null and 5 as unequal, so clearing the value also
                // raises a notification.
                if (_IdTakiejSamejGrupy != value)
                {
                    _IdTakiejSamejGrupy = value;
                    onPropertyChangedPlusModyfikacja("IdTakiejSamejGrupy");
                }
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: int</para>
        ///
        ///<para>Opis: Służy do sortowania kategorii wg wagi (od najmniejszej do największej)</para>
        ///
        ///</remarks>
        public int Waga
        {
            get
            {
                return _Waga;
            }

            set
            {
                if (_Waga != value)
                {
                    _Waga = value;
                    onPropertyChangedPlusModyfikacja("Waga");
                }
            }
        }


        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///<para>Typ: tinyint</para>
        ///<para>Rozmiar pola: 1</para>
        ///
        ///</remarks>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Read-only. The image is decoded by Konwersje.ByteArrayToImage on first access and kept
        /// until IkonaBinarnie changes or the entity is disposed. Change the icon through
        /// IkonaBinarnie.
        /// </summary>
        public Image Ikona
        {
            get
            {
                if (_Ikona == null)
                {
                    _Ikona = Konwersje.ByteArrayToImage(IkonaBinarnie);
                }

                return _Ikona;
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Tak</para> 
        ///<para>Typ: blob</para>
        ///
        ///<para>Opis: Przechwuje bity adekwatnej ikony wraz z typem, np.: jpeg, png</para>
        ///
        ///</remarks>
        public byte[] IkonaBinarnie
        {
            get
            {
                return _IkonaBinarnie;
            }

            set
            {
                //sprawdzanie czy zmieniły się wartości, np. na takie same
                if (value != null && _IkonaBinarnie != null)
                {
                    // Compares contents, not references, so a new array with identical bytes is
                    // ignored.
                    var sameArrays = _IkonaBinarnie.SequenceEqual(value);

                    if (!sameArrays)
                    {
                        _IkonaBinarnie = value;
                        // Dropping the cached image makes the next Ikona read decode the new
                        // bytes. The notification names "Ikona", not "IkonaBinarnie".
                        _Ikona = null;
                        onPropertyChangedPlusModyfikacja("Ikona");
                    }
                }
                //tutaj null
                else if (value == null && _IkonaBinarnie == null)
                {
                    // Both null: nothing changed, so there is no notification.
                    return;
                }
                else
                {
                    // Exactly one side is null, which always counts as a change.
                    _IkonaBinarnie = value;
                    _Ikona = null;
                    onPropertyChangedPlusModyfikacja("Ikona");
                }
            }
        }

        public bool KategoriaNalezyDoJakiejsGrupy
        {
            get
            {
                return kategoriaNalezyDoJakiejsGrupy();
            }
        }

        ///<remarks>
        ///
        ///<para>Przyjmuje wartość null?: Nie</para> 
        ///
        ///<para>Opis: Kolorek kawałka paska na wykresie kolumnowym</para>
        ///
        ///</remarks>
        public Color Kolor
        {
            get
            {
                return _Kolor;
            }

            set
            {
                // Compared by ARGB value, so Color.Red and Color.FromArgb(255, 255, 0, 0) count as
                // equal even though Color equality also checks how the color was named.
                if (_Kolor.ToArgb() != value.ToArgb())
                {
                    _Kolor = value;
                    onPropertyChangedPlusModyfikacja("Kolor");
                }
            }
        }

        public static bool SaKategorieTakaSamaNazwa(IEnumerable<BazowaKategoria> drzewoKategorii)
        {
            // Null names are skipped, and names are grouped with DaneGlobalne.String_Comparer. For
            // example, "A", "B", "A" gives one group of two, so the count is 1.
            var liczbaWystapien = drzewoKategorii.Where(w => w.NazwaKategorii != null).Select(s => s.NazwaKategorii).ToList().GroupBy(g => g, DralaVel.Wspolne.DaneGlobalne.String_Comparer).Count(c => c.Count() > 1);

            // True when at least one name appears more than once. An empty collection gives false.
            return liczbaWystapien > 0;
        }

        public int DrzewoId { get; set; }
        public int DrzewoIdParent { get; set; }

        /// <summary>
        /// A plain auto-property with no notification. NazwaKategoriiIGrupy reads it only while its
        /// cache is still empty.
        /// </summary>
        public string NazwaGrupy { get; set; }
    }
}
