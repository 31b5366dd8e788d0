/*
 * A dialog that creates a person group from the login window and serves as the view for
 * OknoDodajGrupeOsobPrezenter. The constructor captions the form, builds the presenter, and
 * registers a name check and zapiszGrupe as the OK action. zapiszGrupe reuses an already listed
 * group with the same name or saves a new one, and exposes the result as DodanaGrupaOsob.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zakłada nową grupę osób z okna logowania (przed zalogowaniem). Grupa o tej samej nazwie, do
    /// której nikt jeszcze nie należy, nie jest zakładana drugi raz: DodanaGrupaOsob to wtedy ona.
    /// </summary>
    public partial class FormDodajGrupeOsob : BazoweOknoOKCancel, IOknoDodajGrupeOsobView
    {
        private OknoDodajGrupeOsobPrezenter prezenter;

        public FormDodajGrupeOsob(BazaDanych bazaDanych)
        {
            InitializeComponent();

            Text = t("Dodaj grupę osób");
            group_Zawartosc.Text = t("Nowa grupa osób");
            labelControlNazwa.Text = t("Nazwa grupy osób") + ":";
            btn_OK.Text = t("Dodaj");

            // Created after the captions are set and before the handlers that call it are
            // registered.
            prezenter = new OknoDodajGrupeOsobPrezenter(this, bazaDanych);
            // SprawdzNazweGrupy throws with the message to show; BazoweOknoOK shows it and keeps
            // the window open.
            SprawdzenieHandler = () => prezenter.SprawdzNazweGrupy(NazwaGrupy) ? null : t("Nazwa grupy osób jest nieprawidłowa");
            OKHandler = zapiszGrupe;
        }

        /// <summary>
        /// Grupa zapisana w pliku z danymi po OK (z nadanym IdGrupaOsob).
        /// </summary>
        public GrupaOsob DodanaGrupaOsob { get; private set; }

        private void zapiszGrupe()
        {
            // An exact, case-sensitive match of the trimmed name against the listed groups. If
            // DostepneGrupy is null, reuse is skipped and a new group is always created.
            GrupaOsob pustaGrupa = DostepneGrupy?.FirstOrDefault(g => g.NazwaGrupy == NazwaGrupy);
            if (pustaGrupa != null)
            {
                DodanaGrupaOsob = pustaGrupa;
                return;
            }

            // Built from this view's properties. DodanaGrupaOsob is assigned only after Zapisz
            // returns, so it stays null if saving throws.
            GrupaOsob grupa = GrupaOsob.UtworzInstancje(this);
            prezenter.Zapisz(grupa);
            DodanaGrupaOsob = grupa;
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region Metody i właściwości interfejsu

        /// <summary>
        /// Empty, because the form reads its single editor directly.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
        }

        public List<GrupaOsob> DostepneGrupy { get; set; }

        public string NazwaGrupy
        {
            // A null editor value reads as empty and surrounding spaces are trimmed, so " Dom "
            // and "Dom" match the same group.
            get { return (textEditNazwa.EditValue as string ?? string.Empty).Trim(); }
            set { textEditNazwa.EditValue = value; }
        }

        #endregion Metody i właściwości interfejsu

        public event PropertyChangedEventHandler PropertyChanged;
    }

    partial class FormDodajGrupeOsob
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlNazwa = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwa = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_group_32x32;
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(20);
            this.group_Zawartosc.Size = new System.Drawing.Size(420, 110);
            this.group_Zawartosc.Text = "Nowa grupa osób";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 110);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(420, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlNazwa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditNazwa, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControlNazwa
            // 
            this.labelControlNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlNazwa.Name = "labelControlNazwa";
            this.labelControlNazwa.TabIndex = 0;
            this.labelControlNazwa.Text = "Nazwa grupy osób:";
            // 
            // textEditNazwa
            // 
            this.textEditNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwa.Name = "textEditNazwa";
            this.textEditNazwa.Properties.MaxLength = 100;
            this.textEditNazwa.TabIndex = 1;
            // 
            // FormDodajGrupeOsob
            // 
            this.ClientSize = new System.Drawing.Size(420, 168);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDodajGrupeOsob";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj grupę osób";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlNazwa;
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
    }
}
