/*
 * Produces a JSON snapshot of the synchronisation data that holds only the records flagged for
 * synchronisation. The private toJson builds a fresh temporary DaneDoSynchronizacji, copies
 * GrupaOsob across unchanged, and fills each collection with only those entries of the matching
 * collection on this instance whose Synchronizuj flag is true. It then serialises that temporary
 * object and disposes of it, leaving this instance's collections unchanged.
 */
namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja {
    using Encje;
    using System.ComponentModel;
    using System.Linq;
    using Wspolne;

    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, System.IDisposable {
        /// <summary>
        /// Works on a throwaway copy rather than filtering in place, so the caller's collections
        /// keep every record, flagged or not, after the JSON has been produced.
        /// </summary>
        private string toJson() {
            // The using block ties the temporary object's lifetime to this method; it is disposed
            // as soon as the serialised string has been returned.
            using ( DaneDoSynchronizacji dxr = new DaneDoSynchronizacji() ) {
                // GrupaOsob is assigned as is, with no Synchronizuj check, so the copy always
                // carries the same group value as this instance.
                dxr.GrupaOsob = GrupaOsob;
                // Each line builds a new List with Where and ToList and wraps it in a new
                // BindingList, so the source collection is never modified. The entries themselves
                // are the same objects, not copies. For example, if Osoby holds three people and
                // only the second has Synchronizuj set, the copy's Osoby holds just that one
                // object. If none is flagged, the list is empty but not null. A null source
                // collection would make Where throw ArgumentNullException before anything is
                // serialised.
                dxr.Osoby = new BindingList<OsobaSync>( Osoby.Where( w => w.Synchronizuj ).ToList() );
                dxr.Oszczednosci = new BindingList<OszczednoscSync>( Oszczednosci.Where( w => w.Synchronizuj ).ToList() );
                dxr.Dlugi = new BindingList<DlugSync>( Dlugi.Where( w => w.Synchronizuj ).ToList() );
                dxr.MiejscaWydatkow = new BindingList<MiejsceWydatkuSync>( MiejscaWydatkow.Where( w => w.Synchronizuj ).ToList() );
                dxr.MiejscaPrzychodow = new BindingList<MiejscePrzychoduSync>( MiejscaPrzychodow.Where( w => w.Synchronizuj ).ToList() );
                dxr.GrupyKategoriiWydatkow = new BindingList<GrupaKategoriaWydatkowSync>( GrupyKategoriiWydatkow.Where( w => w.Synchronizuj ).ToList() );
                dxr.GrupyKategoriiPrzychodow = new BindingList<GrupaKategoriaPrzychodowSync>( GrupyKategoriiPrzychodow.Where( w => w.Synchronizuj ).ToList() );
                dxr.KategorieWydatkow = new BindingList<KategoriaWydatkowSync>( KategorieWydatkow.Where( w => w.Synchronizuj ).ToList() );
                dxr.KategoriePrzychodow = new BindingList<KategoriaPrzychodowSync>( KategoriePrzychodow.Where( w => w.Synchronizuj ).ToList() );
                dxr.OgraniczeniaWydatkow = new BindingList<OgraniczenieWydatkuSync>( OgraniczeniaWydatkow.Where( w => w.Synchronizuj ).ToList() );
                dxr.SzacowanePrzychody = new BindingList<SzacowanyPrzychodSync>( SzacowanePrzychody.Where( w => w.Synchronizuj ).ToList() );
                dxr.Wydatki = new BindingList<WydatekSync>( Wydatki.Where( w => w.Synchronizuj ).ToList() );
                dxr.Przychody = new BindingList<PrzychodSync>( Przychody.Where( w => w.Synchronizuj ).ToList() );
                dxr.Aktywa = new BindingList<AktywoSync>( Aktywa.Where( w => w.Synchronizuj ).ToList() );
                dxr.Wierzytelnosci = new BindingList<WierzytelnoscSync>( Wierzytelnosci.Where( w => w.Synchronizuj ).ToList() );
                dxr.WierzytelnosciHistoriaSplat = new BindingList<WierzytelnoscHistoriaSplatySync>( WierzytelnosciHistoriaSplat.Where( w => w.Synchronizuj ).ToList() );
                dxr.HarmonogramyLokat = new BindingList<HarmonogramLokatySync>( HarmonogramyLokat.Where( w => w.Synchronizuj ).ToList() );
                dxr.Lokaty = new BindingList<LokataSync>( Lokaty.Where( w => w.Synchronizuj ).ToList() );
                dxr.ZleceniaStaleWydatkow = new BindingList<ZlecenieStaleWydatekSync>( ZleceniaStaleWydatkow.Where( w => w.Synchronizuj ).ToList() );
                dxr.HistoriaZlecenStalychWydatkow = new BindingList<HistoriaZlecenStalychWydatkowSync>( HistoriaZlecenStalychWydatkow.Where( w => w.Synchronizuj ).ToList() );
                dxr.ZleceniaStalePrzychodow = new BindingList<ZlecenieStalePrzychodSync>( ZleceniaStalePrzychodow.Where( w => w.Synchronizuj ).ToList() );
                dxr.HistoriaZlecenStalychPrzychodow = new BindingList<HistoriaZlecenStalychPrzychodowSync>( HistoriaZlecenStalychPrzychodow.Where( w => w.Synchronizuj ).ToList() );
                dxr.ZleceniaStalePrzelewow = new BindingList<ZlecenieStalePrzelewSync>( ZleceniaStalePrzelewow.Where( w => w.Synchronizuj ).ToList() );
                dxr.HistoriaZlecenStalychPrzelewow = new BindingList<HistoriaZlecenStalychPrzelewowOszczednosciSync>( HistoriaZlecenStalychPrzelewow.Where( w => w.Synchronizuj ).ToList() );
                dxr.HistoriaPrzelewow = new BindingList<HistoriaPrzelewowOszczednosciSync>( HistoriaPrzelewow.Where( w => w.Synchronizuj ).ToList() );
                dxr.Wydarzenia = new BindingList<WydarzenieSync>( Wydarzenia.Where( w => w.Synchronizuj ).ToList() );
                dxr.HistoriaImportow = new BindingList<HistoriaImportuSync>( HistoriaImportow.Where( w => w.Synchronizuj ).ToList() );
                dxr.Dokumenty = new BindingList<DokumentSync>( Dokumenty.Where( w => w.Synchronizuj ).ToList() );
                dxr.DowolneAnalizy = new BindingList<MojaDowolnaAnalizaSync>( DowolneAnalizy.Where( w => w.Synchronizuj ).ToList() );
                dxr.KorektyOszczednosci = new BindingList<KorektaOszczednosciSync>( KorektyOszczednosci.Where( w => w.Synchronizuj ).ToList() );
                dxr.NieruchomoscUbezpieczenia = new BindingList<NieruchomoscUbezpieczenieSync>( NieruchomoscUbezpieczenia.Where( w => w.Synchronizuj ).ToList() );
                dxr.NieruchomoscRemonty = new BindingList<NieruchomoscRemontSync>( NieruchomoscRemonty.Where( w => w.Synchronizuj ).ToList() );
                dxr.NieruchomoscOdczytyLicznikow = new BindingList<NieruchomoscOdczytLicznikaSync>( NieruchomoscOdczytyLicznikow.Where( w => w.Synchronizuj ).ToList() );
                dxr.NieruchomoscInwentarze = new BindingList<NieruchomoscInwentarzSync>( NieruchomoscInwentarze.Where( w => w.Synchronizuj ).ToList() );
                // Each collection is filtered only on its own items' flags, with no check against
                // related collections. A flagged insurance, renovation, meter reading or inventory
                // entry is kept even if its property's own flag is false.
                dxr.Nieruchomosci = new BindingList<NieruchomoscSync>( Nieruchomosci.Where( w => w.Synchronizuj ).ToList() );
                dxr.Notatki = new BindingList<NotatkaSync>( Notatki.Where( w => w.Synchronizuj ).ToList() );
                dxr.Paragony = new BindingList<ParagonSync>( Paragony.Where( w => w.Synchronizuj ).ToList() );
                dxr.PlanowaneWydatki = new BindingList<PlanowanyWydatekSync>( PlanowaneWydatki.Where( w => w.Synchronizuj ).ToList() );
                dxr.PlanowanePrzychody = new BindingList<PlanowanyPrzychodSync>( PlanowanePrzychody.Where( w => w.Synchronizuj ).ToList() );
                dxr.PojazdUbezpieczenia = new BindingList<PojazdUbezpieczenieSync>( PojazdUbezpieczenia.Where( w => w.Synchronizuj ).ToList() );
                dxr.PojazdTankowania = new BindingList<PojazdTankowanieSync>( PojazdTankowania.Where( w => w.Synchronizuj ).ToList() );
                dxr.PojazdSerwisy = new BindingList<PojazdSerwisSync>( PojazdSerwisy.Where( w => w.Synchronizuj ).ToList() );
                dxr.PojazdPrzeglady = new BindingList<PojazdPrzegladSync>( PojazdPrzeglady.Where( w => w.Synchronizuj ).ToList() );
                dxr.Pojazdy = new BindingList<PojazdSync>( Pojazdy.Where( w => w.Synchronizuj ).ToList() );

                // Serialize runs inside the using block, so the JSON is built while the temporary
                // object is still undisposed. Dispose runs only after the return value has been
                // computed.
                return JsonSerializer< DaneDoSynchronizacji >.Serialize( dxr, true );
            }
        }
    }
}
