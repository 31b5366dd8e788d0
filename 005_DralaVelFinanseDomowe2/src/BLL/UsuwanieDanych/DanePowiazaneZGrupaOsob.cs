/*
 * Holds the collections passed in for a group of Osoba records. Of the forty-nine constructor
 * arguments, thirty-six are forwarded to DanePowiazaneZOsoba and thirteen are kept here in
 * read-only fields exposed through getter properties. ilosciWierszyWKolekcjach takes the base
 * count list and appends one count per local collection in a fixed order, treating null as zero
 * rows. The fields are set only in the constructor, so the object reports on exactly the sequences
 * it received and never reloads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
   public class DanePowiazaneZGrupaOsob : DanePowiazaneZOsoba
   {
      /// <summary>
      /// Each of these thirteen fields is assigned once in the constructor, may be null, and has
      /// its own entry in the count list.
      /// </summary>
      private readonly IEnumerable<Osoba> _Osoby;
      private readonly IEnumerable<vOgraniczenie> _Ograniczenia;
      private readonly IEnumerable<HarmonogramLokaty> _HarmonogramyLokat;
      private readonly IEnumerable<vOszczednosc> _Oszczednosci;
      private readonly IEnumerable<vDlug> _Dlugi;
      private readonly IEnumerable<GrupaKategoriaWydatkow> _GrupyKategoriiWydatkow;
      private readonly IEnumerable<KategoriaWydatkow> _KategorieWydatkow;
      private readonly IEnumerable<GrupaKategoriaPrzychodow> _GrupyKategoriiPrzychodow;
      private readonly IEnumerable<KategoriaPrzychodow> _KategoriePrzychodow;
      private readonly IEnumerable<MiejsceWydatku> _MiejscaWydatkow;
      private readonly IEnumerable<MiejscePrzychodu> _MiejscaPrzychodow;
      private readonly IEnumerable<vSzacowanyPrzychod> _SzacowanePrzychody;
      private readonly IEnumerable<vDokument> _Dokumenty;

      /// <summary>
      /// Each property returns its field's reference directly. Callers enumerate the same sequence
      /// the constructor received, and a lazy query behind it runs again on each enumeration.
      /// </summary>
      public IEnumerable<Osoba> Osoby { get { return _Osoby; } }

      public IEnumerable<vOgraniczenie> Ograniczenia { get { return _Ograniczenia; } }

      public IEnumerable<HarmonogramLokaty> HarmonogramyLokat { get { return _HarmonogramyLokat; } }

      public IEnumerable<vOszczednosc> Oszczednosci { get { return _Oszczednosci; } }

      public IEnumerable<vDlug> Dlugi { get { return _Dlugi; } }

      public IEnumerable<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get { return _GrupyKategoriiWydatkow; } }

      public IEnumerable<KategoriaWydatkow> KategorieWydatkow { get { return _KategorieWydatkow; } }

      public IEnumerable<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get { return _GrupyKategoriiPrzychodow; } }

      public IEnumerable<KategoriaPrzychodow> KategoriePrzychodow { get { return _KategoriePrzychodow; } }

      public IEnumerable<MiejsceWydatku> MiejscaWydatkow { get { return _MiejscaWydatkow; } }

      public IEnumerable<MiejscePrzychodu> MiejscaPrzychodow { get { return _MiejscaPrzychodow; } }

      public IEnumerable<vSzacowanyPrzychod> SzacowanePrzychody { get { return _SzacowanePrzychody; } }

      public IEnumerable<vDokument> Dokumenty { get { return _Dokumenty; } }

      /// <summary>
      /// Local and base parameters are interleaved here, and the base call picks its thirty-six
      /// collections by name in its own order. Many parameters share no type with each other, but a
      /// caller must still pass them in this exact positional order.
      /// </summary>
      public DanePowiazaneZGrupaOsob(IEnumerable<Osoba> osoby,
                                    IEnumerable<vWydatek> wydatki, IEnumerable<vPrzychod> przychody, IEnumerable<vPlanowanyWydatek> planowaneWydatki, IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vHistoriaPrzelewowOszczednosci> przelewyMiedzyOszczednosciami, IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow, IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vZlecenieStalePrzelewu> zleceniaStalePrzelewow, IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych, IEnumerable<vZlecenieStaleNadplata> nadplaty, IEnumerable<vLokata> lokaty, IEnumerable<HarmonogramLokaty> harmonogramyLokat, IEnumerable<vHistoriaOperacji> historiaOperacji, IEnumerable<vOgraniczenie> ograniczenia, IEnumerable<vSzacowanyPrzychod> szacowanePrzychody, IEnumerable<vOszczednosc> oszczednosci, IEnumerable<vDlug> dlugi,
                                    IEnumerable<GrupaKategoriaWydatkow> grupyKategoriiWydatkow,
                                    IEnumerable<KategoriaWydatkow> kategorieWydatkow,
                                    IEnumerable<GrupaKategoriaPrzychodow> grupyKategoriiPrzychodow,
                                    IEnumerable<KategoriaPrzychodow> kategoriePrzychodow,
                                    IEnumerable<MiejsceWydatku> miejscaWydatkow,
                                    IEnumerable<MiejscePrzychodu> miejscaPrzychodow,
                                    IEnumerable<vWydarzenie> wydarzenia, IEnumerable<vParagon> paragony, IEnumerable<vParagonPlatnosc> paragonyPlatnosci, IEnumerable<vKorekta> korektyOszczednosci, IEnumerable<vWierzytelnosc> wierzytelnosci, IEnumerable<vWierzytelnoscHistoriaSplaty> historiaSplatWierzytelnosci, IEnumerable<vAktywo> aktywa, IEnumerable<vNieruchomosc> nieruchomosci, IEnumerable<vNieruchomoscInwentarz> nieruchomosciInwentarze, IEnumerable<vNieruchomoscOdczytLicznika> nieruchomosciOdczytyLicznikow, IEnumerable<vNieruchomoscUbezpieczenie> nieruchomosciUbezpieczenia, IEnumerable<vNieruchomoscRemont> nieruchomosciRemonty, IEnumerable<vNieruchomoscPlatnosc> nieruchomosciPlatnosci, IEnumerable<vMojaDowolnaAnaliza> ustawieniaAnaliz, IEnumerable<vOsobaPlatnosc> osobyPlatnosci, IEnumerable<vPojazd> pojazdy, IEnumerable<vPojazdTankowanie> pojazdyTankowania, IEnumerable<vPojazdSerwis> pojazdySerwisy, IEnumerable<vPojazdUbezpieczenie> pojazdyUbezpieczenia, IEnumerable<vPojazdPrzeglad> pojazdyPrzeglady, IEnumerable<vPojazdPlatnosc> pojazdyPlatnosci, IEnumerable<vNotatka> notatki, IEnumerable<vHistoriaImportow> historiaImportow, IEnumerable<vDokument> dokumenty, IEnumerable<vKosz> kosz)
                                       : base(wydatki, przychody, planowaneWydatki, planowanePrzychody, przelewyMiedzyOszczednosciami, zleceniaStaleWydatkow, zleceniaStalePrzychodow, zleceniaStalePrzelewow, historiaZlecenStalych, nadplaty, lokaty, historiaOperacji, wydarzenia, paragony, paragonyPlatnosci, korektyOszczednosci, wierzytelnosci, historiaSplatWierzytelnosci, aktywa, nieruchomosci, nieruchomosciInwentarze, nieruchomosciOdczytyLicznikow, nieruchomosciUbezpieczenia, nieruchomosciRemonty, nieruchomosciPlatnosci, ustawieniaAnaliz, osobyPlatnosci, pojazdy, pojazdyTankowania, pojazdySerwisy, pojazdyUbezpieczenia, pojazdyPrzeglady, pojazdyPlatnosci, notatki, historiaImportow, kosz)
      {
         // The order of these assignments has no effect on the counts; only the order of the Add
         // calls in ilosciWierszyWKolekcjach fixes where each count lands.
         _Osoby = osoby;
         _Ograniczenia = ograniczenia;
         _SzacowanePrzychody = szacowanePrzychody;
         _HarmonogramyLokat = harmonogramyLokat;
         _Oszczednosci = oszczednosci;
         _Dlugi = dlugi;
         _GrupyKategoriiWydatkow = grupyKategoriiWydatkow;
         _KategorieWydatkow = kategorieWydatkow;
         _GrupyKategoriiPrzychodow = grupyKategoriiPrzychodow;
         _KategoriePrzychodow = kategoriePrzychodow;
         _MiejscaWydatkow = miejscaWydatkow;
         _MiejscaPrzychodow = miejscaPrzychodow;
         _Dokumenty = dokumenty;
      }

      /// <summary>
      /// Base entries come first and this override appends thirteen more. With a base list of
      /// length N, the Osoby count is at index N and the Dokumenty count at N+12.
      /// </summary>
      public override List<int> ilosciWierszyWKolekcjach()
      {
         var wynik = base.ilosciWierszyWKolekcjach();
         // A null collection yields 0, the same as an empty one. For example, two Osoba rows and a
         // null Ograniczenia give 2 at index N and 0 at N+1.
         wynik.Add(Osoby != null ? Osoby.Count() : 0);
         wynik.Add(Ograniczenia != null ? Ograniczenia.Count() : 0);
         wynik.Add(SzacowanePrzychody != null ? SzacowanePrzychody.Count() : 0);
         wynik.Add(HarmonogramyLokat != null ? HarmonogramyLokat.Count() : 0);
         // Dlugi is counted before Oszczednosci, the reverse of their field and constructor order.
         // So N+4 holds the Dlugi count and N+5 the Oszczednosci count.
         wynik.Add(Dlugi != null ? Dlugi.Count() : 0);
         wynik.Add(Oszczednosci != null ? Oszczednosci.Count() : 0);
         wynik.Add(GrupyKategoriiWydatkow != null ? GrupyKategoriiWydatkow.Count() : 0);
         wynik.Add(KategorieWydatkow != null ? KategorieWydatkow.Count() : 0);
         wynik.Add(GrupyKategoriiPrzychodow != null ? GrupyKategoriiPrzychodow.Count() : 0);
         wynik.Add(KategoriePrzychodow != null ? KategoriePrzychodow.Count() : 0);
         wynik.Add(MiejscaWydatkow != null ? MiejscaWydatkow.Count() : 0);
         wynik.Add(MiejscaPrzychodow != null ? MiejscaPrzychodow.Count() : 0);
         // Dokumenty is the final entry. Appending a new collection after it leaves earlier
         // indices unchanged, while inserting one earlier shifts every later index.
         wynik.Add(Dokumenty != null ? Dokumenty.Count() : 0);
         return wynik;
      }

   }
}
