using System;
using System.Windows.Forms;
using DralaVel.Wspolne.OperacjeNaFolderach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class BazoweOknoOKCancel : BazoweOknoOK
    {
        public BazoweOknoOKCancel()
        {
            InitializeComponent();
            btn_Cancel.Text = t("Anuluj");
        }
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Also cleared on Cancel, in case OK set the flag earlier and its close was then
            // refused.
            kliknietoOK = false;
        }
        /// <summary>
        /// Returns null when attachments can be copied to the configured folder, otherwise a
        /// translated message for the user.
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
                // Folder exists and is writable.
                return null;
            }
            else
            {
                return $"{t("Nie można dołączyć pliku")}.\n" +
                          $"{t("Wskaż folder, do którego kopiowane będą załączniki, w opcjach programu")}.";
            }
        }
    }
}
