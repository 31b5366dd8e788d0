/*
 * Stores an entity as serialized text together with an owner id, the entity's kind, its GUID and
 * description, the date added and an UsunietoNaZawsze flag. The setters follow the same pattern as
 * the other entities, calling onPropertyChangedPlusModyfikacja only on a real change. Deserializuj
 * turns the stored text back into an object by picking a Sync type's FromJson from TypEncji.
 * TypEncji and Encja must therefore be filled in consistently before it is called.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class Kosz : Encja
    {
        private int _IdKosz;
        private int _IdOsoba;
        private TypEncji _TypEncji;
        /// <summary>
        /// Kept as a string, not a Guid, so the setter compares it as text.
        /// </summary>
        private string _GuidEncji;
        private string _OpisEncji;
        /// <summary>
        /// Serialized form of the stored entity, passed unchanged to the FromJson that Deserializuj
        /// picks by TypEncji.
        /// </summary>
        private string _Encja;
        private DateTime _DataDodania;
        private bool _UsunietoNaZawsze;

        public int IdKosz
        {
            get => _IdKosz;
            set
            {
                if (_IdKosz != value)
                {
                    _IdKosz = value;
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
        /// <summary>
        /// Selects the parser in Deserializuj. Change it together with Encja, since this setter
        /// does not check that the two match.
        /// </summary>
        public TypEncji TypEncji
        {
            get => _TypEncji;
            set
            {
                if (_TypEncji != value)
                {
                    _TypEncji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string GuidEncji
        {
            get => _GuidEncji;
            set
            {
                if (_GuidEncji != value)
                {
                    _GuidEncji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string OpisEncji
        {
            get => _OpisEncji;
            set
            {
                if (_OpisEncji != value)
                {
                    _OpisEncji = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        /// <summary>
        /// Inside this class the name Encja binds to this string property rather than to the base
        /// class, which is why Deserializuj can pass Encja straight to FromJson.
        /// </summary>
        public string Encja
        {
            get => _Encja;
            set
            {
                if (_Encja != value)
                {
                    _Encja = value;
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
        /// <summary>
        /// Deserializuj ignores this flag, so entries that have it set still deserialize.
        /// </summary>
        public bool UsunietoNaZawsze
        {
            get => _UsunietoNaZawsze;
            set
            {
                if (_UsunietoNaZawsze != value)
                {
                    _UsunietoNaZawsze = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        /// <summary>
        /// Returns the parsed object typed as EncjaBazowa, so the caller must cast it to the
        /// concrete Sync type to reach that type's own members. It reads only TypEncji and Encja
        /// and assigns nothing on this entry, so calling it twice parses the text twice.
        /// </summary>
        public EncjaBazowa Deserializuj()
        {
            // Each case returns at once, so there is no fall-through. Each enum member maps to one
            // Sync parser, and nothing here checks that the JSON really holds that kind of entity.
            switch (TypEncji)
            {
                // Example: with TypEncji set to Wydatek, the text in Encja goes to
                // WydatekSync.FromJson, and that result is returned unchanged.
                case TypEncji.Wydatek:
                    return WydatekSync.FromJson(Encja);
                case TypEncji.Przychod:
                    return PrzychodSync.FromJson(Encja);
                case TypEncji.PlanowanyWydatek:
                    return PlanowanyWydatekSync.FromJson(Encja);
                case TypEncji.PlanowanyPrzychod:
                    return PlanowanyPrzychodSync.FromJson(Encja);
                case TypEncji.ZlecenieStaleWydatkow:
                    return ZlecenieStaleWydatekSync.FromJson(Encja);
                case TypEncji.ZlecenieStalePrzychodow:
                    return ZlecenieStalePrzychodSync.FromJson(Encja);
                case TypEncji.ZlecenieStalePrzelewow:
                    return ZlecenieStalePrzelewSync.FromJson(Encja);
                case TypEncji.ZlecenieStaleNadplata:
                    return ZlecenieStaleNadplataSync.FromJson(Encja);
                // History entries for standing orders and for savings transfers each have their
                // own parser, separate from the parsers of the orders themselves.
                case TypEncji.HistoriaZlecenStalychWydatkow:
                    return HistoriaZlecenStalychWydatkowSync.FromJson(Encja);
                case TypEncji.HistoriaZlecenStalychPrzychodow:
                    return HistoriaZlecenStalychPrzychodowSync.FromJson(Encja);
                case TypEncji.HistoriaPrzelewowOszczednosci:
                    return HistoriaPrzelewowOszczednosciSync.FromJson(Encja);
                case TypEncji.HistoriaZlecenStalychPrzelewowOszczednosci:
                    return HistoriaZlecenStalychPrzelewowOszczednosciSync.FromJson(Encja);
                case TypEncji.Oszczednosc:
                    return OszczednoscSync.FromJson(Encja);
                case TypEncji.KorektaOszczednosci:
                    return KorektaOszczednosciSync.FromJson(Encja);
                case TypEncji.Dlug:
                    return DlugSync.FromJson(Encja);
                case TypEncji.Osoba:
                    return OsobaSync.FromJson(Encja);
                case TypEncji.GrupaOsob:
                    return GrupaOsobSync.FromJson(Encja);
                case TypEncji.Paragon:
                    return ParagonSync.FromJson(Encja);
                case TypEncji.KategoriaWydatkow:
                    return KategoriaWydatkowSync.FromJson(Encja);
                case TypEncji.KategoriaPrzychodow:
                    return KategoriaPrzychodowSync.FromJson(Encja);
                case TypEncji.GrupaKategoriaWydatkow:
                    return GrupaKategoriaWydatkowSync.FromJson(Encja);
                case TypEncji.GrupaKategoriaPrzychodow:
                    return GrupaKategoriaPrzychodowSync.FromJson(Encja);
                case TypEncji.MiejsceWydatku:
                    return MiejsceWydatkuSync.FromJson(Encja);
                case TypEncji.MiejscePrzychodu:
                    return MiejscePrzychoduSync.FromJson(Encja);
                case TypEncji.Lokata:
                    return LokataSync.FromJson(Encja);
                case TypEncji.HarmonogramLokaty:
                    return HarmonogramLokatySync.FromJson(Encja);
                case TypEncji.Aktywo:
                    return AktywoSync.FromJson(Encja);
                case TypEncji.Wierzytelnosc:
                    return WierzytelnoscSync.FromJson(Encja);
                case TypEncji.WierzytelnoscHistoriaSplaty:
                    return WierzytelnoscHistoriaSplatySync.FromJson(Encja);
                case TypEncji.OgraniczenieWydatku:
                    return OgraniczenieWydatkuSync.FromJson(Encja);
                case TypEncji.SzacowanyPrzychod:
                    return SzacowanyPrzychodSync.FromJson(Encja);
                case TypEncji.Pojazd:
                    return PojazdSync.FromJson(Encja);
                case TypEncji.PojazdSerwis:
                    return PojazdSerwisSync.FromJson(Encja);
                case TypEncji.PojazdUbezpieczenie:
                    return PojazdUbezpieczenieSync.FromJson(Encja);
                case TypEncji.PojazdTankowanie:
                    return PojazdTankowanieSync.FromJson(Encja);
                case TypEncji.PojazdPrzeglad:
                    return PojazdPrzegladSync.FromJson(Encja);
                case TypEncji.Wydarzenie:
                    return WydarzenieSync.FromJson(Encja);
                case TypEncji.Notatka:
                    return NotatkaSync.FromJson(Encja);
                // Dokument and HistoriaImportu, which have entity classes in this same namespace,
                // are read back here through DokumentSync and HistoriaImportuSync, not through
                // those entity classes.
                case TypEncji.Dokument:
                    return DokumentSync.FromJson(Encja);
                case TypEncji.Nieruchomosc:
                    return NieruchomoscSync.FromJson(Encja);
                case TypEncji.NieruchomoscUbezpieczenie:
                    return NieruchomoscUbezpieczenieSync.FromJson(Encja);
                case TypEncji.NieruchomoscRemont:
                    return NieruchomoscRemontSync.FromJson(Encja);
                case TypEncji.NieruchomoscOdczytLicznika:
                    return NieruchomoscOdczytLicznikaSync.FromJson(Encja);
                case TypEncji.NieruchomoscInwentarz:
                    return NieruchomoscInwentarzSync.FromJson(Encja);
                case TypEncji.MojaDowolnaAnaliza:
                    return MojaDowolnaAnalizaSync.FromJson(Encja);
                case TypEncji.HistoriaImportu:
                    return HistoriaImportuSync.FromJson(Encja);
                case TypEncji.HistoriaOperacji:
                    return HistoriaOperacjiSync.FromJson(Encja);
                // Any TypEncji value without a case throws NotSupportedException, whether it is an
                // enum member not listed above or a number cast to the enum. The message contains
                // the value, shown as the member name or the bare number. A new entity kind needs
                // a case here before its entries can be read back.
                default:
                    throw new NotSupportedException(String.Format("Nieobsługiwany typ encji {0}", TypEncji));
            }
        }
    }
}
