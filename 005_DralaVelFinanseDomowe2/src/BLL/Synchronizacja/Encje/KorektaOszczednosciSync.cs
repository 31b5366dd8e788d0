/*
 * Converts a savings correction between the DAL.Encje.Korekta record and a JSON sync form. The
 * constructor copies the amounts and dates and swaps the local ids of the person and the savings
 * for their GUIDs through IOknoGlowneView. It keeps the currency as its integer id. When
 * OknoGlownePrezenter.PobierzHistorieDlaEncji returns history rows, it also takes the balance from
 * the first one. Encja maps the GUIDs back to local ids in a new Korekta; the balance is sent in
 * the JSON but not written back.
 */
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class KorektaOszczednosciSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.KorektaOszczednosci;

        /// <summary>
        /// Doubled braces keep literal {0} and {1} placeholders. With savings Konto, a correction
        /// of 12.50 and the symbol zł, the text is {0} 'Konto'&lt;br&gt;{1}: 12.50zł, with the
        /// number formatted in the current culture.
        /// </summary>
        public override string OpisEncji => string.Format("{{0}} '{0}'<br>{{1}}: {1}{2}", NazwaOszczednosci, WielkoscKorekty, WalutaSkrot);

        public string IdOszczednosc { get; set; }
        /// <summary>
        /// The JsonIgnore names are set only by the mapping constructor and are not carried in the
        /// JSON.
        /// </summary>
        [JsonIgnore] public string NazwaOszczednosci { get; set; }
        public int IdWaluta { get; set; }
        [JsonIgnore] public string WalutaNazwaKultury { get; set; }
        [JsonIgnore] public string WalutaSkrot { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore] public string NazwaOsoby { get; set; }
        public decimal WielkoscKorekty { get; set; }
        public DateTime DataDodania { get; set; }
        public string Komentarz { get; set; }
        /// <summary>
        /// Copied unchanged in both directions, like WielkoscKorekty.
        /// </summary>
        public decimal KwotaPrzedKorekta { get; set; }
        /// <summary>
        /// Appears in JSON as Saldo; it is null when the correction has no history rows, and Encja
        /// does not use it.
        /// </summary>
        [JsonProperty("Saldo")] public decimal? HistoriaOperacjiSaldo { get; set; }

        public KorektaOszczednosciSync()
        {

        }

        public KorektaOszczednosciSync(DAL.Encje.Korekta korekta, IOknoGlowneView wszystkieDane) : this()
        {
            // The correction's GUID becomes the sync Id.
            Id = korekta.GUID;
            WielkoscKorekty = korekta.WielkoscKorekty;
            DataDodania = korekta.DataDodania;
            Komentarz = korekta.Komentarz;
            KwotaPrzedKorekta = korekta.KwotaPrzedKorekta;
            DataModyfikacji = korekta.DataModyfikacji;

            // The person and the savings are matched on local integer ids; their GUIDs and names
            // are stored.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == korekta.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == korekta.IdOszczednosc);
            IdOszczednosc = oszczednosc.GUID;
            NazwaOszczednosci = oszczednosc.Nazwa;

            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == korekta.IdWaluta);
            IdWaluta = waluta.IdWaluta;
            WalutaNazwaKultury = waluta.NazwaKultury;
            WalutaSkrot = waluta.Skrot;

            // Only the first row's Saldo is taken; an empty list leaves HistoriaOperacjiSaldo
            // null.
            var historiaOperacji = OknoGlownePrezenter.PobierzHistorieDlaEncji(korekta, wszystkieDane);
            if (historiaOperacji.Count > 0)
                HistoriaOperacjiSaldo = historiaOperacji[0].Saldo;
        }

        /// <summary>
        /// Savings with no local match become -1; an unknown person falls back to the signed-in
        /// user.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // The reverse lookups go by GUID; a missing match is null and reaches the fallbacks in
            // the initializer.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            return new DAL.Encje.Korekta()
            {
                GUID = Id,
                WielkoscKorekty = WielkoscKorekty,
                DataDodania = DataDodania,
                Komentarz = Komentarz,
                KwotaPrzedKorekta = KwotaPrzedKorekta,
                DataModyfikacji = DataModyfikacji,
                IdWaluta = IdWaluta,
                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                IdOszczednosc = oszczednosc?.IdOszczednosc ?? -1
            };
        }

        /// <summary>
        /// Delegates to the generic base deserializer for this type.
        /// </summary>
        public static KorektaOszczednosciSync FromJson(string json)
        {
            return DeserializeFromJson<KorektaOszczednosciSync>(json);
        }
    }
}
