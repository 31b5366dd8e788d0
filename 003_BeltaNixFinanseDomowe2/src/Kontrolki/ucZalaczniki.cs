/*
 * A DevExpress user control for building a list of file attachments, shown in a grid, and for
 * copying those files into the attachments folder named in Program.Ustawienia. The Zalaczniki
 * setter loads existing paths and keeps the original array as ZalacznikiPrzedEdycja. The browse
 * editor and the Dodaj button append paths that exist and are not duplicates, and grid buttons
 * preview or remove rows. WalidujZalaczniki copies files from outside the folder into it and
 * rewrites their paths, then deletes files from the original array that are no longer listed.
 * UstawDane must supply the manager before that deletion step runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DralaVel.Wspolne.OperacjeNaPlikach;


namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public class ucZalaczniki : BazowaKontrolkaZTlumaczem
    {
        private Uzytkownik _zalogowanyUzytkownik;
        private ZarzadzanieZalacznikami _zarzadzanieZalacznikami;

        /// <summary>
        /// Holds the exact array passed to the Zalaczniki setter, which may be null.
        /// WalidujZalaczniki compares it with the current list to find files the user dropped.
        /// </summary>
        public string[] ZalacznikiPrzedEdycja { get; private set; }
        public string[] Zalaczniki
        {
            // After WalidujZalaczniki has run, each copied entry returns its new path inside the
            // attachments folder, not the path the user picked.
            get { return zalaczniki.Select(s => s.SciezkaDoPliku).ToArray(); }
            set
            {
                // Incoming paths are appended to the existing list without clearing it first, so
                // each assignment adds to what is already there.
                this.ZalacznikiPrzedEdycja = value;

                if (value != null)
                {
                    // Change events are paused while adding, and ResetBindings then makes one
                    // refresh, so the grid is redrawn once rather than once per path.
                    zalaczniki.RaiseListChangedEvents = false;

                    foreach (string s in value)
                        zalaczniki.Add(new Zalacznik(s));

                    zalaczniki.RaiseListChangedEvents = true;
                    zalaczniki.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Bound to gridControl in ustawKontrolki. Because it is a BindingList, each Add and Remove
        /// updates the grid.
        /// </summary>
        private readonly BindingList<Zalacznik> zalaczniki = new BindingList<Zalacznik>();


        public ucZalaczniki()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the translated texts replace the designer's
            // captions.
            this.ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            simpleButtonDodaj.Text = this.t("Dodaj");
            btneZalacznik.Properties.NullText = string.Format("[{0}]", this.t("Kliknij w przycisk Przeglądaj, aby wskazać plik"));
            btneZalacznik.Properties.Buttons[0].Caption = this.t("Przeglądaj");
            gridControl.DataSource = zalaczniki;
            gridColumnNazwa.Caption = this.t("Załącznik");
        }

        /// <summary>
        /// Stores the user and the manager. The user's settings pick the dialog's start folder, and
        /// the manager deletes dropped files in WalidujZalaczniki.
        /// </summary>
        public void UstawDane(Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _zarzadzanieZalacznikami = zarzadzanieZalacznikami;
        }

        private void btneZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the browse button added in InitializeComponent, and index 1 clears the
            // chosen path.
            if (e.Button.Index == 0)
            {
                // The folder check runs before the dialog opens, so no file is picked when it
                // could not be copied later.
                string sb = walidujFolderZapisuZalacznikow();

                if (!string.IsNullOrWhiteSpace(sb))
                {
                    XtraMessageBox.Show(sb, this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                using (OpenFileDialog fileDialog = new OpenFileDialog())
                {
                    // Uses the user's configured folder when it is set. The null-conditional chain
                    // falls back to the desktop when the user, their settings or the folder is
                    // missing.
                    fileDialog.InitialDirectory = string.IsNullOrWhiteSpace(this._zalogowanyUzytkownik?.UstawieniaProgramu?.FolderWskazywaniaZalacznikow) ? Environment.GetFolderPath(Environment.SpecialFolder.Desktop) : _zalogowanyUzytkownik.UstawieniaProgramu.FolderWskazywaniaZalacznikow;

                    if (fileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Setting EditValue raises EditValueChanged, which enables Dodaj.
                        btneZalacznik.EditValue = fileDialog.FileName;
                    }
                }
            }
            else if (e.Button.Index == 1)
                btneZalacznik.EditValue = null;
        }

        /// <summary>
        /// Returns null when the attachments folder exists and is writable. It returns a translated
        /// message when the folder is missing or read-only.
        /// </summary>
        protected string walidujFolderZapisuZalacznikow()
        {
            string folderZalacznikow = Program.Ustawienia.SciezkaDoFolderuZalacznikow;

            if (Folder.Istnieje(folderZalacznikow))
            {
                if (Folder.JestTylkoDoOdczytu(folderZalacznikow))
                    return string.Format("{0} \"{1}\".\n{2}.", this.t("Nie można dołączyć pliku ponieważ nie masz uprawnień do kopiowania plików do folderu"), folderZalacznikow, t("Wskaż inny folder, do którego kopiowane będą załączniki, w opcjach programu"));
                //endif

                return null;
            }
            else
                return string.Format("{0}.\n{1}.", this.t("Nie można dołączyć pliku"), this.t("Wskaż folder, do którego kopiowane będą załączniki, w opcjach programu"));
        }

        /// <summary>
        /// The short display name replaces the shown text only for a file that exists. Otherwise
        /// the editor keeps its default text.
        /// </summary>
        private void btneZalacznik_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                string nazwaPliku = e.Value as string;

                if (Plik.SprawdzCzyIstnieje(nazwaPliku))
                    e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(nazwaPliku);
            }
        }

        private void btneZalacznik_EditValueChanged(object sender, EventArgs e)
        {
            // Dodaj stays disabled until a path has been chosen.
            simpleButtonDodaj.Enabled = btneZalacznik.EditValue != null;
        }

        private void simpleButtonDodaj_Click(object sender, EventArgs e)
        {
            // Existence is checked again at click time, because the file may be gone since it was
            // picked. Duplicates are found with Plik.SciezkiTakieSame, not by plain string
            // equality.
            if (Plik.SprawdzCzyIstnieje(btneZalacznik.EditValue as string))
            {
                if (zalaczniki.Any(a => Plik.SciezkiTakieSame(a.SciezkaDoPliku, btneZalacznik.EditValue as string)))
                {
                    XtraMessageBox.Show(this.t("Wskazany plik znajduje się już na liście załączników."), this.t("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                zalaczniki.Add(new Zalacznik(btneZalacznik.EditValue as string));
                // Clearing the editor disables Dodaj again through EditValueChanged.
                btneZalacznik.EditValue = null;
            }
            else
                XtraMessageBox.Show(this.t("Wskazany plik nie istnieje."), this.t("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns null on success, or one error message. Processing continues after a failure, so
        /// a later error overwrites an earlier one. For example, if two copies fail, only the
        /// second message is returned.
        /// </summary>
        public string WalidujZalaczniki()
        {
            string blad = null;

            if (zalaczniki.Any())
            {
                string blad2 = walidujFolderZapisuZalacznikow();

                if (string.IsNullOrWhiteSpace(blad2))
                {
                    // Sorting on the bool puts missing files (false) first, so the missing-file
                    // message is set before any copy is tried.
                    foreach (Zalacznik z in zalaczniki.OrderBy(o => o.PlikIstnieje))
                    {
                        if (z.PlikIstnieje)
                        {
                            // Files already under the attachments folder (case-insensitive prefix
                            // match) are left in place.
                            if (!z.SciezkaDoPliku.StartsWithInvariantCultureIgnoreCase(Program.Ustawienia.SciezkaDoFolderuZalacznikow))
                            {
                                // The target name comes from GenerujNazwePlikuZalacznika, so a
                                // name clash is judged on the generated name, not the source file
                                // name.
                                string nowaScieka = System.IO.Path.Combine(Program.Ustawienia.SciezkaDoFolderuZalacznikow, ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(z.SciezkaDoPliku));

                                if (System.IO.File.Exists(nowaScieka))
                                {
                                    // Answering Yes deletes the existing file and continues.
                                    // Answering No records an error and skips this attachment,
                                    // leaving its original path in the list.
                                    if (XtraMessageBox.Show(string.Format("{0} '{1}'.\n\n{2}", this.t("W folderze załączników istnieje już plik"), System.IO.Path.GetFileName(z.SciezkaDoPliku), this.t("Czy chcesz go zastąpić ?")), t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // The existing file is removed before the copy, which
                                            // asks Plik.Kopiuj to overwrite anyway. If removal
                                            // throws, the error is recorded and this file is not
                                            // copied.
                                            Plik.UsunDoKosza(nowaScieka, false);
                                        }
                                        catch (Exception e)
                                        {
                                            blad = e.Message;
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        blad = string.Format("{0} '{1}'.", this.t("W folderze załączników istnieje już plik"), System.IO.Path.GetFileName(z.SciezkaDoPliku));
                                        continue;
                                    }
                                }

                                try
                                {
                                    // On success the list entry now points at the copy. A false
                                    // result records a message naming the source path.
                                    if (Plik.Kopiuj(z.SciezkaDoPliku, nowaScieka, true))
                                        z.SciezkaDoPliku = nowaScieka;
                                    else
                                        blad = string.Format(this.t("Wystąpił nieoczekiwany błąd podczas próby skopiowania pliku '{0}' do folderu z załącznikami"), z.SciezkaDoPliku);
                                }
                                catch (Exception e)
                                {
                                    blad = e.Message;
                                }
                            }
                        }
                        else
                            blad = this.t("Jeden ze wskazanych załączników nie istnieje");
                    }
                }
                else
                    blad = blad2;
            }

            // This cleanup runs even when errors were recorded above, and even when the list is
            // empty. Only non-empty paths that still exist are considered.
            if (ZalacznikiPrzedEdycja != null)
            {
                foreach (string plik in ZalacznikiPrzedEdycja.Where(w => !string.IsNullOrEmpty(w) && Plik.SprawdzCzyIstnieje(w)))
                {
                    if (!zalaczniki.Any(a => Plik.SciezkiTakieSame(a.SciezkaDoPliku, plik)))
                    {
                        //usuwam wszystkie załączniki, które były podczas edycji, ale nie były podczas zapisu
                        _zarzadzanieZalacznikami.UsunPlikZalacznika(plik);
                    }
                }
                //endforeach
            }

            return blad;
        }

        /// <summary>
        /// Every cell in the remove column shows the same translated label, whatever its value.
        /// </summary>
        private void repositoryItemButtonEditUsun_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = this.t("Usuń");
        }

        private void repositoryItemButtonEditPodglad_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // An invalid focused handle becomes int.MinValue, so the negative check below rejects
            // it. Negative handles also never give a data row.
            int nrWiersza = gridView.IsValidRowHandle(gridView.FocusedRowHandle) ? gridView.FocusedRowHandle : int.MinValue;
            Zalacznik z = nrWiersza < 0 ? null : gridView.GetFocusedRow() as Zalacznik;

            if (z != null)
            {
                if (Plik.SprawdzCzyIstnieje(z.SciezkaDoPliku))
                    Wspolne.UruchomPlikWDomyslnymProgramie(z.SciezkaDoPliku);
                else
                    XtraMessageBox.Show(this.t("Plik nie istnieje"), this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void repositoryItemButtonEditUsun_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int nrWiersza = gridView.IsValidRowHandle(gridView.FocusedRowHandle) ? gridView.FocusedRowHandle : int.MinValue;
            Zalacznik z = nrWiersza < 0 ? null : gridView.GetFocusedRow() as Zalacznik;

            if (z != null)
            {
                // Contains guards against a row object no longer in the list, so Remove only runs
                // for a current entry.
                if (zalaczniki.Contains(z))
                    zalaczniki.Remove(z);
            }
        }

        /// <summary>
        /// Rows whose file no longer exists get a highlighted background with black text.
        /// HighPriority keeps this colour over the grid's other row styling.
        /// </summary>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            Zalacznik z = gridView.GetRow(e.RowHandle) as Zalacznik;

            if (z != null && !z.PlikIstnieje)
            {
                e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// A grid row item. PlikIstnieje checks the file system on every read, so a row's state
        /// follows the disk while the grid repaints.
        /// </summary>
        private class Zalacznik
        {
            public string SciezkaDoPliku { get; set; }
            public bool PlikIstnieje { get { return this.SciezkaDoPliku != null && Plik.SprawdzCzyIstnieje(this.SciezkaDoPliku); } }

            /// <summary>
            /// Bound to gridColumnNazwa. It shows the raw path when the file is missing, and a
            /// display name from the manager when it exists.
            /// </summary>
            public string NazwaWyswietlana
            {
                get
                {
                    if (!this.PlikIstnieje)
                        return this.SciezkaDoPliku;

                    return ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(SciezkaDoPliku);
                }
            }

            public Zalacznik(string sciezkaDoPliku)
            {
                this.SciezkaDoPliku = sciezkaDoPliku;
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row layout: the top row holds the path editor and Dodaj, and the bottom row
        /// holds the grid with name, preview and remove columns.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPodglad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditPodglad = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUsun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditUsun = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanelGora = new System.Windows.Forms.TableLayoutPanel();
            this.btneZalacznik = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonDodaj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPodglad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditUsun)).BeginInit();
            this.tableLayoutPanelGora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelGora, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(545, 336);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 34);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditPodglad,
            this.repositoryItemButtonEditUsun});
            this.gridControl.Size = new System.Drawing.Size(545, 302);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNazwa,
            this.gridColumnPodglad,
            this.gridColumnUsun});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Załącznik";
            this.gridColumnNazwa.FieldName = "NazwaWyswietlana";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnNazwa.OptionsColumn.AllowMove = false;
            this.gridColumnNazwa.OptionsColumn.AllowShowHide = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 0;
            // 
            // gridColumnPodglad
            // 
            this.gridColumnPodglad.ColumnEdit = this.repositoryItemButtonEditPodglad;
            this.gridColumnPodglad.MaxWidth = 40;
            this.gridColumnPodglad.Name = "gridColumnPodglad";
            this.gridColumnPodglad.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPodglad.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnPodglad.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPodglad.OptionsColumn.AllowMove = false;
            this.gridColumnPodglad.OptionsColumn.AllowShowHide = false;
            this.gridColumnPodglad.OptionsColumn.AllowSize = false;
            this.gridColumnPodglad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPodglad.OptionsColumn.ReadOnly = true;
            this.gridColumnPodglad.OptionsColumn.ShowCaption = false;
            this.gridColumnPodglad.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPodglad.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPodglad.OptionsColumn.TabStop = false;
            this.gridColumnPodglad.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnPodglad.Visible = true;
            this.gridColumnPodglad.VisibleIndex = 1;
            this.gridColumnPodglad.Width = 40;
            // 
            // repositoryItemButtonEditPodglad
            // 
            this.repositoryItemButtonEditPodglad.AutoHeight = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.find_16x16;
            this.repositoryItemButtonEditPodglad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditPodglad.Name = "repositoryItemButtonEditPodglad";
            this.repositoryItemButtonEditPodglad.ReadOnly = true;
            this.repositoryItemButtonEditPodglad.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditPodglad.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditPodglad_ButtonClick);
            // 
            // gridColumnUsun
            // 
            this.gridColumnUsun.ColumnEdit = this.repositoryItemButtonEditUsun;
            this.gridColumnUsun.MaxWidth = 40;
            this.gridColumnUsun.Name = "gridColumnUsun";
            this.gridColumnUsun.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUsun.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnUsun.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUsun.OptionsColumn.AllowMove = false;
            this.gridColumnUsun.OptionsColumn.AllowShowHide = false;
            this.gridColumnUsun.OptionsColumn.AllowSize = false;
            this.gridColumnUsun.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUsun.OptionsColumn.ReadOnly = true;
            this.gridColumnUsun.OptionsColumn.ShowCaption = false;
            this.gridColumnUsun.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnUsun.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnUsun.OptionsColumn.TabStop = false;
            this.gridColumnUsun.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnUsun.Visible = true;
            this.gridColumnUsun.VisibleIndex = 2;
            this.gridColumnUsun.Width = 30;
            // 
            // repositoryItemButtonEditUsun
            // 
            this.repositoryItemButtonEditUsun.AutoHeight = false;
            editorButtonImageOptions2.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.delete_16x16;
            this.repositoryItemButtonEditUsun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditUsun.Name = "repositoryItemButtonEditUsun";
            this.repositoryItemButtonEditUsun.ReadOnly = true;
            this.repositoryItemButtonEditUsun.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditUsun.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditUsun_ButtonClick);
            this.repositoryItemButtonEditUsun.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemButtonEditUsun_CustomDisplayText);
            // 
            // tableLayoutPanelGora
            // 
            this.tableLayoutPanelGora.AutoSize = true;
            this.tableLayoutPanelGora.ColumnCount = 2;
            this.tableLayoutPanelGora.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGora.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelGora.Controls.Add(this.btneZalacznik, 0, 0);
            this.tableLayoutPanelGora.Controls.Add(this.simpleButtonDodaj, 1, 0);
            this.tableLayoutPanelGora.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelGora.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGora.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelGora.Name = "tableLayoutPanelGora";
            this.tableLayoutPanelGora.RowCount = 1;
            this.tableLayoutPanelGora.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGora.Size = new System.Drawing.Size(545, 34);
            this.tableLayoutPanelGora.TabIndex = 1;
            // 
            // btneZalacznik
            // 
            this.btneZalacznik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btneZalacznik.Location = new System.Drawing.Point(3, 4);
            this.btneZalacznik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 8);
            this.btneZalacznik.Name = "btneZalacznik";
            editorButtonImageOptions3.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.select_file_16x16;
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btneZalacznik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator)});
            this.btneZalacznik.Properties.NullText = "[Kliknij w przycisk Przeglądaj, aby wskazać plik]";
            this.btneZalacznik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btneZalacznik.Size = new System.Drawing.Size(475, 22);
            this.btneZalacznik.TabIndex = 4;
            this.btneZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btneZalacznik_ButtonClick);
            this.btneZalacznik.EditValueChanged += new System.EventHandler(this.btneZalacznik_EditValueChanged);
            this.btneZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.btneZalacznik_CustomDisplayText);
            // 
            // simpleButtonDodaj
            // 
            this.simpleButtonDodaj.AutoSize = true;
            this.simpleButtonDodaj.Enabled = false;
            this.simpleButtonDodaj.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_16x16;
            this.simpleButtonDodaj.Location = new System.Drawing.Point(484, 3);
            this.simpleButtonDodaj.Name = "simpleButtonDodaj";
            this.simpleButtonDodaj.Padding = new System.Windows.Forms.Padding(1);
            this.simpleButtonDodaj.Size = new System.Drawing.Size(58, 24);
            this.simpleButtonDodaj.TabIndex = 5;
            this.simpleButtonDodaj.Text = "Dodaj";
            this.simpleButtonDodaj.Click += new System.EventHandler(this.simpleButtonDodaj_Click);
            // 
            // ucZalaczniki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucZalaczniki";
            this.Size = new System.Drawing.Size(545, 336);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPodglad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditUsun)).EndInit();
            this.tableLayoutPanelGora.ResumeLayout(false);
            this.tableLayoutPanelGora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGora;
        /// <summary>
        /// EditValue holds the picked path as a string, or null when none is chosen. The add and
        /// display handlers read it with the as operator.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btneZalacznik;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodaj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPodglad;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPodglad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsun;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditUsun;
    }
}
