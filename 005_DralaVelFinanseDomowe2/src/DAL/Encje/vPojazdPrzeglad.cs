/*
 * Defines a vehicle inspection record. Next to the stored inspection data, it carries display
 * values taken from other entities: the vehicle name, the person's display name, the group, and
 * the date, amount and currency of the linked expense. UtworzInstancje assembles a new added
 * record from the add/edit view. The expense values then feed WydatekKwotaWyswietlana, which is
 * formatted with the culture named in WydatekWalutaNazwaKultury. IloscDniDoKonca counts down to
 * DataDo when reminders are on, UsunPowiazanieZWydatkiem hands the unlinking to vWydatek, and an
 * explicit interface setter lets code holding IEncjaPowiazanaZWydatkiem stamp DataModyfikacji.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPojazdPrzeglad : PojazdPrzeglad , IvPojazd , IEncjaPowiazanaZWydatkiem
    {
        string _NazwaPojazdu;
        int _IdGrupaOsob;//Z widoku
        string _OsobaNazwaWyswietlana;
        string _NazwaGrupyOsob;
        string _WydatekWalutaNazwaKultury;
        DateTime? _WydatekDataDodania;
        decimal? _WydatekKwota;
        string _WydatekWalutaSkrot;
        /// <summary>
        /// The view's Osoba and Pojazd are dereferenced, so both must be set. WybranyWydatek may be
        /// null, in which case the four expense display values all become null through the ?.
        /// chain. The group id comes from the selected person, and the vehicle settings are copied
        /// in serialized form from the selected vehicle. NazwaGrupyOsob is not filled here.
        /// DataModyfikacji is stamped in UTC and a new GUID is drawn on each call.
        /// </summary>
        public static vPojazdPrzeglad UtworzInstancje(IOknoDodajEdytujPojazdPrzegladView widok)
        {
            vPojazdPrzeglad item = new vPojazdPrzeglad();
            item.IdGrupaOsob = widok.Osoba.IdGrupaOsob;
            item.IdOsoba = widok.IdOsoba;
            item.IdPojazd = widok.IdPojazd;
            item.IdWydatek = widok.IdWydatek;
            item.DataDodania = widok.DataDodania;
            item.DataDo = widok.DataDo;
            item.Komentarz = widok.Komentarz;
            item.NazwaPojazdu = widok.Pojazd.Nazwa;
            item.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;           
            item.Przebieg = widok.Przebieg;
            item.WykluczZAnaliz = widok.WykluczZAnaliz;
            item.WydatekDataDodania = widok.WybranyWydatek?.DataDodania;
            item.WydatekWalutaSkrot= widok.WybranyWydatek?.WalutaSkrot;
            item.WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury;
            item.WydatekKwota = widok.WybranyWydatek?.Kwota;
            item.UstawieniaPojazduZserializowane= widok.Pojazd.UstawieniaPojazduZserializowane;
            item.MiejscePrzegladu = widok.MiejscePrzegladu;
            item.OpisPrzegladu= widok.OpisPrzegladu;
            item.PrzegladPlanowany = widok.PrzegladPlanowany;
            item.ZalacznikiPodzielone= widok.Zalaczniki;
            item.InformujGdyKoniec = widok.InformujGdyKoniec;
            item.DataModyfikacji = DateTime.UtcNow;
            item.GUID = Encja.GetNewGuid();
            item.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            return item;
        }

      
        public string NazwaPojazdu
        {
            get
            {
                return _NazwaPojazdu;
            }
            set
            {
                if (_NazwaPojazdu != value)
                {
                    _NazwaPojazdu = value;
                    onPropertyChanged(nameof(NazwaPojazdu));
                }
            }
        }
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
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }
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
                    onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }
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
                    onPropertyChanged(nameof(NazwaGrupyOsob));
                }
            }
        }    
        public string WydatekWalutaNazwaKultury
        {
            get
            {
                return _WydatekWalutaNazwaKultury;
            }
            set
            {
                if (_WydatekWalutaNazwaKultury != value)
                {
                    _WydatekWalutaNazwaKultury = value;
                    onPropertyChanged(nameof(WydatekWalutaNazwaKultury));
                }
            }
        }
        /// <summary>
        /// Resolved afresh on every read, by passing the stored culture name to the inherited
        /// GetCultureInfo helper.
        /// </summary>
        public CultureInfo WydatekCultureInfo
        {
            get
            {
                return GetCultureInfo(WydatekWalutaNazwaKultury);
            }
        }
        public DateTime? WydatekDataDodania
        {
            get
            {
                return _WydatekDataDodania;
            }
            set
            {
                if (_WydatekDataDodania != value)
                {
                    _WydatekDataDodania = value;
                    onPropertyChanged(nameof(WydatekDataDodania));
                }
            }
        }
        public decimal? WydatekKwota
        {
            get
            {
                return _WydatekKwota;
            }
            set
            {
                if (_WydatekKwota != value)
                {
                    _WydatekKwota = value;
                    onPropertyChanged(nameof(WydatekKwota));
                }
            }
        }
        /// <summary>
        /// Formats the expense amount with the "C" currency pattern of the expense culture; for
        /// example, 12.5 under en-US gives "$12.50". A null amount is written by string.Format as
        /// an empty string.
        /// </summary>
        public string WydatekKwotaWyswietlana
        {
            get
            {
                return string.Format(WydatekCultureInfo, "{0:C}", WydatekKwota);
            }
        }
        public string WydatekWalutaSkrot
        {
            get
            {
                return _WydatekWalutaSkrot;
            }
            set
            {
                if (_WydatekWalutaSkrot != value)
                {
                    _WydatekWalutaSkrot = value;
                    onPropertyChanged(nameof(WydatekWalutaSkrot));
                }
            }
        }      
        /// <summary>
        /// Delegates to the static vWydatek.UsunPowiazanieZWydatkiem, passing this record.
        /// </summary>
        public void UsunPowiazanieZWydatkiem()
        {
            vWydatek.UsunPowiazanieZWydatkiem(this);
        }
        /// <summary>
        /// Returns null when there is no end date or InformujGdyKoniec is off. Otherwise it returns
        /// the whole calendar days from today's local date to DataDo, ignoring the time of day. For
        /// example, DataDo on the 10th at 08:00 with now on the 7th at 23:00 gives 3, and an end
        /// date already past gives a negative count.
        /// </summary>
        public int? IloscDniDoKonca
        {
            get
            {
                if (!DataDo.HasValue || !InformujGdyKoniec) return null;
               return (DataDo.Value.Date - DateTime.Now.Date).Days;
            }
        }
        /// <summary>
        /// Explicit, set-only implementation for IEncjaPowiazanaZWydatkiem. The setter is reachable
        /// only through the interface and writes straight into the inherited DataModyfikacji.
        /// </summary>
        DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji
        {
            set
            {
                base.DataModyfikacji = value;
            }
        }
    }
}
