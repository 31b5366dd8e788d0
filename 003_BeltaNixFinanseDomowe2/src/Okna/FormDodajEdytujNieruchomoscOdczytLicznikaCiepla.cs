/*
 * Implements the dialog for adding or editing a meter reading of type Cieplo. It builds on the
 * shared meter-reading base form and is driven by an OknoDodajNieruchomoscOdczytLicznikaPrezenter
 * that receives this form as its view. The constructor lays out the controls, creates the
 * presenter, subscribes to PropertyChanged and then finishes configuring the controls. The
 * presenter reads and writes the dialog through the view properties, and the setters of Odczyt and
 * DataOdczytu raise change notifications through onChange. Each edit of the reading re-runs
 * validation, and zone values are summed into the total reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;
using DralaVel.Kontrolki;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

using static DralaVel.FinanseDomowe2.DAL.Encje.Nieruchomosc.Ustawienia;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormDodajEdytujNieruchomoscOdczytLicznikaCiepla : Nieruchomosci._BazoweOknoOdczytuLicznikow,
        IOknoDodajEdytujNieruchomoscOdczytLicznikaView
    {
        public FormDodajEdytujNieruchomoscOdczytLicznikaCiepla(
            TrybPracyOkna trybPracy,
            BazaDanych db,
            Uzytkownik zalogowanyUzytkownik,
            Nieruchomosc nieruchomosc,
            Dictionary<string, string> kolumnyGridaOdczytyLicznikow,
            IList<vWydatek> wszystkieWydatki,
            vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoEdycji = null) : base(
                trybPracy,
                db,
                zalogowanyUzytkownik,
                nieruchomosc,
                kolumnyGridaOdczytyLicznikow,
                wszystkieWydatki,
                nieruchomoscOdczytLicznikaDoEdycji)
        {
            // Creates every control first, because the presenter and ustawKontrolki below both use
            // these fields.
            InitializeComponent();
            // The presenter receives this form as its view, together with the reading being
            // edited, which is null when a new reading is added.
            prezenter = new OknoDodajNieruchomoscOdczytLicznikaPrezenter(
                this,
                db,
                zalogowanyUzytkownik,
                nieruchomosc,
                wszystkieWydatki,
                nieruchomoscOdczytLicznikaDoEdycji);

            this.PropertyChanged += FormDodajEdytujNieruchomoscOdczytLicznika_PropertyChanged;

            // Runs after the presenter exists and after the PropertyChanged subscription, so
            // control setup happens with both in place.
            ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);
        }

        /// <summary>
        /// Tells the shared base form which meter type this dialog handles; the unit, precision and
        /// default tariffs below are all looked up by this.TypLicznika.
        /// </summary>
        protected override TypLicznika zwrocObslugiwanyTypLicznika()
        {
            return TypLicznika.Cieplo;
        }

        /// <summary>
        /// Calls the base setup first and then localizes captions through t. The unit and decimal
        /// precision come from the property's own settings, and fall back to the defaults for the
        /// meter type when the property, its settings or the setting value is null.
        /// </summary>
        protected override void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaOdczytyLicznikow)
        {
            base.ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);

            labelControl2.Text = $"{t("Odczyt")}:";
            labelControl4.Text = $"{t("Numer licznika")}:";
            labelControl1.Text = $"{t("Taryfa")}:";
            labelControl13.Text = $"{t("Komentarz")}:";
            labelControl14.Text = $"{t("Data odczytu")}:";
            labelControl3.Text = $"{t("Wydatek")}:";

            labelControlJednostka.Text =
                this.Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(this.TypLicznika) ??
                DomyslnaJednostkaOdczytu(this.TypLicznika);

            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
            wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z odczytem licznika")}]";

            this.gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            this.gridColumnWydKwota.Caption = t("Kwota");
            this.gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            this.gridColumnWydKiedy.Caption = t("Kiedy");
            this.gridColumnWydKto.Caption = t("Kto");
            this.wydatkiGridLookUpEdit.Properties.DisplayMember = nameof(vWydatek.NazwaWydatku);

            // The lookup has Combo and Delete buttons, and the base-class handler wired here
            // receives their clicks.
            wydatkiGridLookUpEdit.ButtonClick += wydatkiGridLookUpEdit_ButtonClick;

            // Display, key filtering, enter and parse behaviour of the reading editor come from
            // handlers shared with the base form.
            this.calcEditOdczyt.CustomDisplayText += calcEdit_CustomDisplayText;
            this.calcEditOdczyt.KeyPress += calcEdit_KeyPress;
            this.calcEditOdczyt.Enter += calcEdit_Enter;
            this.calcEditOdczyt.ParseEditValue += calcEdit_ParseEditValue;
            this.calcEditOdczyt.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.calcEditOdczyt.Properties.Precision =
                this.Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(this.TypLicznika) ??
                DomyslnaDokladnoscOdczytu(this.TypLicznika);

            this.mruEditNumerLicznika.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.mruEditTaryfa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // Grows the form in proportion to how far the font size is from 8.25. For example, a
            // 9.75 font differs by 1.5, so the width grows by (int)13.5 = 13 and the height by 3.
            // Math.Abs means a smaller font also enlarges the form.
            this.Size = new Size(
                this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 9),
                this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 2)
            );
        }

        /// <summary>
        /// Adds two-way bindings from the reading and date editors to this form's own properties,
        /// updating on every property change with formatting enabled. A null date pushed back to
        /// the source becomes the current time.
        /// </summary>
        public override void UstawBindowania(IModel model)
        {
            base.UstawBindowania(model);

            // Odczyt
            this.calcEditOdczyt.DataBindings.Add("Value", this, nameof(this.Odczyt), true,
                DataSourceUpdateMode.OnPropertyChanged);

            // Data odczytu
            this.dateEditData.DataBindings.Add("DateTime", this, nameof(this.DataOdczytu), true,
                DataSourceUpdateMode.OnPropertyChanged)
                .DataSourceNullValue = DateTime.Now;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Puts initial keyboard focus on the reading field.
            this.ActiveControl = this.calcEditOdczyt;
        }

        /// <summary>
        /// The Kwota column shows KwotaWyswietlana and uses SortMode Custom, so this handler sorts
        /// it by the numeric Kwota value instead of the displayed text. Other columns are left with
        /// Handled false and use the default sort.
        /// </summary>
        private void gridLookUpEdit1View_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == this.gridColumnWydKwota)
            {
                var x = e.RowObject1 as vWydatek;
                var y = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = x.Kwota.CompareTo(y.Kwota);
            }
        }

        /// <summary>
        /// Re-validates on every change, so the error icon follows the reading as it is typed.
        /// </summary>
        private void calcEditOdczyt_EditValueChanged(object sender, EventArgs e)
        {
            this.SprawdzPoprawnoscDanychWKontrolkach();
        }
        /// <summary>
        /// Handles Ctrl+V by parsing the clipboard text as a date. Text that does not parse leaves
        /// the current value unchanged.
        /// </summary>
        private void dateEditData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                var value = Clipboard.GetText().ToNullableDate();
                if (value != null)
                {
                    (sender as DevExpress.XtraEditors.DateEdit).EditValue = value;
                }
            }
        }

        /// <summary>
        /// Keeps the base class checks and adds one rule: a reading of zero or less is a critical
        /// error. Any positive value sets ErrorType.None, which clears the error again.
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            this.errorProvider.SetError(
                this.calcEditOdczyt,
                t("Podaj wartość odczytu"),
                this.calcEditOdczyt.Value <= 0
                    ? ErrorType.Critical
                    : ErrorType.None
            );
        }

        /// <summary>
        /// Zones without a value count as zero, so zones of 1.5, null and 2 give 3.5. Assigning
        /// Odczyt writes the editor and raises the change notification.
        /// </summary>
        protected override void policzOdczytCalkowity()
        {
            Odczyt = (Strefa1 ?? 0) + (Strefa2 ?? 0) + (Strefa3 ?? 0);
        }

        #region Właściwości

        public DateTime DataOdczytu
        {
            // Rebuilds the value from year, month and day only, so the time of day is dropped and
            // the result is midnight.
            get =>
                new DateTime(
                    dateEditData.DateTime.Year,
                    dateEditData.DateTime.Month,
                    dateEditData.DateTime.Day,
                    CultureInfo.InvariantCulture.Calendar
                );

            // The editor keeps the full value including time; only the getter truncates it.
            set
            {
                dateEditData.DateTime = value;
                onChange(nameof(DataOdczytu));
            }
        }

        /// <summary>
        /// Write-only suggestion list for comments: clears the old items, and a null list leaves it
        /// empty.
        /// </summary>
        public List<string> DostepneKomentarze
        {
            set
            {
                textEditKomentarz.Properties.Items.Clear();
                if (value != null)
                {
                    this.textEditKomentarz.Properties.Items.AddRange(value);
                }
            }
        }

        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Returns -1 when no person is set.
        /// </summary>
        public int IdOsoba =>
            Osoba == null
                ? -1
                : Osoba.IdOsoba;

        /// <summary>
        /// Returns null when the editor is empty or its value is not a string.
        /// </summary>
        public string Komentarz
        {
            get => this.textEditKomentarz.EditValue as string;

            set => this.textEditKomentarz.EditValue = value;
        }

        /// <summary>
        /// Reads the numeric Value but writes EditValue, and notifies only on set.
        /// </summary>
        public decimal Odczyt
        {
            get => this.calcEditOdczyt.Value;

            set
            {
                this.calcEditOdczyt.EditValue = value;
                onChange(nameof(Odczyt));
            }
        }

        public string Taryfa
        {
            get => this.mruEditTaryfa.EditValue as string;

            set => this.mruEditTaryfa.EditValue = value;
        }

        public string NumerLicznika
        {
            get => this.mruEditNumerLicznika.EditValue as string;

            set => this.mruEditNumerLicznika.EditValue = value;
        }

        public vWydatek WybranyWydatek
        {
            get => this.wydatkiGridLookUpEdit.EditValue as vWydatek;

            set => this.wydatkiGridLookUpEdit.EditValue = value;
        }

        /// <summary>
        /// Returns null when no expense is chosen.
        /// </summary>
        public int? IdWydatek =>
            WybranyWydatek == null
                ? (int?)null
                : WybranyWydatek.IdWydatek;

        public List<string> DostepneNumeryLicznika
        {
            set
            {
                mruEditNumerLicznika.Properties.Items.Clear();
                if (value != null)
                {
                    this.mruEditNumerLicznika.Properties.Items.AddRange(value);
                }
            }
        }

        /// <summary>
        /// Merges the given tariffs with the defaults for the meter type and removes duplicates. A
        /// null list leaves the editor empty, and in that case the defaults are not added either.
        /// </summary>
        public List<string> DostepneTaryfy
        {
            set
            {
                this.mruEditTaryfa.Properties.Items.Clear();
                if (value != null)
                {
                    this.mruEditTaryfa.Properties.Items.AddRange(
                        value.Union(Domyslnetaryfy(this.TypLicznika)).Distinct().ToArray()
                    );
                }
            }
        }

        public List<vWydatek> DostepneWydatki
        {
            // Returns null when the data source is not a List<vWydatek>.
            get => this.wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>;

            set => this.wydatkiGridLookUpEdit.Properties.DataSource = value;
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a five-column table, with labels in column 1, editors in column 2 and the unit
        /// label in column 3. The 10/80/10 percent columns and the 50 percent first and last rows
        /// keep the fields centred. Column SortMode Custom ties the Kwota column to the custom sort
        /// handler above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujNieruchomoscOdczytLicznikaCiepla));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditTaryfa = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJednostka = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditNumerLicznika = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditOdczyt = new DralaVel.Kontrolki.MyCalcEdit();
            this.textEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPagePodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditTaryfa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditNumerLicznika.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOdczyt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Size = new System.Drawing.Size(510, 267);
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Controls.Add(this.tableLayoutPanel);
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(504, 236);
            // 
            // xtraTabPageZaawansowane
            // 
            this.xtraTabPageZaawansowane.Size = new System.Drawing.Size(400, 212);
            // 
            // xtraTabPageStrefy
            // 
            this.xtraTabPageStrefy.Size = new System.Drawing.Size(400, 212);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(276, 10);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Size = new System.Drawing.Size(514, 312);
            this.group_Zawartosc.Text = "Nowy odczyt ciepłomierza";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 312);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(514, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(379, 10);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.mruEditTaryfa, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.dateEditData, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControl14, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControlJednostka, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl4, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.mruEditNumerLicznika, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl13, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.calcEditOdczyt, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditKomentarz, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.wydatkiGridLookUpEdit, 2, 6);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(504, 236);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(79, 96);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Taryfa:";
            // 
            // mruEditTaryfa
            // 
            this.mruEditTaryfa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditTaryfa.Location = new System.Drawing.Point(121, 93);
            this.mruEditTaryfa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditTaryfa.Name = "mruEditTaryfa";
            this.mruEditTaryfa.Properties.AllowRemoveMRUItems = false;
            this.mruEditTaryfa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditTaryfa.Size = new System.Drawing.Size(323, 20);
            this.mruEditTaryfa.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(77, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Odczyt:";
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(121, 124);
            this.dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditData.Properties.ShowWeekNumbers = true;
            this.dateEditData.Size = new System.Drawing.Size(323, 20);
            this.dateEditData.TabIndex = 8;
            this.dateEditData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditData_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl14.Location = new System.Drawing.Point(47, 127);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 13);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Data odczytu:";
            // 
            // labelControlJednostka
            // 
            this.labelControlJednostka.Location = new System.Drawing.Point(447, 32);
            this.labelControlJednostka.Margin = new System.Windows.Forms.Padding(0, 6, 3, 3);
            this.labelControlJednostka.Name = "labelControlJednostka";
            this.labelControlJednostka.Size = new System.Drawing.Size(12, 13);
            this.labelControlJednostka.TabIndex = 2;
            this.labelControlJednostka.Text = "GJ";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(44, 65);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Numer licznika:";
            // 
            // mruEditNumerLicznika
            // 
            this.mruEditNumerLicznika.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditNumerLicznika.Location = new System.Drawing.Point(121, 62);
            this.mruEditNumerLicznika.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditNumerLicznika.Name = "mruEditNumerLicznika";
            this.mruEditNumerLicznika.Properties.AllowRemoveMRUItems = false;
            this.mruEditNumerLicznika.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditNumerLicznika.Size = new System.Drawing.Size(323, 20);
            this.mruEditNumerLicznika.TabIndex = 4;
            // 
            // labelControl13
            // 
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl13.Location = new System.Drawing.Point(60, 158);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(55, 13);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "Komentarz:";
            // 
            // calcEditOdczyt
            // 
            this.calcEditOdczyt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditOdczyt.Location = new System.Drawing.Point(121, 29);
            this.calcEditOdczyt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditOdczyt.Name = "calcEditOdczyt";
            this.calcEditOdczyt.Properties.AllowMouseWheel = false;
            this.calcEditOdczyt.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditOdczyt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditOdczyt.Properties.ShowCloseButton = true;
            this.calcEditOdczyt.Size = new System.Drawing.Size(323, 22);
            this.calcEditOdczyt.TabIndex = 1;
            this.calcEditOdczyt.EditValueChanged += new System.EventHandler(this.calcEditOdczyt_EditValueChanged);
            // 
            // textEditKomentarz
            // 
            this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz.Location = new System.Drawing.Point(121, 155);
            this.textEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditKomentarz.Name = "textEditKomentarz";
            this.textEditKomentarz.Properties.AllowRemoveMRUItems = false;
            this.textEditKomentarz.Properties.CaseSensitiveSearch = true;
            this.textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            this.textEditKomentarz.Size = new System.Drawing.Size(323, 20);
            this.textEditKomentarz.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(68, 189);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Wydatek:";
            // 
            // wydatkiGridLookUpEdit
            // 
            this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(121, 186);
            this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
            this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z odczytem licznika]";
            this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(323, 20);
            this.wydatkiGridLookUpEdit.TabIndex = 14;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridLookUpEdit1View_CustomColumnSort);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            // 
            // FormDodajEdytujNieruchomoscOdczytLicznikaCiepla
            // 
            this.ClientSize = new System.Drawing.Size(514, 361);
            this.MinimumSize = new System.Drawing.Size(530, 395);
            this.Name = "FormDodajEdytujNieruchomoscOdczytLicznikaCiepla";
            this.Text = "Dodaj odczyt ciepłomierza";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPagePodstawowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditTaryfa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditNumerLicznika.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOdczyt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DralaVel.Kontrolki.MyMRUEdit mruEditTaryfa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlJednostka;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DralaVel.Kontrolki.MyMRUEdit mruEditNumerLicznika;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DralaVel.Kontrolki.MyCalcEdit calcEditOdczyt;
        private DralaVel.Kontrolki.MyMRUEdit textEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;

        #endregion
    }
}
