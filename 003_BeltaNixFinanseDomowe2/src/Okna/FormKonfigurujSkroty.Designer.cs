using BeltaNix.FinanseDomowe2.Kontrolki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
	partial class FormKonfigurujSkroty
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl przyciskiGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView przyciskiGridView;
		private DevExpress.XtraGrid.Columns.GridColumn widocznoscGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn nazwaGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ikonaGridColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.przyciskiGridControl = new DevExpress.XtraGrid.GridControl();
			this.przyciskiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.widocznoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ikonaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.nazwaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.przyciskiGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.przyciskiGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			base.SuspendLayout();
			this.group_Zawartosc.CaptionImage = BeltaNix.FinanseDomowe2.Properties.Resources.link_check_32x32;
			this.group_Zawartosc.Controls.Add(this.przyciskiGridControl);
			this.group_Zawartosc.Size = new System.Drawing.Size(378, 360);
			this.group_Zawartosc.Text = "Ustawienia paska skrótów";
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 360);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(378, 49);
			this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.Appearance.Options.UseFont = true;
			this.btn_OK.Location = new System.Drawing.Point(241, 10);
			this.przyciskiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.przyciskiGridControl.Location = new System.Drawing.Point(2, 44);
			this.przyciskiGridControl.MainView = this.przyciskiGridView;
			this.przyciskiGridControl.Name = "przyciskiGridControl";
			this.przyciskiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemCheckEdit1
			});
			this.przyciskiGridControl.Size = new System.Drawing.Size(374, 314);
			this.przyciskiGridControl.TabIndex = 0;
			this.przyciskiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.przyciskiGridView
			});
			this.przyciskiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.widocznoscGridColumn,
				this.ikonaGridColumn,
				this.nazwaGridColumn
			});
			this.przyciskiGridView.GridControl = this.przyciskiGridControl;
			this.przyciskiGridView.Name = "przyciskiGridView";
			this.przyciskiGridView.OptionsCustomization.AllowColumnMoving = false;
			this.przyciskiGridView.OptionsCustomization.AllowGroup = false;
			this.przyciskiGridView.OptionsMenu.EnableColumnMenu = false;
			this.przyciskiGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.przyciskiGridView.OptionsView.EnableAppearanceOddRow = true;
			this.przyciskiGridView.OptionsView.RowAutoHeight = true;
			this.przyciskiGridView.OptionsView.ShowGroupPanel = false;
			this.przyciskiGridView.RowHeight = 34;
			this.widocznoscGridColumn.Caption = "Widoczność";
			this.widocznoscGridColumn.ColumnEdit = this.repositoryItemCheckEdit1;
			this.widocznoscGridColumn.FieldName = "Widocznosc";
			this.widocznoscGridColumn.MaxWidth = 70;
			this.widocznoscGridColumn.Name = "widocznoscGridColumn";
			this.widocznoscGridColumn.Visible = true;
			this.widocznoscGridColumn.VisibleIndex = 0;
			this.widocznoscGridColumn.Width = 50;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
			this.ikonaGridColumn.Caption = "Ikona";
			this.ikonaGridColumn.FieldName = "Ikona";
			this.ikonaGridColumn.MaxWidth = 50;
			this.ikonaGridColumn.Name = "ikonaGridColumn";
			this.ikonaGridColumn.OptionsColumn.AllowEdit = false;
			this.ikonaGridColumn.OptionsColumn.ReadOnly = true;
			this.ikonaGridColumn.OptionsFilter.AllowAutoFilter = false;
			this.ikonaGridColumn.OptionsFilter.AllowFilter = false;
			this.ikonaGridColumn.Visible = true;
			this.ikonaGridColumn.VisibleIndex = 1;
			this.ikonaGridColumn.Width = 40;
			this.nazwaGridColumn.Caption = "Nazwa";
			this.nazwaGridColumn.FieldName = "Etykieta";
			this.nazwaGridColumn.Name = "nazwaGridColumn";
			this.nazwaGridColumn.OptionsColumn.AllowEdit = false;
			this.nazwaGridColumn.OptionsColumn.ReadOnly = true;
			this.nazwaGridColumn.Visible = true;
			this.nazwaGridColumn.VisibleIndex = 2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.ClientSize = new System.Drawing.Size(378, 409);
			base.Name = "FormKonfigurujSkroty";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Konfiguracja skrótów";
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.przyciskiGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.przyciskiGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
