/*
 * Converts a standing income order between the local database entity and a JSON form used for
 * synchronization. The second constructor copies the fields of a ZlecenieStalePrzychod. It
 * replaces each local integer foreign key with the GUID of the referenced record, found in the
 * lists exposed by IOknoGlowneView, and stores that record's display name alongside it. Encja goes
 * the other way: it resolves the GUIDs back to local integer ids against the same lists and builds
 * a vZlecenieStalePrzychod, using fallback values where a lookup fails. FromJson rebuilds an
 * instance from JSON text, and both directions need wszystkieDane to hold the loaded lists.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
  public class ZlecenieStalePrzychodSync : EncjaBazowa
  {

    public override TypEncji TypEncji { get { return DralaVel.FinanseDomowe2.TypEncji.ZlecenieStalePrzychodow; } }
    /// <summary>
    /// Returns a format string, not finished text: the {0} placeholder is kept for the caller, so
    /// Nazwa "Pensja" gives "{0} 'Pensja'".
    /// </summary>
    public override string OpisEncji { get { return "{0} '" + this.Nazwa + "'"; } }

    /// <summary>
    /// Serialized under the key "IdKategorii" and holds the category's GUID rather than its local
    /// integer id.
    /// </summary>
    [JsonProperty("IdKategorii")]
    public string IdKategoriaPrzychodow { get; set; }

    /// <summary>
    /// Display-only fields marked JsonIgnore are filled by the copying constructor but never
    /// serialized, so after FromJson they stay null.
    /// </summary>
    [JsonIgnore]
    public string NazwaKategorii { get; set; }

    public string IdOszczednosc { get; set; }

    [JsonIgnore]
    public string NazwaOszczednosci { get; set; }

    [JsonIgnore]
    public string WalutaSkrot { get; set; }

    public string IdOsoba { get; set; }

    [JsonIgnore]
    public string NazwaOsoby { get; set; }

    /// <summary>
    /// Serialized as "IdMiejsce"; it is null when the order has no income place or the place was
    /// not found locally.
    /// </summary>
    [JsonProperty("IdMiejsce")]
    public string IdMiejscePrzychodow { get; set; }

    [JsonIgnore]
    public string NazwaMiejscaPrzychodow { get; set; }

    public string Nazwa { get; set; }

    public decimal Kwota { get; set; }

    /// <summary>
    /// Enum values travel as plain ints; Encja casts them back to Czestotliwosc and
    /// TypZleceniaStalego.
    /// </summary>
    public int Czestotliwosc { get; set; }

    public int TypZleceniaStalego { get; set; }

    public DateTime DataRozpoczecia { get; set; }

    public DateTime? DataZakonczenia { get; set; }

    public int? LiczbaPowtorzenZleceniaStalego { get; set; }

    public bool Aktywne { get; set; }
    public string Komentarz { get; set; }
    public string NumerTransakcji { get; set; }

    public bool WykluczZAnaliz { get; set; }

    public bool AktualizujAutomatycznieOszczednosc { get; set; }

    public int? DzienOkresuRozliczeniowego { get; set; }

    /// <summary>
    /// The generic extra columns use short JSON keys, KS1 to KS8 for strings and KF1 to KF8 for
    /// decimals, to keep the payload compact.
    /// </summary>
    [JsonProperty("KS1")]
    public string KolumnaString1 { get; set; }
    [JsonProperty("KS2")]
    public string KolumnaString2 { get; set; }
    [JsonProperty("KS3")]
    public string KolumnaString3 { get; set; }
    [JsonProperty("KS4")]
    public string KolumnaString4 { get; set; }
    [JsonProperty("KS5")]
    public string KolumnaString5 { get; set; }
    [JsonProperty("KS6")]
    public string KolumnaString6 { get; set; }
    [JsonProperty("KS7")]
    public string KolumnaString7 { get; set; }
    [JsonProperty("KS8")]
    public string KolumnaString8 { get; set; }
    [JsonProperty("KF1")]
    public decimal? KolumnaFloat1 { get; set; }
    [JsonProperty("KF2")]
    public decimal? KolumnaFloat2 { get; set; }
    [JsonProperty("KF3")]
    public decimal? KolumnaFloat3 { get; set; }
    [JsonProperty("KF4")]
    public decimal? KolumnaFloat4 { get; set; }
    [JsonProperty("KF5")]
    public decimal? KolumnaFloat5 { get; set; }
    [JsonProperty("KF6")]
    public decimal? KolumnaFloat6 { get; set; }
    [JsonProperty("KF7")]
    public decimal? KolumnaFloat7 { get; set; }
    [JsonProperty("KF8")]
    public decimal? KolumnaFloat8 { get; set; }

    public string Tagi { get; set; }

    public ZlecenieStalePrzychodSync()
      :base()
    {

    }

    /// <summary>
    /// Builds the sync form of an existing order; wszystkieDane supplies the lists used to turn
    /// local ids into GUIDs.
    /// </summary>
    public ZlecenieStalePrzychodSync(ZlecenieStalePrzychod zlecenie, IOknoGlowneView wszystkieDane)
      : this()
    {
      // The synced record is keyed by the entity's GUID, which is what Encja writes back as GUID.
      this.Id = zlecenie.GUID;

      this.Nazwa = zlecenie.Nazwa;
      this.Kwota = zlecenie.Kwota;
      this.Czestotliwosc = (int)zlecenie.Czestotliwosc;
      this.TypZleceniaStalego = (int)zlecenie.TypZleceniaStalego;
      this.DataRozpoczecia = zlecenie.DataRozpoczecia;
      this.DataZakonczenia = zlecenie.DataZakonczenia;
      this.LiczbaPowtorzenZleceniaStalego = zlecenie.LiczbaPowtorzenZleceniaStalego;
      this.Aktywne = zlecenie.Aktywne;
      this.Komentarz = zlecenie.Komentarz;
      this.NumerTransakcji = zlecenie.NumerTransakcji;
      this.WykluczZAnaliz = zlecenie.WykluczZAnaliz;
      this.AktualizujAutomatycznieOszczednosc = zlecenie.AktualizujAutomatycznieOszczednosc;
      this.DzienOkresuRozliczeniowego = zlecenie.DzienOkresuRozliczeniowego;

      this.KolumnaString1 = zlecenie.KolumnaString1;
      this.KolumnaString2 = zlecenie.KolumnaString2;
      this.KolumnaString3 = zlecenie.KolumnaString3;
      this.KolumnaString4 = zlecenie.KolumnaString4;
      this.KolumnaString5 = zlecenie.KolumnaString5;
      this.KolumnaString6 = zlecenie.KolumnaString6;
      this.KolumnaString7 = zlecenie.KolumnaString7;
      this.KolumnaString8 = zlecenie.KolumnaString8;
      this.KolumnaFloat1 = zlecenie.KolumnaFloat1;
      this.KolumnaFloat2 = zlecenie.KolumnaFloat2;
      this.KolumnaFloat3 = zlecenie.KolumnaFloat3;
      this.KolumnaFloat4 = zlecenie.KolumnaFloat4;
      this.KolumnaFloat5 = zlecenie.KolumnaFloat5;
      this.KolumnaFloat6 = zlecenie.KolumnaFloat6;
      this.KolumnaFloat7 = zlecenie.KolumnaFloat7;
      this.KolumnaFloat8 = zlecenie.KolumnaFloat8;
      this.Tagi = zlecenie.Tagi;
      // DataModyfikacji is copied from the entity, and Encja restores it unchanged.
      this.DataModyfikacji = zlecenie.DataModyfikacji;

      // Category, person and savings results are dereferenced without a null check, so each
      // referenced record must be present in the loaded lists or this constructor throws.
      var tmpKategoriaPrzychodow = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.IdKategoriaPrzychodow == zlecenie.IdKategoriaPrzychodow);
      this.IdKategoriaPrzychodow = tmpKategoriaPrzychodow.GUID;
      this.NazwaKategorii = tmpKategoriaPrzychodow.NazwaKategorii;

      var tmpOsoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == zlecenie.IdOsoba);
      this.IdOsoba = tmpOsoba.GUID;
      this.NazwaOsoby = tmpOsoba.NazwaWyswietlana;

      // WalutaSkrot is taken from the savings record, since the order itself does not carry a
      // currency here.
      var tmpOszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenie.IdOszczednosc);
      this.IdOszczednosc = tmpOszczednosc.GUID;
      this.NazwaOszczednosci = tmpOszczednosc.Nazwa;
      this.WalutaSkrot = tmpOszczednosc.WalutaSkrot;

      // The income place is optional: with no match, both the GUID and the name become null
      // through the null-conditional access.
      var tmpMiejscePrzychodu = wszystkieDane.MiejscaPrzychodow.FirstOrDefault(f => f.IdMiejscePrzychodu == zlecenie.IdMiejscePrzychodow);
      this.IdMiejscePrzychodow = tmpMiejscePrzychodu?.GUID;
      this.NazwaMiejscaPrzychodow = tmpMiejscePrzychodu?.Nazwa;
    }

    /// <summary>
    /// Resolves each stored GUID to the local record with the same GUID; a null or unknown GUID
    /// yields no match, and the initializer below substitutes fallbacks.
    /// </summary>
    public override Encja Encja(IOknoGlowneView wszystkieDane)
    {
      var tmpKategoriaPrzychodow = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.GUID == this.IdKategoriaPrzychodow);

      var tmpOsoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);

      var tmpOszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednosc);
      // An unknown savings GUID falls back to the default income savings from OszczednosciHelper;
      // the initializer still treats tmpOszczednosc as possibly null.
      if (tmpOszczednosc == null)
        tmpOszczednosc = Helpery.OszczednosciHelper.ZwrocDomyslnaOszczednoscDoPrzychodow(wszystkieDane);

      var tmpMiejscePrzychodu = wszystkieDane.MiejscaPrzychodow.FirstOrDefault(f => f.GUID == this.IdMiejscePrzychodow);

      // Fallbacks when a lookup is null: the category id becomes -1 with weight 0, the person
      // becomes the logged-in user, the savings id becomes -1 with currency data from Waluty[0],
      // and the place becomes a null int. IdGrupaOsob always comes from the logged-in user,
      // whatever the person resolves to.
      return new vZlecenieStalePrzychod()
      {
        GUID = this.Id,
        Nazwa = this.Nazwa,
        Kwota = this.Kwota,
        Czestotliwosc = (Czestotliwosc)this.Czestotliwosc,
        TypZleceniaStalego = (TypZleceniaStalego)this.TypZleceniaStalego,
        DataRozpoczecia = this.DataRozpoczecia,
        DataZakonczenia = this.DataZakonczenia,
        LiczbaPowtorzenZleceniaStalego = this.LiczbaPowtorzenZleceniaStalego,
        Aktywne = this.Aktywne,
        Komentarz = this.Komentarz,
        NumerTransakcji = this.NumerTransakcji,
        WykluczZAnaliz = this.WykluczZAnaliz,
        AktualizujAutomatycznieOszczednosc = this.AktualizujAutomatycznieOszczednosc,
        DzienOkresuRozliczeniowego = this.DzienOkresuRozliczeniowego,

        KolumnaString1 = this.KolumnaString1,
        KolumnaString2 = this.KolumnaString2,
        KolumnaString3 = this.KolumnaString3,
        KolumnaString4 = this.KolumnaString4,
        KolumnaString5 = this.KolumnaString5,
        KolumnaString6 = this.KolumnaString6,
        KolumnaString7 = this.KolumnaString7,
        KolumnaString8 = this.KolumnaString8,
        KolumnaFloat1 = this.KolumnaFloat1,
        KolumnaFloat2 = this.KolumnaFloat2,
        KolumnaFloat3 = this.KolumnaFloat3,
        KolumnaFloat4 = this.KolumnaFloat4,
        KolumnaFloat5 = this.KolumnaFloat5,
        KolumnaFloat6 = this.KolumnaFloat6,
        KolumnaFloat7 = this.KolumnaFloat7,
        KolumnaFloat8 = this.KolumnaFloat8,
        Tagi = this.Tagi,
        DataModyfikacji = this.DataModyfikacji,

        IdKategoriaPrzychodow = (tmpKategoriaPrzychodow != null ? tmpKategoriaPrzychodow.IdKategoriaPrzychodow : -1),
        NazwaKategorii = (tmpKategoriaPrzychodow != null ? tmpKategoriaPrzychodow.NazwaKategorii : null),
        WagaKategorii = (tmpKategoriaPrzychodow != null ? tmpKategoriaPrzychodow.Waga : 0),

        IdOsoba = (tmpOsoba != null ? tmpOsoba.IdOsoba : wszystkieDane.ZalogowanyUzytkownik.IdOsoba),
        OsobaNazwaWyswietlana = (tmpOsoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana),
        IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

        IdOszczednosc = (tmpOszczednosc != null ? tmpOszczednosc.IdOszczednosc : -1),
        NazwaOszczednosci = (tmpOszczednosc != null ? tmpOszczednosc.Nazwa : null),
        IdWaluta = (tmpOszczednosc != null ? tmpOszczednosc.IdWaluta : wszystkieDane.Waluty[0].IdWaluta),
        WalutaSkrot = (tmpOszczednosc?.WalutaSkrot ?? wszystkieDane.Waluty[0].Skrot),
        NazwaKultury = (tmpOszczednosc?.NazwaKultury ?? wszystkieDane.Waluty[0].NazwaKultury),

        IdMiejscePrzychodow = (tmpMiejscePrzychodu != null ? tmpMiejscePrzychodu.IdMiejscePrzychodu : (int?)null),
        NazwaMiejscaPrzychodow = (tmpMiejscePrzychodu != null ? tmpMiejscePrzychodu.Nazwa : null)
      };
    }

    /// <summary>
    /// Delegates to the base class's generic DeserializeFromJson; the JsonIgnore name fields are
    /// not restored and stay null.
    /// </summary>
    public static ZlecenieStalePrzychodSync FromJson(string json)
    {
      return DeserializeFromJson<ZlecenieStalePrzychodSync>(json);
    }
  }
}
