/*
 * Keeps the pairing list, this device's identifier and password, and one send row and one receive
 * row per paired device for a bound window. The constructor loads paired devices from the settings
 * JSON. OdswiezDaneDoWysylki then packs the chosen data once and rebuilds both row lists.
 * WyslijDane and PobierzDane each run a background task that does file or network work off the
 * window thread. Every visible change is routed back through naWatkuOkna, including the scalDane
 * merge. _trwaTransfer blocks a second transfer and drives the enabled state of the controls.
 * Dispose makes later marshalled updates be dropped.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    /// <summary>
    /// Silnik synchronizacji danych między urządzeniami (okno FormSynchronizacha).
    /// Każde urządzenie wysyła wybrane dane (JSON, skompresowany i zaszyfrowany swoim hasłem) do miejsca
    /// wymiany pod nazwą "od_do" (TransferBaza.ZwrocNazwePliku), a pobiera pliki "inne_to" i odszyfrowuje je
    /// hasłem urządzenia nadawcy, podanym przy parowaniu. Odebrane dane są scalane z plikiem danych.
    /// Miejscem wymiany jest serwer (adres http/https, odpowiedź w postaci Zwrotka) albo folder
    /// (ścieżka lub adres file://), wskazany ustawieniem AdresSerweraSynchronizacji.
    /// </summary>
    public partial class Synchronizator : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// A static override shared by every instance; null means the configured or default
        /// location is used.
        /// </summary>
        private static string _adresSerweraSynchronizacji;

        /// <summary>
        /// Miejsce wymiany danych; domyślnie z appSettings "AdresSerweraSynchronizacji", a bez niego
        /// folder Synchronizacja w danych aplikacji użytkownika.
        /// </summary>
        public static string AdresSerweraSynchronizacji
        {
            // The explicit setter value wins, then appSettings, then the per-user folder. The
            // folder is not created here; wyslijPlik creates it on first send.
            get => _adresSerweraSynchronizacji
                ?? ConfigurationManager.AppSettings["AdresSerweraSynchronizacji"]
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FinanseDomowe2", "Synchronizacja");
            set => _adresSerweraSynchronizacji = value;
        }

        /// <summary>
        /// When null, every window-bound action runs inline on whatever thread calls naWatkuOkna.
        /// </summary>
        private readonly SynchronizationContext _kontekst;
        private readonly IOknoGlowneView _wszystkieDane;
        private readonly DAL.BazaDanych.BazaDanych _bazaDanych;
        private readonly IUstawieniaSynchronizacji _ustawienia;
        /// <summary>
        /// Computed once in the constructor from the machine and profile; the setter changes it
        /// only for this instance.
        /// </summary>
        private string _IdentyfokatorUrzadzenia;
        /// <summary>
        /// Changed only through ustawTrwaTransfer so the dependent properties are always re-raised
        /// with it.
        /// </summary>
        private bool _trwaTransfer;
        /// <summary>
        /// Set by Dispose; from then on naWatkuOkna drops every action.
        /// </summary>
        private bool _zwolniony;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Urządzenia sparowane z tym urządzeniem (zapisywane w ustawieniach jako jeden tekst JSON).
        /// </summary>
        public BindingList<Urzadzenie> Urzadzenia { get; private set; }

        public DaneDoSynchronizacji DaneDoSynchronizacji { get; private set; }

        /// <summary>
        /// Jedna wysyłka na każde sparowane urządzenie.
        /// </summary>
        public BindingList<Wysylka> DoWyslania { get; private set; }

        /// <summary>
        /// Jeden odbiór od każdego sparowanego urządzenia.
        /// </summary>
        public BindingList<Odbior> DoPobrania { get; private set; }

        public string IdentyfokatorUrzadzenia
        {
            get => _IdentyfokatorUrzadzenia;
            set
            {
                // The setter raises a change only when the value actually differs.
                if (_IdentyfokatorUrzadzenia != value)
                {
                    _IdentyfokatorUrzadzenia = value;
                    onPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Hasło szyfrujące dane wysyłane z tego urządzenia; zmiana trafia od razu do ustawień.
        /// </summary>
        public string HasloSynchronizacji
        {
            get => _ustawienia.HasloSynchronizacji;
            set
            {
                if (_ustawienia.HasloSynchronizacji != value)
                {
                    _ustawienia.HasloSynchronizacji = value;
                    onPropertyChanged();
                }
            }
        }

        /// <summary>
        /// W czasie wysyłania lub pobierania parowanie i wybór danych są zablokowane.
        /// </summary>
        public bool KontrolkiAktywne => !_trwaTransfer;

        /// <summary>
        /// Both buttons need an idle synchronizer and at least one ready row. With no paired
        /// devices the lists are empty and both stay disabled.
        /// </summary>
        public bool PrzyciskWyslijAktywny => !_trwaTransfer && DoWyslania.Any(w => w.GotowaDoWyslania());

        public bool PrzyciskPobierzAktywny => !_trwaTransfer && DoPobrania.Any(o => o.GotowaDoPobrania());

        public Synchronizator(SynchronizationContext kontekst, IOknoGlowneView wszystkieDane, DAL.BazaDanych.BazaDanych bazaDanych, IUstawieniaSynchronizacji ustawienia)
        {
            _kontekst = kontekst;
            _wszystkieDane = wszystkieDane;
            _bazaDanych = bazaDanych;
            _ustawienia = ustawienia;

            _IdentyfokatorUrzadzenia = utworzIdentyfikatorUrzadzenia();
            // Bez zapisanego hasła urządzenie dostaje losowe; użytkownik może je zmienić ręcznie.
            if (string.IsNullOrWhiteSpace(_ustawienia.HasloSynchronizacji))
                _ustawienia.HasloSynchronizacji = Guid.NewGuid().ToString("N").Substring(0, 16);

            // Empty settings give an empty list. Malformed JSON throws from the deserializer and
            // so from this constructor.
            Urzadzenia = new BindingList<Urzadzenie>(odczytajUrzadzenia(_ustawienia.Urzadzenia));
            // This synchronizer owns this object and disposes it in Dispose.
            DaneDoSynchronizacji = new DaneDoSynchronizacji(wszystkieDane);
            DoWyslania = new BindingList<Wysylka>();
            DoPobrania = new BindingList<Odbior>();
        }

        #region Urządzenia

        public void DodajUrzadzenie(IUrzadzenie urzadzenie)
        {
            // Validation throws before anything changes, so a rejected device leaves both the list
            // and the settings untouched.
            sprawdzUrzadzenie(urzadzenie, null);
            // A new Urzadzenie is stored with a trimmed identifier, so later edits to the passed
            // object do not affect the list.
            Urzadzenia.Add(new Urzadzenie { Nazwa = urzadzenie.Nazwa, Identyfikator = urzadzenie.Identyfikator.Trim(), Haslo = urzadzenie.Haslo });
            zapiszUrzadzenia();
        }

        public void EdytujUrzadzenie(Urzadzenie urzadzenie, IUrzadzenie noweDane)
        {
            // Passing the edited device lets it keep its own identifier without being reported as
            // a duplicate of itself.
            sprawdzUrzadzenie(noweDane, urzadzenie);
            urzadzenie.Nazwa = noweDane.Nazwa;
            urzadzenie.Identyfikator = noweDane.Identyfikator.Trim();
            urzadzenie.Haslo = noweDane.Haslo;
            zapiszUrzadzenia();
        }

        public void UsunUrzadzenie(Urzadzenie urzadzenie)
        {
            // Settings are rewritten only when the device was actually in the list.
            if (Urzadzenia.Remove(urzadzenie))
                zapiszUrzadzenia();
        }

        private void sprawdzUrzadzenie(IUrzadzenie urzadzenie, Urzadzenie edytowane)
        {
            // The null-conditional also covers a null device, which gets the same message as a
            // blank identifier.
            if (string.IsNullOrWhiteSpace(urzadzenie?.Identyfikator))
                throw new Exception("Nie podano identyfikatora urządzenia");
            var identyfikator = urzadzenie.Identyfikator.Trim();
            // The comparison ignores case, so "ab12" and "AB12" count as the same identifier.
            if (string.Equals(identyfikator, IdentyfokatorUrzadzenia, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Nie można sparować urządzenia z samym sobą");
            // The edited entry is excluded by reference, so only other entries can clash.
            if (Urzadzenia.Any(u => u != edytowane && string.Equals(u.Identyfikator, identyfikator, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Urządzenie o takim identyfikatorze jest już sparowane");
        }

        private void zapiszUrzadzenia()
        {
            // Only name, identifier and password are projected, so any other state on Urzadzenie
            // is not saved.
            _ustawienia.Urzadzenia = JsonConvert.SerializeObject(Urzadzenia.Select(u => new { u.Nazwa, u.Identyfikator, u.Haslo }));
            onPropertyChanged(nameof(Urzadzenia));
        }

        private static List<Urzadzenie> odczytajUrzadzenia(string zapisane)
        {
            if (string.IsNullOrWhiteSpace(zapisane))
                return new List<Urzadzenie>();
            return JsonConvert.DeserializeObject<List<Urzadzenie>>(zapisane) ?? new List<Urzadzenie>();
        }

        /// <summary>
        /// Stały dla danego komputera i profilu użytkownika (jego folderu danych aplikacji, gdzie są też
        /// ustawienia z hasłem i sparowanymi urządzeniami) identyfikator tego urządzenia.
        /// </summary>
        private static string utworzIdentyfikatorUrzadzenia()
        {
            // The same machine name, user name and application data path always give the same
            // identifier.
            using (var sha = SHA256.Create())
            {
                var skrot = sha.ComputeHash(Encoding.UTF8.GetBytes($"{Environment.MachineName}\\{Environment.UserName}\\{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}"));
                // Only the first 10 hash bytes are used, giving 20 hex characters once
                // BitConverter's dashes are removed.
                var hex = BitConverter.ToString(skrot, 0, 10).Replace("-", "");
                // Cuts the 20 characters into five groups of four, e.g. "0123456789ABCDEF0123"
                // becomes "0123-4567-89AB-CDEF-0123".
                return string.Join("-", Enumerable.Range(0, 5).Select(i => hex.Substring(i * 4, 4)));
            }
        }

        #endregion Urządzenia

        #region Wysyłanie i pobieranie

        /// <summary>
        /// Rozmiar wybranych danych po kompresji i zaszyfrowaniu, w bajtach.
        /// </summary>
        public long PobierzRozmiarDanychDoSynchronizacji()
        {
            // The current password is passed because the size is measured after encryption.
            return DaneDoSynchronizacji.PobierzRozmiarWybranychDanych(HasloSynchronizacji);
        }

        /// <summary>
        /// Układa wysyłki i odbiory dla sparowanych urządzeń i pakuje wybrane dane do wysłania.
        /// </summary>
        public void OdswiezDaneDoWysylki()
        {
            // Packed once and shared by every send row, because the data is encrypted with this
            // device's own password whatever the receiver.
            var dane = DaneDoSynchronizacji.PobierzDaneDoWyslania(HasloSynchronizacji);

            // Per-item events are suppressed during the rebuild. The finally block restores them
            // and fires one reset per list, even if an Add throws.
            DoWyslania.RaiseListChangedEvents = false;
            DoPobrania.RaiseListChangedEvents = false;
            try
            {
                DoWyslania.Clear();
                DoPobrania.Clear();
                foreach (var urzadzenie in Urzadzenia)
                {
                    DoWyslania.Add(new Wysylka
                    {
                        IdentyfikatorOd = IdentyfokatorUrzadzenia,
                        IdentyfikatorDo = urzadzenie.Identyfikator,
                        Haslo = HasloSynchronizacji,
                        NazwaUrzadzenia = urzadzenie.Nazwa,
                        DaneDoWyslania = dane
                    });
                    // The receive row swaps sender and receiver and uses the paired device's
                    // password, so its file name matches the one the other device uploads to.
                    var odbior = new Odbior
                    {
                        IdentyfikatorOd = urzadzenie.Identyfikator,
                        IdentyfikatorDo = IdentyfokatorUrzadzenia,
                        Haslo = urzadzenie.Haslo,
                        NazwaUrzadzenia = urzadzenie.Nazwa
                    };
                    odbior.ResetujStatus();
                    DoPobrania.Add(odbior);
                }
            }
            finally
            {
                DoWyslania.RaiseListChangedEvents = true;
                DoPobrania.RaiseListChangedEvents = true;
                DoWyslania.ResetBindings();
                DoPobrania.ResetBindings();
            }
            // The rows were replaced, so the button states are recomputed.
            onPropertyChanged(nameof(PrzyciskWyslijAktywny));
            onPropertyChanged(nameof(PrzyciskPobierzAktywny));
        }

        /// <summary>
        /// Wysyła dane do każdego urządzenia gotowego do wysyłki, po kolei, w tle; zaznaczWiersz
        /// dostaje bieżącą wysyłkę (na wątku okna).
        /// </summary>
        public Task WyslijDane(Action<Wysylka> zaznaczWiersz)
        {
            // A call made while a transfer runs returns an already completed task and starts
            // nothing.
            if (_trwaTransfer)
                return Task.FromResult(0);
            // The ready rows are snapshotted on the calling thread, so later list changes do not
            // affect this run.
            var wysylki = DoWyslania.Where(w => w.GotowaDoWyslania()).ToList();
            // Busy is set before the task starts, so the controls disable at once.
            ustawTrwaTransfer(true);

            return Task.Run(() =>
            {
                try
                {
                    foreach (var wysylka in wysylki)
                    {
                        // Send blocks the background thread until the row is reset and selected,
                        // so its status never lags behind the upload.
                        naWatkuOkna(() =>
                        {
                            wysylka.Blad = null;
                            wysylka.Postep = 0;
                            wysylka.DataZakonczenia = null;
                            wysylka.DataRozpoczecia = DateTime.Now;
                            wysylka.StatusWysylania = StatusWysylania.WTrakcieWysylanie;
                            zaznaczWiersz?.Invoke(wysylka);
                        });
                        try
                        {
                            wyslijPlik(wysylka.ZwrocNazwePliku(), wysylka.DaneDoWyslania);
                            naWatkuOkna(() =>
                            {
                                wysylka.Postep = 100;
                                wysylka.StatusWysylania = StatusWysylania.Sukces;
                            });
                        }
                        catch (Exception ex)
                        {
                            naWatkuOkna(() =>
                            {
                                wysylka.Blad = ex.Message;
                                wysylka.StatusWysylania = StatusWysylania.Blad;
                            });
                        }
                        naWatkuOkna(() => wysylka.DataZakonczenia = DateTime.Now);
                    }
                }
                finally
                {
                    // Runs even if a marshalled action throws. Going through naWatkuOkna, it is
                    // skipped after Dispose.
                    naWatkuOkna(() => ustawTrwaTransfer(false));
                }
            });
        }

        /// <summary>
        /// Pobiera dane od każdego sparowanego urządzenia, odszyfrowuje je hasłem tego urządzenia
        /// i scala z plikiem danych. Dane, których nie da się odszyfrować (złe hasło), są odrzucane.
        /// </summary>
        public Task PobierzDane(Action<Odbior> zaznaczWiersz)
        {
            if (_trwaTransfer)
                return Task.FromResult(0);
            var odbiory = DoPobrania.Where(o => o.GotowaDoPobrania()).ToList();
            ustawTrwaTransfer(true);

            return Task.Run(() =>
            {
                try
                {
                    foreach (var odbior in odbiory)
                    {
                        naWatkuOkna(() =>
                        {
                            odbior.ResetujStatus();
                            odbior.DataRozpoczecia = DateTime.Now;
                            odbior.StatusPobierania = StatusPobierania.WTrakciePobierania;
                            zaznaczWiersz?.Invoke(odbior);
                        });
                        try
                        {
                            var dane = pobierzPlik(odbior.ZwrocNazwePliku());
                            // Null or empty means nothing is waiting from that device. No merge
                            // happens and no error is recorded.
                            if (dane == null || dane.Length == 0)
                            {
                                naWatkuOkna(() => odbior.DaneOdebrane = null);
                            }
                            else
                            {
                                naWatkuOkna(() =>
                                {
                                    odbior.DaneOdebrane = dane;
                                    odbior.StatusPobierania = StatusPobierania.WTrakciePobierania;
                                    odbior.Postep = 50;
                                });
                                // Decryption and parsing run on the background thread. A false
                                // result becomes an exception and lands in Blad like any transfer
                                // error.
                                if (!odbior.OdczytajDaneOdebrane())
                                    throw new Exception("Nie można odczytać danych: nieprawidłowe hasło urządzenia albo uszkodzone dane");
                                naWatkuOkna(() =>
                                {
                                    // The merge runs on the window thread because it changes the
                                    // window's bound lists. Its change count is not used here.
                                    scalDane(odbior.DaneDoSynchronizacji);
                                    odbior.Postep = 100;
                                    odbior.StatusPobierania = StatusPobierania.Sukces;
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            naWatkuOkna(() =>
                            {
                                odbior.Blad = ex.Message;
                                odbior.StatusPobierania = StatusPobierania.Blad;
                            });
                        }
                        naWatkuOkna(() => odbior.DataZakonczenia = DateTime.Now);
                    }
                }
                finally
                {
                    naWatkuOkna(() => ustawTrwaTransfer(false));
                }
            });
        }

        private void ustawTrwaTransfer(bool trwa)
        {
            _trwaTransfer = trwa;
            onPropertyChanged(nameof(KontrolkiAktywne));
            onPropertyChanged(nameof(PrzyciskWyslijAktywny));
            onPropertyChanged(nameof(PrzyciskPobierzAktywny));
        }

        /// <summary>
        /// Zmiany widoczne w oknie idą przez kontekst wątku okna (gdy go podano).
        /// </summary>
        private void naWatkuOkna(Action akcja)
        {
            if (_zwolniony)
                return;
            // Runs inline when there is no context or the caller is already on it. Otherwise Send
            // waits for completion, and _zwolniony is checked again because Dispose may run in
            // between.
            if (_kontekst == null || SynchronizationContext.Current == _kontekst)
                akcja();
            else
                _kontekst.Send(_ => { if (!_zwolniony) akcja(); }, null);
        }

        #endregion Wysyłanie i pobieranie

        #region Miejsce wymiany danych

        private static bool jestAdresemSerwera(string adres, out Uri uri)
        {
            return Uri.TryCreate(adres, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private static Uri adresPliku(Uri serwer, string nazwaPliku)
        {
            // Trimming the trailing slash leaves exactly one slash before the escaped file name,
            // whether or not the configured base ended with one.
            return new Uri(serwer.AbsoluteUri.TrimEnd('/') + "/" + Uri.EscapeDataString(nazwaPliku));
        }

        private static string folderWymiany(string adres)
        {
            // A file URI is turned into its local path; anything else is used as a path as it
            // stands.
            return Uri.TryCreate(adres, UriKind.Absolute, out Uri uri) && uri.IsFile ? uri.LocalPath : adres;
        }

        private static void wyslijPlik(string nazwaPliku, byte[] dane)
        {
            var adres = AdresSerweraSynchronizacji;
            if (jestAdresemSerwera(adres, out Uri uri))
            {
                using (var klient = new WebClient())
                {
                    // The raw bytes are POSTed and the reply must be a Zwrotka with Success true.
                    // Otherwise the server's Error, or a default message, is thrown. An HTTP error
                    // status already throws a WebException from UploadData.
                    var odpowiedz = klient.UploadData(adresPliku(uri, nazwaPliku), "POST", dane);
                    var zwrotka = JsonSerializer<Zwrotka>.Deserialize(Encoding.UTF8.GetString(odpowiedz));
                    if (zwrotka?.Success != true)
                        throw new Exception(zwrotka?.Error ?? "Serwer nie przyjął danych");
                }
            }
            else
            {
                // CreateDirectory creates any missing folders and returns the existing one
                // unchanged.
                var folder = Directory.CreateDirectory(folderWymiany(adres)).FullName;
                var sciezka = Path.Combine(folder, nazwaPliku);
                // Zapis przez plik tymczasowy, żeby odbiorca nie przeczytał danych zapisanych do połowy.
                var tymczasowy = sciezka + ".tmp";
                File.WriteAllBytes(tymczasowy, dane);
                // File.Move does not overwrite an existing target, so the old file is deleted
                // first.
                if (File.Exists(sciezka))
                    File.Delete(sciezka);
                File.Move(tymczasowy, sciezka);
            }
        }

        /// <summary>
        /// null, gdy nic nie czeka na to urządzenie.
        /// </summary>
        private static byte[] pobierzPlik(string nazwaPliku)
        {
            var adres = AdresSerweraSynchronizacji;
            if (jestAdresemSerwera(adres, out Uri uri))
            {
                using (var klient = new WebClient())
                {
                    try
                    {
                        // Only a 404 means nothing is waiting and gives null; any other failure
                        // propagates to PobierzDane's per-row catch.
                        return klient.DownloadData(adresPliku(uri, nazwaPliku));
                    }
                    catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                    {
                        return null;
                    }
                }
            }
            var sciezka = Path.Combine(folderWymiany(adres), nazwaPliku);
            // A missing file gives null, the same as a 404 from a server.
            return File.Exists(sciezka) ? File.ReadAllBytes(sciezka) : null;
        }

        #endregion Miejsce wymiany danych

        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Raised on whichever thread changed the value, which is the calling thread for the
            // first ustawTrwaTransfer call of a transfer.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            // A second call does nothing. A running transfer task keeps going, but its window
            // updates are dropped from then on.
            if (_zwolniony)
                return;
            _zwolniony = true;
            DaneDoSynchronizacji?.Dispose();
            DaneDoSynchronizacji = null;
        }
    }
}
