/*
 * Wires the attachment commands of the main window. The Program menu gets commands to choose the
 * attachments folder and to catalogue attachments, and the Savings and Debts menus get add, edit
 * and delete commands for documents. A row on the attachments tab gets a rename command, which
 * passes the new name to ZarzadzanieZalacznikami and then saves through prezenter. Cataloguing
 * runs only when the folder from the program settings exists. While it runs, prezenter calls back
 * into this form through IKatalogowanieZalacznikow: UstawProgress once, then ZwiekszProgress for
 * each file, which drives the status-bar counter.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci;
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zakładka załączników: menu podręczne wiersza (i przycisku załącznika) ma polecenie zmiany nazwy pliku
    /// załącznika; nowa nazwa trafia do plików i danych wszystkich wpisów, które ten plik mają.
    /// Folder załączników (ustawienie programu) wybierany poleceniem menu Program; katalogowanie przenosi pliki
    /// załączników do podfolderów roku i okresu tego folderu. Dokumenty oszczędności i długów: polecenia menu
    /// Oszczędności i Długi dla oszczędności (długu) wybranej na jej zakładce.
    /// </summary>
    public partial class FormGlowny : IKatalogowanieZalacznikow
    {
        /// <summary>
        /// The lambdas read the selected document only when clicked, and the ?. passes null while a
        /// documents tab does not exist yet. The history and notification commands are added after
        /// the document commands.
        /// </summary>
        private void utworzPoleceniaZalaczniki()
        {
            var program = menuGlowne("Program");
            dodajPolecenie(program, "Folder załączników", null, (s, e) => wybierzFolderZalacznikow());
            dodajPolecenie(program, "Kataloguj załączniki", null, (s, e) => katalogujZalaczniki());

            var oszczednosci = menuGlowne("Oszczędności");
            dodajPolecenie(oszczednosci, "Dodaj dokument oszczędności", ModulWProgramie.OszczednoscDokumenty, (s, e) => dodajDokument(oszczednoscDokumentow));
            dodajPolecenie(oszczednosci, "Edytuj dokument oszczędności", ModulWProgramie.OszczednoscDokumenty, (s, e) => edytujDokument(oszczednoscDokumentow, zakladkaDokumentyOszczednosci?.WybranyDokument));
            dodajPolecenie(oszczednosci, "Usuń dokument oszczędności", ModulWProgramie.OszczednoscDokumenty, (s, e) => usunDokument(zakladkaDokumentyOszczednosci?.WybranyDokument));
            var dlugi = menuGlowne("Długi");
            dodajPolecenie(dlugi, "Dodaj dokument długu", ModulWProgramie.DlugiDokumenty, (s, e) => dodajDokument(dlugDokumentow));
            dodajPolecenie(dlugi, "Edytuj dokument długu", ModulWProgramie.DlugiDokumenty, (s, e) => edytujDokument(dlugDokumentow, zakladkaDokumentyDlugow?.WybranyDokument));
            dodajPolecenie(dlugi, "Usuń dokument długu", ModulWProgramie.DlugiDokumenty, (s, e) => usunDokument(zakladkaDokumentyDlugow?.WybranyDokument));

            utworzPoleceniaHistoriiOperacji();
            utworzPoleceniaPowiadomien();
        }

        private void podlaczZakladkeZalaczniki(ZakladkaZalaczniki zakladka)
        {
            // The item is added only to row or user menus, and only when the focused row is an
            // EncjaZZalacznikiem. The entity is captured when the menu opens, so the rename acts
            // on that row even if focus moves before the click.
            zakladka.GridView_OnPopupMenuShowing += (s, e) =>
            {
                if (e.Menu != null && (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
                    && zakladka.GridView.GetFocusedRow() is EncjaZZalacznikiem encja)
                    e.Menu.Items.Add(new DXMenuItem(t("Zmień nazwę"), (o, a) => zmienNazweZalacznika(encja)));
            };
        }

        private void zmienNazweZalacznika(EncjaZZalacznikiem encja)
        {
            // The dialog starts from the displayed file name; any result other than OK renames and
            // saves nothing.
            using (var okno = new FormZmienNazweZalacznika(encja.NazwaPlikuZalacznikaWyswietlana))
            {
                if (okno.ShowDialog(this) != DialogResult.OK)
                    return;
                // The manager is created with this form and disposed right after the rename,
                // before the data is saved.
                using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                    zalaczniki.ZmienNazwe(okno.NazwaPoZmianie, encja);
                prezenter.ZapiszDane();
            }
        }

        #region Folder załączników

        private void wybierzFolderZalacznikow()
        {
            // When the setting holds no path, the dialog starts from an empty path; cancelling
            // leaves the setting unchanged.
            using (var dialog = new FolderBrowserDialog { SelectedPath = Program.Ustawienia.SciezkaDoFolderuZalacznikow ?? string.Empty })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ustawFolderZalacznikow(dialog.SelectedPath);
            }
        }

        /// <summary>
        /// Nowy folder załączników trafia do ustawień programu; wpisy, których pliki leżą już w nowym folderze
        /// (np. przeniesionym w całości), prezenter podpina pod pliki z tego folderu.
        /// </summary>
        private void ustawFolderZalacznikow(string folder)
        {
            // The setting is changed and written to the registry before prezenter is told about
            // the new folder.
            Program.Ustawienia.SciezkaDoFolderuZalacznikow = folder;
            Program.Ustawienia.ZapiszDoRejestru();
            prezenter.UstawNowaSciezkeZalacznikom(folder);
        }

        private void katalogujZalaczniki()
        {
            // Without an existing folder, a warning is shown and nothing is catalogued. After a
            // run, the data is saved and the progress text is replaced by a completion message.
            if (walidujFolderZalacznikow())
            {
                prezenter.KatalogujZalaczniki(this);
                prezenter.ZapiszDane();
                statusLabel.Text = t("Katalogowanie załączników zakończone");
            }
        }

        private bool walidujFolderZalacznikow()
        {
            if (DralaVel.Wspolne.OperacjeNaFolderach.Folder.Istnieje(FolderZZalacznikami))
                return true;
            DevExpress.XtraEditors.XtraMessageBox.Show(t("Wskaż folder, do którego kopiowane będą załączniki"), t("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        public string FolderZZalacznikami => Program.Ustawienia.SciezkaDoFolderuZalacznikow;

        private int katalogowaneZalaczniki, wszystkieKatalogowaneZalaczniki;

        /// <summary>
        /// Resets the counter and stores the total, so each run starts from 0 of max.
        /// </summary>
        public void UstawProgress(int max)
        {
            katalogowaneZalaczniki = 0;
            wszystkieKatalogowaneZalaczniki = max;
        }

        public void ZwiekszProgress(string plik)
        {
            // The counter is pre-incremented, so with max 3 the three calls show 1/3, 2/3 and 3/3.
            // Refresh repaints the strip at once, so the count is visible during the run and not
            // only after it ends.
            statusLabel.Text = string.Format("{0}: {1}/{2}", t("Katalogowanie załączników"), ++katalogowaneZalaczniki, wszystkieKatalogowaneZalaczniki);
            statusStrip.Refresh();
        }

        #endregion

        #region Dokumenty oszczędności i długów

        /// <summary>
        /// Zakładki dokumentów pokazują dokumenty oszczędności (długu) wybranej na jej zakładce, a bez niej pierwszej;
        /// bez żadnej, i przy wybranym wierszu lokat (którego się nie zmienia), są puste.
        /// </summary>
        private vOszczednosc oszczednoscDokumentow => WybranaOszczednosc == null ? Oszczednosci?.FirstOrDefault() : wybranaOszczednoscDoZmiany;
        /// <summary>
        /// Falls back to the first entry of vDlugi; the result is null when that list is null or
        /// empty.
        /// </summary>
        private vDlug dlugDokumentow => WybranyDlug ?? vDlugi?.FirstOrDefault();

        private void odswiezDokumentyOszczednosciIDlugow()
        {
            // A null source clears the tab instead of refreshing it, and a tab that does not exist
            // is skipped.
            if (oszczednoscDokumentow == null) zakladkaDokumentyOszczednosci?.WyczyscDane(); else zakladkaDokumentyOszczednosci?.OdswiezDaneDlaOszczednosci(oszczednoscDokumentow);
            if (dlugDokumentow == null) zakladkaDokumentyDlugow?.WyczyscDane(); else zakladkaDokumentyDlugow?.OdswiezDaneDlaDlugu(dlugDokumentow);
        }

        private void podlaczZakladkeDokumentow(ZakladkaOszczednoscDokumenty zakladka)
        {
            // One method serves both tabs, and comparing with zakladkaDokumentyDlugow picks the
            // menu and the titles. That field must already hold the debts tab when this runs;
            // otherwise the tab is wired as a savings tab.
            var menu = zakladka == zakladkaDokumentyDlugow ? "Długi" : "Oszczędności";
            var rodzaj = zakladka == zakladkaDokumentyDlugow ? "długu" : "oszczędności";
            // The owner is chosen when the event fires, so it follows the current selection.
            zakladka.EdytujDokument += (s, e) => edytujDokument(zakladka == zakladkaDokumentyDlugow ? (Encja)dlugDokumentow : oszczednoscDokumentow, e.Encja);
            zakladka.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, menu, "Edytuj dokument " + rodzaj, "Usuń dokument " + rodzaj);
            odswiezDokumentyOszczednosciIDlugow();
        }

        #endregion
    }
}
