/*
 * Extends the OK dialog with a Cancel button and with helpers for picking and storing attachment
 * files. Cancel clears kliknietoOK, so the base FormClosing runs no check or action. The picking
 * and copying helpers first check the attachments folder from Program.Ustawienia. wskazZalacznik
 * lets the user pick a file and remembers its folder in the user's settings. skopiujZalacznik
 * copies a file from outside that folder into it under a generated name, and
 * zalacznik_CustomDisplayText shortens how existing attachment paths are shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class BazoweOknoOKCancel : BazoweOknoOK
    {
        public BazoweOknoOKCancel()
        {
            InitializeComponent();
            btn_Cancel.Text = t("Anuluj");
        }
        /// <summary>
        /// Also runs on Esc, because the designer makes this button the form's CancelButton.
        /// </summary>
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            kliknietoOK = false;
        }
        /// <summary>
        /// Returns null when the folder exists and is writable; otherwise it returns the message to
        /// show. A read-only folder and a missing folder get different texts.
        /// </summary>
        protected string walidujFolderZapisuZalacznikow()
        {
            var sciezka = Program.Ustawienia.SciezkaDoFolderuZalacznikow;

            if (Folder.Istnieje(sciezka))
            {
                if (Folder.JestTylkoDoOdczytu(sciezka))
                {
                    return $"{t("Nie można dołączyć pliku ponieważ nie masz uprawnień do kopiowania plików do folderu")} \"{sciezka}\".\n" +
                           $"{t("Wskaż inny folder, do którego kopiowane będą załączniki, w opcjach programu")}.";
                }
                return null;
            }
            else
            {
                return $"{t("Nie można dołączyć pliku")}.\n" +
                          $"{t("Wskaż folder, do którego kopiowane będą załączniki, w opcjach programu")}.";
            }
        }

        /// <summary>
        /// Przeglądaj załącznika wydatku, paragonu (jak w oknie przychodu): plik wskazany, gdy folder załączników jest
        /// poprawny, zaczynając od folderu ostatnio wskazanego (albo od pulpitu) i zapamiętując folder wybranego pliku;
        /// null, gdy nic nie wskazano.
        /// </summary>
        protected string wskazZalacznik(Uzytkownik uzytkownik)
        {
            string walidujFolder = walidujFolderZapisuZalacznikow();
            // A folder error is shown here and ends the pick with null, before any dialog opens.
            if (!string.IsNullOrWhiteSpace(walidujFolder))
            {
                XtraMessageBox.Show(this, walidujFolder, t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            using (var openFileDialog = new OpenFileDialog())
            {
                var ustawienia = uzytkownik.UstawieniaProgramu;
                openFileDialog.InitialDirectory = !string.IsNullOrWhiteSpace(ustawienia.FolderWskazywaniaZalacznikow)
                    ? ustawienia.FolderWskazywaniaZalacznikow
                    : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                    return null;
                // Saved only after OK, so the next pick starts in this folder.
                ustawienia.FolderWskazywaniaZalacznikow = Path.GetDirectoryName(openFileDialog.FileName);
                return openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Istniejący plik załącznika pokazuje krótką nazwę (bez dopisanego GUID).
        /// </summary>
        protected void zalacznik_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Values that are null, or that are not paths to existing files, keep their default
            // text.
            if (e.Value != null && Plik.SprawdzCzyIstnieje(e.Value as string))
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
        }

        /// <summary>
        /// Jak w oknie przychodu: plik spoza folderu załączników jest kopiowany do niego pod nazwą z GUID i od tej
        /// chwili załącznik wskazuje kopię (<paramref name="ustaw"/>). Zwraca opis błędu albo null.
        /// </summary>
        protected string skopiujZalacznik(string zalacznik, Action<string> ustaw)
        {
            var blad = walidujFolderZapisuZalacznikow();
            if (!string.IsNullOrWhiteSpace(blad)) return blad;
            if (!File.Exists(zalacznik)) return t("Wskazany załącznik nie istnieje");
            // A file already under the attachments folder needs no copy, so ustaw is not called
            // and the path stays as it is. The prefix test ignores case.
            if (zalacznik.StartsWithInvariantCultureIgnoreCase(Program.Ustawienia.SciezkaDoFolderuZalacznikow)) return null;
            var nowaSciezka = Path.Combine(Program.Ustawienia.SciezkaDoFolderuZalacznikow, ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(zalacznik));
            try
            {
                if (!Plik.Kopiuj(zalacznik, nowaSciezka, true))
                    return t("Wystąpił nieoczekiwany błąd podczas próby skopiowania wskazanego pliku załącznika do folderu z załącznikami");
                ustaw(nowaSciezka);
                return null;
            }
            catch (Exception e) { return e.Message; }
        }
    }
}
