/*
 * Holds one set of household finance data for synchronisation, with each kind of record in its own
 * public BindingList property. Newtonsoft.Json's default rules serialize public properties, so
 * these lists make up the JSON form. The private lists and fields, some marked JsonIgnore, stay
 * out of that output. The class is partial and is declared to implement INotifyPropertyChanged and
 * IDisposable.
 */
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
    {
        #region Historia
        /// <summary>
        /// Private list of the same element type as WierzytelnosciHistoriaSplat. It is non-public,
        /// so the default Newtonsoft contract leaves it out of the JSON even without JsonIgnore.
        /// </summary>
        List<WierzytelnoscHistoriaSplatySync> wszystkieWierzytelnosciHistoriaSplat;
        /// <summary>
        /// A single group object rather than a list, and null until it is assigned.
        /// </summary>
        public GrupaOsobSync GrupaOsob { get; set; }
        /// <summary>
        /// BindingList raises ListChanged when items are added, removed or replaced, so anything
        /// bound to these collections sees those changes. It also forwards property changes of
        /// items that implement INotifyPropertyChanged.
        /// </summary>
        public BindingList<OsobaSync> Osoby { get; set; }
        public BindingList<OszczednoscSync> Oszczednosci { get; set; }
        public BindingList<KorektaOszczednosciSync> KorektyOszczednosci { get; set; }
        public BindingList<DlugSync> Dlugi { get; set; }

        public BindingList<GrupaKategoriaWydatkowSync> GrupyKategoriiWydatkow { get; set; }
        public BindingList<KategoriaWydatkowSync> KategorieWydatkow { get; set; }
        public BindingList<MiejsceWydatkuSync> MiejscaWydatkow { get; set; }
        public BindingList<OgraniczenieWydatkuSync> OgraniczeniaWydatkow { get; set; }
        public BindingList<WydatekSync> Wydatki { get; set; }

        public BindingList<GrupaKategoriaPrzychodowSync> GrupyKategoriiPrzychodow { get; set; }
        public BindingList<KategoriaPrzychodowSync> KategoriePrzychodow { get; set; }
        public BindingList<MiejscePrzychoduSync> MiejscaPrzychodow { get; set; }
        public BindingList<SzacowanyPrzychodSync> SzacowanePrzychody { get; set; }
        public BindingList<PrzychodSync> Przychody { get; set; }

        public BindingList<AktywoSync> Aktywa { get; set; }
        public BindingList<WierzytelnoscSync> Wierzytelnosci { get; set; }
        public BindingList<WierzytelnoscHistoriaSplatySync> WierzytelnosciHistoriaSplat { get; set; }
        public BindingList<LokataSync> Lokaty { get; set; }
        public BindingList<HarmonogramLokatySync> HarmonogramyLokat { get; set; }
        #endregion Historia
        #region Generatory
        List<HistoriaZlecenStalychWydatkowSync> calaHistoriaZlecenStalychWydatkow;
        public BindingList<ZlecenieStaleWydatekSync> ZleceniaStaleWydatkow { get; set; }
        public BindingList<HistoriaZlecenStalychWydatkowSync> HistoriaZlecenStalychWydatkow { get; set; }
        List<HistoriaZlecenStalychPrzychodowSync> calaHistoriaZlecenStalychPrzychodow;
        public BindingList<ZlecenieStalePrzychodSync> ZleceniaStalePrzychodow { get; set; }
        public BindingList<HistoriaZlecenStalychPrzychodowSync> HistoriaZlecenStalychPrzychodow { get; set; }
        List<HistoriaZlecenStalychPrzelewowOszczednosciSync> calaHistoriaZlecenStalychPrzelewow;
        public BindingList<ZlecenieStalePrzelewSync> ZleceniaStalePrzelewow { get; set; }
        public BindingList<HistoriaZlecenStalychPrzelewowOszczednosciSync> HistoriaZlecenStalychPrzelewow { get; set; }
        /// <summary>
        /// Unlike the three standing-order histories above, this transfer history has no private
        /// list of its own type.
        /// </summary>
        public BindingList<HistoriaPrzelewowOszczednosciSync> HistoriaPrzelewow { get; set; }
        #endregion Generatory
        #region Planowanie

        public BindingList<PlanowanyWydatekSync> PlanowaneWydatki { get; set; }

        public BindingList<PlanowanyPrzychodSync> PlanowanePrzychody { get; set; }
        public BindingList<WydarzenieSync> Wydarzenia { get; set; }
        #endregion Planowanie
        #region FINANSEDATA
        public BindingList<HistoriaImportuSync> HistoriaImportow { get; set; }
        public BindingList<DokumentSync> Dokumenty { get; set; }
        public BindingList<MojaDowolnaAnalizaSync> DowolneAnalizy { get; set; }
        #endregion FINANSEDATA

        public BindingList<NieruchomoscUbezpieczenieSync> NieruchomoscUbezpieczenia { get; set; }
        public BindingList<NieruchomoscRemontSync> NieruchomoscRemonty { get; set; }
        public BindingList<NieruchomoscOdczytLicznikaSync> NieruchomoscOdczytyLicznikow { get; set; }
        public BindingList<NieruchomoscInwentarzSync> NieruchomoscInwentarze { get; set; }
        /// <summary>
        /// These private lists share element types with the four public property lists above.
        /// JsonIgnore keeps them out of serialization explicitly, on top of their being non-public.
        /// </summary>
        [JsonIgnore]
        List<NieruchomoscUbezpieczenieSync> wszystkieNieruchomoscUbezpieczenia;
        [JsonIgnore]
        List<NieruchomoscRemontSync> wszystkieNieruchomoscRemonty;
        [JsonIgnore]
        List<NieruchomoscOdczytLicznikaSync> wszystkieNieruchomoscOdczytyLicznikow;
        [JsonIgnore]
        List<NieruchomoscInwentarzSync> wszystkieNieruchomoscInwentarze;
        public BindingList<NieruchomoscSync> Nieruchomosci { get; set; }
        public BindingList<NotatkaSync> Notatki { get; set; }
        public BindingList<ParagonSync> Paragony { get; set; }
        [JsonIgnore]
        List<PojazdSerwisSync> wszystkiePojazdSerwisy;
        [JsonIgnore]
        List<PojazdPrzegladSync> wszystkiePojazdPrzeglady;
        /// <summary>
        /// This member and wszystkiePojazdTankowania are private auto-properties, not fields.
        /// Newtonsoft's default rules would skip them anyway, since they are non-public, and
        /// JsonIgnore states that exclusion outright.
        /// </summary>
        [JsonIgnore]
        List<PojazdUbezpieczenieSync> wszystkiePojazdUbezpieczenia { get; set; }
        public BindingList<PojazdUbezpieczenieSync> PojazdUbezpieczenia { get; set; }
        [JsonIgnore]
        List<PojazdTankowanieSync> wszystkiePojazdTankowania { get; set; }
        public BindingList<PojazdTankowanieSync> PojazdTankowania { get; set; }
        public BindingList<PojazdSerwisSync> PojazdSerwisy { get; set; }
        public BindingList<PojazdPrzegladSync> PojazdPrzeglady { get; set; }
        public BindingList<PojazdSync> Pojazdy { get; set; }
        #region Metody
        /// <summary>
        /// An empty container: the JSON reader fills it, and toJson builds its filtered copy in
        /// it. The lists stay null until they are assigned.
        /// </summary>
        public DaneDoSynchronizacji()
        {
        }

        /// <summary>
        /// A raw byte buffer, private and not a property, so it is not part of the JSON form of
        /// this object.
        /// </summary>
        byte[] daneDoWyslania;
        #endregion Metody
    }
}
