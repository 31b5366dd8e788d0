using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dobroczynnosc;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Interfejsy;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Analizy, raporty i wydruk w oknie głównym (FormGlowny z własnym prezenterem) na pliku danych: dwie kategorie
    /// wydatków (Paliwo liczone jako dobroczynność), portfel i cztery wydatki w dwóch miesiącach.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class AnalizyIWydrukTests : PlikDanychZOknemGlownym, IDisposable
    {
        private static readonly DateTime listopad = new DateTime(2026, 11, 10), grudzien = new DateTime(2026, 12, 5);

        public AnalizyIWydrukTests()
        {
            var grupaKategorii = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupaKategorii });
            foreach (var nazwa in new[] { "Pieczywo", "Paliwo" })
                Baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = nazwa, IdGrupaKategoriaWydatkow = grupaKategorii.IdGrupaKategoriaWydatkow,
                    IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, Dobroczynnosc_Uwzglednij = nazwa == "Paliwo",
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = listopad.AddDays(-20),
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
            dodajWydatek("Pieczywo", 100m, listopad);
            dodajWydatek("Pieczywo", 50m, grudzien);
            dodajWydatek("Paliwo", 30m, listopad);
            dodajWydatek("Paliwo", 70m, grudzien);
            PrezenterGlowny.ZapiszDane();
            OtworzOknoGlowne(); // jak program uruchomiony na nowo: użytkownik zalogowany od nowa
        }

        private void dodajWydatek(string kategoria, decimal kwota, DateTime data)
        {
            var widok = WidokTestowy.Utworz<IOknoDodajWydatekView>();
            using (var dodaj = new OknoDodajWydatekPrezenter(widok, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny, (vWydatek)null))
            {
                widok.KategoriaWydatkow = widok.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                widok.Kwota = kwota;
                widok.DataDodania = data;
                PrezenterGlowny.DodajWydatek(widok, TypWydatku.Normalny);
            }
        }

        private readonly Form forma = new Form();

        /// <summary>Jak strona okna głównego: zakładka na formie, a po pokazaniu ustawia swoje kontrolki.</summary>
        private T pokaz<T>(T zakladka) where T : Control, BeltaNix.FinanseDomowe2.Kontrolki.IZakladka
        {
            zakladka.Dock = DockStyle.Fill;
            forma.Controls.Add(zakladka);
            forma.Show();
            Application.DoEvents();
            zakladka.UstawKontrolkiNaZakladce();
            Application.DoEvents();
            return zakladka;
        }

        private static T pole<T>(object obiekt, string nazwa) where T : class
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var f = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(obiekt) as T;
            }
            return null;
        }

        [Fact]
        public void DobroczynnoscPokazujeRaportPoOtwarciuAFormaSieZamyka()
        {
            var zakladka = pokaz(new ZakladkaAnalizaDobroczynnosc { Dane = WidokGlowny });
            var raport = pole<Dobroczynnosc>(zakladka, "dobroczynnosc").DaneDoRaportu;
            Assert.Equal(new[] { 70m, 30m }, raport.Select(r => r.KwotaWydatkow));

            forma.Close();
            Assert.True(forma.IsDisposed, "forma z zakładką Dobroczynność nie zamknęła się");
        }

        public new void Dispose()
        {
            forma.Dispose();
            base.Dispose();
        }
    }
}
