/*
 * Maps a note between its local database form and the JSON form used for synchronization, where
 * the owning person is named by GUID instead of the local key. The constructor finds that person
 * in IOknoGlowneView.Osoby by key, Encja finds it by GUID and builds a vNotatka, and FromJson
 * rebuilds an instance from JSON.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class NotatkaSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.Notatka;

        /// <summary>
        /// The doubled braces leave a literal {0} for a later format call, so for Tytul "Zakupy"
        /// the value is "{0} 'Zakupy'".
        /// </summary>
        public override string OpisEncji => $"{{0}} '{Tytul}'";
        public string IdOsoba { get; set; }

        /// <summary>
        /// Display-only name, filled by the mapping constructor and left out of the JSON.
        /// </summary>
        [JsonIgnore] public string NazwaOsoby { get; set; }
        public string Tresc { get; set; }
        public Boolean Prywatna { get; set; }
        public Boolean TylkoDoOdczytuDlaInnych { get; set; }
        public DateTime DataDodania { get; set; }
        public Boolean PokazWTerminarzu { get; set; }
        public DateTime? DataDoTerminarza { get; set; }
        public Boolean InformujGdyData { get; set; }
        public string Tytul { get; set; }

        public NotatkaSync()
        {
        }

        /// <summary>
        /// Precondition: the person with notatka.IdOsoba must be in Osoby, because the lookup
        /// result is dereferenced without a null check.
        /// </summary>
        public NotatkaSync(Notatka notatka, IOknoGlowneView wszystkieDane) : this()
        {
            Id = notatka.GUID;
            Tresc = notatka.Tresc;
            Prywatna = notatka.Prywatna;
            TylkoDoOdczytuDlaInnych = notatka.TylkoDoOdczytuDlaInnych;
            DataDodania = notatka.DataDodania;
            PokazWTerminarzu = notatka.PokazWTerminarzu;
            DataDoTerminarza = notatka.DataDoTerminarza;
            InformujGdyData = notatka.InformujGdyData;
            Tytul = notatka.Tytul;
            DataModyfikacji = notatka.DataModyfikacji;


            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == notatka.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;
        }

        /// <summary>
        /// An unknown person GUID sets IdOsoba to the logged-in user's id, but
        /// OsobaNazwaWyswietlana stays null because the name has no fallback here. Unlike the other
        /// sync classes, no group id is set.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var osobaNadrz = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            return new vNotatka
            {
                GUID = Id,
                Tresc = Tresc,
                Prywatna = Prywatna,
                TylkoDoOdczytuDlaInnych = TylkoDoOdczytuDlaInnych,
                DataDodania = DataDodania,
                PokazWTerminarzu = PokazWTerminarzu,
                DataDoTerminarza = DataDoTerminarza,
                InformujGdyData = InformujGdyData,
                Tytul = Tytul,
                DataModyfikacji = DataModyfikacji,
                IdOsoba = osobaNadrz?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osobaNadrz?.NazwaWyswietlana
            };
        }

        /// <summary>
        /// The new modifier hides the base FromJson so a call through this class returns a
        /// NotatkaSync.
        /// </summary>
        public new static NotatkaSync FromJson(string json)
        {
            return DeserializeFromJson<NotatkaSync>(json);
        }
    }

}
