/*
 * Starts the database tools window. It refuses to run a second copy of itself, waits for the
 * program at SciezkaDoFD2 to close, sets up WinForms rendering and the DevExpress skin, hooks the
 * global error handlers and then runs FormGlowny. The static settings and translations objects are
 * shared with the rest of the program through Ustawienia, Tlumaczenia and Przetlumacz, and
 * ZrobKopieBazyDanych backs up the database file into the folder named in those settings.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.Okna;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BeltaNix.FD2_DB_Tools
{
    static class Program
    {
        /// <summary>
        /// _tlumaczenia is built from this object's event log, and static initializers run in text
        /// order, so this field has to stay above it.
        /// </summary>
        private static readonly UstawieniaProgramu _ustawienia = new UstawieniaProgramu(Application.ProductName);
        private static readonly Tlumaczenia _tlumaczenia = new Tlumaczenia(_ustawienia.DziennikZdarzen);

        public static UstawieniaProgramu Ustawienia { get { return _ustawienia; } }
        public static Tlumaczenia Tlumaczenia { get { return _tlumaczenia; } }

        [STAThread]
        static void Main()
        {
            // When another instance is found, the user is told and that instance is brought
            // forward, and this process ends without creating any window.
            if (SingleInstanceApplication.IsProcessRun())
            {
                _ = XtraMessageBox.Show(Przetlumacz("Program jest już uruchomiony"), Przetlumacz("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                SingleInstanceApplication.SwitchToCurrentInstance();
                return;
            }

            //czekaj 10s na zamknięcie FD2
            for (int i = 0; Plik.JestUruchomiony(Ustawienia.SciezkaDoFD2) && i++ < 10; Thread.Sleep(1000)) { }

            // The loop above ends at once when FD2 is not running, because the short-circuit
            // leaves i untouched. Otherwise it ends after ten one-second sleeps, when i++ < 10
            // fails at i = 10. This check decides whether FD2 is still open after that wait.
            if (Plik.JestUruchomiony(Ustawienia.SciezkaDoFD2))
            {
                _ = XtraMessageBox.Show(Przetlumacz("Zamknij program Finanse domowe 2"), Przetlumacz("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Application.EnableVisualStyles();
            // This call throws once a window exists, so it must come before FormGlowny is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);

            // Bonus skins are registered before SetSkinStyle, so the stored skin name can refer to
            // one of them.
            DevExpress.UserSkins.BonusSkins.Register();
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle(Ustawienia.NazwaSkina);

            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // CatchException routes UI-thread exceptions to Application_ThreadException, and the
            // mode has to be set before the form below is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.Run(new FormGlowny());
        }

        /// <summary>
        /// Exit sits in finally, so the application closes even if showing the message throws.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                _ = XtraMessageBox.Show("Fatal exception happend inside UnhadledExceptionHandler:\n\n" + ((Exception)e.ExceptionObject).Message, "ERROR !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Application.Exit();
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                _ = XtraMessageBox.Show("Fatal exception happend inside UIThreadException handler:\n\n" + t.Exception.Message, "ERROR !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// With no translations object, the Polish text comes back unchanged.
        /// </summary>
        public static string Przetlumacz(string tekstPL)
        {
            return Tlumaczenia == null ? tekstPL : Tlumaczenia.Przetlumacz(tekstPL, Ustawienia.JezykProgramu);
        }

        /// <summary>
        /// Copies the database over any file of the same name in the backup folder. It returns
        /// false silently when the folder is missing, and false after logging and showing the error
        /// when the copy throws.
        /// </summary>
        public static bool ZrobKopieBazyDanych()
        {
            bool zrobionoKopie = true;
            if (Directory.Exists(Ustawienia.SciezkaDoFolderuKopiiBazyDanych))
            {
                string plikKopii = PlikKopiiBazyDanych.GenerujNazwePlikuKopiiBazyDanych(Ustawienia.SciezkaDoBazyDanych);
                string sciezkaPlikuKopii = Path.Combine(Ustawienia.SciezkaDoFolderuKopiiBazyDanych, plikKopii);

                try
                {
                    File.Copy(Ustawienia.SciezkaDoBazyDanych, sciezkaPlikuKopii, true);
                }
                catch (Exception exception)
                {
                    zrobionoKopie = false;
                    string komunikat = Przetlumacz("Nie udało się zrobić kopii bazy danych.") + "\n" + Przetlumacz("Opis błędu") + ": " + exception.Message;

                    Ustawienia.DziennikZdarzen.DodajBlad(komunikat, exception);

                    _ = XtraMessageBox.Show(komunikat, Przetlumacz("BŁAD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                zrobionoKopie = false;
            }

            return zrobionoKopie;
        }
    }
}
