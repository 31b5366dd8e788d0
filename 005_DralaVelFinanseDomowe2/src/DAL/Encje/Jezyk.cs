/*
 * Holds one language row: its code, English and native names, two flag images and an active
 * switch. Each setter notifies only when the value differs, and string values compare by text
 * while the images compare by reference. NazwaWyswietlana combines the two names for display, and
 * Kultura lazily turns the code into a culture object and caches it. The entity owns its flag
 * images and disposes them in Dispose.
 */
using DralaVel.Wspolne;
using System.Drawing;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    ///     Encja mapująca tabelę <b> Jezyk </b>.
    /// </summary>
    public class Jezyk : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        #region --== Pola prywatne ==--

        private Wspolne.Jezyk _Skrot;
        private string _NazwaAngielska;
        private string _NazwaWDanymJezyku;
        /// <summary>
        /// The entity takes ownership of both images: Dispose releases them. A caller must not keep
        /// using an Image it passed in after the language is disposed.
        /// </summary>
        private Image _Flaga32;
        private Image _Flaga16;
        private bool _Aktywny;

        /// <summary>
        /// Filled on the first read of Kultura and kept from then on.
        /// </summary>
        private CultureInfo _Kultura;

        #endregion

        #region --== Definicje pól ==--

        public Wspolne.Jezyk Skrot
        {
            get
            {
                return this._Skrot;
            }
            set
            {
                if (this._Skrot != value)
                {
                    this._Skrot = value;
                    this.onPropertyChangedPlusModyfikacja("Skrot");
                }
            }
        }

        /// <summary>
        ///     Angielska nazwa języka.
        /// </summary>
        public string NazwaAngielska
        {
            get
            {
                return this._NazwaAngielska;
            }
            set
            {
                if (this._NazwaAngielska != value)
                {
                    this._NazwaAngielska = value;
                    this.onPropertyChangedPlusModyfikacja("NazwaAngielska");
                }
            }
        }

        /// <summary>
        ///     Nazwa języka w danym języku.
        /// </summary>
        public string NazwaWDanymJezyku
        {
            get
            {
                return this._NazwaWDanymJezyku;
            }
            set
            {
                if (this._NazwaWDanymJezyku != value)
                {
                    this._NazwaWDanymJezyku = value;
                    this.onPropertyChangedPlusModyfikacja("NazwaWDanymJezyku");
                }
            }
        }

        /// <summary>
        ///     Wyświetlana nazwa dla danego języka.
        /// </summary>
        public string NazwaWyswietlana
        {
            get
            {
                // Blank means null, empty or only whitespace. With both names set the result is,
                // for example, "Polish (polski)". With only the English name you get just that
                // name. Otherwise the native name is returned as it stands, even if it is null or
                // blank.
                if ((string.IsNullOrWhiteSpace(this.NazwaAngielska) == false) && (string.IsNullOrWhiteSpace(this.NazwaWDanymJezyku) == false))
                {
                    return string.Format("{0} ({1})", this.NazwaAngielska, this.NazwaWDanymJezyku);
                }
                if (string.IsNullOrWhiteSpace(this.NazwaAngielska) == false)
                {
                    return this.NazwaAngielska;
                }
                return this.NazwaWDanymJezyku;
            }
        }

        /// <summary>
        ///     Flaga dla danego języka 32x32.
        /// </summary>
        public Image Flaga32
        {
            get
            {
                return this._Flaga32;
            }
            set
            {
                // Images are compared by reference, so a different Image object with identical
                // pixels still counts as a change and notifies.
                if ((ReferenceEquals(this._Flaga32, value) == false))
                {
                    this._Flaga32 = value;
                    this.onPropertyChangedPlusModyfikacja("Flaga32");
                }
            }
        }

        /// <summary>
        ///     Flaga dla danego języka 16x16.
        /// </summary>
        public Image Flaga16
        {
            get
            {
                return this._Flaga16;
            }
            set
            {
                if ((ReferenceEquals(this._Flaga16, value) == false))
                {
                    this._Flaga16 = value;
                    this.onPropertyChangedPlusModyfikacja("Flaga16");
                }
            }
        }

        /// <summary>
        ///     Flaga określająca czy dany język jest aktywny, czyli dostępny w programie.
        /// </summary>
        public bool Aktywny
        {
            get
            {
                return this._Aktywny;
            }
            set
            {
                if (this._Aktywny != value)
                {
                    this._Aktywny = value;
                    this.onPropertyChangedPlusModyfikacja("Aktywny");
                }
            }
        }

        /// <summary>
        ///     Kultura języka na podstawie jego skrótu.
        /// </summary>
        public CultureInfo Kultura
        {
            get
            {
                if (_Kultura == null)
                {
                    // Only the ENG code maps to "en"; every other code maps to "pl". The result is
                    // cached, so changing Skrot after the first read does not change the culture
                    // returned.
                    _Kultura = CultureInfoHelper.GetCultureInfo(_Skrot == Wspolne.Jezyk.ENG ? "en" : "pl");
                }
                return _Kultura;
            }
        }

        #endregion


        /// <summary>
        /// Values go through the public setters, so each non-default argument triggers the
        /// modification notification during construction. Default arguments, such as false for
        /// aktywny, do not.
        /// </summary>
        public Jezyk(Wspolne.Jezyk skrot, string nazwaAngielska, string nazwaWDanymJezyku, Image flaga32, Image flaga16, bool aktywny)
        {
            Skrot = skrot;
            NazwaAngielska = nazwaAngielska;
            NazwaWDanymJezyku = nazwaWDanymJezyku;
            Flaga32 = flaga32;
            Flaga16 = flaga16;
            Aktywny = aktywny;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each image is disposed and then nulled, so a second Dispose call skips them. The
                // base Dispose runs after the images are released.
                if (_Flaga32 != null)
                {
                    _Flaga32.Dispose();
                    _Flaga32 = null;
                }
                if (_Flaga16 != null)
                {
                    _Flaga16.Dispose();
                    _Flaga16 = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
