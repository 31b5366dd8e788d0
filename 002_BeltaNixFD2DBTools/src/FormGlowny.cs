/*
 * Lets the user view and edit the database backup settings held in Program.Ustawienia. The
 * constructor fills in translated captions and the current values, then restores the saved window
 * placement. The buttons write the folder path and both checkboxes back to the settings and save
 * them through ZapiszDoRejestru, and the copy button saves before it attempts a copy. Closing the
 * form stores the window state, plus location and size when the window is normal, and saves once
 * more.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BeltaNix.FD2_DB_Tools
{
    /// <summary>
    /// Główne okno narzędzia: ścieżka do bazy danych programu Finanse domowe 2, folder kopii
    /// zapasowych i wybór kopii przy starcie i zamknięciu programu; kopia na żądanie.
    /// Położenie, rozmiar i stan okna zapamiętywane są w ustawieniach.
    /// </summary>
    public class FormGlowny : XtraForm
    {
        private LabelControl labelBazaDanych;
        private TextEdit textEditBazaDanych;
        private LabelControl labelFolderKopii;
        private TextEdit textEditFolderKopii;
        private SimpleButton simpleButtonWybierzFolder;
        private CheckEdit checkEditKopiaPrzyStarcie;
        private CheckEdit checkEditKopiaPrzyZamykaniu;
        private SimpleButton simpleButtonZapisz;
        private SimpleButton simpleButtonZrobKopie;

        /// <summary>
        /// Every read and write in this form goes through Program.Ustawienia, so changes made here
        /// land in the program-wide settings object.
        /// </summary>
        private static UstawieniaProgramu Ustawienia => Program.Ustawienia;

        public FormGlowny()
        {
            InitializeComponent();

            Text = Application.ProductName;
            labelBazaDanych.Text = Program.Przetlumacz("Plik bazy danych");
            labelFolderKopii.Text = Program.Przetlumacz("Folder kopii bazy danych");
            checkEditKopiaPrzyStarcie.Text = Program.Przetlumacz("Twórz kopię bazy danych przy starcie programu");
            checkEditKopiaPrzyZamykaniu.Text = Program.Przetlumacz("Twórz kopię bazy danych przy zamykaniu programu");
            simpleButtonZapisz.Text = Program.Przetlumacz("Zapisz");
            simpleButtonZrobKopie.Text = Program.Przetlumacz("Zrób kopię bazy danych");

            // The database path is display only: the box is read-only and zapiszWybory never
            // writes it back.
            textEditBazaDanych.Text = Ustawienia.SciezkaDoBazyDanych;
            textEditFolderKopii.Text = Ustawienia.SciezkaDoFolderuKopiiBazyDanych;
            checkEditKopiaPrzyStarcie.Checked = Ustawienia.TworzKopieBazyPrzyStarcie;
            checkEditKopiaPrzyZamykaniu.Checked = Ustawienia.TworzKopieBazyPrzyZamykaniu;

            // Manual placement is required; without it Windows positions the form itself and
            // ignores the saved Location.
            StartPosition = FormStartPosition.Manual;
            Location = Ustawienia.PolozenieOknaGlownego;
            Size = Ustawienia.RozmiarOknaGlownego;
            WindowState = Ustawienia.StanOknaGlownego;
        }

        /// <summary>
        /// The folder text is stored exactly as typed, with no check that the folder exists, and an
        /// empty box stores an empty path.
        /// </summary>
        private void zapiszWybory()
        {
            Ustawienia.SciezkaDoFolderuKopiiBazyDanych = textEditFolderKopii.Text;
            Ustawienia.TworzKopieBazyPrzyStarcie = checkEditKopiaPrzyStarcie.Checked;
            Ustawienia.TworzKopieBazyPrzyZamykaniu = checkEditKopiaPrzyZamykaniu.Checked;
            Ustawienia.ZapiszDoRejestru();
        }

        private void simpleButtonWybierzFolder_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder currently typed in. Cancelling leaves the box
            // unchanged, and nothing is saved until Zapisz or the copy button is pressed.
            using (var dialog = new FolderBrowserDialog { SelectedPath = textEditFolderKopii.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textEditFolderKopii.Text = dialog.SelectedPath;
            }
        }

        private void simpleButtonZapisz_Click(object sender, EventArgs e)
        {
            zapiszWybory();
        }

        private void simpleButtonZrobKopie_Click(object sender, EventArgs e)
        {
            // Saving first means the on-screen choices are kept even when the copy then fails.
            zapiszWybory();

            // The copy reports only success or failure, so the warning cannot say why the copy
            // failed.
            if (Program.ZrobKopieBazyDanych())
                _ = XtraMessageBox.Show(Program.Przetlumacz("Kopia bazy danych została zrobiona."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                _ = XtraMessageBox.Show(Program.Przetlumacz("Nie udało się zrobić kopii bazy danych."), Program.Przetlumacz("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Zapamiętuje stan okna, a położenie i rozmiar tylko okna w stanie normalnym.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A minimized window is stored as Normal so that the next start does not open
            // minimized, while Maximized is kept.
            Ustawienia.StanOknaGlownego = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            // For a maximized window, the bounds from the last normal session are kept, so
            // restoring later returns to that size rather than full screen.
            if (WindowState == FormWindowState.Normal)
            {
                Ustawienia.PolozenieOknaGlownego = Location;
                Ustawienia.RozmiarOknaGlownego = Size;
            }
            Ustawienia.ZapiszDoRejestru();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Captions are left empty here because the constructor sets them through
        /// Program.Przetlumacz; only the browse button keeps its fixed "...".
        /// </summary>
        private void InitializeComponent()
        {
            this.labelBazaDanych = new DevExpress.XtraEditors.LabelControl();
            this.textEditBazaDanych = new DevExpress.XtraEditors.TextEdit();
            this.labelFolderKopii = new DevExpress.XtraEditors.LabelControl();
            this.textEditFolderKopii = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonWybierzFolder = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditKopiaPrzyStarcie = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKopiaPrzyZamykaniu = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZrobKopie = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelBazaDanych
            // 
            this.labelBazaDanych.Location = new System.Drawing.Point(12, 15);
            this.labelBazaDanych.Name = "labelBazaDanych";
            this.labelBazaDanych.Size = new System.Drawing.Size(590, 13);
            // 
            // textEditBazaDanych
            // 
            this.textEditBazaDanych.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditBazaDanych.Location = new System.Drawing.Point(12, 34);
            this.textEditBazaDanych.Name = "textEditBazaDanych";
            this.textEditBazaDanych.Properties.ReadOnly = true;
            this.textEditBazaDanych.Size = new System.Drawing.Size(590, 20);
            // 
            // labelFolderKopii
            // 
            this.labelFolderKopii.Location = new System.Drawing.Point(12, 68);
            this.labelFolderKopii.Name = "labelFolderKopii";
            this.labelFolderKopii.Size = new System.Drawing.Size(590, 13);
            // 
            // textEditFolderKopii
            // 
            this.textEditFolderKopii.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditFolderKopii.Location = new System.Drawing.Point(12, 87);
            this.textEditFolderKopii.Name = "textEditFolderKopii";
            this.textEditFolderKopii.Size = new System.Drawing.Size(550, 20);
            // 
            // simpleButtonWybierzFolder
            // 
            this.simpleButtonWybierzFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonWybierzFolder.Location = new System.Drawing.Point(568, 86);
            this.simpleButtonWybierzFolder.Name = "simpleButtonWybierzFolder";
            this.simpleButtonWybierzFolder.Size = new System.Drawing.Size(34, 22);
            this.simpleButtonWybierzFolder.Text = "...";
            this.simpleButtonWybierzFolder.Click += new System.EventHandler(this.simpleButtonWybierzFolder_Click);
            // 
            // checkEditKopiaPrzyStarcie
            // 
            this.checkEditKopiaPrzyStarcie.Location = new System.Drawing.Point(12, 122);
            this.checkEditKopiaPrzyStarcie.Name = "checkEditKopiaPrzyStarcie";
            this.checkEditKopiaPrzyStarcie.Size = new System.Drawing.Size(590, 19);
            // 
            // checkEditKopiaPrzyZamykaniu
            // 
            this.checkEditKopiaPrzyZamykaniu.Location = new System.Drawing.Point(12, 147);
            this.checkEditKopiaPrzyZamykaniu.Name = "checkEditKopiaPrzyZamykaniu";
            this.checkEditKopiaPrzyZamykaniu.Size = new System.Drawing.Size(590, 19);
            // 
            // simpleButtonZapisz
            // 
            this.simpleButtonZapisz.Location = new System.Drawing.Point(12, 185);
            this.simpleButtonZapisz.Name = "simpleButtonZapisz";
            this.simpleButtonZapisz.Size = new System.Drawing.Size(180, 26);
            this.simpleButtonZapisz.Click += new System.EventHandler(this.simpleButtonZapisz_Click);
            // 
            // simpleButtonZrobKopie
            // 
            this.simpleButtonZrobKopie.Location = new System.Drawing.Point(202, 185);
            this.simpleButtonZrobKopie.Name = "simpleButtonZrobKopie";
            this.simpleButtonZrobKopie.Size = new System.Drawing.Size(220, 26);
            this.simpleButtonZrobKopie.Click += new System.EventHandler(this.simpleButtonZrobKopie_Click);
            // 
            // FormGlowny
            // 
            this.ClientSize = new System.Drawing.Size(614, 225);
            this.Controls.Add(this.labelBazaDanych);
            this.Controls.Add(this.textEditBazaDanych);
            this.Controls.Add(this.labelFolderKopii);
            this.Controls.Add(this.textEditFolderKopii);
            this.Controls.Add(this.simpleButtonWybierzFolder);
            this.Controls.Add(this.checkEditKopiaPrzyStarcie);
            this.Controls.Add(this.checkEditKopiaPrzyZamykaniu);
            this.Controls.Add(this.simpleButtonZapisz);
            this.Controls.Add(this.simpleButtonZrobKopie);
            this.Name = "FormGlowny";
            this.ResumeLayout(false);
        }
    }
}
