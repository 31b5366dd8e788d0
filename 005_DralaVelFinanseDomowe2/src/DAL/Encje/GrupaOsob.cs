using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Modeluje grupę osob.
    /// </summary>
    public class GrupaOsob : Encja, IGrupaOsob
    {
        #region pola prywatne
        private int _IdGrupaOsob;
        private string _NazwaGrupy;
        /// <summary>
        /// This starts as an empty string, not null, so the text is never null before a value is
        /// assigned. An empty string still holds no periods, though.
        /// </summary>
        private string _OkresyRozliczeniowe = string.Empty;
        private string _UstawieniaZakladkiKalkulatorZuzyciaEnergii;
        private int _IloscOsobWGrupie;
        #endregion

        /// <summary>
        /// A new group gets a default billing period setting made by the period manager, which per
        /// its comment starts at the current month and runs month by month. The head count is left
        /// at 0.
        /// </summary>
        public static GrupaOsob UtworzInstancje(IOknoDodajGrupeOsobView widok)
        {
            return new GrupaOsob
            {
                NazwaGrupy = widok.NazwaGrupy,

                OkresyRozliczeniowe = MenadzerOkresow.WygenerujDomyslneUstawienieOkresow(), //domyslnie generuje od aktualnego miesiaca po miesiacu

                DataModyfikacji = System.DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };
        }

        #region właściwości
        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }

        /// <summary>
        /// NazwaGrupy osob
        /// </summary>
        public string NazwaGrupy
        {
            get { return _NazwaGrupy; }
            set
            {
                if (_NazwaGrupy != value)
                {
                    _NazwaGrupy = value;
                    onPropertyChangedPlusModyfikacja("NazwaGrupy");
                }
            }
        }

        /// <summary>
        /// ciag znakow przechowujacy informacje na temat okresow rozliczeniowych.
        /// W przypadku grupy osob pod tym adresem znajduje się ciąg znaków {2015-01-01xxxxx2015-01-15***2016-01-01xxxxx2016-01-15}
        /// Co oznacza, ze mamy dwa okresy rozliczeniowe. Pierwszy od 1 stycznia 2015 do 15 stycznia 2015, drugi zaczyna sie od 1 stycznia 2016 i trwa do 15 stycznia 2016.
        /// </summary>
        public string OkresyRozliczeniowe
        {
            get { return _OkresyRozliczeniowe; }
            set
            {
                if (_OkresyRozliczeniowe != value)
                {
                    _OkresyRozliczeniowe = value;
                    onPropertyChangedPlusModyfikacja("OkresyRozliczeniowe");
                }
            }
        }

        /// <summary>
        /// ciag znakow przechowujacy informacje na temat ustawien zakladki kalkulatora zuzycia energii w tej grupie osob
        /// </summary>
        public string UstawieniaZakladkiKalkulatorZuzyciaEnergii
        {
            get { return _UstawieniaZakladkiKalkulatorZuzyciaEnergii; }
            set
            {
                if (_UstawieniaZakladkiKalkulatorZuzyciaEnergii != value)
                {
                    _UstawieniaZakladkiKalkulatorZuzyciaEnergii = value;
                    onPropertyChangedPlusModyfikacja("UstawieniaZakladkiKalkulatorZuzyciaEnergii");
                }
            }
        }


        /// <summary>
        /// dostarcza informacji na temat najwczesniejszego okresu rozliczeniowego zdefiniowanego dla tej grupy osob
        /// </summary>
        public Okres NajwczesniejszyOkresRozliczeniowy
        {
            get
            {
                // This throws InvalidOperationException when the string parses to no periods, for
                // example on a group whose periods were never set.
                return MenadzerOkresow
                        .StringOkresowNaKolekcje(OkresyRozliczeniowe)
                        .OrderBy(o => o.DataRozpoczecia)
                        .First();
            }
        }

        /// <summary>
        /// dostarcza informacji na temat obecnego okresu rozliczeniowego wykorupjąc funkcjonalność menedżera okresów.
        /// </summary>
        public Okres BiezacyOkresRozliczeniowy
        {
            get
            {
                // This is the period with the latest start date, not the period that contains
                // today. A period set in the future would be returned here. Like the earliest
                // period, it throws when there are no periods.
                return MenadzerOkresow.StringOkresowNaKolekcje(OkresyRozliczeniowe)
                                    .OrderBy(o => o.DataRozpoczecia)
                                    .Last();
            }
        }

        /// <summary>
        /// Przechowuje informację na temat ilości osób w grupie osób.
        /// Pole nie jest używane w razie, gdy nie używamy w aplikacji podziału wydatków na poszczególne osoby.
        /// </summary>
        public int IloscOsobWGrupie
        {
            get { return _IloscOsobWGrupie; }
            set
            {
                if (_IloscOsobWGrupie != value)
                {
                    _IloscOsobWGrupie = value;
                    onPropertyChangedPlusModyfikacja("IloscOsobWGrupie");
                }
            }
        }
        #endregion

        #region konstruktory

        #endregion
    }
}
