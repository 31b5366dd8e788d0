/*
 * Shows Windows Forms open and save dialogs and writes streams or text to disk. Each public dialog
 * method creates its dialog and passes it to ustawFileDialog for the shared default name,
 * extension filter and starting folder. It then adds its own checks and returns the chosen path or
 * paths, or null when the user cancels. The save dialog passes an existing target to
 * Plik.WymusUsuniecie and gives up if that returns false, and the nested Zapisz writers make the
 * same call before writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DralaVel.Wspolne.OperacjeNaPlikach
{
    public static class OtworzZapiszPlik
    {
        /// <summary>
        /// 	Klasa obsługuje interakcje z użytkownikiem w zakresie okien dialogowych Open oraz Save
        /// </summary>
        /// <param name="nazwaDomyslna">Nazwę bez rozszerzenia, sugerowana przy korzystaniu z okna dialogowego</param>
        /// <param name="rozszerzenieDomyslne">Podstawowe rozszerzenie, które powinno być brane pod uwagę w oknie dialogowym, bez znaków *.</param>
        /// <param name="rozszerzeniaDoFiltra">Lista rozszerzeń, których okno powinno szukać lub zapisać, bez znaków *.</param>
        /// <param name="domyslnaSciezka">Ścieżka, w której operujemy, jako ścieżka domyślna w oknie dialogowym</param>
        /// <returns>Wszystkie wybrane pliki lub null</returns>
        public static string[] WskazPlikiOknemOpenFileDialog(
            string nazwaDomyslna = null,
            string rozszerzenieDomyslne = null,
            string[] rozszerzeniaDoFiltra = null,
            string domyslnaSciezka = null)
        {
            // The using block disposes the dialog on every path, including the early return of
            // FileNames.
            using (var dialog = new OpenFileDialog())
            {
                ustawFileDialog(dialog, nazwaDomyslna, rozszerzenieDomyslne, rozszerzeniaDoFiltra, domyslnaSciezka);
                dialog.CheckFileExists = true;
                // With Multiselect the returned array holds every selected path, so a single pick
                // still comes back as a one-element array.
                dialog.Multiselect = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileNames;
                }
            }
            return null;
        }
        public static string WskazPlikOknemOpenDialog(
            string nazwaDomyslna = null,
            string rozszerzenieDomyslne = null,
            string[] rozszerzeniaDoFiltra = null,
            string domyslnaSciezka = null)
        {
            using (var dialog = new OpenFileDialog())
            {
                ustawFileDialog(dialog, nazwaDomyslna, rozszerzenieDomyslne, rozszerzeniaDoFiltra, domyslnaSciezka);
                dialog.CheckFileExists = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
            }
            return null;
        }
        public static string PobierzNazweOknemSaveDialog(
            string nazwaDomyslna = null,
            string rozszerzenieDomyslne = null,
            string[] rozszerzeniaDoFiltra = null,
            string domyslnaSciezka = null)
        {
            using (var dialog = new SaveFileDialog())
            {
                ustawFileDialog(dialog, nazwaDomyslna, rozszerzenieDomyslne, rozszerzeniaDoFiltra, domyslnaSciezka);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file is passed to Plik.WymusUsuniecie before the name is
                    // returned; if that call returns false the method returns null as if the user
                    // had cancelled, so callers never get a name that call refused.
                    if (Plik.SprawdzCzyIstnieje(dialog.FileName))
                    {
                        if (Plik.WymusUsuniecie(dialog.FileName))
                        {
                            return dialog.FileName;
                        }
                        return null;
                    }
                    return dialog.FileName;
                }
            }
            return null;
        }
        /// <summary>
        /// Extensions are gathered with the default first, then each filter entry after trimming
        /// spaces, leading asterisks and leading dots, skipping empty entries and exact duplicates;
        /// the duplicate check is case sensitive.
        /// </summary>
        private static void ustawFileDialog(FileDialog dialog, string nazwaDomyslna, string rozszerzenieDomyslne, string[] rozszerzeniaDoFiltra, string domyslnaSciezka)
        {
            string walidowanaNazwaDomyslna = Plik.WalidujNazwe(nazwaDomyslna, '_');
            string walidowaneDomyslneRozszerzenie = string.IsNullOrWhiteSpace(rozszerzenieDomyslne) ? string.Empty : rozszerzenieDomyslne.TrimStart('*').TrimStart('.');
            var nazwy = new List<string>();
            if (!string.IsNullOrEmpty(walidowaneDomyslneRozszerzenie))
            {
                nazwy.Add(walidowaneDomyslneRozszerzenie);
            }
            if (rozszerzeniaDoFiltra != null && rozszerzeniaDoFiltra.Length > 0)
            {
                foreach (string rozszerzenie in rozszerzeniaDoFiltra)
                {
                    string walidowaneRozszerzenie = rozszerzenie.Trim().TrimStart('*').TrimStart('.');
                    if (!string.IsNullOrEmpty(walidowaneRozszerzenie) && !nazwy.Contains(walidowaneRozszerzenie))
                    {
                        nazwy.Add(walidowaneRozszerzenie);
                    }
                }
            }
            // Example: default "txt" and filter {"*.csv", "txt"} give the list [txt, csv] and the
            // filter "Dozwolone typy (*.txt;*.csv)|*.txt;*.csv|TXT (*.txt)|*.txt|CSV
            // (*.csv)|*.csv|Wszystkie pliki (*.*)|*.*".
            string filtrPlikow = string.Empty;
            if (nazwy.Count > 0)
            {
                foreach (var rozszerzenie in nazwy)
                {
                    filtrPlikow += $"{rozszerzenie.ToUpper()} (*.{rozszerzenie.ToLower()})|*.{rozszerzenie.ToLower()}|";
                }
                // The combined entry is put in front only when there are two or more extensions,
                // so it becomes the first and initially selected filter; with one extension, that
                // extension's own entry comes first.
                if (nazwy.Count > 1)
                {
                    var wszystkie = string.Join(";", nazwy.Select(w => $"*.{w.ToLower()}"));
                    filtrPlikow = $"Dozwolone typy ({wszystkie})|{wszystkie}|" + filtrPlikow;
                }
            }
            // The all-files entry always comes last, so Filter is never empty, even when there are
            // no extensions.
            filtrPlikow += @"Wszystkie pliki (*.*)|*.*";
            dialog.FileName = string.IsNullOrEmpty(walidowanaNazwaDomyslna) ? null : $"{walidowanaNazwaDomyslna}.{walidowaneDomyslneRozszerzenie}";
            dialog.DefaultExt = walidowaneDomyslneRozszerzenie;
            dialog.CheckPathExists = true;
            dialog.Filter = filtrPlikow;
            // A null, empty or nonexistent folder falls back to the user's desktop.
            dialog.InitialDirectory = Directory.Exists(domyslnaSciezka) ? domyslnaSciezka : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.ShowHelp = false;
        }

        public static class Zapisz
        {
            /// <summary>
            /// Returns false without creating a file when the stream is empty or when
            /// Plik.WymusUsuniecie on the target returns false; otherwise the file is created with
            /// a buffer sized to the stream length.
            /// </summary>
            public static bool StremDoPliku(Stream zawartosc, string sciezkaDoPliku)
            {
                if (zawartosc.Length == 0)
                {
                    return false;
                }
                if (!Plik.WymusUsuniecie(sciezkaDoPliku))
                {
                    return false;
                }
                using (var fs = File.Create(sciezkaDoPliku, (int)zawartosc.Length))
                {
                    // The whole stream is written from its start, however many reads that takes.
                    zawartosc.Position = 0;
                    zawartosc.CopyTo(fs);
                    return true;
                }
            }
            public static bool StringDoPliku(string zawartosc, string sciezkaDoPliku, System.Text.Encoding encoding = null)
            {
                // Null text returns false, but an empty string still goes on to write a file; when
                // no encoding is given, Encoding.Default is used.
                if (zawartosc == null)
                {
                    return false;
                }
                if (!Plik.WymusUsuniecie(sciezkaDoPliku))
                {
                    return false;
                }
                File.WriteAllText(sciezkaDoPliku, zawartosc, encoding ?? System.Text.Encoding.Default);
                return true;
            }
        }
    }
}
