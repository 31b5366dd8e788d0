/*
 * Downloads a password-protected ZIP with a new build into a temp folder beside the running
 * application and unpacks it. It then replaces Update.exe with the packaged one and hands the rest
 * of the copying to that updater. Call PrzygotujFolder first to create or empty the temp folder,
 * then AktualizujProgram. Everything else happens in the download-completed handler. That handler
 * builds an instruction list, serialises it to update.xml and starts Update.exe elevated with that
 * path. If that fails, it writes a .cmd script with the same steps. OnAktualizacjaZakonczona
 * reports the outcome: UserState true when the updater was launched, or the script path with
 * Cancelled true when it fell back. All paths derive from the application's own location.
 */
using Ionic.Zip;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Syndication;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DralaVel.Wspolne.Aktualizacje
{
    #region // === AKTUALIZATOR ===
    public class Aktualizator : IDisposable
    {
        #region // === STAŁE I ZMIENNE LOKALNE ===

        private const string TEMP = "temp";
        private const string NAZWA_APLIKACJI_AKTUALIZUJACEJ = "update.exe";

        private readonly string _lokalizacjaUruchomionejAplikacji;
        private readonly string _urlDoPlikuZIPDoSciagniecia;
        private readonly string _hasloDoRozpakowaniaZIPa;
        private WebClient webClient;

        /// <summary>
        /// Extensions are compared lowercased and with the leading dot, so "logo.PNG" matches
        /// ".png" and is not copied.
        /// </summary>
        private readonly String[] maskiPlikowPomijanychWCzasieAktualizacji = { ".png" };
        #endregion // === STAŁE I ZMIENNE LOKALNE ===

        #region // === EVENTS ===
        public event EventHandler<ProgressChangedEventArgs> OnDownloadProgressChanged;
        public event EventHandler<AsyncCompletedEventArgs> OnAktualizacjaZakonczona;
        #endregion // === EVENTS ===

        #region // === METHODS ===
        public Aktualizator(string lokalizacjaUruchomionejAplikacji, string urlDoPlikuZIPDoSciagniecia, string hasloDoRozpakowaniaZIPa)
        {
            _lokalizacjaUruchomionejAplikacji = lokalizacjaUruchomionejAplikacji;
            _urlDoPlikuZIPDoSciagniecia = urlDoPlikuZIPDoSciagniecia;
            _hasloDoRozpakowaniaZIPa = hasloDoRozpakowaniaZIPa;

            // One client serves the instance's lifetime; its handlers are detached in Dispose.
            webClient = new WebClient();
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
        }
        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (OnDownloadProgressChanged != null)
            {
                // Forwards the client's percentage unchanged. The text shows received and total
                // sizes with two decimals.
                OnDownloadProgressChanged(this, new ProgressChangedEventArgs(e.ProgressPercentage, String.Format("{0:F2}MB / {1:F2}MB", e.BytesReceived.BytesToMegabytes(), e.TotalBytesToReceive.BytesToMegabytes())));
            }
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The default result passes the client's error, cancellation and state through
            // untouched, which is what callers get when the download failed or was cancelled.
            AsyncCompletedEventArgs args = new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState);

            if (e.Error == null && e.Cancelled == false && Plik.SprawdzCzyIstnieje(getZipTemp()))
            {
                try
                {
                    Plik.RozpakujPlikZIP(getZipTemp(), getFolderTemp(), _hasloDoRozpakowaniaZIPa, true);
                    File.Delete(getZipTemp());

                    // The stale update.xml is removed so the check further down can confirm it is
                    // gone before a new one is written.
                    if (Plik.SprawdzCzyIstnieje(getXMLPath()))
                    {
                        File.Delete(getXMLPath()); // kasuje plik update.xml, jeżeli istnieje
                    }

                    string nowyAktualizator = getNowyAktualizatorPath();

                    // Without an updater inside the package the update stops here; the exception
                    // is wrapped by the outer catch.
                    if (Plik.SprawdzCzyIstnieje(nowyAktualizator))
                    {
                        // The running copy of Update.exe is replaced before it is launched, so the
                        // packaged updater performs the copy.
                        File.Delete(getIstniejacyAktualizatorPath());
                        File.Copy(nowyAktualizator, getIstniejacyAktualizatorPath(), true); // podmienia plik update.exe na nowy
                        
                        if (!Plik.SprawdzCzyIstnieje(getXMLPath()))
                        {
                            InstrukcjeDlaAktualizatora instrukcje = zwrocInstrukcjeDlaAktualizatora();

                            try
                            {
                                // If writing the XML or starting the elevated process fails, the
                                // same instructions are written as a .cmd script. The script path
                                // is returned as UserState with Cancelled set, so the caller can
                                // run it.
                                zapiszInstrukcjeDlaAktualizatora(instrukcje);
                                uruchomProgramAktualizujacy();

                                // UserState true tells the caller that the updater was started.
                                args = new AsyncCompletedEventArgs(e.Error, e.Cancelled, true);
                            }
                            catch (Exception ex)
                            {
                                zapiszInstrukcjeDoPlikuCMD(instrukcje);
                                args = new AsyncCompletedEventArgs(ex, true, getCMDPath());
                            }

                        }
                        else
                        {
                            // Reached when the earlier delete did not remove update.xml.
                            throw new UnauthorizedAccessException(String.Format("Can't delete file: {0}", getXMLPath()));
                        }
                    }
                    else
                    {
                        throw new FileNotFoundException(String.Format("Can't find file: {0}", nowyAktualizator));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in unpacking or replacing the updater is wrapped, keeping the
                    // download's cancelled flag and state.
                    args = new AsyncCompletedEventArgs(new Exception("An error occurred while trying to update application FD2", ex), e.Cancelled, e.UserState);
                }
            }

            if (OnAktualizacjaZakonczona != null)
            {
                OnAktualizacjaZakonczona(this, args);
            }
        }

        private void uruchomProgramAktualizujacy()
        {
            // Both the instructions file and the updater must exist. The updater receives the XML
            // path as its only argument.
            if (!Plik.SprawdzCzyIstnieje(getXMLPath()))
            {
                throw new FileNotFoundException("Can't find file.", getXMLPath());
            }
            if (!Plik.SprawdzCzyIstnieje(getIstniejacyAktualizatorPath()))
            {
                throw new FileNotFoundException("Can't find file.", getIstniejacyAktualizatorPath());
            }

            Plik.UruchomZUprawnieniamiAdmina(getIstniejacyAktualizatorPath(), getXMLPath());
        }

        private void zapiszInstrukcjeDlaAktualizatora(InstrukcjeDlaAktualizatora instrukcje)
        {
            // Null instructions produce an empty update.xml.
            string xml = instrukcje != null ? XMLSerializer.Serializuj(instrukcje) : String.Empty;
            File.WriteAllText(getXMLPath(), xml, Encoding.Default);
        }

        private void zapiszInstrukcjeDoPlikuCMD(InstrukcjeDlaAktualizatora instrukcje)
        {
            // Script order: wait for the user to confirm the program has closed, copy each file,
            // delete leftover files and folders, show a final message, then delete the script
            // itself. Null instructions give an empty script.
            StringBuilder cmd = new StringBuilder();

            if (instrukcje != null)
            {
                cmd.AppendLine(String.Format("msg * /time:0 /w \"{0}\"!", String.Format("Poczekaj na zamkniecie programu {0}, gdy program zostanie zamkniety kliknij w OK", Path.GetFileNameWithoutExtension(_lokalizacjaUruchomionejAplikacji))));

                foreach (PlikDoSkopiowania item in instrukcje.PlikiDoSkopiowania)
                {
                    // XCOPY with /S /I /Y copies subfolders, treats a missing target as a folder
                    // and overwrites without asking, so the script can run unattended.
                    cmd.AppendLine(String.Format("XCOPY \"{0}\" \"{1}\" /Q /S /I /Y", item.SciezkaZrodlowa, item.SciezkaDocelowa));
                }

                foreach (String item in instrukcje.KolekcjaPlikowDoUsunieciaPoAktualizacji)
                {
                    cmd.AppendLine(String.Format("if exist \"{0}\" del \"{0}\"", item));
                }

                foreach (String item in instrukcje.KolekcjaFolderowDoUsunieciaPoAktualizacji)
                {
                    cmd.AppendLine(String.Format("if exist \"{0}\" RD \"{0}\" /S /Q", item));
                }

                cmd.AppendLine(String.Format("msg * /time:0 /w \"{0}\"!", "Program zostal poprawnie zaktualizowany"));
                // The script deletes itself last, after the final message box is closed.
                cmd.AppendLine(String.Format("if exist \"{0}\" del \"{0}\"", getCMDPath()));
            }

            File.WriteAllText(getCMDPath(), cmd.ToString(), Encoding.Default);
        }

        private InstrukcjeDlaAktualizatora zwrocInstrukcjeDlaAktualizatora()
        {
            // Cleanup always covers the temp folder, update.xml and the downloaded zip, even when
            // no files are found to copy.
            InstrukcjeDlaAktualizatora instrukcje = new InstrukcjeDlaAktualizatora
            {
                SciezkaDoAktualizowanegoProgramu = _lokalizacjaUruchomionejAplikacji,
                PlikiDoUsuniecia = new List<PlikDoUsuniecia>(),
                PlikiDoSkopiowania = new List<PlikDoSkopiowania>(),
                KolekcjaFolderowDoUsunieciaPoAktualizacji = new List<String>() { getFolderTemp() },
                KolekcjaPlikowDoUsunieciaPoAktualizacji = new List<String>() { getXMLPath(), getZipTemp() }
            };

            // Files are listed only when both the application folder and the unpacked folder
            // exist; otherwise the updater receives only the cleanup lists.
            if (Folder.Istnieje(getFolderDoZaktualizowaniaZawartosci()) && Folder.Istnieje(getFolderDoKtoregoWypakowano()))
            {
                List<String> pliki = WyszukiwarkaPlikow.ZnajdzPliki(getFolderDoKtoregoWypakowano(), "*.*", true).Where(w => String.Compare(Path.GetFileName(w), NAZWA_APLIKACJI_AKTUALIZUJACEJ, true) != 0).Where(w => !maskiPlikowPomijanychWCzasieAktualizacji.Contains(Path.GetExtension(w).ToLower())).ToList();

                foreach (String plikPodglad in pliki)
                {
                    // Maps an unpacked file to the same relative path in the application folder.
                    // Example: unpacked root C:\P\temp\App and file C:\P\temp\App\lib\a.dll give
                    // lib\a.dll, which becomes C:\P\lib\a.dll.
                    String plikDocelowy = Path.Combine(getFolderDoZaktualizowaniaZawartosci(), plikPodglad.Substring(getFolderDoKtoregoWypakowano().Length).TrimStart(Path.DirectorySeparatorChar).TrimStart(Path.AltDirectorySeparatorChar));

                    // Targets that already exist are also listed for deletion.
                    if (Plik.SprawdzCzyIstnieje(plikDocelowy))
                    {
                        instrukcje.PlikiDoUsuniecia.Add(new PlikDoUsuniecia(plikDocelowy));
                    }

                    instrukcje.PlikiDoSkopiowania.Add(new PlikDoSkopiowania(plikPodglad, plikDocelowy, true));
                }
            }

            return instrukcje;
        }
        #endregion // === METHODS ===

        #region // === PUBLIC ===
        public void PrzygotujFolder()
        {
            // Does nothing while a download is running, so the file being written is not deleted.
            if (webClient.IsBusy)
            {
                return;
            }

            if (!Directory.Exists(getFolderTemp()))
            {
                try
                {
                    Directory.CreateDirectory(getFolderTemp());
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format("Nie udało się utworzyć folderu:\n{0}", getFolderTemp()), ex);
                }
            }

            try
            {
                // Removes files at every depth; empty subfolders remain.
                foreach (String file in WyszukiwarkaPlikow.ZnajdzPliki(getFolderTemp(), "*.*", true))
                {
                    File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Nie udało się usunąć zawartości folderu:\n{0}", getFolderTemp()), ex);
            }
        }

        public void AktualizujProgram()
        {
            if (webClient.IsBusy)
            {
                return;
            }

            // The address is probed first, so an unreachable package fails here synchronously
            // instead of through the completion event.
            if (Plik.SprawdzCzyIstniejeURL(_urlDoPlikuZIPDoSciagniecia, 5000))
            {
                webClient.DownloadFileAsync(new Uri(_urlDoPlikuZIPDoSciagniecia), getZipTemp());
                return;
            }
            else
            {
                // A blank address shows as "(null)" in the message.
                throw new Exception(String.Format("Can't open \"{0}\"", String.IsNullOrWhiteSpace(_urlDoPlikuZIPDoSciagniecia) ? "(null)" : _urlDoPlikuZIPDoSciagniecia));
            }
        }

        public void Przerwij()
        {
            if (webClient != null)
            {
                if (webClient.IsBusy)
                {
                    // After cancellation the completed handler still runs with Cancelled set, and
                    // that passes straight to OnAktualizacjaZakonczona.
                    webClient.CancelAsync();
                }
            }
        }
        #endregion // === PUBLIC ===

        #region // === DISPOSABLE ===
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancels first so no download keeps writing into the temp folder after the client
                // is gone.
                Przerwij();

                if (webClient != null)
                {
                    // Removing a new delegate detaches the original, because delegates compare
                    // equal by target and method.
                    webClient.DownloadFileCompleted -= new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
                    webClient.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
                    webClient.Dispose();
                    webClient = null;
                }

                OnDownloadProgressChanged = null;
                OnAktualizacjaZakonczona = null;
            }
        }
        #endregion // === DISPOSABLE ===

        #region // === PRIVATE ===
        private String getFolderTemp()
        {
            // Example: for C:\P\app.exe this is C:\P\temp.
            return Path.Combine(getFolderDoZaktualizowaniaZawartosci(), TEMP);
        }
        private String getZipTemp()
        {
            // The zip keeps the file name from the end of the download address, e.g. …/build.zip
            // becomes C:\P\temp\build.zip.
            return Path.Combine(getFolderTemp(), Path.GetFileName(_urlDoPlikuZIPDoSciagniecia));
        }
        private String getFolderDoZaktualizowaniaZawartosci()
        {
            return Path.GetDirectoryName(_lokalizacjaUruchomionejAplikacji);
        }
        private String getXMLPath()
        {
            return Path.Combine(getFolderDoZaktualizowaniaZawartosci(), "update.xml");
        }
        private String getCMDPath()
        {
            return Path.Combine(getFolderDoZaktualizowaniaZawartosci(), "_update.cmd");
        }
        private String getFolderDoKtoregoWypakowano()
        {
            // The archive is expected to unpack into one top-level folder. If there is none, the
            // temp folder itself is used. If there are several, only the first one returned is
            // used.
            return Directory.GetDirectories(getFolderTemp(), "*.*", SearchOption.TopDirectoryOnly).FirstOrDefault() ?? getFolderTemp();
        }
        private String getNowyAktualizatorPath()
        {
            // The new updater is looked for at the root of the unpacked folder, not in its
            // subfolders.
            return Path.Combine(getFolderDoKtoregoWypakowano(), "Update.exe");
        }
        private String getIstniejacyAktualizatorPath()
        {
            return Path.Combine(getFolderDoZaktualizowaniaZawartosci(), "Update.exe");
        }
        #endregion // === PRIVATE ===
    }
    #endregion // === AKTUALIZATOR ===
}
