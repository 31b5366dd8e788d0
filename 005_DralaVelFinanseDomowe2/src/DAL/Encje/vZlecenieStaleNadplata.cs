/*
 * Extends a standing-order overpayment record with currency culture and symbol, person and group
 * names, and currency-formatted amount strings; XmlIgnore keeps all of them out of XmlSerializer
 * output. UtworzInstancje fills a new record from the add-overpayment view, and Clone copies a
 * record into a new instance property by property. Amounts are always formatted with the culture
 * named by NazwaKultury, with no plain-number fallback.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vZlecenieStaleNadplata : ZlecenieStaleNadplata, ICloneable, IWaluta, IPosiadamWalute
    {
        #region Klasa vZlecenieStaleNadplata

        /// <summary>
        /// Takes person, currency, date, comment and amount from the view and stamps
        /// DataModyfikacji with the current UTC time. It gets a fresh GUID from Encja.GetNewGuid
        /// and marks the record as added. NazwaGrupyOsob is not set and stays null. The view's
        /// Osoba and Waluta must be non-null, or a NullReferenceException is thrown.
        /// </summary>
        public static vZlecenieStaleNadplata UtworzInstancje(IOknoDodajZlecenieStaleNadplataView widok)
        {
            return new vZlecenieStaleNadplata()
            {
                IdOsoba = widok.Osoba.IdOsoba,
                NazwaKultury = widok.Waluta.NazwaKultury,
                WalutaSkrot = widok.Waluta.Skrot,
                DataDodania = widok.Data,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                IdGrupaOsob = widok.Osoba.IdGrupaOsob,
                IdWaluta = widok.Waluta.IdWaluta,
                Komentarz = widok.Komentarz,
                Kwota = widok.Kwota,
                OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        #region NazwyKolumn

        #region KwotaWyswietlana
        [XmlIgnore]
        public string KwotaWyswietlana
        {
            get
            {
                return string.Format(CultureInfo, "{0:C}", Kwota);
            }
        }

        #endregion
        #region KwotaDoRozliczeniaWyswietlana
        [XmlIgnore]
        public string KwotaDoRozliczeniaWyswietlana
        {
            get
            {
                // KwotaPozostalaDoRozliczenia comes from the base record and is shown in the same
                // currency culture as Kwota.
                return string.Format(CultureInfo, "{0:C}", KwotaPozostalaDoRozliczenia);
            }
        }

        #endregion
        #region CultureInfo

        [XmlIgnore]
        public CultureInfo CultureInfo
        {
            get
            {
                // Resolved on each read from NazwaKultury through GetCultureInfo; both amount
                // strings depend on it.
                return GetCultureInfo(NazwaKultury);
            }
        }

        #endregion

        #region WalutaSkrot

        [XmlIgnore]
        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged("WalutaSkrot");

                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }
        private string _WalutaSkrot;

        #endregion
        #region NazwaKultury

        [XmlIgnore]
        public string NazwaKultury
        {
            get
            {
                return _NazwaKultury;
            }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChanged("NazwaKultury");

                    // KwotaWyswietlana is formatted with the culture named here, so it is
                    // announced after the change.
                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }
        private string _NazwaKultury;

        #endregion

        #region IdGrupaOsob
        [XmlIgnore]
        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged("IdGrupaOsob");
                }
            }
        }
        private int _IdGrupaOsob;
        #endregion
        #region OsobaNazwaWyswietlana

        [XmlIgnore]
        public string OsobaNazwaWyswietlana
        {
            get
            {
                return _OsobaNazwaWyswietlana;
            }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged("OsobaNazwaWyswietlana");
                }
            }
        }
        private string _OsobaNazwaWyswietlana;

        #endregion
        #region NazwaGrupyOsob

        [XmlIgnore]
        public string NazwaGrupyOsob
        {
            get
            {
                return _NazwaGrupyOsob;
            }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    _NazwaGrupyOsob = value;
                    onPropertyChanged("NazwaGrupyOsob");
                }
            }
        }
        private string _NazwaGrupyOsob;

        #endregion

        #endregion

        #region public object Clone()

        /// <summary>
        /// Copies the listed properties into a new instance, and the copy keeps the same GUID and
        /// RodzajModyfikacji as the source. Any property not listed here is left at its default in
        /// the copy. The initializer assigns through the setters, so the copy raises change
        /// notifications as it is filled.
        /// </summary>
        public object Clone()
        {
            return new vZlecenieStaleNadplata
            {
                DataDodania = DataDodania,
                Zuzycie = Zuzycie,
                Rozliczona = Rozliczona,
                DataModyfikacji = DataModyfikacji,
                GUID = GUID,
                IdGrupaOsob = IdGrupaOsob,
                IdNadplata = IdNadplata,
                IdOsoba = IdOsoba,
                IdWaluta = IdWaluta,
                IdZlecenieStale = IdZlecenieStale,
                Komentarz = Komentarz,
                Kwota = Kwota,
                NazwaGrupyOsob = NazwaGrupyOsob,
                NazwaKultury = NazwaKultury,
                OsobaNazwaWyswietlana = OsobaNazwaWyswietlana,
                RodzajModyfikacji = RodzajModyfikacji,
                WalutaSkrot = WalutaSkrot
            };
        }

        #endregion

        #endregion
    }
}
