/*
 * Holds one insurance policy record tied to a property, as an entity whose setters report each
 * real change through onPropertyChangedPlusModyfikacja. The static factory copies the add/edit
 * form into a new instance marked as added, with a fresh GUID and a UTC modification time.
 * Coverage runs from DataOd to DataDo, and InformujGdyKoniec records whether the end of coverage
 * should be reported; no property here derives anything from those dates. Attachments are kept as
 * an array and exposed both as one '*'-separated string and as NieruchomoscUbezpieczenieZalacznik
 * wrappers for attachment handling and the grid.
 */
using DralaVel.BazaDanych;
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
    /// Klasa encji tabeli [NieruchomoscUbezpieczenie]
    /// </summary>
    public class NieruchomoscUbezpieczenie: EncjaPowiazanaZNieruchomoscia, IZalaczniki
    {
        #region Pola

        private int _IdUbezpieczenie;
        private int _IdOsoba;
        private int? _IdWydatek;
        private DateTime _DataDodania;
        private DateTime? _DataOd;
        private DateTime? _DataDo;
        private Boolean _UbezpieczeniePlanowane;
        private Boolean _WykluczZAnaliz;
        private string _NumerPolisy;
        private string _Ubezpieczyciel;
        private string _ZakresUbezpieczenia;
        private string _Komentarz;
        private Boolean _InformujGdyKoniec;
        private string[] _zalacznikiPodzielone;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Tworzy instację na podstawie formularza (view)
        /// </summary>
        public static NieruchomoscUbezpieczenie UtworzInstancje(IOknoDodajEdytujNieruchomoscUbezpieczenieView widok)
        {
            // Values pass through the setters, so each one goes through the change check and
            // notification; IdUbezpieczenie stays 0. widok.Nieruchomosc must be non-null, since
            // its serialized settings are read directly. DataOd and DataDo are copied as they
            // come, nulls included. The attachment array is stored unfiltered until it is read
            // through the Zalaczniki string.
            return new NieruchomoscUbezpieczenie()
            {
                DataDodania = widok.DataDodania,
                IdOsoba = widok.IdOsoba,
                IdNieruchomosc = widok.IdNieruchomosc,
                IdWydatek = widok.IdWydatek,
                Komentarz = widok.Komentarz,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                UstawieniaNieruchomosciZserializowane = widok.Nieruchomosc.UstawieniaNieruchomosciZserializowane,
                DataDo = widok.DataDo,
                DataOd = widok.DataOd,
                NumerPolisy = widok.NumerPolisy,
                UbezpieczeniePlanowane = widok.UbezpieczeniePlanowane,
                Ubezpieczyciel = widok.Ubezpieczyciel,
                ZakresUbezpieczenia = widok.ZakresUbezpieczenia,
                InformujGdyKoniec = widok.InformujGdyKoniec,
                ZalacznikiPodzielone = widok.Zalaczniki,
                // Wszystkie modyfikacje mają tę wartość
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Klucz główny tabeli NieruchomoscUbezpieczenie
        /// </summary>
        public int IdUbezpieczenie
        {
            get { return _IdUbezpieczenie; }
            set
            {
                // Every setter in this class except ZalacznikiPodzielone skips the notification
                // when the new value equals the stored one.
                if (_IdUbezpieczenie != value)
                {
                    _IdUbezpieczenie = value;
                    onPropertyChangedPlusModyfikacja("IdUbezpieczenie");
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
                // Null and a value compare as different, so clearing a previously set expense link
                // does notify.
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
        /// gdy puste to przyjąć datę DataDodania
        /// </summary>
        public DateTime? DataOd
        {
            // The fallback to DataDodania is not applied here: a null that is assigned stays null,
            // so any fallback happens where the value is read.
            get { return _DataOd; }
            set
            {
                // For nullable dates, null versus a value counts as a change. Two values compare
                // by ticks only, so the same instant with a different DateTimeKind is not a
                // change.
                if (_DataOd != value)
                {
                    _DataOd = value;
                    onPropertyChangedPlusModyfikacja("DataOd");
                }
            }
        }

        /// <summary>
        /// Gdy null,  to ubezpieczenie bezterminowe
        /// </summary>
        public DateTime? DataDo
        {
            // Nothing in this class compares DataDo with DataOd; the two are stored independently.
            get { return _DataDo; }
            set
            {
                if (_DataDo != value)
                {
                    _DataDo = value;
                    onPropertyChangedPlusModyfikacja("DataDo");
                }
            }
        }

        public Boolean UbezpieczeniePlanowane
        {
            get { return _UbezpieczeniePlanowane; }
            set
            {
                if (_UbezpieczeniePlanowane != value)
                {
                    _UbezpieczeniePlanowane = value;
                    onPropertyChangedPlusModyfikacja("UbezpieczeniePlanowane");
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

        public string NumerPolisy
        {
            get { return _NumerPolisy; }
            set
            {
                if (_NumerPolisy != value)
                {
                    _NumerPolisy = value;
                    onPropertyChangedPlusModyfikacja("NumerPolisy");
                }
            }
        }

        public string Ubezpieczyciel
        {
            get { return _Ubezpieczyciel; }
            set
            {
                if (_Ubezpieczyciel != value)
                {
                    _Ubezpieczyciel = value;
                    onPropertyChangedPlusModyfikacja("Ubezpieczyciel");
                }
            }
        }

        public string ZakresUbezpieczenia
        {
            get { return _ZakresUbezpieczenia; }
            set
            {
                if (_ZakresUbezpieczenia != value)
                {
                    _ZakresUbezpieczenia = value;
                    onPropertyChangedPlusModyfikacja("ZakresUbezpieczenia");
                }
            }
        }

        public string Komentarz
        {
            get { return _Komentarz; }
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }

        public Boolean InformujGdyKoniec
        {
            // This flag is only stored and notified here; the class itself never reads it together
            // with DataDo.
            get { return _InformujGdyKoniec; }
            set
            {
                if (_InformujGdyKoniec != value)
                {
                    _InformujGdyKoniec = value;
                    onPropertyChangedPlusModyfikacja("InformujGdyKoniec");
                }
            }
        }

        #region Załączniki

        /// <summary>
        /// The getter joins the non-blank names with '*' and turns an empty result into null. The
        /// setter splits on '*' and keeps the non-blank pieces untrimmed. For example, "a.pdf*
        /// *b.png" becomes ["a.pdf", "b.png"], while " a.pdf" would keep its leading space.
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
            // Stores the array reference as given and always notifies without comparing. The
            // notification uses the name Zalaczniki, because the string property is derived from
            // this array.
            set
            {
                _zalacznikiPodzielone = value;
                onPropertyChangedPlusModyfikacja("Zalaczniki");
            }
        }

        /// <summary>
        /// A null array yields an empty sequence. Otherwise each entry is wrapped with this
        /// policy's DataDodania and IdUbezpieczenie, and because Select is deferred, new wrappers
        /// are made on every enumeration.
        /// </summary>
        IEnumerable<IZalacznik> IZalaczniki.Zalaczniki => ZalacznikiPodzielone?.Select(s => new NieruchomoscUbezpieczenieZalacznik(this, s)) ?? Enumerable.Empty<IZalacznik>();

        /// <summary>
        /// This is not null when the list is built, since the explicit implementation returns an
        /// empty sequence when there are no attachments; each read builds a new list.
        /// </summary>
        public List<EncjaZZalacznikiem> ZalacznikiDoGrida => ((IZalaczniki)this)?.Zalaczniki?.Select(s => new EncjaZZalacznikiem(s))?.ToList();

        #endregion

        #endregion Właściwości
    }
}
