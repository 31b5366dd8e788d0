/*
 * Holds one meter reading tied to a property: meter number, tariff and type, the reading value
 * with up to three zone values, the reading date, an optional expense id and a flag for exclusion
 * from analyses. Setters store and notify only on a real change, except TypLicznika, which stores
 * without notifying. IdLicznikaDoPodsumowania joins type, number and tariff into a key, so
 * readings of one meter and tariff share a key. UtworzInstancje copies the view's fields into a
 * new entity marked as added with a fresh GUID and UTC time.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class NieruchomoscOdczytLicznika : EncjaPowiazanaZNieruchomoscia
    {
        #region === FIELDS ===

        private int _IdOdczytLicznika;
        private int _IdOsoba;
        /// <summary>
        /// Nullable so a reading may have no linked expense.
        /// </summary>
        private Nullable<int> _IdWydatek;
        /// <summary>
        /// Not nullable, so a new instance starts at 0 until the view sets it.
        /// </summary>
        private decimal _Odczyt;
        private string _NumerLicznika;
        private string _Taryfa;
        private System.DateTime _DataOdczytu;
        private string _Komentarz;
        /// <summary>
        /// Part of the IdLicznikaDoPodsumowania key; its setter never notifies.
        /// </summary>
        private TypLicznika _TypLicznika;
        private bool _WykluczZAnaliz;
        /// <summary>
        /// The three zone values are nullable and independent; any of them can be null while Odczyt
        /// holds a value.
        /// </summary>
        private System.Nullable<decimal> _Strefa1;
        private System.Nullable<decimal> _Strefa2;
        private System.Nullable<decimal> _Strefa3;

        #endregion === FIELDS ===

        #region === PROPERTIES ===

        public int IdOdczytLicznika
        {
            get
            {
                return this._IdOdczytLicznika;
            }
            set
            {
                if ((this._IdOdczytLicznika != value))
                {
                    this._IdOdczytLicznika = value;
                    this.onPropertyChangedPlusModyfikacja("IdOdczytLicznika");
                }
            }
        }

        public int IdOsoba
        {
            get
            {
                return this._IdOsoba;
            }
            set
            {
                if ((this._IdOsoba != value))
                {
                    this._IdOsoba = value;
                    this.onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }

        public Nullable<int> IdWydatek
        {
            get
            {
                return this._IdWydatek;
            }
            set
            {
                if ((this._IdWydatek != value))
                {
                    this._IdWydatek = value;
                    this.onPropertyChangedPlusModyfikacja("IdWydatek");
                }
            }
        }

        public decimal Odczyt
        {
            get
            {
                return this._Odczyt;
            }
            set
            {
                // Decimal != compares numerically, so 12.5 replaced by 12.50 is equal and raises
                // no notification even though the scale differs.
                if ((this._Odczyt != value))
                {
                    this._Odczyt = value;
                    this.onPropertyChangedPlusModyfikacja("Odczyt");
                }
            }
        }

        public string NumerLicznika
        {
            get
            {
                return this._NumerLicznika;
            }
            set
            {
                if ((this._NumerLicznika != value))
                {
                    this._NumerLicznika = value;
                    this.onPropertyChangedPlusModyfikacja("NumerLicznika");
                }
            }
        }

        public string Taryfa
        {
            get
            {
                return this._Taryfa;
            }
            set
            {
                if ((this._Taryfa != value))
                {
                    this._Taryfa = value;
                    this.onPropertyChangedPlusModyfikacja("Taryfa");
                }
            }
        }

        /// <summary>
        /// data odczytu (podana przez użytkownika)
        /// </summary>
        public System.DateTime DataOdczytu
        {
            get
            {
                return this._DataOdczytu;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so the same instant stamped as
                // local or as UTC with equal ticks does not notify.
                if ((this._DataOdczytu != value))
                {
                    this._DataOdczytu = value;
                    this.onPropertyChangedPlusModyfikacja("DataOdczytu");
                }
            }
        }

        public string Komentarz
        {
            get
            {
                return this._Komentarz;
            }
            set
            {
                if ((this._Komentarz != value))
                {
                    this._Komentarz = value;
                    this.onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }

        /// <summary>
        /// typ danego licznika: woda, gaz, prąd
        /// </summary>
        public TypLicznika TypLicznika
        {
            get
            {
                return this._TypLicznika;
            }
            set
            {
                // nie wywołuję onPropertyChangedPlusModyfikacja ponieważ nigdzie nie występuje edycja tej właściwości - jest tylko ustawiania
                this._TypLicznika = value;
            }
        }

        /// <summary>
        /// czy licznik ma być wykluczony z analiz rzeczy takich jak średnia itp.
        /// </summary>
        public bool WykluczZAnaliz
        {
            get
            {
                return this._WykluczZAnaliz;
            }
            set
            {
                if ((this._WykluczZAnaliz != value))
                {
                    this._WykluczZAnaliz = value;
                    this.onPropertyChangedPlusModyfikacja("WykluczZAnaliz");
                }
            }
        }

        public System.Nullable<decimal> Strefa1
        {
            get
            {
                return this._Strefa1;
            }
            set
            {
                // Nullable decimal comparison treats null and 0 as different, so clearing a zone
                // from 0 to null notifies, while 3.0 to 3.00 does not.
                if ((this._Strefa1 != value))
                {
                    this._Strefa1 = value;
                    this.onPropertyChangedPlusModyfikacja("Strefa1");
                }
            }
        }

        public System.Nullable<decimal> Strefa2
        {
            get
            {
                return this._Strefa2;
            }
            set
            {
                if ((this._Strefa2 != value))
                {
                    this._Strefa2 = value;
                    this.onPropertyChangedPlusModyfikacja("Strefa2");
                }
            }
        }

        public System.Nullable<decimal> Strefa3
        {
            get
            {
                return this._Strefa3;
            }
            set
            {
                if ((this._Strefa3 != value))
                {
                    this._Strefa3 = value;
                    this.onPropertyChangedPlusModyfikacja("Strefa3");
                }
            }
        }
        
        /// <summary>
        /// string wykorzystywany jako klucz do słownika z danymi do podsumowania itp. - nie nadaję temu setera bo nie chcę tego zapisać do bazy danych
        /// </summary>
        public string IdLicznikaDoPodsumowania
        {
			get
			{
				// Computed on each read and never stored. Type T, number "123" and tariff "G11"
				// give "T-123-G11"; a null number or tariff becomes an empty segment, giving
				// "T--G11" or "T-123-". The enum part is its ToString form.
				return $"{this.TypLicznika}-{this.NumerLicznika}-{this.Taryfa}";
			}
        }
        #endregion === PROPERTIES ===

        /// <summary>
        /// tworzy instancję z CORE'a, może być wykorzystywana w wielu miejscach - w szczególności w automatycznych operacjach, podczas importów itp.
        /// (wydzielone, żeby kontrolka nie odwoływała się bezpośrednio do CORE'a a była utworzona przez presentera np.)
        /// </summary>
        /// <param name="widok">obiekt reprezentujący widok - najczęściej za pomocą tego obiektu zostanie utworzony inny np. encja, CORE itp. służący dalej do wykonywania operacji na danych</param>
        internal static NieruchomoscOdczytLicznika UtworzInstancje(IOknoDodajEdytujNieruchomoscOdczytLicznikaView widok)
        {
            // Assignments run in initializer order through the notifying setters, except
            // TypLicznika. DataModyfikacji, GUID and RodzajModyfikacji come after every data
            // property and mark the entity as newly added at the current UTC time.
            return new NieruchomoscOdczytLicznika
            {
                IdNieruchomosc = widok.IdNieruchomosc,
                IdOsoba = widok.IdOsoba,
                IdWydatek = widok.IdWydatek,
                DataOdczytu = widok.DataOdczytu,
                NumerLicznika = widok.NumerLicznika,
                Odczyt = widok.Odczyt,
                Strefa1 = widok.Strefa1,
                Strefa2 = widok.Strefa2,
                Strefa3 = widok.Strefa3,
                Taryfa = widok.Taryfa,
                TypLicznika = widok.TypLicznika,
                Komentarz = widok.Komentarz,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                DataModyfikacji = System.DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }
    }
}
