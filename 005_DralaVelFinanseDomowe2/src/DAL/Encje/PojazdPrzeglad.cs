/*
 * Holds one vehicle inspection record, with identifiers, dates, place, description, mileage and
 * flags, behind setters that raise change notification and a modification mark only when the value
 * actually differs. Attachments live in a single array of entries. That array is exposed as a
 * '*'-joined string and as the raw array, and both stay in sync because they share the same field.
 * For the attachment interface and the grid, each entry is wrapped in a PojazdPrzegladZalacznik
 * carrying the parent's IdPrzeglad and DataDodania.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.Interfejsy;

    /// <summary>
    /// Inspection entity tied to a vehicle through its base class. It implements IZalaczniki so
    /// attachment handling can enumerate its files.
    /// </summary>
    public class PojazdPrzeglad : EncjaPowiazanaZPojazdem, IZalaczniki
    {
        private int _IdPrzeglad;
        private int _IdOsoba;
        private int? _IdWydatek;
        private DateTime _DataDodania;
        private DateTime? _DataDo;
        private bool _WykluczZAnaliz;
        private bool _PrzegladPlanowany;
        private string _MiejscePrzegladu;
        private string _OpisPrzegladu;
        private string _Komentarz;
        private decimal? _Przebieg;
        private bool _InformujGdyKoniec;
        /// <summary>
        /// Single backing store for both Zalaczniki and ZalacznikiPodzielone. It stays null until
        /// either setter runs.
        /// </summary>
        private string[] _zalacznikiPodzielone;

        public int IdPrzeglad
        {
            get => _IdPrzeglad;
            // Every scalar setter follows this pattern: assigning the current value again raises
            // no notification and does not mark the entity modified.
            set
            {
                if (_IdPrzeglad != value)
                {
                    _IdPrzeglad = value;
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

        public int? IdWydatek
        {
            get => _IdWydatek;
            set
            {
                if (_IdWydatek != value)
                {
                    _IdWydatek = value;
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

        public DateTime? DataDo
        {
            get => _DataDo;
            set
            {
                if (_DataDo != value)
                {
                    _DataDo = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public bool WykluczZAnaliz
        {
            get => _WykluczZAnaliz;
            set
            {
                if (_WykluczZAnaliz != value)
                {
                    _WykluczZAnaliz = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public bool PrzegladPlanowany
        {
            get => _PrzegladPlanowany;
            set
            {
                if (_PrzegladPlanowany != value)
                {
                    _PrzegladPlanowany = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string MiejscePrzegladu
        {
            get => _MiejscePrzegladu;
            set
            {
                if (_MiejscePrzegladu != value)
                {
                    _MiejscePrzegladu = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string OpisPrzegladu
        {
            get => _OpisPrzegladu;
            set
            {
                if (_OpisPrzegladu != value)
                {
                    _OpisPrzegladu = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string Komentarz
        {
            get => _Komentarz;
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public decimal? Przebieg
        {
            get => _Przebieg;
            set
            {
                if (_Przebieg != value)
                {
                    _Przebieg = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public bool InformujGdyKoniec
        {
            get => _InformujGdyKoniec;
            set
            {
                if (_InformujGdyKoniec != value)
                {
                    _InformujGdyKoniec = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        public string Zalaczniki
        {
            get
            {
                // Joins only non-blank entries, so ["a.pdf", " ", "b.jpg"] gives "a.pdf*b.jpg". A
                // null array or all-blank entries give an empty join, which is returned as null
                // rather than "".
                var stringEmpty = "*";
                var wynik = string.Join(stringEmpty, _zalacznikiPodzielone?.Where(w => !string.IsNullOrWhiteSpace(w)) ?? Enumerable.Empty<string>());
                return !string.IsNullOrWhiteSpace(wynik)
                    ? wynik
                    : default;
            }
            set
            {
                // Null becomes an empty array, not null, and blanks are dropped, so "a.pdf**b.jpg"
                // gives ["a.pdf", "b.jpg"].
                _zalacznikiPodzielone = (value ?? string.Empty)
                    .Split('*')
                    .Where(w => !string.IsNullOrWhiteSpace(w))
                    .ToArray();
                // Unlike the scalar setters, this notifies and marks modification on every
                // assignment, even when the text is unchanged.
                onPropertyChangedPlusModyfikacja();
            }
        }

        public string[] ZalacznikiPodzielone
        {
            get => _zalacznikiPodzielone;
            set
            {
                // The array is stored as given, blank entries included. The string getter filters
                // blanks later, but the interface enumeration below does not.
                _zalacznikiPodzielone = value;
                // Passes the name "Zalaczniki", so views bound to the joined string refresh when
                // the array is replaced.
                onPropertyChangedPlusModyfikacja("Zalaczniki");
            }
        }

        IEnumerable<IZalacznik> IZalaczniki.Zalaczniki
        {
            get
            {
                // The Select is deferred, so a new wrapper is built for each entry on every
                // enumeration. A null array yields an empty sequence instead of null.
                var w = _zalacznikiPodzielone?.Select(s => new PojazdPrzegladZalacznik(this, s)) as IEnumerable<IZalacznik>;
                return w ?? Enumerable.Empty<IZalacznik>();
            }
        }

        /// <summary>
        /// Each read builds a fresh list from the interface enumeration, so edits to the returned
        /// list do not affect the entity.
        /// </summary>
        public List<EncjaZZalacznikiem> ZalacznikiDoGrida
            => ((IZalaczniki)this).Zalaczniki.Select(s => new EncjaZZalacznikiem(s)).ToList();
    }

    /// <summary>
    /// Inherits from PojazdPrzeglad so a single attachment can be shown with the parent's fields.
    /// Only the identifier and date are copied into it.
    /// </summary>
    internal class PojazdPrzegladZalacznik : PojazdPrzeglad, IZalacznik
    {
        public string Zalacznik { get; set; }

        private string nazwaPlikuZalacznikaWyswietlana;
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                // The display name is computed on first read and cached. Changing Zalacznik
                // afterwards does not refresh it, while a null result is recomputed on the next
                // read.
                if (nazwaPlikuZalacznikaWyswietlana == null)
                {
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                }

                return nazwaPlikuZalacznikaWyswietlana;
            }
        }

        public PojazdPrzegladZalacznik(PojazdPrzeglad pojazdPrzeglad, string zalacznik)
        {
            // These assignments go through the inherited setters, so they raise notifications on
            // the wrapper itself, not on the parent.
            DataDodania = pojazdPrzeglad.DataDodania;
            IdPrzeglad = pojazdPrzeglad.IdPrzeglad;

            Zalacznik = zalacznik;
        }
    }
}
