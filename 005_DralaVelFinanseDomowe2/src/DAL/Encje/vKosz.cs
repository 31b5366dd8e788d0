/*
 * Creates recycle-bin records for deleted entities and adds display data to them. UtworzInstancje
 * copies the entity's type, id, description and JSON form, plus the logged-in user's ids and
 * names, into a new record. The extra properties raise change notifications only when their value
 * actually changes. EncjaPowiazana rebuilds the linked entity from the stored record against the
 * full data set.
 */
using System;
using System.Text;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vKosz : Kosz
    {
        /// <summary>
        /// Needs zalogowanyUzytkownik.GrupaOsob to be non-null, because its NazwaGrupy is read. The
        /// new record is marked as added.
        /// </summary>
        public static vKosz UtworzInstancje(IKosz encjaDoKosza, bool usunNaZawsze, Uzytkownik zalogowanyUzytkownik)
        {
            vKosz v = new vKosz()
            {
                IdOsoba = zalogowanyUzytkownik.IdOsoba,
                IdGrupaOsob = zalogowanyUzytkownik.IdGrupaOsob,
                TypEncji = encjaDoKosza.TypEncji,
                GuidEncji = encjaDoKosza.Id,
                OpisEncji = encjaDoKosza.OpisEncji,
                Encja = encjaDoKosza.ToJson(),
                DataDodania = DateTime.Now,
                UsunietoNaZawsze = usunNaZawsze,
                DataModyfikacji = DateTime.UtcNow,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                OsobaNazwaWyswietlana = zalogowanyUzytkownik.NazwaWyswietlana,
                NazwaGrupyOsob = zalogowanyUzytkownik.GrupaOsob.NazwaGrupy,
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
            return v;
        }

        int _IdGrupaOsob;
        /// <summary>
        /// Setting the same value again does nothing and raises no notification.
        /// </summary>
        public int IdGrupaOsob { get { return _IdGrupaOsob; } set { if (_IdGrupaOsob != value) { _IdGrupaOsob = value; onPropertyChanged(nameof(IdGrupaOsob)); } } }

        string _OsobaNazwaWyswietlana;
        public string OsobaNazwaWyswietlana { get { return _OsobaNazwaWyswietlana; } set { if (_OsobaNazwaWyswietlana != value) { _OsobaNazwaWyswietlana = value; onPropertyChanged(nameof(OsobaNazwaWyswietlana)); } } }
        
        string _NazwaGrupyOsob;
        public string NazwaGrupyOsob { get { return _NazwaGrupyOsob; } set { if (_NazwaGrupyOsob != value) { _NazwaGrupyOsob = value; onPropertyChanged(nameof(NazwaGrupyOsob)); } } }


        string _TypEncjiString;
        public string TypEncjiString
        {
            get
            {
                // The translation is computed on first read and kept, so later changes to TypEncji
                // do not refresh it.
                if (_TypEncjiString == null)
                    _TypEncjiString = Tlumaczenia.TypEncji.GetString(TypEncji.ToString());
                return _TypEncjiString;
            }
        }
        

        public Encja EncjaPowiazana(IOknoGlowneView wszystkieDane)
        {
            var k = Deserializuj();
            // If Deserializuj returns null, this returns null instead of throwing.
            if (k == null)
                return null;
            Encja en = k.Encja(wszystkieDane);
            return en;
        }
    }
}
