/*
 * Shows the window that offers a newer program version and runs its download and install. The
 * constructor translates the texts and checks three things in order: admin rights, the
 * manual-update script and Update.exe. It then creates the presenter and the updater, and hooks
 * the updater's progress and completion events. Aktualizuj prepares the folder and starts the
 * update, and progress events feed the progress bar and the status label through the interface
 * properties. The completion handler runs a returned .cmd script, exits the application, or
 * reports the error. When the script is missing, a button writes it from resources and then exits
 * the application.
 */
using DevExpress.Utils;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Aktualizacje;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDostepnaJestNowaWersja : BazoweOknoZTlumaczem, IOknoAktualizacjiView, IPasekPostepu
    {
        /// <summary>
        /// Created in the constructor. ZwolnijZasoby disposes it and sets it to null.
        /// </summary>
        private OknoAktualizacjiPrezenter prezenter;
        /// <summary>
        /// Raises the progress and completion events handled below. ZwolnijZasoby unhooks those
        /// events before disposing it.
        /// </summary>
        private Aktualizator aktualizator;
        private readonly MojProgram _informacjeOAktualizowanymProgramie;

        public FormDostepnaJestNowaWersja(MojProgram informacjeOAktualizowanymProgramie)
            : base()
        {
            InitializeComponent();
            // Okno główne pokazuje je niemodalnie: przycisk z DialogResult zamyka tylko okno modalne.
            btn_Cancel.Click += (s, e) => Close();
            _informacjeOAktualizowanymProgramie = informacjeOAktualizowanymProgramie;
            // Runs before the presenter and the updater exist, so it only touches controls and
            // files. Its early returns skip only the remaining checks, never the construction that
            // follows.
            ustawKontrolki();
            prezenter = new OknoAktualizacjiPrezenter(this, this, informacjeOAktualizowanymProgramie);

            // Receives the URL string held by the property at this moment, so the URL must be set
            // before this line. A later change to the property is not seen by the updater, though
            // the error message at completion reads the property again.
            aktualizator = new Aktualizator(Application.ExecutablePath, URLDoPlikuZIPDoSciagniecia, "fd2");
            aktualizator.OnDownloadProgressChanged += aktualizator_OnDownloadProgressChanged;
            aktualizator.OnAktualizacjaZakonczona += aktualizator_OnAktualizacjaZakonczona;
        }

        /// <summary>
        /// Sizes the window to its translated texts before the base Load logic runs. With the
        /// designer sizes, the width is max(180+36, 182, 381) + max(54, 7) + 50 = 485. The panel
        /// height is the button's best height plus 10+10 padding plus the font size divided by 3,
        /// truncated, so an 8.25pt font adds 2.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //Ustawiam wysokość panelu przeznaczonego na zawierającego przyciski tak aby dopasować do przycisków
            //z uwzględnieniem czcionki
            pan_DolnePrzyciski.Height = btn_OK.CalcBestSize().Height + pan_DolnePrzyciski.Padding.Top + pan_DolnePrzyciski.Padding.Bottom
                + (int)(btn_OK.Font.Size / 3f);

            //Ustawiam szerokość
            int szerokoscLicz = labelControl1.Width + labelControlWersja.Width;
            szerokoscLicz = Math.Max(labelControl3.Width, szerokoscLicz);
            szerokoscLicz = Math.Max(labelControl2.Width, szerokoscLicz);
            Width = szerokoscLicz + Math.Max(labelControlZobaczCoNowego.Width, statusLabelControl.Width) + 50;
            // The new client width reuses the outer Width just computed. The client height is the
            // sum of the top group and the button panel, so no empty space is left between them.
            ClientSize = new System.Drawing.Size(Width, groupControl1.Height + pan_DolnePrzyciski.Height);
            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the end of the update as reported by the updater's AsyncCompletedEventArgs.
        /// UserState carries different data depending on the branch.
        /// </summary>
        private void aktualizator_OnAktualizacjaZakonczona(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Only reached when an error is also set. UserState is then read as the path of a
                // .cmd file, and the program exits only if that file exists. Otherwise nothing
                // happens and the window stays open.
                if (e.Cancelled)
                {
                    string sciezkaDoPlikuCMD = e.UserState as string;
                    if (!string.IsNullOrEmpty(sciezkaDoPlikuCMD) && File.Exists(sciezkaDoPlikuCMD))
                    {
                        Wspolne.UruchomPlikCMD(sciezkaDoPlikuCMD);
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    // The update error is wrapped with the download URL so the log or crash report
                    // shows which address failed. It is handed to the program's handler: this event comes
                    // through the synchronization context, where Mono drops an exception thrown.
                    Application.OnThreadException(new System.Exception($"{t("Błąd podczas aktualizacji programu z adresu")}:\n{URLDoPlikuZIPDoSciagniecia}", e.Error));
                }
            }
            else
            {
                // On success the application exits only when UserState is the boolean true. Any
                // other value leaves the window open.
                if ((e.UserState is bool && ((bool)e.UserState) == true))
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Routes updater progress into the interface properties. The percentage goes to the
        /// progress bar, and the state text goes to the status label. A non-string UserState
        /// becomes null.
        /// </summary>
        private void aktualizator_OnDownloadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProcentWykonania = e.ProgressPercentage;
            NazwaStanu = e.UserState as string;
        }

        /// <summary>
        /// Each check below can overwrite labelControl2's text. The last check that fails decides
        /// what the user sees, and the Update.exe check runs only when the script exists.
        /// </summary>
        private void ustawKontrolki()
        {
            Text = t("Aktualizacja programu");
            groupControl1.Text = t("Aktualizacja programu");
            labelControl1.Text = t("Dostępna jest nowa wersja programu");
            labelControl3.Text = t("Trwa pobieranie...");
            labelControl2.Text = $"<b><color=red>{t("Nie można dokonać aktualizacji aplikacji.")}<br>" +
                $"{t("Zamknij program Finanse domowe 2 i uruchom ponownie jako administrator.")}</color></b>" +
                $"<br><href=https://www.aplikacja-budzet.example/forum/uzytkowanie-programu/uruchamianie-programu-jako-administrator>{t("Jak uruchomić program jako administrator")}</href>";
            labelControlZobaczCoNowego.Text = t("Co nowego");
            btn_OK.Text = t("Aktualizuj");
            simpleButtonUtworzSkrypt.Text = t("Utwórz skrypt");

            // Without admin rights the Aktualizuj button is hidden and the HTML warning with its
            // help link is shown. The file checks below still run and may replace that text.
            if (!Wspolne.ProgramJestUruchomionyWTrybieAdmina())
            {
                btn_OK.Enabled = false;
                btn_OK.Visible = false;
                labelControl2.Visible = true;
            }
            else
            {
                labelControl2.Visible = false;
            }

            //W tym folderze powinien znajdować się plik z programem Update i plik .cmd który uruchomiony jako administrator
            //wykona aktualizację.

            var sciezkaDoSkryptuAktualizujacego = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "aktualizacja_reczna.cmd");

            // A missing script takes priority. The button that can recreate it is shown here and
            // nowhere else.
            if(!Plik.SprawdzCzyIstnieje(sciezkaDoSkryptuAktualizujacego))
            {
                labelControl2.Text = $"{t("Nie można dokonać aktualizacji aplikacji")}.\n" +
                    $"{t("W folderze z aplikacją nie znaleziono skryptu aktualizującego")}.\n" +
                    $"{t("Brak pliku")}: {sciezkaDoSkryptuAktualizujacego}\n\n" +
                    $"{t("Kliknij w przycisk 'Utwórz skrypt' aby go stworzyć.")}";
                btn_OK.Enabled = false;
                btn_OK.Visible = false;
                labelControl2.Visible = true;
                simpleButtonUtworzSkrypt.Visible = true;
                return;
            }
            else
            {
                var sciezkaDoProgramuUpdate = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Update.exe");

                // The script exists but Update.exe does not. The script button stays hidden,
                // because only a help link is offered.
                if (!Plik.SprawdzCzyIstnieje(sciezkaDoProgramuUpdate))
                {
                    labelControl2.Text = $"{t("Nie można dokonać aktualizacji aplikacji")}.\n" +
                    $"{t("W folderze z aplikacją nie znaleziono programu aktualizującego")}.\n" +
                    $"{t("Brak pliku")}: {sciezkaDoProgramuUpdate}\n\n" +
                    $"<href=https://www.aplikacja-budzet.example/forum/blad-podczas-aktualizacji-w-folderze-z-aplikacja-nie-znaleziono-programu-aktualizujacego>{t("Jak uzyskać pomoc")}?</href>";
                    btn_OK.Enabled = false;
                    btn_OK.Visible = false;
                    labelControl2.Visible = true;
                    return;
                }
            }
        }

        private void labelControlZobaczCoNowego_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            Wspolne.OtworzURL("https://www.aplikacja-budzet.example/historia-wersji");
        }

        /// <summary>
        /// Also disables Aktualizuj while the progress controls are shown, so a second click cannot
        /// start another update.
        /// </summary>
        private void pokazUkryjKontrolkiZaawansowaniaPobierania(bool pokaz)
        {
            progressBar.Visible = pokaz;
            labelControl3.Visible = pokaz;
            statusLabelControl.Visible = pokaz;
            btn_OK.Enabled = !pokaz;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            pokazUkryjKontrolkiZaawansowaniaPobierania(true);
            // Makes room for the progress bar. With its designer height of 16, the window grows by
            // 32, and each failure path below subtracts the same amount.
            Height += progressBar.Height * 2;

            try
            {
                // A failure here is treated as a permissions problem. It is logged, and the user
                // is told to restart as administrator.
                aktualizator.PrzygotujFolder();
            }
            catch (Exception ex)
            {
                pokazUkryjKontrolkiZaawansowaniaPobierania(false);
                Height -= progressBar.Height * 2;
                Program.Ustawienia.DziennikZdarzen.DodajBlad(t("Nie można pobrać aktualizacji."), ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(t("Dostępna jest nowa wersja programu jednak nie można jej zainstalować. Uruchom ponownie program Finanse domowe 2 jako administrator."),
                    t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // A failure when starting the update is logged and the UI is restored, but no
                // message is shown. Errors that arrive later come through the completion event
                // instead.
                aktualizator.AktualizujProgram();
            }
            catch (Exception ex)
            {
                pokazUkryjKontrolkiZaawansowaniaPobierania(false);
                Height -= progressBar.Height * 2;
                Program.Ustawienia.DziennikZdarzen.DodajBlad(t("Nie można pobrać aktualizacji."), ex);
            }
        }

        private void labelControl2_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            Wspolne.OtworzURL(e.Link);
        }

        /// <summary>
        /// Unhooks the updater's events before disposing it, so the form's handlers are no longer
        /// called. The base cleanup runs last.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            if (aktualizator != null)
            {
                aktualizator.OnDownloadProgressChanged -= aktualizator_OnDownloadProgressChanged;
                aktualizator.OnAktualizacjaZakonczona -= aktualizator_OnAktualizacjaZakonczona;

                aktualizator.Dispose();
                aktualizator = null;
            }

            base.ZwolnijZasoby();
        }

        #region Metody i właściwości interfejsu

        /// <summary>
        /// Stores the value in the version label itself, so what is read back is whatever the label
        /// shows.
        /// </summary>
        public string DostepnaWersjaProgramu
        {
            get { return labelControlWersja.Text; }
            set { labelControlWersja.Text = value; }
        }

        public string URLDoPlikuZIPDoSciagniecia
        {
            get;
            set;
        }

        public void UstawBindowania(IModel model)
        {
        }

        /// <summary>
        /// Maps directly to the progress bar's Position, which has a step of 1 set in the designer.
        /// </summary>
        public int ProcentWykonania
        {
            get { return progressBar.Position; }
            set { progressBar.Position = value; }
        }

        public string NazwaStanu
        {
            get { return statusLabelControl.Text; }
            set { statusLabelControl.Text = value; }
        }

        #endregion Metody i właściwości interfejsu

        /// <summary>
        /// Writes the script resource as UTF-8 to the same path that ustawKontrolki checks,
        /// overwriting any existing file. It then opens that file's location in the file explorer
        /// and exits the application so the user can run the script as administrator.
        /// </summary>
        private void simpleButtonUtworzSkrypt_Click(object sender, EventArgs e)
        {
            try
            {
                var content = Resources.aktualizacja_reczna;

                // An empty or whitespace resource is treated as a failure. The catch block below
                // shows its message, and the application keeps running.
                if (string.IsNullOrWhiteSpace(content))
                {
                    throw new Exception("Can not load script content");
                }

                var sciezkaDoSkryptuAktualizujacego = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "aktualizacja_reczna.cmd");

                File.WriteAllText(sciezkaDoSkryptuAktualizujacego, content, System.Text.Encoding.UTF8);

                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    t("Skrypt został poprawnie utworzony. Gratuluję!\n\nTen skrypt to nic innego jak plik o nazwie 'aktualizacja_reczna'\n" +
                    "Uwaga\n" +
                    "Po kliknięciu OK otworzy się folder zawierający utworzony przed chwilą skrypt.\n" +
                    "Nie zamykaj tego okna, skrypt będzie nam potrzebny w kolejnym kroku.\n" +
                    "Kliknij w OK."),
                    t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                Plik.OtworzWEksploratorzePlikow(sciezkaDoSkryptuAktualizujacego);

                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    t("Okno ze skryptem jest otwarte. Idziemy dalej.\n\n" +
                    "Po kliknięciu OK aplikacja 'Finanse domowe 2' zostanie zamknięta.\n" +
                    "Ale uwaga, to nie koniec.\n\n" +
                    "Twoim zadaniem, drogi użytkowniku, jest uruchomienie utworzonego przed chwilą skryptu.\n" +
                    "Aby to zrobić, kliknij prawym przyciskiem myszy na pliku 'aktualizacja_reczna' i z menu wybierz 'Uruchom jako administrator'\n\n" +
                    "Ważne, zrób to po zamknięciu aplikacji 'Finanse domowe 2'\n" +
                    "Zatem najpierw kliknij OK w tym oknie a potem uruchom skrypt jako administrator.\n\n" +
                    "Powodzenia :)\nWidzimy się w nowej wersji aplikacji FD2."), t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    ex.Message,
                    t("Błąd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
