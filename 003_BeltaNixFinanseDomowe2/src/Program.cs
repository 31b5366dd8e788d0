/*
 * Starts the home-finance desktop application and controls its whole lifetime from one static
 * class. Main runs a fixed sequence: library version check, single-instance check and one-time UI
 * and exception-handler setup, language choice, database path and access checks, splash screen,
 * login, first-run wizard, currency fallback, and finally the main window loop. The static
 * settings and translations are shared by every step, and the Wyloguj flag links UruchomPonownie
 * to Main: once the main window closes, Main's finally block calls Main again. Both
 * unhandled-exception handlers log the error through the settings' event log. They then let
 * pokarzDziennikZdarzen choose a specific error dialog by matching text in the logged entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.UserSkins;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Okna;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DevExpress.XtraCharts;
using System.Resources;
using DralaVel.Kontrolki;
using DralaVel.Wspolne;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;


namespace BeltaNix.FinanseDomowe2
{
    /// <summary>
    /// Holds the startup state as static members so that forms and handlers anywhere in the program
    /// can reach the settings, translations and restart flag without passing them around.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Read-only access to the single settings instance created when the type initializes; the
        /// same instance survives a restart through Main, so values changed in one session are
        /// still there in the next.
        /// </summary>
        internal static UstawieniaProgramu Ustawienia
        {
            get { return _ustawienia; }
        }

        /// <summary>
        /// Static field initializers run in textual order, so this must stay above _tlumaczenia:
        /// moving it below would pass a not-yet-created settings object's event log to the
        /// translations constructor and fail during type initialization.
        /// </summary>
        private static readonly UstawieniaProgramu _ustawienia = new UstawieniaProgramu(Application.ProductName);

        internal static Tlumaczenia Tlumaczenia
        {
            get { return _tlumaczenia; }
        }

        /// <summary>
        /// Built from the settings' event log, so translation problems are recorded in the same log
        /// that pokarzDziennikZdarzen later inspects.
        /// </summary>
        private static readonly Tlumaczenia _tlumaczenia = new Tlumaczenia(_ustawienia.DziennikZdarzen);

        internal static WersjaProgramu WersjaProgramu
        {
            get { return _wersjaProgramu; }
        }

        /// <summary>
        /// Passed to ManagerModulow on every pass through Main; nothing in this class reassigns it.
        /// </summary>
        private static WersjaProgramu _wersjaProgramu = WersjaProgramu.Profesjonalna;

        /// <summary>
        /// Set to true only by UruchomPonownie and read by Main. On the way in it marks a restart
        /// pass; in Main's finally block it triggers the next pass.
        /// </summary>
        internal static bool Wyloguj = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // The library is looked for next to the executable. If it is absent, the comparison
            // below is skipped entirely and startup continues.
            String sciezkaDoBiblioteki = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DralaVel.FinanseDomowe2.dll");  
            if (File.Exists(sciezkaDoBiblioteki))
            {
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(sciezkaDoBiblioteki);
                // Compares the full product version strings, so any difference, even in the last
                // component, stops the program before any window or database is touched.
                if (fileVersionInfo.ProductVersion != Application.ProductVersion)
                {
                    // The message text is fixed and not run through Przetlumacz, because the
                    // translations language has not been chosen yet. It tells the user where the
                    // executable lives, which two versions differ, and asks them to download the
                    // program again.
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        String.Concat("Aplikacja FD2 znajduje się w następującej lokalizacji ", Application.ExecutablePath, "\n",
                                      "W tym samym folderze znajduje się również plik ", Path.GetFileName(sciezkaDoBiblioteki), "\n", 
                                      "Plik ten ma kluczowe znaczenie na poprawne działanie aplikacji FD2.", "\n",
                                      "Niestety wersja tego pliku (v. ", fileVersionInfo.ProductVersion, ") jest różna od wersji aplikacji (v. ", Application.ProductVersion, ").", "\n",
                                      "Różnice w wersjach obu plików mogą powodować błędy i złe działanie aplikacji FD2.", "\n", "\n",
                                      "Proszę o ponowne pobranie programu ze strony www.home-budget.example"),
                        Przetlumacz("Błąd!"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // Returning from Main here ends the process, because no message loop has been
                    // started yet.
                    return;
                }
            }


            // Skipped on a restart pass: that pass runs inside the same process, whose windows,
            // visual styles and handlers already exist, so repeating this setup would run the
            // single-instance check against the current process and register the exception
            // handlers a second time.
            if (!Wyloguj)
            {
                //jeśli nie trwa proces logowania, to sprawdzam czy program nie jest już uruchomiony.
                if (SingleInstanceApplication.IsProcessRun())
                {
                    // The warning is shown before the existing instance is switched to, so the
                    // user sees why no new window opens.
                    XtraMessageBox.Show(Przetlumacz("Program jest już uruchomiony"), Przetlumacz("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SingleInstanceApplication.SwitchToCurrentInstance();
                    return;
                }


                // Both Windows Forms calls must run before the first window is created;
                // SetCompatibleTextRenderingDefault throws once a window exists, which is one more
                // reason this block runs only on the first pass.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Registering the bonus skins before SetSkinStyle lets the stored skin name refer
                // to one of them.
                BonusSkins.Register();
                SkinManager.EnableFormSkins();
                // Skin and default fonts come from the saved settings and are applied before any
                // DevExpress form is built, so every later dialog, including the language and
                // login windows, uses them.
                UserLookAndFeel.Default.SetSkinStyle(Ustawienia.NazwaSkina);
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = Ustawienia.Czcionka;
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultMenuFont = Ustawienia.Czcionka;
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultPrintFont = Ustawienia.Czcionka;


                // SetUnhandledExceptionMode must be set before any control is created. With
                // CatchException, exceptions on the UI thread go to Application_ThreadException
                // instead of ending the process, while exceptions on other threads reach
                // CurrentDomain_UnhandledException.
                Application.ThreadException += Application_ThreadException;
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            }
            else
            {
                // Reset at the start of the restart pass, so the finally block at the end of this
                // pass restarts again only if UruchomPonownie sets the flag anew.
                Wyloguj = false;
            }

            // A fresh user object is created on every pass, so nothing from the previous session's
            // login carries over except what the settings store.
            Uzytkownik zalogowanyUzytkownik = new Uzytkownik();

            // The module manager is stored in the shared settings and bound to this pass's user
            // object, which is filled in later by the language and login steps.
            Ustawienia.ManagerModulow = new ManagerModulow(_wersjaProgramu, zalogowanyUzytkownik);

            // When the saved language is not one of the known languages, the user must choose one.
            // Cancelling the dialog ends the program.
            if (!Ustawienia.JezykUzytkownikaIstniejeNaLiscie)
            {
                FormWyborJezyka formWyborJezyka = new FormWyborJezyka();
                if (formWyborJezyka.ShowDialog() == DialogResult.OK)
                {
                    // The cast to object makes this a reference comparison, so the chosen language
                    // must be one of the instances in ZahardkodowaneDane.Jezyki; an equal but
                    // separate object would match nothing and First would throw
                    // InvalidOperationException.
                    zalogowanyUzytkownik.Jezyk = ZahardkodowaneDane.Jezyki.Where(j => (object)j == (object)formWyborJezyka.WybranyJezyk).First();
                    // The language abbreviation is written to the registry right away, so on the
                    // next start the check above passes and the dialog is not shown again.
                    Ustawienia.JezykProgramu = formWyborJezyka.WybranyJezyk.Skrot;
                    Ustawienia.ZapiszDoRejestru();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // w przeciwnym razie język ustawiam przed pojawieniem się okna logowania na wcześniej wybrany przez użytkownika 
                // w pierwszym uruchomieniu aplikacji lub domyślny wyliczony z ustawień regionalnych systemu
                zalogowanyUzytkownik.Jezyk = ZahardkodowaneDane.Jezyki.Where(j => j.Skrot == Ustawienia.JezykProgramu).First();
            }

            // From here on, Tlumaczenia uses the chosen language. Przetlumacz passes the settings
            // language on each call anyway, so earlier messages already follow it.
            _tlumaczenia.JezykProgramu = Ustawienia.JezykProgramu;

            //Język ustawiam prze pojawieniem się okna logownia na wcześniej wybrany przez użytkownika 
            // w pierwszym uruchomieniu; także dla pozostałych wątków (np. zegara powiadomień), których tekst pokazują okna
            System.Threading.Thread.CurrentThread.CurrentCulture = zalogowanyUzytkownik.Jezyk.Kultura;
            // Setting only the current thread would leave threads started later on the system
            // culture. The two Default properties set the culture for threads created after this
            // point.
            System.Threading.Thread.CurrentThread.CurrentUICulture = zalogowanyUzytkownik.Jezyk.Kultura;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = zalogowanyUzytkownik.Jezyk.Kultura;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = zalogowanyUzytkownik.Jezyk.Kultura;

            //poniższy warunek działa wtedy, gdy jest wykonywany pierwszy raz jeden aplikacji
            if (!Plik.SprawdzCzyIstnieje(Ustawienia.SciezkaDoBazyDanych))
            {
                //Brak bazy danych - program wyświetla okno dialogowe, w którym 
                //uzytkownik może utworzyć nową bazę danych lub wyszukać
                //istniejącą bazę danych
                using (FormWyborSciezkiDoBazyDanych wyborSciezkiDoBazy = new FormWyborSciezkiDoBazyDanych())
                {
                    // The dialog returns a folder and a file name separately. They are joined with
                    // Path.Combine, for example a folder "D:\Dane" and a name "fd2.db" give
                    // "D:\Dane\fd2.db". The file may not exist yet if the user chose to create a
                    // new database.
                    if (wyborSciezkiDoBazy.ShowDialog() == DialogResult.OK)
                    {
                        Ustawienia.SciezkaDoBazyDanych = Path.Combine(wyborSciezkiDoBazy.SciezkaDoBazyDanych, wyborSciezkiDoBazy.NazwaPlikuBazyDanych);
                        Ustawienia.ZapiszDoRejestru();
                    }
                    else
                    {
                        // Cancelling the choice of a database ends the program, because without a
                        // path there is nothing to connect to.
                        return;
                    }
                }
            }
            else
            {
                //sprawdzam czy włączona jest opcja startująca kopię bazy danych
                if (Ustawienia.TworzKopieBazyPrzyStarcie)
                {
                    // Backing up at startup happens only in this branch, where the database file
                    // already exists. The result is ignored: a failure has already been logged and
                    // shown by ZrobKopieBazyDanych, and startup continues.
                    ZrobKopieBazyDanych(Ustawienia.PytajZaKazdymRazemPrzedZrobieniemKopii);
                }
            }

            // The folder test covers a newly chosen database file that does not exist yet. If
            // neither the file nor its folder exists, the access check is skipped.
            if (Plik.SprawdzCzyIstnieje(Ustawienia.SciezkaDoBazyDanych) || Folder.Istnieje(Path.GetDirectoryName(Ustawienia.SciezkaDoBazyDanych)))
            {
                //sprawdzam uprawnienia do pliku lub folderu
                if (!JestDostepDoPliku(Ustawienia.SciezkaDoBazyDanych))
                {
                    // Shown in the chosen language, because the translation language has already
                    // been set above. The message lists the path and the usual causes of blocked
                    // access.
                    XtraMessageBox.Show(string.Format("{0} !!!\n{1}: {2}\n{3}.\n{4}.", 
                        Przetlumacz("Dostęp do pliku z danymi jest zablokowany"),
                        Przetlumacz("Ścieżka do pliku"), 
                        Ustawienia.SciezkaDoBazyDanych, 
                        Przetlumacz("Upewnij się, czy masz odpowiednie uprawnienia, czy plik nie jest zablokowany przez inny program, czy nie ma ustawionych atrybutów tylko-do-odczytu"),
                        Przetlumacz("Spróbuj przenieść plik w inne miejsce")),
                        Przetlumacz("Uwaga"), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                    // Stopping here prevents the database layer from opening a file that cannot be
                    // written.
                    return;
                }
            }




            // The splash appears only after every pre-login dialog has closed, so none of those
            // dialogs can be hidden behind it. The two flags fade it in and out.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen), true, true);

            //połączenie z bazą danych
            BazaDanych _bazaDanych = new BazaDanychSQLite(Ustawienia.SciezkaDoBazyDanych);

            //Odczyt tabeli vOsobaUstawienie w ograniczeniu do wpisów i wg uprawnień w relacji do tego o to co jest ustawione w tabeli osobyUprawnienia
            List<vOsobaUstawienia> osobyUstawienia = _bazaDanych.PobierzvOsobyUstawieniaZUprawnieniamiUzytkownika();
            // When the query returns null, both login branches are skipped. Then nothing assigns
            // UstawieniaProgramu, and the check after the login block decides whether startup can
            // go on.
            if (osobyUstawienia != null)
            {
                //Sprawdzam ilu użytkowników znajduje się w bazie
                if (osobyUstawienia.Count == 1)
                {
                    //jeśli w bazie danych istnieje tylko jeden użytkownik oraz hasło do niego jest zapamiętane w rejestrze
                    //program binduje dane z poniższej procedury i przechodzi dalej
                    //z góry zakładam, że ilość grup osobowych = 1 i otwieram je po Id
                    if (osobyUstawienia.Count(w => w.PamietajHaslo) == 1 && osobyUstawienia.First().WersjaZaakceptowanejLicencji == 1)
                    {
                        // The person's settings are taken straight from the query result, and the
                        // person's group is read by its id. The filter text becomes, for example,
                        // "IdGrupaOsob=3". Single throws if no group row or more than one matches.
                        zalogowanyUzytkownik.UstawieniaProgramu = osobyUstawienia.First();

                        //Odczyt grup osobowych - IDGrupaOsob = 1
                        zalogowanyUzytkownik.GrupaOsob = _bazaDanych.PobierzGrupyOsob("IdGrupaOsob=" + osobyUstawienia.First().IdGrupaOsob).Single();
                    }
                    else
                    {
                        //w przeciwnym wypadku wyświetlane jest okno logowania

                        //ukrywam wczytywanie początkowe
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                        // The login window is seeded with the last chosen person and group from
                        // the settings, so the previous choice is preselected.
                        using (FormLogowanie formLogowanie = new FormLogowanie(_bazaDanych, Ustawienia.IdOstatnioWybranaOsoba, Ustawienia.IdOstatnioWybranaGrupaOsob))
                        {
                            if (formLogowanie.ShowDialog() == DialogResult.OK)
                            {
                                zalogowanyUzytkownik.UstawieniaProgramu = formLogowanie.WybranaOsoba;
                                //Odczyt grup osobowych
                                zalogowanyUzytkownik.GrupaOsob = _bazaDanych.PobierzGrupyOsob("IdGrupaOsob=" + formLogowanie.WybranaOsoba.IdGrupaOsob).Single();
                            }
                            else
                            {
                                // Closing the login window without OK ends startup. The splash was
                                // already closed before the window opened.
                                return;
                            }
                        }
                            
                        //przywracam wczytywanie początkowe
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen), false, true);
                    }
                }
                else
                {
                    //w przeciwnym wypadku wyświetlane jest okno logowania

                    //ukrywam wczytywanie początkowe
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                    // Same login flow as the single-person branch above, used whenever the
                    // database holds zero or several people.
                    using(FormLogowanie formLogowanie = new FormLogowanie(_bazaDanych, Ustawienia.IdOstatnioWybranaOsoba, Ustawienia.IdOstatnioWybranaGrupaOsob))
                    {
                        if (formLogowanie.ShowDialog() == DialogResult.OK)
                        {
                            zalogowanyUzytkownik.UstawieniaProgramu = formLogowanie.WybranaOsoba;
                            //Odczyt grup osobowych
                            zalogowanyUzytkownik.GrupaOsob = _bazaDanych.PobierzGrupyOsob("IdGrupaOsob=" + formLogowanie.WybranaOsoba.IdGrupaOsob).Single();
                        }
                        else
                        {
                            return;
                        }
                    }

                    //przywracam wczytywanie początkowe
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen), false, true);
                }
            }

            //Zapisuję w ustawieniach (rejestrze) id grupy osób i uzytkownika, który ostatnio się logowal
            if (zalogowanyUzytkownik != null && zalogowanyUzytkownik.UstawieniaProgramu != null)
            {
                // These ids feed the next FormLogowanie preselection. They are written to the
                // registry here only if ZapiszDoRejestru runs later.
                Ustawienia.IdOstatnioWybranaGrupaOsob = zalogowanyUzytkownik.IdGrupaOsob;
                Ustawienia.IdOstatnioWybranaOsoba = zalogowanyUzytkownik.IdOsoba;
            }
            else
            {
                // Every branch that assigns UstawieniaProgramu either sets it or returns. This
                // exception stops startup when none of them ran or the assigned value was null.
                throw new NotSupportedException("ZalogowanyUzytkownik can not be NULL");
            }

            // The manager is disposed when this block ends, so it is used only for the first-run
            // check and the wizard's saves.
            using (ManagerUstawienPoczatkowych managerUstawienPoczatkowych = new ManagerUstawienPoczatkowych(_bazaDanych, zalogowanyUzytkownik))
            {
                //sprawdzam czy jest to pierwsze uruchominie programu dla danej grupy osobowej - czy mam chociaż kategorię przychodów
                if (managerUstawienPoczatkowych.BrakPodstawowychDanychDlaGrupyOsob)
                {
                    // The splash is closed so the wizard is not covered by it. It is shown again
                    // after the block whatever the wizard's result, so cancelling the wizard still
                    // opens the main window without the basic data.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    using (FormKreatorStartowy formKreatorStartowy = new FormKreatorStartowy(_bazaDanych, zalogowanyUzytkownik))
                    {
                        if (formKreatorStartowy.ShowDialog() == DialogResult.OK)
                        {
                            // coś co poprawia trochę wydajność zapisu, ale pociąga za sobą szereg problemów
                            // związanych z użyciem tej właściwości - zwłaszcza w błędach frameworka
                            formKreatorStartowy.GrupyKategoriiWydatkow.RaiseListChangedEvents = false;
                            formKreatorStartowy.KategorieWydatkow.RaiseListChangedEvents = false;
                            formKreatorStartowy.GrupyKategoriiPrzychodow.RaiseListChangedEvents = false;
                            formKreatorStartowy.KategoriePrzychodow.RaiseListChangedEvents = false;

                            //Zapisuję kategorie wydatków do bazy
                            managerUstawienPoczatkowych.ZapiszKategorieWydatkow(formKreatorStartowy.GrupyKategoriiWydatkow, formKreatorStartowy.KategorieWydatkow);

                            //Zapisuję kategorie przychodów do bazy
                            managerUstawienPoczatkowych.ZapiszKategoriePrzychodow(formKreatorStartowy.GrupyKategoriiPrzychodow, formKreatorStartowy.KategoriePrzychodow);

                            //Ustawienie domyślnej waluty dla grupy osób oraz domyślnej na sesji
                            managerUstawienPoczatkowych.UstawDomyslnaWalute(formKreatorStartowy.WybranaWaluta);

                            //Dodawanie oszczędności gotówka
                            if (formKreatorStartowy.DodajOszczednoscGotowka)
                            {
                                // The cash account is marked default when the wizard's default
                                // flag chose cash.
                                managerUstawienPoczatkowych.DodajOszczednosc(
                                    nazwaOszczednosci: formKreatorStartowy.NazwaOszczednoscGotowka,
                                    kwota: formKreatorStartowy.KwotaOszczednoscGotowka,
                                    waluta: formKreatorStartowy.WybranaWaluta,
                                    domyslna: formKreatorStartowy.DomyslneKontoGotowka,
                                    wykluczZAnaliz: false,
                                    typOszczednosci: TypZasobuFinansowego.Gotowka
                                    );
                            }

                            //Dodawanie oszczędności konta bankowe
                            if (formKreatorStartowy.DodajOszczednoscKontoBankowe)
                            {
                                // The bank account takes the opposite of the cash default flag, so
                                // when both accounts are added exactly one is default. If only the
                                // bank account is added while the flag still says cash, neither
                                // account is default: Dodaj...Gotowka false, Dodaj...KontoBankowe
                                // true and DomyslneKontoGotowka true gives domyslna false.
                                managerUstawienPoczatkowych.DodajOszczednosc(
                                    nazwaOszczednosci: formKreatorStartowy.NazwaOszczednoscKontoBankowe,
                                    kwota: formKreatorStartowy.KwotaOszczednoscKontoBankowe,
                                    waluta: formKreatorStartowy.WybranaWaluta,
                                    domyslna: (!formKreatorStartowy.DomyslneKontoGotowka),
                                    wykluczZAnaliz: false,
                                    typOszczednosci: TypZasobuFinansowego.KontoBankowe
                                    );
                            }

                            //Ustawienie domyślnego okresu rozliczeniowego
                            managerUstawienPoczatkowych.UstawOkresRozliczeniowy(formKreatorStartowy.TypOkresuEnum, formKreatorStartowy.DataRozpoczecia, formKreatorStartowy.Offset, formKreatorStartowy.LiczbaDni);

                            //Ustawienie domyślnych modułów bibliotecznych na włączone
                            if(formKreatorStartowy.ZalaczWszystkieModuly)
                            {
                                // The wizard's single switch either turns on or turns off every
                                // library module for the person. There is no partial selection at
                                // this step.
                                managerUstawienPoczatkowych.ZalaczWszystkieModuly();
                            }
                            else
                            {
                                managerUstawienPoczatkowych.WylaczWszystkieModuly();
                            }
                            // Wybór modułów trafia tylko do ustawień osoby w pamięci: zapisany od razu, jak reszta kreatora,
                            // bo po wyjściu z programu bez zamknięcia okna głównego kreator się już nie pokaże.
                            _bazaDanych.ZapiszUstawienia(new[] { zalogowanyUzytkownik.UstawieniaProgramu });

                            //aby zapisać ustawienia backupowania
                            Ustawienia.TworzKopieBazyPrzyStarcie = formKreatorStartowy.TworzKopieBazyDanychPrzyStarcieProgramu;
                            // The backup options are kept together with the backup folder and
                            // saved to the registry in one call. The startup backup in this
                            // session has already been skipped, because it runs earlier in Main.
                            Ustawienia.TworzKopieBazyPrzyZamykaniu = formKreatorStartowy.TworzKopieBazyDanychPrzyZamknieciuProgramu;
                            Ustawienia.SciezkaDoFolderuKopiiBazyDanych = formKreatorStartowy.SciezkaDoFolderuKopiiBazyDanych;
                            Ustawienia.ZapiszDoRejestru();
                        }
                    }
                    // The splash is reshown without a fade-in, so returning from the wizard does
                    // not replay the opening animation.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen), false, true);
                }
            }


            // Fallback for a user object that still has no currency after login and the wizard.
            if (zalogowanyUzytkownik.Waluta == null)
            {
                List<Waluta> wszystkieWaluty = _bazaDanych.PobierzWaluty();
                // The lookup uses the person's saved currency id, or -1 when there are no
                // settings. For example, a saved id of 2 that is absent from the list leaves null,
                // and the next line picks a currency by culture instead.
                Waluta domyslnaWaluta = wszystkieWaluty.FirstOrDefault(f => f.IdWaluta == (zalogowanyUzytkownik != null ? (zalogowanyUzytkownik.UstawieniaProgramu != null ? zalogowanyUzytkownik.UstawieniaProgramu.IdWaluta : -1) : -1));
                // The culture fallback uses the thread culture set earlier from the chosen
                // language.
                domyslnaWaluta = domyslnaWaluta ?? Waluta.ZwrocDomyslnaWaluteDlaAktualnejKultury(wszystkieWaluty);

                // The currency is stored only on the user object for this session; nothing here
                // writes it to the database.
                zalogowanyUzytkownik.Waluta = domyslnaWaluta;
            }
            
            //uruchomienie aplikacji
            try
            {
                // FormGlowny is built inside the try, so exceptions from its constructor and any
                // that escape the message loop end up in the catch below. Exceptions handled by
                // Application_ThreadException do not reach it.
                Application.Run(new FormGlowny(_bazaDanych, zalogowanyUzytkownik));
            }
            catch (Exception exc)
            {
                //Obsługa niezdefiniowanych błędów
                Ustawienia.DziennikZdarzen.DodajBlad("Unhadled Exception", exc);
                // After logging, the user sees either a dialog for a recognised error or the full
                // event log.
                pokarzDziennikZdarzen();
            }
            finally
            {
                if(_bazaDanych != null)
                {
                    // The database is disposed after the main window closes, whether it closed
                    // normally, through an error or for a restart.
                    _bazaDanych.Dispose();
                    _bazaDanych = null;
                    // A forced full collection followed by WaitForPendingFinalizers runs the
                    // finalizers of objects released so far before Main continues, and before the
                    // restart pass reopens the database.
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                    GC.WaitForPendingFinalizers();
                }

                //wylogowanie
                if (Wyloguj == true)
                {
                    // Calling Main again while Wyloguj is true starts the restart pass. That pass
                    // skips the one-time setup, resets the flag and repeats language, login and
                    // main window with a new user object.
                    Main(args);
                }
            }
        }

        /// <summary>
        /// Last-chance handler for exceptions on any thread. It logs the error, shows the diagnosis
        /// dialog and then exits the application instead of continuing.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is not always an Exception. A different object makes the cast
                // throw, which lands in the catch below.
                Ustawienia.DziennikZdarzen.DodajBlad("Unhadled Domain Exception", (Exception)e.ExceptionObject);
                pokarzDziennikZdarzen();
            }
            catch (Exception ex)
            {
                try
                {
                    // A plain, untranslated message is used here because the logging or dialog
                    // path itself has just failed.
                    XtraMessageBox.Show("Fatal exception happend inside UnhadledExceptionHandler:\n\n" + ex.Message, "ERROR !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Exit runs in finally, so it is reached even if showing the message box
                    // throws.
                    Application.Exit();
                }
            }

            Application.Exit();
        }

        /// <summary>
        /// Receives exceptions from the UI thread because of CatchException mode. Every such
        /// exception ends the application after it is logged and diagnosed; the user is never
        /// returned to the window that failed.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                // Logging comes first because pokarzDziennikZdarzen chooses its dialog from the
                // logged text, including this exception's entry.
                Ustawienia.DziennikZdarzen.DodajBlad("Unhandled Thread Exception", t.Exception);
                pokarzDziennikZdarzen();
            }
            catch (Exception ex)
            {
                try
                {
                    XtraMessageBox.Show("Fatal exception happend inside UIThreadException handler:\n\n" + ex.Message, "ERROR !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Application.Exit();
                }
            }

            // Exit closes the forms and ends Application.Run, so Main's finally block still
            // disposes the database and restarts if Wyloguj was set.
            Application.Exit();
        }

        /// <summary>
        /// Searches every entry in the event log for known error fragments in a fixed order. The
        /// first match shows its dedicated dialog and returns; with no match, the full log is
        /// shown. The search covers all logged entries, so an older matching entry can decide the
        /// dialog, and an earlier check wins when several match. A null settings, log or entry list
        /// makes each `?? false` check false.
        /// </summary>
        private static void pokarzDziennikZdarzen()
        {
            // The splash must be closed or it could cover the error dialog. Passing false makes
            // this call harmless when no splash is showing.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);


            // Text that names the System.Web assembly gets its own dialog, checked before any of
            // the database errors.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("System.Web, Version=",StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladBrakSystemWeb formBladBrakSystemWeb = new FormBladBrakSystemWeb())
                {
                    formBladBrakSystemWeb.ShowDialog();
                }
                return;
            }
            
            // The SQLite database errors follow: read-only file, no active transaction, malformed
            // image, and a missing interop library. Each gets its own dialog.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("attempt to write a readonly database", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladReadOnlyDatabase formBladReadOnlyDatabase = new FormBladReadOnlyDatabase())
                {
                    formBladReadOnlyDatabase.ShowDialog();
                }
                return;
            }
            
            
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("no transaction is active", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladNoTransactionIsActive formBladNoTransactionIsActive = new FormBladNoTransactionIsActive())
                {
                    formBladNoTransactionIsActive.ShowDialog();
                }

                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("database disk image is malformed", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladDatabaseIsMalformed formBladDatabaseIsMalformed = new FormBladDatabaseIsMalformed())
                {
                    formBladDatabaseIsMalformed.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("SQLite.Interop.dll", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladSQLiteInteropDll formBladSQLiteInteropDll = new FormBladSQLiteInteropDll())
                {
                    formBladSQLiteInteropDll.ShowDialog();
                }
                return;
            }
            
            // The user.config case passes the first matching entry to its dialog, so that dialog
            // can show the specific settings file problem.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains(@"\user.config", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladOdczytuUstawien formBladOdczytuUstawien = new FormBladOdczytuUstawien(Ustawienia.DziennikZdarzen.Zdarzenia.FirstOrDefault(a => (a.TrescWpisu ?? string.Empty).Contains(@"\user.config", StringComparison.OrdinalIgnoreCase))))
                {
                    formBladOdczytuUstawien.ShowDialog();
                }
                return;
            }
            
            // Update failures are matched in Polish and in English, and all of them share the
            // update error dialog.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains(@"Błąd podczas aktualizacji programu", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladPodczasAktualizacji formBladPodczasAktualizacji = new FormBladPodczasAktualizacji())
                {
                    formBladPodczasAktualizacji.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains(@"Nie można pobrać aktualizacji", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladPodczasAktualizacji formBladPodczasAktualizacji = new FormBladPodczasAktualizacji())
                {
                    formBladPodczasAktualizacji.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains(@"An error occurred while trying to update application", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladPodczasAktualizacji formBladPodczasAktualizacji = new FormBladPodczasAktualizacji())
                {
                    formBladPodczasAktualizacji.ShowDialog();
                }
                return;
            }
            
            
            // A missing DevExpress assembly is matched in both the Polish and the English runtime
            // message.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains(@"Nie można załadować pliku lub zestawu 'DevExpress.", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladBrakBibliotekiDevExpress formBladBrakBibliotekiDevExpress = new FormBladBrakBibliotekiDevExpress())
                {
                    formBladBrakBibliotekiDevExpress.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains(@"Could not load file or assembly 'DevExpress.", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladBrakBibliotekiDevExpress formBladBrakBibliotekiDevExpress = new FormBladBrakBibliotekiDevExpress())
                {
                    formBladBrakBibliotekiDevExpress.ShowDialog();
                }
                return;
            }
            
            // Access-denied messages in both languages, and any entry naming the update archive,
            // are treated as update failures and share that dialog.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("Access to the path", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladPodczasAktualizacji formBladPodczasAktualizacji = new FormBladPodczasAktualizacji())
                {
                    formBladPodczasAktualizacji.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("Odmowa dostępu do ścieżki", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladPodczasAktualizacji formBladPodczasAktualizacji = new FormBladPodczasAktualizacji())
                {
                    formBladPodczasAktualizacji.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("fd2.zip", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladPodczasAktualizacji formBladPodczasAktualizacji = new FormBladPodczasAktualizacji())
                {
                    formBladPodczasAktualizacji.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("database or disk is full", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                // Only this case uses a plain message box, with fixed untranslated text that
                // includes the database path and a minimum free space.
                XtraMessageBox.Show("Brak miejsca na dysku lub baza danych jest pełna." + Environment.NewLine +
                                    @"Upewnij się czy dysk, na którym znajduje się plik z danymi '" + Ustawienia.SciezkaDoBazyDanych + @"' posiada wolne miejsce niezbędne do zapisu danych (min 20MB).", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            // Both "unable to open" and "not a database" errors lead to the same dialog.
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("unable to open database file", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladUnableToOpenDatabaseFile formBladUnableToOpenDatabaseFile = new FormBladUnableToOpenDatabaseFile())
                {
                    formBladUnableToOpenDatabaseFile.ShowDialog();
                }
                return;
            }
            
            if (Ustawienia?.DziennikZdarzen?.Zdarzenia?.Any(a => (a.TrescWpisu ?? string.Empty).Contains("file is not a database", StringComparison.OrdinalIgnoreCase)) ?? false)
            {
                using (FormBladUnableToOpenDatabaseFile formBladUnableToOpenDatabaseFile = new FormBladUnableToOpenDatabaseFile())
                {
                    formBladUnableToOpenDatabaseFile.ShowDialog();
                }
                return;
            }
            


            
            // Fallback when no known fragment matched: the whole event log is shown for the user
            // to read.
            using (FormDziennikZdarzen formDziennikZdarzen = new FormDziennikZdarzen(_ustawienia.DziennikZdarzen))
            {
                formDziennikZdarzen.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the database file into the backup folder and returns true only after a successful
        /// copy. A missing backup folder returns false silently; a declined confirmation returns
        /// false; any exception from the dialog or the copy is logged, shown and returns false.
        /// </summary>
        internal static Boolean ZrobKopieBazyDanych(Boolean pytajPrzedZrobieniemKopii)
        {
            if (Directory.Exists(Ustawienia.SciezkaDoFolderuKopiiBazyDanych))
            {
                // The file name is derived from the database path by PlikKopiiBazyDanych, and the
                // copy goes into the configured backup folder.
                String nazwaPlikuKopiiBD = DralaVel.BazaDanych.PlikKopiiBazyDanych.GenerujNazwePlikuKopiiBazyDanych(Ustawienia.SciezkaDoBazyDanych);

                String sciezkaDoPlikuKopiiBD = Path.Combine(Ustawienia.SciezkaDoFolderuKopiiBazyDanych, nazwaPlikuKopiiBD);
                try
                {
                    if (pytajPrzedZrobieniemKopii)
                    {
                        if (!potwierdzZrobienieKopiiBazyDanych())
                        {
                            return false;
                        }
                    }

                    // Overwrite is true, so an existing backup with the same generated name is
                    // replaced rather than causing an error.
                    File.Copy(Ustawienia.SciezkaDoBazyDanych, sciezkaDoPlikuKopiiBD, true);
                    return true;
                }
                catch (Exception ex)
                {
                    // One translated text serves both the log entry and the message box, and it
                    // includes the exception message.
                    String opisDoDziennikaZdarzen = Przetlumacz("Nie udało się zrobić kopii bazy danych.") + "\n" + Przetlumacz("Opis błędu") + ": " + ex.Message;
                    Ustawienia.DziennikZdarzen.DodajBlad(opisDoDziennikaZdarzen, ex);
                    DevExpress.XtraEditors.XtraMessageBox.Show(opisDoDziennikaZdarzen, Przetlumacz("BŁAD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            return false;
        }

        /// <summary>
        /// Only an OK result confirms the backup; cancelling or closing the dialog any other way
        /// counts as a refusal.
        /// </summary>
        private static Boolean potwierdzZrobienieKopiiBazyDanych()
        {
            using (FormPotwierdzZrobienieKopiiDanych formPotwierdzZrobienieKopiiDanych = new FormPotwierdzZrobienieKopiiDanych())
            {
                return formPotwierdzZrobienieKopiiDanych.ShowDialog() == DialogResult.OK ? true : false;
            }

        }

        /// <summary>
        /// Takes Polish source text and translates it into the language currently stored in the
        /// settings, returning the input unchanged when no translations object exists.
        /// </summary>
        internal static String Przetlumacz(String tekstPL)
        {
            if (Tlumaczenia == null) return tekstPL;
            return Tlumaczenia.Przetlumacz(tekstPL, _ustawienia.JezykProgramu);
        }

        /// <summary>
        /// The database is usable only if all three checks pass: the file is not read-only, the
        /// file can be accessed, and its folder is not read-only. The first failing check returns
        /// false.
        /// </summary>
        private static Boolean JestDostepDoPliku(String sciezkaDoBazyDanych)
        {
            if (Plik.JestTylkoDoOdczytu(sciezkaDoBazyDanych)) return false;
            if (!Plik.JestDostepDo(sciezkaDoBazyDanych)) return false;
            if (Folder.JestTylkoDoOdczytu(Path.GetDirectoryName(sciezkaDoBazyDanych))) return false;

            return true;
        }

        /// <summary>
        /// Prepares a restart of the session without ending the process: closes every other open
        /// form, sets Wyloguj and then closes the main window, whose closing returns control to
        /// Main. If FormGlowny is not open, nothing happens and no restart is scheduled.
        /// </summary>
        internal static void UruchomPonownie()
        {
            // With a null OpenForms the null-conditional comparison is false, so the method does
            // nothing.
            if(System.Windows.Forms.Application.OpenForms?.Count > 0)
            {
                // The open forms are copied to a list first, because closing a form removes it
                // from OpenForms and would disturb iteration over the live collection.
                List<System.Windows.Forms.Form> list = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                System.Windows.Forms.Form form = list.FirstOrDefault(f => f.GetType() == typeof(FormGlowny));
                if(form == null) return;

                list.Remove(form);
                // Closes from the end of the snapshot backwards, so later-opened forms close
                // before earlier ones. For example, with 3 forms left, i takes the values 2, 1 and
                // 0.
                for(int i = list.Count; --i >=0;) list[i].Close();
                // The flag is set before the main window is closed, so Main's finally block
                // already sees it when Application.Run returns.
                Wyloguj = true;

                // Closed once the calling handler has returned: called from a modal window (the import
                // wizards), Mono's modal loop took the quit of a main window closed inside it and
                // Application.Run never returned (no window left, the process still running).
                form.BeginInvoke(new Action(form.Close));
            }
        }
    }
}
