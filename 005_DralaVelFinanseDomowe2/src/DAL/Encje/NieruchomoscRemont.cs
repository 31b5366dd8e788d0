/*
 * Holds one repair or maintenance record tied to a property, as an entity whose setters report
 * each real change through onPropertyChangedPlusModyfikacja. The static factory builds a new
 * record from the add/edit form and stamps it as added, with a fresh GUID and a UTC modification
 * time. Attachments are kept in one array. They are exposed both as a single '*'-separated string
 * for storage and as NieruchomoscRemontZalacznik wrappers for attachment handling and the grid.
 * Two computed properties turn the reminder date and the follow-up link into a reminder flag and a
 * day count.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa encji tabeli [NieruchomoscRemont]
    /// </summary>
    public class NieruchomoscRemont: EncjaPowiazanaZNieruchomoscia, IZalaczniki
    {
        #region Pola

        private int _IdRemont;
        private int _IdOsoba;
        private int? _IdWydatek;
        private DateTime _DataDodania;
        private Boolean _WykluczZAnaliz;
        private string _OpisRemontu;
        private string _Wykonawca;
        private Boolean _RemontZakonczony;
        private Boolean _RemontPlanowany;
        private string[] _zalacznikiPodzielone;
        private DateTime? _DataPrzypomnienia; // Data przypomnienia to jedno z dwojga: remont będzie trwał dłużej, lub potrzebne jest przypomnienie np. o okresowej rewizji
        private int? _IdNastepnyWykonanyRemont;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Tworzy instację na podstawie formularza (view)
        /// </summary>
        public static NieruchomoscRemont UtworzInstancje(IOknoDodajEdytujNieruchomoscRemontView widok)
        {
            // Every value is copied from the view through the property setters, so each assignment
            // goes through the change check and notification. IdRemont is left at 0.
            // widok.Nieruchomosc must not be null, or reading its serialized settings throws
            // NullReferenceException. The attachment array is stored as given, blanks included,
            // and they are dropped only when read back through the Zalaczniki string.
            return new NieruchomoscRemont()
            {
                DataDodania = widok.DataDodania,
                IdOsoba = widok.IdOsoba,
                IdNieruchomosc = widok.IdNieruchomosc,
                IdWydatek = widok.IdWydatek,
                OpisRemontu = widok.OpisRemontu,
                Wykonawca = widok.Wykonawca,
                RemontPlanowany = widok.RemontPlanowany,
                RemontZakonczony = widok.RemontZakonczony,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                UstawieniaNieruchomosciZserializowane = widok.Nieruchomosc.UstawieniaNieruchomosciZserializowane,
                ZalacznikiPodzielone = widok.Zalaczniki,
                DataPrzypomnienia = widok.DataPrzypomnienia,
                // Wszystkie modyfikacje mają tę wartość
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Klucz główny tabeli NieruchomoscRemont
        /// </summary>
        public int IdRemont
        {
            get { return _IdRemont; }
            set
            {
                // Every setter in this class except ZalacznikiPodzielone follows this pattern:
                // assigning the value already held does nothing, so the notification fires only on
                // a real change.
                if (_IdRemont != value)
                {
                    _IdRemont = value;
                    onPropertyChangedPlusModyfikacja("IdRemont");
                }
            }
        }

        /// <summary>
        /// FK, wskazuje osoba podała remont/naprawę
        /// </summary>
        public int IdOsoba
        {
            get { return _IdOsoba; }
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }

        /// <summary>
        /// Pole nie wymagane, ale gdy coś przypisane to odnosi do konkretnego elementu ze SzczegolyWydatku
        /// </summary>
        public int? IdWydatek
        {
            get { return _IdWydatek; }
            set
            {
                if (_IdWydatek != value)
                {
                    _IdWydatek = value;
                    onPropertyChangedPlusModyfikacja("IdWydatek");
                }
            }
        }

        /// <summary>
        /// Data operacji
        /// </summary>
        public DateTime DataDodania
        {
            get { return _DataDodania; }
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }

        /// <summary>
        /// Czy wydatek ma być wykluczony z analiz?
        /// </summary>
        public Boolean WykluczZAnaliz
        {
            get { return _WykluczZAnaliz; }
            set
            {
                if (_WykluczZAnaliz != value)
                {
                    _WykluczZAnaliz = value;
                    onPropertyChangedPlusModyfikacja("WykluczZAnaliz");
                }
            }
        }

        public string OpisRemontu
        {
            get { return _OpisRemontu; }
            set
            {
                if (_OpisRemontu != value)
                {
                    _OpisRemontu = value;
                    onPropertyChangedPlusModyfikacja("OpisRemontu");
                }
            }
        }

        public string Wykonawca
        {
            get { return _Wykonawca; }
            set
            {
                if (_Wykonawca != value)
                {
                    _Wykonawca = value;
                    onPropertyChangedPlusModyfikacja("Wykonawca");
                }
            }
        }

        public Boolean RemontZakonczony
        {
            get { return _RemontZakonczony; }
            set
            {
                if (_RemontZakonczony != value)
                {
                    _RemontZakonczony = value;
                    onPropertyChangedPlusModyfikacja("RemontZakonczony");
                }
            }
        }

        public Boolean RemontPlanowany
        {
            get { return _RemontPlanowany; }
            set
            {
                if (_RemontPlanowany != value)
                {
                    _RemontPlanowany = value;
                    onPropertyChangedPlusModyfikacja("RemontPlanowany");
                }
            }
        }

        #region Załączniki

        /// <summary>
        /// The getter joins the non-blank names with '*' and returns null instead of an empty
        /// string, so having no attachments and having only blank names read the same. The setter
        /// splits on '*' and drops blank pieces without trimming the others. For example,
        /// "a.pdf**b.jpg" becomes ["a.pdf", "b.jpg"] and reads back as "a.pdf*b.jpg", while null
        /// becomes an empty array.
        /// </summary>
        public string Zalaczniki
        {
            get
            {
                string result = string.Join("*", (ZalacznikiPodzielone ?? Enumerable.Empty<string>()).Where(w => !string.IsNullOrWhiteSpace(w)));
                return string.IsNullOrWhiteSpace(result) ? null : result;
            }
            set
            {
                ZalacznikiPodzielone = (value ?? string.Empty).Split('*').Where(w => !string.IsNullOrWhiteSpace(w)).ToArray();
            }
        }

        public string[] ZalacznikiPodzielone
        {
            get { return _zalacznikiPodzielone; }
            // There is no equality check here, so every assignment notifies. It notifies under the
            // name Zalaczniki, because that string property is derived from this array.
            set
            {
                _zalacznikiPodzielone = value;
                onPropertyChangedPlusModyfikacja("Zalaczniki");
            }
        }

        /// <summary>
        /// A null array gives an empty sequence; otherwise each array entry becomes a wrapper
        /// carrying this record's DataDodania and IdRemont. The Select is deferred, so every
        /// enumeration builds new wrapper objects.
        /// </summary>
        IEnumerable<IZalacznik> IZalaczniki.Zalaczniki => ZalacznikiPodzielone?.Select(s => new NieruchomoscRemontZalacznik(this, s)) ?? Enumerable.Empty<IZalacznik>();

        /// <summary>
        /// The explicit implementation never returns null, so this gives a list that is empty when
        /// there are no attachments, and it is built afresh on each read.
        /// </summary>
        public List<EncjaZZalacznikiem> ZalacznikiDoGrida => ((IZalaczniki)this)?.Zalaczniki?.Select(s => new EncjaZZalacznikiem(s))?.ToList();

        #endregion

        /// <summary>
        /// Data do której ma się odwołać wspomnienie o kontroli/przypomnienie o remoncie
        /// </summary>
        public DateTime? DataPrzypomnienia
        {
            // A null reminder date means no reminder at all, whatever IdNastepnyWykonanyRemont
            // holds.
            get { return _DataPrzypomnienia; }
            set
            {
                if (_DataPrzypomnienia != value)
                {
                    _DataPrzypomnienia = value;
                    onPropertyChangedPlusModyfikacja("DataPrzypomnienia");
                }
            }
        }

        /// <summary>
        /// Uzupełnione, gdy jakaś czynność remontowa jest wynikiem (kontynuacją) innej
        /// </summary>
        public int? IdNastepnyWykonanyRemont
        {
            // Once this is set, PrzypomnijORemoncie becomes false, so a record that another repair
            // has followed up stops producing a reminder.
            get { return _IdNastepnyWykonanyRemont; }
            set
            {
                if (_IdNastepnyWykonanyRemont != value)
                {
                    _IdNastepnyWykonanyRemont = value;
                    // No separate notification is raised for PrzypomnijORemoncie or
                    // IloscDniDoPrzypomnienia, which are recomputed on every read. The day count
                    // is the difference in whole calendar days between local today and the
                    // reminder date. A date three days ahead gives 3, a date two days past gives
                    // -2, and the count is null when no reminder applies.
                    onPropertyChangedPlusModyfikacja("IdNastepnyWykonanyRemont");
                }
            }
        }

        /// <summary>
        /// Informuje, czy przypomnieć o remoncie/przeglądzie
        /// </summary>
        public Boolean PrzypomnijORemoncie =>
            !IdNastepnyWykonanyRemont.HasValue && DataPrzypomnienia.HasValue;

        /// <summary>
        /// Liczba dni pozostałych do przypomnienia (null, gdy nie należy przypominać)
        /// </summary>
        public int? IloscDniDoPrzypomnienia =>
            DataPrzypomnienia.HasValue && PrzypomnijORemoncie ? (int?)(DataPrzypomnienia.Value.Date - DateTime.Now.Date).Days : null;

        #endregion Właściwości
    }
}
