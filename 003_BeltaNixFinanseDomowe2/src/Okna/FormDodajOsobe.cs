/*
 * Reads a new person's first name, last name and a password typed twice, checks them through
 * OknoDodajOsobePrezenter and saves the person into the given group. sprawdzOsobe is installed as
 * the check and zapiszOsobe as the OK action, which publishes the saved Osoba through DodanaOsoba.
 * The view properties are what Osoba.UtworzInstancje reads, so their trimming and null handling
 * decide what gets stored.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodaje z okna logowania nowego użytkownika (osobę, która może się logować) do wskazanej
    /// grupy osób: imię, nazwisko i hasło podane dwa razy (puste hasło jest dozwolone).
    /// </summary>
    public partial class FormDodajOsobe : BazoweOknoOKCancel, IOknoDodajOsobeView
    {
        private OknoDodajOsobePrezenter prezenter;
        private readonly GrupaOsob _grupaOsob;

        public FormDodajOsobe(BazaDanych bazaDanych, GrupaOsob grupaOsob)
        {
            InitializeComponent();
            _grupaOsob = grupaOsob;

            Text = t("Dodaj osobę");
            // A null group leaves only the translated prefix in the caption; sprawdzOsobe then
            // refuses to continue.
            group_Zawartosc.Text = $"{t("Nowa osoba w grupie")} {grupaOsob?.NazwaGrupy}";
            labelControlImie.Text = t("Imię") + ":";
            labelControlNazwisko.Text = t("Nazwisko") + ":";
            labelControlHaslo1.Text = t("Hasło") + ":";
            labelControlHaslo2.Text = t("Powtórz hasło") + ":";
            checkEditPamietajHaslo.Text = t("Pamiętaj hasło");
            btn_OK.Text = t("Dodaj");

            prezenter = new OknoDodajOsobePrezenter(this, bazaDanych);
            SprawdzenieHandler = sprawdzOsobe;
            OKHandler = zapiszOsobe;
        }

        /// <summary>
        /// Osoba zapisana w pliku z danymi po OK (z nadanym IdOsoba).
        /// </summary>
        public Osoba DodanaOsoba { get; private set; }

        /// <summary>
        /// The name checks throw with the message to show; BazoweOknoOK shows it and keeps the
        /// window open.
        /// </summary>
        private string sprawdzOsobe()
        {
            // Tested first because the name check dereferences _grupaOsob.IdGrupaOsob and would
            // throw on null.
            if (_grupaOsob == null)
                return t("Najpierw wybierz lub dodaj grupę osób") + ".";
            prezenter.SprawdzNazweOsoby(Imie, Nazwisko, _grupaOsob.IdGrupaOsob);
            // The comparison sees untrimmed passwords, with an empty box read as an empty string,
            // so two empty boxes match.
            if (!prezenter.CzyPodaneHaslaSaTakieSame(Haslo1, Haslo2))
                return t("Podane hasła nie są takie same") + ".";
            // Null signals that every check passed.
            return null;
        }

        private void zapiszOsobe()
        {
            // The new Osoba is built from this view's properties, so Imie and Nazwisko arrive
            // trimmed.
            Osoba osoba = Osoba.UtworzInstancje(this);
            prezenter.Zapisz(osoba, _grupaOsob);
            // Assigned only after Zapisz returns, so an exception from saving leaves DodanaOsoba
            // null.
            DodanaOsoba = osoba;
        }

        protected override void ZwolnijZasoby()
        {
            // The null check and reset keep a repeated call from disposing the presenter twice.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region Metody i właściwości interfejsu

        public void UstawBindowania(IModel model = null)
        {
        }

        public string Imie
        {
            // A null or non-string value gives an empty string, and surrounding spaces are
            // removed, so "  x " becomes "x".
            get { return (textEditImie.EditValue as string ?? string.Empty).Trim(); }
            set { textEditImie.EditValue = value; }
        }

        public string Nazwisko
        {
            get { return (textEditNazwisko.EditValue as string ?? string.Empty).Trim(); }
            set { textEditNazwisko.EditValue = value; }
        }

        public string Haslo1
        {
            // Unlike the name fields, passwords are not trimmed, so leading or trailing spaces are
            // part of the password.
            get { return textEditHaslo1.EditValue as string ?? string.Empty; }
            set { textEditHaslo1.EditValue = value; }
        }

        public string Haslo2
        {
            get { return textEditHaslo2.EditValue as string ?? string.Empty; }
            set { textEditHaslo2.EditValue = value; }
        }

        public int SilaHasla { get; set; }

        public bool PamietajHaslo
        {
            get { return checkEditPamietajHaslo.Checked; }
            set { checkEditPamietajHaslo.Checked = value; }
        }

        public Image Zdjecie { get; set; }

        /// <summary>
        /// Osoba dodana w oknie logowania jest użytkownikiem: tylko tacy są na liście logowania.
        /// </summary>
        public bool MaUprawnieniaUzytkownika
        {
            // The setter discards any value, so the getter always yields true.
            get { return true; }
            set { }
        }

        #endregion Metody i właściwości interfejsu

        public event PropertyChangedEventHandler PropertyChanged;
    }

    partial class FormDodajOsobe
    {
        /// <summary>
        /// Lays out five 30-pixel rows for the two names, the two masked password boxes and the
        /// remember-password box, and a final row takes the remaining height; both name boxes
        /// accept at most 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlImie = new DevExpress.XtraEditors.LabelControl();
            this.textEditImie = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNazwisko = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwisko = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHaslo1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditHaslo1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHaslo2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditHaslo2 = new DevExpress.XtraEditors.TextEdit();
            this.checkEditPamietajHaslo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwisko.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPamietajHaslo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_32x32;
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(20);
            this.group_Zawartosc.Size = new System.Drawing.Size(420, 230);
            this.group_Zawartosc.Text = "Nowa osoba";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 230);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(420, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlImie, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditImie, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlNazwisko, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditNazwisko, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlHaslo1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEditHaslo1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControlHaslo2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEditHaslo2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkEditPamietajHaslo, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControlImie
            // 
            this.labelControlImie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlImie.Name = "labelControlImie";
            this.labelControlImie.TabIndex = 0;
            this.labelControlImie.Text = "Imię:";
            // 
            // textEditImie
            // 
            this.textEditImie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditImie.Name = "textEditImie";
            this.textEditImie.Properties.MaxLength = 100;
            this.textEditImie.TabIndex = 1;
            // 
            // labelControlNazwisko
            // 
            this.labelControlNazwisko.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlNazwisko.Name = "labelControlNazwisko";
            this.labelControlNazwisko.TabIndex = 2;
            this.labelControlNazwisko.Text = "Nazwisko:";
            // 
            // textEditNazwisko
            // 
            this.textEditNazwisko.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwisko.Name = "textEditNazwisko";
            this.textEditNazwisko.Properties.MaxLength = 100;
            this.textEditNazwisko.TabIndex = 3;
            // 
            // labelControlHaslo1
            // 
            this.labelControlHaslo1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlHaslo1.Name = "labelControlHaslo1";
            this.labelControlHaslo1.TabIndex = 4;
            this.labelControlHaslo1.Text = "Hasło:";
            // 
            // textEditHaslo1
            // 
            this.textEditHaslo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditHaslo1.Name = "textEditHaslo1";
            this.textEditHaslo1.Properties.PasswordChar = '*';
            this.textEditHaslo1.TabIndex = 5;
            // 
            // labelControlHaslo2
            // 
            this.labelControlHaslo2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlHaslo2.Name = "labelControlHaslo2";
            this.labelControlHaslo2.TabIndex = 6;
            this.labelControlHaslo2.Text = "Powtórz hasło:";
            // 
            // textEditHaslo2
            // 
            this.textEditHaslo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditHaslo2.Name = "textEditHaslo2";
            this.textEditHaslo2.Properties.PasswordChar = '*';
            this.textEditHaslo2.TabIndex = 7;
            // 
            // checkEditPamietajHaslo
            // 
            this.checkEditPamietajHaslo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditPamietajHaslo.Name = "checkEditPamietajHaslo";
            this.checkEditPamietajHaslo.Properties.Caption = "Pamiętaj hasło";
            this.checkEditPamietajHaslo.TabIndex = 8;
            // 
            // FormDodajOsobe
            // 
            this.ClientSize = new System.Drawing.Size(420, 288);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDodajOsobe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj osobę";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwisko.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPamietajHaslo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlImie;
        private DevExpress.XtraEditors.TextEdit textEditImie;
        private DevExpress.XtraEditors.LabelControl labelControlNazwisko;
        private DevExpress.XtraEditors.TextEdit textEditNazwisko;
        private DevExpress.XtraEditors.LabelControl labelControlHaslo1;
        private DevExpress.XtraEditors.TextEdit textEditHaslo1;
        private DevExpress.XtraEditors.LabelControl labelControlHaslo2;
        private DevExpress.XtraEditors.TextEdit textEditHaslo2;
        private DevExpress.XtraEditors.CheckEdit checkEditPamietajHaslo;
    }
}
