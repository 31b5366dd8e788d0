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
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Plik danych w folderze tymczasowym z grupą osób i zalogowaną osobą (wszystkie moduły włączone) oraz
    /// prezenter okna głównego nad nim; okna testów oddają mu swój wynik tak jak robi to okno główne.
    /// Dane dopisane przez Przygotuj są w listach okna głównego, bo prezenter powstaje po nich.
    /// </summary>
    public abstract class PlikDanychZOknemGlownym : IDisposable
    {
        protected readonly string Plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "FinanseDomowe2.db");
        protected readonly BazaDanychSQLite Baza;
        protected readonly GrupaOsob Grupa;
        private readonly Osoba osoba;
        protected Uzytkownik Uzytkownik { get; private set; }
        protected IOknoGlowneView WidokGlowny { get; private set; }
        protected OknoGlownePrezenter PrezenterGlowny { get; private set; }

        protected PlikDanychZOknemGlownym()
        {
            Baza = new BazaDanychSQLite(Plik);
            var teraz = DateTime.UtcNow;
            Grupa = new GrupaOsob { NazwaGrupy = "Dom", GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano,
                OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Today, 0, 30) };
            Baza.ZapiszGrupyOsob(new[] { Grupa });
            osoba = new Osoba { Imie = "Anna", Nazwisko = "Nowak", NazwaWyswietlana = "Anna Nowak", Haslo = "-", MaUprawnieniaUzytkownika = true,
                DataDodania = teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz };
            Baza.InsertOsobaDoGrupyOsob(osoba, Grupa.IdGrupaOsob);
            zaloguj();
        }

        /// <summary>
        /// Zalogowany użytkownik jak po oknie logowania: ustawienia osoby i jej waluta z pliku, wszystkie moduły włączone.
        /// </summary>
        private void zaloguj()
        {
            Uzytkownik = new Uzytkownik { UstawieniaProgramu = Baza.PobierzvOsobyUstawienia("IdOsoba=" + osoba.IdOsoba).Single(), GrupaOsob = Grupa };
            Uzytkownik.Waluta = Baza.PobierzWaluty().Single(w => w.IdWaluta == Uzytkownik.UstawieniaProgramu.IdWaluta);
            foreach (ModulWProgramie modul in Enum.GetValues(typeof(ModulWProgramie)))
                Uzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul] = true;
        }

        /// <summary>
        /// Okno główne (jego prezenter wczytuje listy z pliku) po dopisaniu danych testu; otwarte drugi raz jest
        /// jak program uruchomiony na nowo.
        /// </summary>
        protected void OtworzOknoGlowne()
        {
            if (PrezenterGlowny != null)
            {
                PrezenterGlowny.Dispose();
                zaloguj();
            }
            WidokGlowny = WidokTestowy.Utworz<IOknoGlowneView>(new Dictionary<string, object>
                {
                    { nameof(IOknoGlowneView.ZalogowanyUzytkownik), Uzytkownik },
                    { nameof(IOknoGlowneView.Moduly), new BindingList<Modul>() },
                },
                typeof(IDaneDoDodawaniaEdycjiWydatku));
            PrezenterGlowny = new OknoGlownePrezenter(WidokGlowny, Baza, Uzytkownik, new SynchronizationContext(), new Tlumaczenia(null));
        }

        /// <summary>
        /// Okno główne programu jak po zalogowaniu (wszystkie moduły włączone, bez kopii pliku przy zamykaniu), pokazane.
        /// </summary>
        protected FormGlowny PokazFormGlowny(Uzytkownik uzytkownik = null, System.Drawing.Size? rozmiar = null)
        {
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, uzytkownik ?? Uzytkownik);
            foreach (var modul in Program.Ustawienia.ManagerModulow.Moduly)
                modul.Wlaczony = true;
            Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = false;
            var okno = new FormGlowny(Baza, uzytkownik ?? Uzytkownik);
            if (rozmiar != null) okno.Size = rozmiar.Value;
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// Wydatek dodany oknem wydatku (wypełnionym przez test) i prezenterem okna głównego.
        /// </summary>
        protected vWydatek DodajWydatek(string kategoria, decimal kwota, Action<FormDodajEdytujWydatek> wypelnij = null)
        {
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny))
            {
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                okno.Kwota = kwota;
                wypelnij?.Invoke(okno);
                return PrezenterGlowny.DodajWydatek(okno, TypWydatku.Normalny);
            }
        }

        /// <summary>
        /// Pole obiektu (także z klasy bazowej), jak je ma okno lub kontrolka.
        /// </summary>
        protected static T Pole<T>(object obiekt, string nazwa) where T : class
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var f = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(obiekt) as T;
            }
            return null;
        }

        /// <summary>
        /// Świeży odczyt pliku danych, niezależny od list okna głównego.
        /// </summary>
        protected T ZPliku<T>(Func<BazaDanychSQLite, T> odczyt)
        {
            using (var nowa = new BazaDanychSQLite(Plik))
                return odczyt(nowa);
        }

        protected static DateTime Teraz => DateTime.UtcNow;

        /// <summary>Znaki wpisane z klawiatury w pole tekstowe (jak WM_CHAR od systemu).</summary>
        protected static void Wpisz(TextBox pole, string tekst)
        {
            pole.Focus();
            pole.SelectAll();
            foreach (char znak in tekst)
                typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pole, new object[] { Message.Create(pole.Handle, 0x0102, (IntPtr)znak, IntPtr.Zero) });
        }

        /// <summary>
        /// Sprawdzenie, które okno robi po kliknięciu OK (null: dane przyjęte, inaczej komunikat błędu).
        /// </summary>
        protected internal static string SprawdzenieOkna(BeltaNix.FinanseDomowe2.Okna.BazoweOknoOK okno)
        {
            var sprawdzenie = (Func<string>)typeof(BeltaNix.FinanseDomowe2.Okna.BazoweOknoOK)
                .GetProperty("SprawdzenieHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(okno);
            return sprawdzenie?.Invoke();
        }

        /// <summary>
        /// Kliknięcie OK bez pokazywania okna: sprawdzenie, a gdy przejdzie, zapis okna (OKHandler).
        /// </summary>
        protected internal static string ZatwierdzOkno(BeltaNix.FinanseDomowe2.Okna.BazoweOknoOK okno)
        {
            var blad = SprawdzenieOkna(okno);
            if (blad == null)
                ((Action)typeof(BeltaNix.FinanseDomowe2.Okna.BazoweOknoOK)
                    .GetProperty("OKHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .GetValue(okno))?.Invoke();
            return blad;
        }

        public void Dispose()
        {
            PrezenterGlowny?.Dispose();
            Baza.Dispose();
        }
    }
}
