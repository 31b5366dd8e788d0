using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Przychody
{
    /// <summary>
    /// Nowe miejsce przychodu dodane przyciskiem pola "Miejsce przychodu" w oknie przychodu (tak jak kliknięciem myszy).
    /// </summary>
    [Collection(nameof(UstawieniaProcesu))]
    public class MiejscePrzychoduZOknaPrzychoduTests : IDisposable
    {
        private readonly string plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        private readonly BazaDanychSQLite baza;
        private readonly IOknoGlowneView widokGlowny;
        private readonly OknoGlownePrezenter prezenterGlowny;

        public MiejscePrzychoduZOknaPrzychoduTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            baza = new BazaDanychSQLite(plik);
            // grupa osób, osoba z włączonymi modułami, kategoria przychodów i konto
            var teraz = DateTime.UtcNow;
            var grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            baza.ZapiszGrupyOsob(new[] { grupa });
            var osoba = new Osoba { Imie = "Jan", Nazwisko = "Kowalski", Haslo = "-", DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            baza.InsertOsobaDoGrupyOsob(osoba, grupa.IdGrupaOsob);
            var uzytkownik = new Uzytkownik { UstawieniaProgramu = baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = grupa };
            uzytkownik.Waluta = baza.PobierzWaluty().Single(w => w.IdWaluta == uzytkownik.UstawieniaProgramu.IdWaluta);
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            baza.ZapiszKategoriePrzychodow(new[] { new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Konto", IdGrupaOsob = grupa.IdGrupaOsob, IdWaluta = uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.KontoBankowe, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, uzytkownik);
            // moduł miejsc przychodów włączony, tak jak w programie po pierwszym starcie
            Program.Ustawienia.ManagerModulow.Moduly.Single(m => m.ModulWProgramie == ModulWProgramie.MiejscaPrzychodow).Wlaczony = true;

            widokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                    { nameof(IOknoGlowneView.KursyWalut), new BindingList<KursWaluty>() },
                    { nameof(IDaneDoDodawaniaEdycjiPrzychodu.KolumnyGridaPrzychody), new Dictionary<string, string>() },
                },
                typeof(IDaneDoDodawaniaEdycjiPrzychodu));
            prezenterGlowny = new OknoGlownePrezenter(widokGlowny, baza, uzytkownik, SynchronizationContext.Current, Program.Tlumaczenia);
        }

        public void Dispose()
        {
            prezenterGlowny.Dispose();
            baza.Dispose();
        }

        private static T pole<T>(object okno, string nazwa) =>
            (T)okno.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno);

        private static IEnumerable<Control> wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(wszystkie(d)));

        [Fact]
        public void PrzyciskPolaMiejscaDodajeMiejsceKtoreJestWybraneIZapisaneZPrzychodem()
        {
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, baza, (IDaneDoDodawaniaEdycjiPrzychodu)widokGlowny, (ZarzadzanieZalacznikami)null))
            {
                // okno nowego miejsca dostaje nazwę i Dodaj, gdy się pokaże
                var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    var miejsce = Application.OpenForms.OfType<FormDodajEdytujMiejscePrzychodu>().FirstOrDefault(f => f.Visible);
                    if (miejsce == null)
                        return;
                    zegar.Stop();
                    pole<TextEdit>(miejsce, "textEditNazwaMiejsca").EditValue = "Firma ABC";
                    miejsce.AcceptButton.PerformClick();
                };
                var koniec = new System.Windows.Forms.Timer { Interval = 20000 };
                koniec.Tick += (s, e) => { koniec.Stop(); zegar.Stop(); okno.Close(); };
                okno.Shown += (s, e) =>
                {
                    koniec.Start();
                    okno.KategoriaPrzychodow = okno.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                    okno.Kwota = 1500m;
                    // zakładka "Informacje dodatkowe" i przycisk ▲ pola miejsca (przycisk WinForms w edytorze, jak kliknięty myszą)
                    pole<TabbedControlGroup>(okno, "tabbedControlGroup").SelectedTabPage = pole<LayoutControlGroup>(okno, "infoDodatkoweLayoutControlGroup");
                    var edytor = pole<GridLookUpEdit>(okno, "gridLookUpEditMiejscaPrzychodu");
                    zegar.Start();
                    wszystkie(edytor).OfType<Button>().Single(b => (b.Tag as EditorButton)?.Kind == ButtonPredefines.Up).PerformClick();
                    // OK jest aktywne także po zamknięciu okna miejsca nad oknem przychodu
                    okno.AcceptButton.PerformClick();
                };
                var wynik = okno.ShowDialog();
                zegar.Dispose();
                koniec.Dispose();

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal("Firma ABC", okno.MiejscePrzychodu?.Nazwa);
                var przychod = prezenterGlowny.DodajPrzychod(okno, TypPrzychodu.Normalny);
                using (var odczyt = new BazaDanychSQLite(plik))
                {
                    var miejsce = Assert.Single(odczyt.PobierzMiejscaPrzychodow());
                    Assert.Equal("Firma ABC", miejsce.Nazwa);
                    Assert.Equal(miejsce.IdMiejscePrzychodu, odczyt.PobierzvPrzychody().Single(p => p.IdPrzychod == przychod.IdPrzychod).IdMiejscePrzychodu);
                }
            }
        }
    }
}
