/*
 * Holds one income category group row and builds a new one from the add-category window.
 * UtworzInstancje copies the user's input from the view, takes the person-group id from the caller
 * and marks the record as added. The id setter notifies only when the value really changes.
 * IdNazwa and ToString give two text forms of id and name, and Clone makes a shallow copy.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    ///     Encja mapująca tabelę <b> GrupaKategoriaPrzychodow </b>.
    /// </summary>
    public class GrupaKategoriaPrzychodow : BazowaGrupa, ICloneable
    {
        /// <summary>
        /// Metoda używana do utworzenia poprawnie wypełnionego obiektu w metodzie bazowej Wstaw.
        /// </summary>
        /// <param name="widok"></param>
        /// <returns></returns>
        public static GrupaKategoriaPrzychodow UtworzInstancje(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            // The initializer runs through the property setters from top to bottom, so
            // RodzajModyfikacji is written last and ends as Dodano whatever the earlier setters
            // did. Skrot is built from the name only when the view returns null; an empty string
            // from the view is kept as it is.
            return new GrupaKategoriaPrzychodow
            {
                IdGrupaKategoriaPrzychodow = DateTime.Now.ToInt(),
                IkonaBinarnie = Wspolne.Konwersje.ImageToByteArray(widok.Ikona),
                NazwaGrupy = widok.PodanaNazwa,
                Waga = widok.Waga,
                Widocznosc = widok.Widocznosc,
                Kolor = widok.Kolor,
                Skrot = widok.Skrot ?? MetodyStatyczne.UtworzSkrotZNazwy(widok.PodanaNazwa),
                MoznaDodacPlatnosc = widok.MoznaDodacPlatnosc,
                IdGrupaOsob = idGrupaOsob,
                //Dane o modyfikacji rekordu
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(), 
                RodzajModyfikacji = RodzajModyfikacji.Dodano

            };
        }

        #region --== Pola prywatne ==--

        private int _IdGrupaKategoriaPrzychodow;

        #endregion

        #region --== Definicje pól ==--

        public int IdGrupaKategoriaPrzychodow
        {
            get
            {
                return this._IdGrupaKategoriaPrzychodow;
            }
            set
            {
                // Assigning the value already held raises nothing. For example, setting 0 on a
                // fresh object sends no notification.
                if (this._IdGrupaKategoriaPrzychodow != value)
                {
                    this._IdGrupaKategoriaPrzychodow = value;
                    this.onPropertyChangedPlusModyfikacja("IdGrupaKategoriaPrzychodow");
                }
            }
        }

        /// <summary>
        ///     Metoda zwaraca Id + Nazwa zachowując odpowieni format (IdGrupaOsob zawsze na 7 wartości etc.)
        /// </summary>
        public string IdNazwa
        {
            get
            {
                return base.ToString(this.IdGrupaKategoriaPrzychodow, this.NazwaGrupy);
            }
        }

        #endregion

        #region --== Metody techniczne ==--

        /// <summary>
        ///     Metoda zastępuje domyślną metodę ToString, czyni ją czytelniejszą.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Example: id 5 with name Food gives "Id=5, Nazwa=Food". A null name leaves the text
            // after "Nazwa=" empty.
            return String.Format("Id={0}, Nazwa={1}", this.IdGrupaKategoriaPrzychodow, this.NazwaGrupy);
        }
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so every reference-type field is shared by the
            // original and the clone.
            return MemberwiseClone() as GrupaKategoriaPrzychodow;
        }

        #endregion
    }
}
