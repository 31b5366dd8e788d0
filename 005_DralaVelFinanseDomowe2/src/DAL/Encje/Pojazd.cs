/*
 * Adds per-vehicle settings to Pojazd, together with the nested settings entity they use. Each
 * Pojazd owns one Ustawienia instance for its whole lifetime, exposes it through a static
 * dictionary keyed by vehicle id, and stores it as XML text through
 * UstawieniaPojazduZserializowane. Loading that text copies the deserialized values into the
 * existing instance instead of replacing it, so references held in the dictionary stay valid.
 * Changes inside the settings are relayed as a change of the serialized property, and the
 * insurance and inspection flags drive the MoznaDodac checks.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    using System;
    using System.Linq;

        public partial class Pojazd
        {
            #region public

            #region ustawienia pojazdu
            // ----------------------------------------------------------------------------------------
            // Ustawienia pojazdu
            // ----------------------------------------------------------------------------------------


            /// <summary>
            /// 2.888 (exp)Słownik wszystkich załadowanych ustawień wszystkich pojazdów, zarówno poprzednich, 
            /// jak i modyfikowanych w innych miejscach.Robię staticem i property, żeby mieć dostęp
            /// z innych miejsc i wszędzie czy jakieś ustawienie nie zostało zmienione już w innym miejscu.
            /// </summary>
            public static System.Collections.Generic.Dictionary<int, Pojazd.Ustawienia> UstawieniaWszystkichPojazdow => _UstawieniaWszystkichPojazdow;
            /// <summary>
            /// 2.888 (exp) wewnętrzny dictionary do innych funkcji tam wymaganych
            /// </summary>
            private static System.Collections.Generic.Dictionary<int, Pojazd.Ustawienia> _UstawieniaWszystkichPojazdow = new System.Collections.Generic.Dictionary<int, Pojazd.Ustawienia>();


            /// <summary>
            /// 2.888 (exp) Reprezentacja ustawień pojazdu.
            /// </summary>
            public Ustawienia UstawieniaPojazdu => _UstawieniaPojazdu;
            /// <summary>
            /// Created once per Pojazd and never replaced, so the instance that the IdPojazd setter
            /// puts in the static dictionary is the same one that later edits and deserialization
            /// act on.
            /// </summary>
            private readonly Ustawienia _UstawieniaPojazdu = new Ustawienia();
            #endregion
            #endregion
            #region standardowe właściwości
            // Pole zSerializowane dla ustawień, ponieważ IsDirty chce właśnie takie
            public string UstawieniaPojazduZserializowane
            {
                // Serializes the current settings on each read, so the text always mirrors the
                // live object.
                get { return UstawieniaPojazdu.UstawieniaDoZapisu(); }
                set
                    {
                        // Ustawiam i deserializuję
                        UstawieniaPojazdu.DeserializujUstawienia(value);
                            // Raised under UstawieniaPojazdu after the values are copied in; null
                            // or empty text leaves the current settings unchanged but still raises
                            // this.
                            onPropertyChangedPlusModyfikacja(nameof(UstawieniaPojazdu));
                    }
            }
            #endregion

            #region konstruktor
            public Pojazd()
            {
                // This subscription links settings changes to this entity; Dispose removes it.
                _UstawieniaPojazdu.PropertyChanged += _UstawieniaPojazdu_PropertyChanged;
            }

            private void _UstawieniaPojazdu_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Any settings change other than one named Encja is reported as a change of the
                // serialized text, so edits made only in the settings are reported through this
                // entity's serialized property.
                if (e.PropertyName != "Encja")   // 2.965 aby nie wpadać w pętlę przy zmianie encji
                    onPropertyChangedPlusModyfikacja(nameof(UstawieniaPojazduZserializowane));
            }


        protected override void Dispose(bool disposing)
        {
            // Unsubscribes before disposing the settings, so events raised while they are torn
            // down no longer reach this entity's handler.
            _UstawieniaPojazdu.PropertyChanged -= _UstawieniaPojazdu_PropertyChanged;

            _UstawieniaPojazdu.Dispose();  // czyszczę zawartość encji
            // The base entity is disposed last, after the settings object it owns.
            base.Dispose(disposing);
        }

        #endregion

        #region public
        // 2.961 nie wszędzie i nie zawsze wszystko, uproszczone dlatego, aby nie mieszać w kontrolach, nie wiem czy to wystarczy
        public bool MoznaDodacTankowanie() 
            => TypPojazdu == DralaVel.FinanseDomowe2.TypPojazdu.SamochodOsobowy || TypPojazdu == DralaVel.FinanseDomowe2.TypPojazdu.Motocykl;
        /// <summary>
        /// True while the settings mark the vehicle as insured; a new settings object starts with
        /// this flag true.
        /// </summary>
        public bool MoznaDodacUbezpieczenie() => UstawieniaPojazdu?.JestUbezpieczony ?? false; 
        /// <summary>
        /// Same for technical inspections, which are also true by default.
        /// </summary>
        public bool MoznaDodacPrzeglad() => UstawieniaPojazdu?.JestBadanyTechnicznie ?? false;
        #endregion

        #region protected
        /// <summary>
        /// Settings entity serialized to XML as a whole; its public writable properties are what
        /// deserialization copies back.
        /// </summary>
        public class Ustawienia : DralaVel.BazaDanych._KlasaBazowa.Encja, DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy.IPojazdUstawienia
        {



            #region private


            private bool _JestUbezpieczony;
            private bool _JestBadanyTechnicznie;
            private string _JednostkaPrzebiegu;
            private string _JednostkaMocy;
            #endregion

            #region public
            public bool JestUbezpieczony
            {
                get { return _JestUbezpieczony; }
                set
                {
                    {
                        if (_JestUbezpieczony != value)
                        {
                            _JestUbezpieczony = value;
                            onPropertyChangedPlusModyfikacja(nameof(JestUbezpieczony));
                        }
                    }
                }
            }

            public bool JestBadanyTechnicznie
            {
                get { return _JestBadanyTechnicznie; }
                set
                {
                    {
                        if (_JestBadanyTechnicznie != value)
                        {
                            _JestBadanyTechnicznie = value;
                            onPropertyChangedPlusModyfikacja(nameof(JestBadanyTechnicznie));
                        }
                    }
                }
            }

            public string JednostkaPrzebiegu
            {
                get { return _JednostkaPrzebiegu; }
                set
                {
                    {
                        if (_JednostkaPrzebiegu != value)
                        {
                            _JednostkaPrzebiegu = value;
                            onPropertyChangedPlusModyfikacja("JednostkaPrzebiegu");
                        }
                    }
                }
            }

            public string JednostkaMocy
            {
                get { return _JednostkaMocy; }
                set
                {
                    {
                        if (_JednostkaMocy != value)
                        {
                            _JednostkaMocy = value;
                            onPropertyChangedPlusModyfikacja("JednostkaMocy");
                        }
                    }
                }
            }

            /// <summary>
            /// Defaults: both flags true and units "km" and "KM", so null or empty stored text
            /// yields exactly these values.
            /// </summary>
            public Ustawienia()
            {
                _JestUbezpieczony = true;
                _JestBadanyTechnicznie = true;

                _JednostkaPrzebiegu = Pojazd.Ustawienia.DomyslnaJednostkaPrzebiegu;
                _JednostkaMocy = Pojazd.Ustawienia.DomyslnaJednostkaMocy;
            }

            /// <summary>
            /// Starts from the defaults and overlays whatever the text contains.
            /// </summary>
            public Ustawienia(string ustawieniaNieruchomosciZserializowane) : this()
            {
                DeserializujUstawienia(ustawieniaNieruchomosciZserializowane);
            }

            public void DeserializujUstawienia(string ustawieniaNieruchomosciZserializowane)
            {
                // Null or empty text is ignored, and the current values stay as they are.
                if (!string.IsNullOrEmpty(ustawieniaNieruchomosciZserializowane))
                {
                    var deserializowny = Wspolne.XMLSerializer.Deserializuj<Pojazd.Ustawienia>(ustawieniaNieruchomosciZserializowane);

                    // A null deserialization result is ignored in the same way.
                    if (deserializowny != null)
                    {
                        // Wykonuję czyszczące BeginUpdate i EndUpdate(false), aby przepisać wartości i zrzucić wartości tag
                        BeginUpdate();

                        // Copies each writable public property of the deserialized object onto
                        // this one by name, through the setters; Single requires exactly one
                        // property of that name on this type and would throw if a hidden member
                        // produced two.
                        try
                        {
                            // Bardzo ważne, aby przypisać odpowiednie wartości właściwościom encji do pojedynczych kontrolek
                            // Bez tego, zwróconej encji nie można przypisywać do wszelkich grupek, kontrolek itd..
                            foreach (System.Reflection.PropertyInfo pi in deserializowny.GetType().GetProperties().Where(w => w.CanWrite))
                                GetType().GetProperties().Single(s => s.Name == pi.Name).SetValue(this, pi.GetValue(deserializowny, null), null);
                        }
                        finally
                        {
                            // In finally, so EndUpdate(false) is reached even when a setter throws
                            // during the copy.
                            EndUpdate(false);
                        }
                    }
                }
            }

            public string UstawieniaDoZapisu()
            {
                // Serializes this whole object with the shared XML helper; the result is the text
                // DeserializujUstawienia reads back.
                return DralaVel.Wspolne.XMLSerializer.Serializuj(this);
            }
            #endregion

            #region static
            /// <summary>
            /// Defaults used by the constructor; they are also the first entries of the matching
            /// unit arrays below.
            /// </summary>
            public const string DomyslnaJednostkaPrzebiegu = "km";
            public const string DomyslnaJednostkaMocy = "KM";

            /// <summary>
            /// The interface's unit-list setters are implemented explicitly and throw
            /// NotSupportedException; the lists themselves are the static arrays below.
            /// </summary>
            string[] DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy.IPojazdUstawienia.JednostkiPrzebiegu { set => throw new NotSupportedException(); }
            string[] DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy.IPojazdUstawienia.JednostkiMocy { set => throw new NotSupportedException(); }

            public static string[] JednostkiPrzebiegu = new string[] { "km", "mile" };
            public static string[] JednostkiMocy = new string[] { "KM", "kW" };

            /// <summary>
            /// Maps a fuel type to its unit label: "[kWh]" for Prad and "[l]" for every other
            /// listed type; e.g. BenzynaLPG gives "[l]".
            /// </summary>
            public static string JednostkaPojemnosciPaliwa(RodzajPaliwa rodzajPaliwa)
            {
                switch (rodzajPaliwa)
                {
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPG: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaCNG: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowy: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.LPG: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.CNG: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Wodor: return "[l]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Prad: return "[kWh]";
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Nafta: return "[l]";
                    // Values outside the listed members, such as an int cast to the enum, throw
                    // NotSupportedException naming the value.
                    default: throw new System.NotSupportedException($"Nieobsługiwany rodzaj paliwa '{rodzajPaliwa}'");
                }
            }
            #endregion
        }
        #endregion
    }
}
