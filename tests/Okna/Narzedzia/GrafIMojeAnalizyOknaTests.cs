/*
 * Tests the graph configuration window and the analysis settings copy. One test checks the graph
 * window stays open after its OK button. Another runs the graph presenter against a temporary
 * folder and checks the data and start files it writes. The last copies a saved analysis setting
 * to a second person through private FormMojeAnalizy methods, deletes the original and saves,
 * leaving one setting owned by that person.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Gource;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Narzedzia
{
    /// <summary>
    /// Okna narzędzi: graf wydatków i przychodów (Gource) oraz moje analizy.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class GrafIMojeAnalizyOknaTests : PlikDanychZOknemGlownym
    {
        [Fact]
        public void OknoGrafuZostajeOtwartePoWyswietl()
        {
            using (var okno = new FormKonfiguracjaGource(Baza, Uzytkownik, new DaneDoGource(null, null, null, null)))
            {
                // The timer fires a second after Shown and records whether the window is still
                // visible before closing it, which ends ShowDialog.
                bool otwartePoWyswietl = false;
                var zegar = new Timer { Interval = 1000 };
                zegar.Tick += (s, e) => { zegar.Stop(); otwartePoWyswietl = okno.Visible; okno.Close(); };
                okno.Shown += (s, e) =>
                {
                    // The timer is started before the click, so it runs even if the OK handler
                    // blocks in a modal loop.
                    zegar.Start();
                    // bez operacji nic nie jest uruchamiane; okno zostaje, by pokazać stan
                    Przycisk(okno, "btn_OK").PerformClick();
                };
                okno.ShowDialog();
                zegar.Dispose();
                Assert.True(otwartePoWyswietl);
            }
        }

        [Fact]
        public void GrafZapisujeWydatkiWFormacieGource()
        {
            // moduł wizualizacji jest już w katalogu programu, więc nic nie jest pobierane
            var katalog = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "wizualizacja")).FullName;
            foreach (var plik in new[] { "gource.exe", "start.bat", "Dane.txt" })
                File.WriteAllText(Path.Combine(katalog, plik), "");
            var data = new DateTime(2026, 12, 13);
            var wydatki = new[]
            {
                new vWydatek { Kwota = 320, DataDodania = data.AddDays(1), OsobaNazwaWyswietlana = "Jan", KategoriaWydatkowNazwaGrupy = "Jedzenie", NazwaKategorii = "Owoce", WalutaSkrot = "PLN" },
                new vWydatek { Kwota = 45, DataDodania = data, OsobaNazwaWyswietlana = "Ewa", KategoriaWydatkowNazwaGrupy = "Jedzenie", NazwaKategorii = "Pieczywo", WalutaSkrot = "PLN" },
            };
            // The program path is placed beside the wizualizacja folder, the folder the assertions
            // read.
            var widok = WidokTestowy.Utworz<IOknoKonfiguracjaGourceView>(new Dictionary<string, object>
                { { nameof(IOknoKonfiguracjaGourceView.SciezkaProgramu), Path.Combine(Path.GetDirectoryName(katalog), "FinanseDomowe2.exe") } });
            // The expenses are passed in reverse date order to show that the output is sorted by
            // date.
            using (var prezenter = new OknoKonfiguracjaGourcePrezenter(widok, Baza, Uzytkownik, new DaneDoGource(null, null, wydatki, null), WidokTestowy.Utworz<IPasekPostepu>()))
            {
                widok.Konfiguracja.GrupujWalute = true;
                // A value of 25 appears as -s 0.25 in start.bat, so the setting is written divided
                // by 100.
                widok.Konfiguracja.SecondsPerDay = 25;
                // start.bat uruchamia program poza Windows przez xdg-open, którego tu może nie być
                Record.Exception(() => prezenter.WyswietlGraf());
            }
            // linia na operację, według daty: czas|osoba|M|waluta/grupa/kategoria/kwota|kolor kwoty
            Assert.Equal(new[]
            {
                $"1797120000|Ewa|M|PLN/Jedzenie/Pieczywo/{wydatki[1].KwotaWyswietlana}|00FCFF",
                $"1797206400|Jan|M|PLN/Jedzenie/Owoce/{wydatki[0].KwotaWyswietlana}|FFFC00",
            }, File.ReadAllLines(Path.Combine(katalog, "Dane.txt")));
            Assert.Contains("gource -title \"www.budzetdomowy.example\" -s 0.25 -logo logo.jpg -a 0.1", File.ReadAllText(Path.Combine(katalog, "start.bat")));
        }

        [Fact]
        public void UstawienieAnalizySkopiowaneDoDrugiejOsobyAOryginalUsuniety()
        {
            // A second person in the same group gives the copy a target.
            Baza.InsertOsobaDoGrupyOsob(new Osoba { Imie = "Ewa", Nazwisko = "Nowak", NazwaWyswietlana = "Ewa Nowak", Haslo = "-",
                DataDodania = Teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz }, Grupa.IdGrupaOsob);
            Baza.InsertMojaDowolnaAnaliza(new MojaDowolnaAnaliza { IdOsoba = Uzytkownik.IdOsoba, NazwaAnalizy = "Wydatki wg kategorii", Kategoria = "Wydatki",
                NazwaKlasy = "Wydatki", DaneZserializowane = "<dane/>", DataDodania = Teraz, DataModyfikacji = Teraz, GUID = Encja.GetNewGuid() });
            OtworzOknoGlowne();
            // Single holds because exactly one analysis was inserted before the main window
            // loaded.
            var analiza = WidokGlowny.UstawieniaDowolnychAnaliz.Single();
            int idEwy;
            using (var mojeAnalizy = new FormMojeAnalizy(Baza, WidokGlowny))
            using (var okno = new FormKopiujUstawienieAnaliz(Baza, Uzytkownik, analiza))
            {
                // bez wybranej osoby kopia jest odmawiana
                Assert.NotNull(SprawdzenieOkna(okno));
                var osoba = (LookUpEdit)okno.Controls.Find("lookUpEditOsoba", true)[0];
                // The person is picked from the lookup's own data source, so it is the object the
                // editor expects.
                osoba.EditValue = ((IEnumerable<Osoba>)osoba.Properties.DataSource).Single(o => o.Imie == "Ewa");
                Assert.Null(SprawdzenieOkna(okno));
                // The target Id is read from the window after selection and compared with the file
                // below.
                idEwy = okno.Osoba.IdOsoba;
                // The copy is made from the filled window first, and only then is the original
                // removed. The copy keeps the name and serialized data.
                Metoda("kopiujUstawieniaAnaliz").Invoke(mojeAnalizy, new object[] { okno });
                Metoda("usunUstawienie").Invoke(mojeAnalizy, new object[] { analiza });
            }
            // ZapiszDane writes both the copy and the deletion to the file.
            PrezenterGlowny.ZapiszDane();

            // Single fails if the original survived or the copy was not saved.
            var wPliku = ZPliku(b => b.PobierzMojeDowolneAnalizy()).Single();
            Assert.Equal(idEwy, wPliku.IdOsoba);
            Assert.Equal("Wydatki wg kategorii", wPliku.NazwaAnalizy);
            Assert.Equal("<dane/>", wPliku.DaneZserializowane);
        }

        /// <summary>
        /// Looks up non-public instance methods of FormMojeAnalizy by name. A wrong name returns
        /// null and fails at Invoke.
        /// </summary>
        private static MethodInfo Metoda(string nazwa) => typeof(FormMojeAnalizy).GetMethod(nazwa, BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Find searches the whole control tree and the first match is cast to Button.
        /// </summary>
        private static Button Przycisk(Form okno, string nazwa) => (Button)okno.Controls.Find(nazwa, true)[0];
    }
}
