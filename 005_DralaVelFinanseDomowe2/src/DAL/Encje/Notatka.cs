/*
 * Holds a note entity: owner id, title, body, Prywatna and TylkoDoOdczytuDlaInnych flags, date
 * added, and the PokazWTerminarzu, DataDoTerminarza and InformujGdyData settings. UtworzInstancje
 * fills a new note from the add/edit note view, taking the date added from the view rather than
 * the clock. It also sets the base GUID and modification fields for a new record. Each setter
 * calls onPropertyChangedPlusModyfikacja only when its value really changes.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class Notatka : Encja
    {
        private int _IdNotatka;
        private int _IdOsoba;
        private string _Tytul;
        private string _Tresc;
        private bool _Prywatna;
        private bool _TylkoDoOdczytuDlaInnych;
        private DateTime _DataDodania;
        private bool _PokazWTerminarzu;
        private DateTime? _DataDoTerminarza;
        private bool _InformujGdyData;

        /// <summary>
        /// Copies six values from widok. PokazWTerminarzu, DataDoTerminarza and InformujGdyData are
        /// not read from it, so the new note starts with false, null and false, and IdNotatka stays
        /// 0. A null widok throws NullReferenceException on the first read. DataModyfikacji is UTC,
        /// while DataDodania keeps whatever kind the view supplies.
        /// </summary>
        public static Notatka UtworzInstancje(IOknoDodajEdytujNotatkeView widok)
        {
            // Initializers run in the written order through the setters. A value equal to the
            // default, such as Prywatna = false, makes no call to
            // onPropertyChangedPlusModyfikacja.
            return new Notatka()
            {
                DataDodania = widok.DataDodania,
                IdOsoba = widok.IdOsoba,
                Tresc = widok.Tresc,
                Tytul = widok.Tytul,
                Prywatna = widok.Prywatna,
                TylkoDoOdczytuDlaInnych = widok.TylkoDoOdczytuDlaInnych,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        public int IdNotatka
        {
            get => _IdNotatka;
            set
            {
                if (_IdNotatka != value)
                {
                    _IdNotatka = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdOsoba
        {
            get => _IdOsoba;
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string Tytul
        {
            get => _Tytul;
            set
            {
                // Strings compare by content, so setting the same title text again is not a
                // change.
                if (_Tytul != value)
                {
                    _Tytul = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string Tresc
        {
            get => _Tresc;
            set
            {
                if (_Tresc != value)
                {
                    _Tresc = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public bool Prywatna
        {
            get => _Prywatna;
            set
            {
                if (_Prywatna != value)
                {
                    _Prywatna = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public bool TylkoDoOdczytuDlaInnych
        {
            get => _TylkoDoOdczytuDlaInnych;
            set
            {
                if (_TylkoDoOdczytuDlaInnych != value)
                {
                    _TylkoDoOdczytuDlaInnych = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public DateTime DataDodania
        {
            get => _DataDodania;
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public bool PokazWTerminarzu
        {
            get => _PokazWTerminarzu;
            set
            {
                if (_PokazWTerminarzu != value)
                {
                    _PokazWTerminarzu = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        /// <summary>
        /// The lifted != on DateTime? treats null against null as equal, so clearing an already
        /// empty date calls nothing. Going from null to a date, or from a date to null, counts as a
        /// change.
        /// </summary>
        public DateTime? DataDoTerminarza
        {
            get => _DataDoTerminarza;
            set
            {
                if (_DataDoTerminarza != value)
                {
                    _DataDoTerminarza = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public bool InformujGdyData
        {
            get => _InformujGdyData;
            set
            {
                if (_InformujGdyData != value)
                {
                    _InformujGdyData = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
    }
}
