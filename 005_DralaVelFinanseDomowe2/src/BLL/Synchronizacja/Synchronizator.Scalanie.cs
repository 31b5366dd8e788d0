using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class Synchronizator
    {
        /// <summary>
        /// Scala dane odebrane z innego urządzenia z plikiem danych i listami okna głównego, w jednej
        /// transakcji. Rekordy łączy GUID: nieznany jest dodawany, znany zmieniany tylko wtedy, gdy
        /// odebrany był modyfikowany później. Najpierw grupy, kategorie i miejsca, do których odwołują
        /// się płatności. Zwraca liczbę dodanych i zmienionych rekordów.
        /// </summary>
        private int scalDane(DaneDoSynchronizacji odebrane)
        {
            var baza = _bazaDanych;
            var dane = _wszystkieDane;
            int zmiany = 0;

            baza.BeginTran();
            try
            {
                zmiany += scal(odebrane.GrupyKategoriiWydatkow, dane.GrupyKategoriiWydatkow,
                    n => baza.InsertGrupaKategoriaWydatkow(n, false),
                    (n, s) => { n.IdGrupaKategoriaWydatkow = s.IdGrupaKategoriaWydatkow; baza.UpdateGrupaKategoriaWydatkow(n); });
                zmiany += scal(odebrane.GrupyKategoriiPrzychodow, dane.GrupyKategoriiPrzychodow,
                    n => baza.InsertGrupaKategoriaPrzychodow(n, false),
                    (n, s) => { n.IdGrupaKategoriaPrzychodow = s.IdGrupaKategoriaPrzychodow; baza.UpdateGrupaKategoriaPrzychodow(n); });
                zmiany += scal(odebrane.KategorieWydatkow, dane.KategorieWydatkow,
                    baza.InsertKategoriaWydatkow,
                    (n, s) => { n.IdKategoriaWydatkow = s.IdKategoriaWydatkow; baza.UpdateKategoriaWydatkow(n); });
                zmiany += scal(odebrane.KategoriePrzychodow, dane.KategoriePrzychodow,
                    baza.InsertKategoriaPrzychodow,
                    (n, s) => { n.IdKategoriaPrzychodow = s.IdKategoriaPrzychodow; baza.UpdateKategoriaPrzychodow(n); });
                zmiany += scal(odebrane.MiejscaWydatkow, dane.MiejscaWydatkow,
                    baza.InsertMiejsceWydatku,
                    (n, s) => { n.IdMiejsceWydatku = s.IdMiejsceWydatku; baza.UpdateMiejsceWydatku(n); });
                zmiany += scal(odebrane.MiejscaPrzychodow, dane.MiejscaPrzychodow,
                    baza.InsertMiejscePrzychodu,
                    (n, s) => { n.IdMiejscePrzychodu = s.IdMiejscePrzychodu; baza.UpdateMiejscePrzychodu(n); });
                zmiany += scal(odebrane.Paragony, dane.Paragony,
                    baza.InsertParagon,
                    (n, s) => { n.IdParagon = s.IdParagon; baza.UpdateParagon(n); });
                zmiany += scal(odebrane.Wydatki, dane.vWydatki,
                    baza.InsertWydatek,
                    (n, s) => { n.IdWydatek = s.IdWydatek; baza.UpdateWydatek(n); });
                zmiany += scal(odebrane.Przychody, dane.vPrzychody,
                    baza.InsertPrzychod,
                    (n, s) => { n.IdPrzychod = s.IdPrzychod; baza.UpdatePrzychod(n); });
                zmiany += scal(odebrane.Notatki, dane.Notatki,
                    baza.InsertNotatka,
                    (n, s) => { n.IdNotatka = s.IdNotatka; baza.UpdateNotatka(n); });
            }
            finally
            {
                baza.EndTran();
            }
            return zmiany;
        }

        /// <summary>
        /// Jeden rodzaj rekordów: dodaj(nowy) zapisuje nowy rekord, zmien(nowy, stary) przepisuje
        /// na odebrany rekord identyfikator lokalnego i zapisuje go w jego miejsce.
        /// </summary>
        private int scal<TLokalna>(IEnumerable<EncjaBazowa> odebrane, BindingList<TLokalna> lokalne,
            Action<TLokalna> dodaj, Action<TLokalna, TLokalna> zmien) where TLokalna : Encja
        {
            if (odebrane == null || lokalne == null)
                return 0;

            int zmiany = 0;
            foreach (var encjaSync in odebrane)
            {
                var nowa = encjaSync.Encja(_wszystkieDane) as TLokalna;
                if (nowa == null)
                    continue;

                var stara = lokalne.FirstOrDefault(l => l.GUID == encjaSync.Id);
                if (stara == null)
                {
                    nowa.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                    dodaj(nowa);
                    lokalne.Add(nowa);
                }
                else if ((encjaSync.DataModyfikacji ?? DateTime.MinValue) > (stara.DataModyfikacji ?? DateTime.MinValue))
                {
                    nowa.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
                    zmien(nowa, stara);
                    lokalne[lokalne.IndexOf(stara)] = nowa;
                }
                else
                    continue;
                zmiany++;
            }
            return zmiany;
        }
    }
}
