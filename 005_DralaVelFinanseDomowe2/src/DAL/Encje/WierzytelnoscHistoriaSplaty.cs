/*
 * WierzytelnoscHistoriaSplaty is an Encja-derived entity linked to a Wierzytelnosc through
 * IdWierzytelnosc. Its setters follow the same compare, store, notify pattern, passing the name
 * obtained through NazwaPropertisa to onPropertyChangedPlusModyfikacja. UtworzInstancje fills a
 * new instance from an IOknoZwrotWierzytelnosciView, taking the parent id and the automatic-update
 * flag from the view's selected Wierzytelnosc. UwzglednijWStanachOszczednosci derives the same
 * flag-and-id condition that Wierzytelnosc uses.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Has five text and five decimal extra columns, half as many as Wierzytelnosc, and no
    /// attachment or import fields.
    /// </summary>
    public class WierzytelnoscHistoriaSplaty : Encja, IEncjaWplywaNaStanOszczednosci
    {
        private int _IdWierzytelnoscHistoriaSplaty;
        private int _IdWierzytelnosc;
        private int? _IdOszczednosc;
        private int? _IdWaluta;
        private int _IdOsobaRobiacaZwrot;
        private decimal _KwotaZwrocona;
        private DateTime _DataZwrotu;
        private string _Komentarz;
        private bool _OddanaWCalosci;
        private bool _AktualizujAutomatycznieOszczednosc;
        private string _KolumnaString1;
        private string _KolumnaString2;
        private string _KolumnaString3;
        private string _KolumnaString4;
        private string _KolumnaString5;
        private decimal? _KolumnaFloat1;
        private decimal? _KolumnaFloat2;
        private decimal? _KolumnaFloat3;
        private decimal? _KolumnaFloat4;
        private decimal? _KolumnaFloat5;
        private DateTime _DataDodania;

        /// <summary>
        /// widok.WybranaWierzytelnosc must not be null, since two of its properties are read.
        /// AktualizujAutomatycznieOszczednosc is copied from that parent, not from the view, as a
        /// plain bool, so later changes to the parent do not reach this entry. IdOszczednosc and
        /// IdWaluta come from the view and may differ from the parent's. The extra columns are not
        /// set and stay null.
        /// </summary>
        public static WierzytelnoscHistoriaSplaty UtworzInstancje(IOknoZwrotWierzytelnosciView widok)
        {
            return new WierzytelnoscHistoriaSplaty()
            {
                IdWierzytelnosc = widok.WybranaWierzytelnosc.IdWierzytelnosc,
                IdOsobaRobiacaZwrot = widok.IdOsobaRobiacaZwrot,
                IdOszczednosc = widok.IdOszczednosc,
                IdWaluta = widok.IdWaluta,
                AktualizujAutomatycznieOszczednosc = widok.WybranaWierzytelnosc.AktualizujAutomatycznieOszczednosc,
                DataDodania = DateTime.Now,
                DataZwrotu = widok.DataOddania,
                Komentarz = widok.Komentarz,
                KwotaZwrocona = widok.KwotaZwrocona,
                OddanaWCalosci = widok.OddanaWCalosci,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// UtworzInstancje does not set this id, so it stays 0 on a new instance.
        /// </summary>
        public int IdWierzytelnoscHistoriaSplaty { get { return _IdWierzytelnoscHistoriaSplaty; } set { if (_IdWierzytelnoscHistoriaSplaty != value) { _IdWierzytelnoscHistoriaSplaty = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.IdWierzytelnoscHistoriaSplaty)); } } }
        public int IdWierzytelnosc { get { return _IdWierzytelnosc; } set { if (_IdWierzytelnosc != value) { _IdWierzytelnosc = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.IdWierzytelnosc)); } } }
        public int? IdOszczednosc { get { return _IdOszczednosc; } set { if (_IdOszczednosc != value) { _IdOszczednosc = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.IdOszczednosc)); } } }
        public int? IdWaluta { get { return _IdWaluta; } set { if (_IdWaluta != value) { _IdWaluta = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.IdWaluta)); } } }
        public int IdOsobaRobiacaZwrot { get { return _IdOsobaRobiacaZwrot; } set { if (_IdOsobaRobiacaZwrot != value) { _IdOsobaRobiacaZwrot = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.IdOsobaRobiacaZwrot)); } } }
        /// <summary>
        /// Besides its own name, this setter raises the literal name KwotaZwroconaWyswietlana,
        /// which the compiler does not check. As with the decimals in Wierzytelnosc, 50m and 50.00m
        /// compare equal, so a change of scale alone is neither stored nor notified.
        /// </summary>
        public decimal KwotaZwrocona { get { return _KwotaZwrocona; } set { if (_KwotaZwrocona != value) { _KwotaZwrocona = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KwotaZwrocona)); onPropertyChangedPlusModyfikacja("KwotaZwroconaWyswietlana"); } } }
        public DateTime DataZwrotu { get { return _DataZwrotu; } set { if (_DataZwrotu != value) { _DataZwrotu = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.DataZwrotu)); } } }
        public string Komentarz { get { return _Komentarz; } set { if (_Komentarz != value) { _Komentarz = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.Komentarz)); } } }
        /// <summary>
        /// Copied from the view and stored as given; no code here checks it against KwotaZwrocona
        /// or the parent's amounts.
        /// </summary>
        public bool OddanaWCalosci { get { return _OddanaWCalosci; } set { if (_OddanaWCalosci != value) { _OddanaWCalosci = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.OddanaWCalosci)); } } }
        public bool AktualizujAutomatycznieOszczednosc { get { return _AktualizujAutomatycznieOszczednosc; } set { if (_AktualizujAutomatycznieOszczednosc != value) { _AktualizujAutomatycznieOszczednosc = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.AktualizujAutomatycznieOszczednosc)); } } }
        public string KolumnaString1 { get { return _KolumnaString1; } set { if (_KolumnaString1 != value) { _KolumnaString1 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaString1)); } } }
        public string KolumnaString2 { get { return _KolumnaString2; } set { if (_KolumnaString2 != value) { _KolumnaString2 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaString2)); } } }
        public string KolumnaString3 { get { return _KolumnaString3; } set { if (_KolumnaString3 != value) { _KolumnaString3 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaString3)); } } }
        public string KolumnaString4 { get { return _KolumnaString4; } set { if (_KolumnaString4 != value) { _KolumnaString4 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaString4)); } } }
        public string KolumnaString5 { get { return _KolumnaString5; } set { if (_KolumnaString5 != value) { _KolumnaString5 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaString5)); } } }
        public decimal? KolumnaFloat1 { get { return _KolumnaFloat1; } set { if (_KolumnaFloat1 != value) { _KolumnaFloat1 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaFloat1)); } } }
        public decimal? KolumnaFloat2 { get { return _KolumnaFloat2; } set { if (_KolumnaFloat2 != value) { _KolumnaFloat2 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaFloat2)); } } }
        public decimal? KolumnaFloat3 { get { return _KolumnaFloat3; } set { if (_KolumnaFloat3 != value) { _KolumnaFloat3 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaFloat3)); } } }
        public decimal? KolumnaFloat4 { get { return _KolumnaFloat4; } set { if (_KolumnaFloat4 != value) { _KolumnaFloat4 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaFloat4)); } } }
        public decimal? KolumnaFloat5 { get { return _KolumnaFloat5; } set { if (_KolumnaFloat5 != value) { _KolumnaFloat5 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.KolumnaFloat5)); } } }
        public DateTime DataDodania { get { return _DataDodania; } set { if (_DataDodania != value) { _DataDodania = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<WierzytelnoscHistoriaSplaty>.Get(x => x.DataDodania)); } } }

        public bool UwzglednijWStanachOszczednosci
        {
            // Same rule as in Wierzytelnosc, applied to this entry's own copies: flag false gives
            // false, and flag true gives true only when IdOszczednosc has a value, so 3 gives true
            // and null gives false.
            get { return AktualizujAutomatycznieOszczednosc ? IdOszczednosc != null : false; }
        }

    }
}
