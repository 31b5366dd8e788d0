/*
 * A dialog that shows the main view's saved analysis settings in a DevExpress grid, grouped by
 * category. The user can pick rows, and a double-click on a cell confirms like OK. A context menu
 * deletes a setting or copies it to a person. OnLoad restores the window's position, size and grid
 * layout, and FormClosed stores them again. After the dialog closes, callers read the chosen items
 * through ZwrocMojeAnalizyWybrane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.ComponentModel;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormMojeAnalizy : BazoweOknoOKCancel
	{
		readonly IOknoGlowneView _wszystkieDane;
		private readonly BazaDanych _bazaDanych;

		private IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraGrid.GridControl mojeAnalizyGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView mojeAnalizyGridView;
		private GridColumn gridColumnDowolneanalizyNazwa;
		private GridColumn gridColumnDowolneanalizyKategoria;
		private GridColumn gridColumnDowolneanalizyOpis;
		private GridColumn gridColumnDowolneanalizyDataUtworzenia;
		private GridColumn gridColumn5;

		public FormMojeAnalizy(BazaDanych db, IOknoGlowneView wszystkieDane)
		{
			InitializeComponent();
			_bazaDanych = db;
			_wszystkieDane = wszystkieDane;
			// The grid binds to the collection object the main view exposes, so the rows it
			// returns later are items of that collection.
			mojeAnalizyGridControl.DataSource = wszystkieDane.UstawieniaDowolnychAnaliz;

			// Captions are set again after InitializeComponent, so the designer's literal text is
			// replaced by the result of t.
			Text = t("Zarządzanie ustawieniami dowolnych analiz");
			group_Zawartosc.Text = t("Ustawienia dowolnych analiz");
			gridColumnDowolneanalizyKategoria.Caption = t("Kategoria");
			gridColumnDowolneanalizyNazwa.Caption = t("Nazwa");
			gridColumnDowolneanalizyOpis.Caption = t("Opis");
			gridColumnDowolneanalizyDataUtworzenia.Caption = t("Data utworzenia");
		}

		protected override void OnLoad(EventArgs e)
		{
			Location = Settings.Default.FormMojeAnalizy_Location;
			Size = Settings.Default.FormMojeAnalizy_Size;
			ActiveControl = mojeAnalizyGridControl;

			// ExpandAllGroups runs after the stored layout is applied, so groups start expanded
			// whatever state was saved.
			mojeAnalizyGridView.DeserializujIUstawUstawieniaGrida(_wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaTabeliMojeAnalizy);
			mojeAnalizyGridView.ExpandAllGroups();

			// base.OnLoad runs last, so Load handlers already see the restored location, size and
			// layout.
			base.OnLoad(e);
		}

		private void FormMojeAnalizy_FormClosed(object sender, FormClosedEventArgs e)
		{
			// This mirrors OnLoad. The grid layout goes into the logged-in user's settings object
			// in memory only, while location and size go to application settings, which Save
			// writes out.
			_wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaTabeliMojeAnalizy = mojeAnalizyGridView.SerializujUstawieniaGrida();
			Settings.Default.FormMojeAnalizy_Location = Location;
			Settings.Default.FormMojeAnalizy_Size = Size;
			Settings.Default.Save();
		}

		private void FormMojeAnalizy_Shown(object sender, EventArgs e)
		{
			wysrodkujOkno();
		}

		public List<vMojaDowolnaAnaliza> ZwrocMojeAnalizyWybrane()
		{
			// Invalid handles are dropped first. The `as` cast can still yield null entries when a
			// handle's row is not a vMojaDowolnaAnaliza.
			return wybraneWiersze().Where(w => mojeAnalizyGridView.IsValidRowHandle(w)).Select(w => mojeAnalizyGridView.GetRow(w) as vMojaDowolnaAnaliza).ToList();
		}

		int[] wybraneWiersze()
		{
			// If there is no view, an empty array is returned, so the caller gets an empty list
			// instead of an exception.
			return mojeAnalizyGridView?.GetSelectedRows() ?? new int[0];
		}

		private void mojeAnalizyGridView_DoubleClick(object sender, EventArgs e)
		{
			if (sender is GridView view)
			{
				var pt = view.GridControl.PointToClient(MousePosition);
				GridHitInfo info = view.CalcHitInfo(pt);
				// Only a double-click on a data cell confirms; a double-click on a header or blank
				// space does nothing.
				if (info?.InRowCell == true)
				{
					btn_OK.PerformClick();
				}
			}
		}

		private void mojeAnalizyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (sender is GridView view && e.Menu != null && e.HitInfo != null)
			{
				// An invalid handle is mapped to int.MinValue, so the check below yields null. For
				// example, a right-click off any row gives usIt null, and both items stay disabled
				// and hidden.
				int rowHandle = view.IsValidRowHandle(e.HitInfo.RowHandle) ? e.HitInfo.RowHandle : int.MinValue;
				var usIt = rowHandle < 0 ? null : view.GetRow(e.HitInfo.RowHandle) as vMojaDowolnaAnaliza;

				if (e.HitInfo.InRowCell)
				{
					// Both items are added only for clicks inside a row cell. BeginGroup puts a
					// separator before an item when the menu already has entries.
					var itMenuInfo = new DXMenuItem()
					{
						BeginGroup = e.Menu.Items.Count > 0,
						Caption = t("Usuń"),
						Shortcut = Shortcut.Del,
						Image = Resources.delete_16x16,
						Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && usIt != null,
						Visible = e.HitInfo.HitTest == GridHitTest.RowCell && usIt != null
					};
					// The lambda captures the usIt found when the menu opened, not the row that is
					// current at click time.
					itMenuInfo.Click += (sen, ev) =>
					{
						usunUstawienie(usIt);
					};
					e.Menu.Items.Add(itMenuInfo);

					itMenuInfo = new DXMenuItem()
					{
						BeginGroup = e.Menu.Items.Count > 0,
						Caption = t("Kopiuj"),
						Image = Resources.kopiuj_ustawienia_analiz_16x16,
						Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && usIt != null,
						Visible = e.HitInfo.HitTest == GridHitTest.RowCell && usIt != null
					};

					#region Kopiuj
					itMenuInfo.Click += (sen, ev) =>
					{
						// The copy dialog is passed into kopiujUstawieniaAnaliz as
						// IKopiujUstawienieAnaliz, so the chosen person and source analysis come
						// from it.
						using (var excW = new FormKopiujUstawienieAnaliz(_bazaDanych, _wszystkieDane.ZalogowanyUzytkownik, usIt))
						{
							if (excW.ShowDialog(this) == DialogResult.OK)
							{
								kopiujUstawieniaAnaliz(excW);
							}
						}
					};
					e.Menu.Items.Add(itMenuInfo);
					#endregion
				}
			}
		}

		void kopiujUstawieniaAnaliz(IKopiujUstawienieAnaliz kopiuj)
		{
			// Content is copied from kopiuj.Analiza, but the owner comes from kopiuj.Osoba, with a
			// fresh GUID and the Dodano mark. DataDodania uses local time, while DataModyfikacji
			// uses UTC.
			var nowaPowtorzona = new MojaDowolnaAnaliza
			{
				NazwaKlasy = kopiuj.Analiza.NazwaKlasy,
				NazwaAnalizy = kopiuj.Analiza.NazwaAnalizy,
				Kategoria = kopiuj.Analiza.Kategoria,
				DataDodania = DateTime.Now,
				Opis = kopiuj.Analiza.Opis,
				DaneZserializowane = kopiuj.Analiza.DaneZserializowane,
				IdOsoba = kopiuj.Osoba.IdOsoba,
				DataModyfikacji = DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};
			_bazaDanych.InsertMojaDowolnaAnaliza(nowaPowtorzona);
		}

		void usunUstawienie(vMojaDowolnaAnaliza ustawienieDoUsuniecia)
		{
			if (ustawienieDoUsuniecia != null)
			{
				// Deletion adds a trash entry to the database and at index 0 of the shared Kosz
				// list, then marks the row Usunieto. The row itself stays in the bound collection.
				var del = vKosz.UtworzInstancje(new MojaDowolnaAnalizaSync(ustawienieDoUsuniecia, _wszystkieDane), false, _wszystkieDane.ZalogowanyUzytkownik);
				_bazaDanych.InsertKosz(del);
				_wszystkieDane.Kosz.Insert(0, del);
				ustawienieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
			}
		}

		#region Dispose i InitializeComponent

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMojeAnalizy));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.mojeAnalizyGridControl = new DevExpress.XtraGrid.GridControl();
			this.mojeAnalizyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnDowolneanalizyKategoria = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDowolneanalizyNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDowolneanalizyOpis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDowolneanalizyDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mojeAnalizyGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mojeAnalizyGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
			this.btn_Cancel.Location = new System.Drawing.Point(446, 10);
			this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
			this.group_Zawartosc.Size = new System.Drawing.Size(684, 267);
			this.group_Zawartosc.Text = "Ustawienia dowolnych analiz";
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 267);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(684, 49);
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
			this.btn_OK.Location = new System.Drawing.Point(549, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.mojeAnalizyGridControl, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
			this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(502, 130);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 222);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// mojeAnalizyGridControl
			// 
			this.mojeAnalizyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mojeAnalizyGridControl.Location = new System.Drawing.Point(3, 3);
			this.mojeAnalizyGridControl.MainView = this.mojeAnalizyGridView;
			this.mojeAnalizyGridControl.Name = "mojeAnalizyGridControl";
			this.mojeAnalizyGridControl.Size = new System.Drawing.Size(674, 216);
			this.mojeAnalizyGridControl.TabIndex = 5;
			this.mojeAnalizyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.mojeAnalizyGridView});
			// 
			// mojeAnalizyGridView
			// 
			this.mojeAnalizyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnDowolneanalizyKategoria,
			this.gridColumnDowolneanalizyNazwa,
			this.gridColumnDowolneanalizyOpis,
			this.gridColumnDowolneanalizyDataUtworzenia,
			this.gridColumn5});
			this.mojeAnalizyGridView.GridControl = this.mojeAnalizyGridControl;
			this.mojeAnalizyGridView.GroupCount = 1;
			this.mojeAnalizyGridView.Name = "mojeAnalizyGridView";
			this.mojeAnalizyGridView.OptionsView.ShowGroupPanel = false;
			this.mojeAnalizyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDowolneanalizyKategoria, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDowolneanalizyNazwa, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.mojeAnalizyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.mojeAnalizyGridView_PopupMenuShowing);
			this.mojeAnalizyGridView.DoubleClick += new System.EventHandler(this.mojeAnalizyGridView_DoubleClick);
			// 
			// gridColumnDowolneanalizyKategoria
			// 
			this.gridColumnDowolneanalizyKategoria.Caption = "Kategoria";
			this.gridColumnDowolneanalizyKategoria.FieldName = "Kategoria";
			this.gridColumnDowolneanalizyKategoria.MinWidth = 100;
			this.gridColumnDowolneanalizyKategoria.Name = "gridColumnDowolneanalizyKategoria";
			this.gridColumnDowolneanalizyKategoria.OptionsColumn.AllowEdit = false;
			this.gridColumnDowolneanalizyKategoria.OptionsColumn.ReadOnly = true;
			this.gridColumnDowolneanalizyKategoria.Visible = true;
			this.gridColumnDowolneanalizyKategoria.VisibleIndex = 0;
			this.gridColumnDowolneanalizyKategoria.Width = 100;
			// 
			// gridColumnDowolneanalizyNazwa
			// 
			this.gridColumnDowolneanalizyNazwa.Caption = "Nazwa analizy";
			this.gridColumnDowolneanalizyNazwa.FieldName = "NazwaAnalizy";
			this.gridColumnDowolneanalizyNazwa.MinWidth = 100;
			this.gridColumnDowolneanalizyNazwa.Name = "gridColumnDowolneanalizyNazwa";
			this.gridColumnDowolneanalizyNazwa.OptionsColumn.AllowEdit = false;
			this.gridColumnDowolneanalizyNazwa.OptionsColumn.ReadOnly = true;
			this.gridColumnDowolneanalizyNazwa.Visible = true;
			this.gridColumnDowolneanalizyNazwa.VisibleIndex = 0;
			this.gridColumnDowolneanalizyNazwa.Width = 121;
			// 
			// gridColumnDowolneanalizyOpis
			// 
			this.gridColumnDowolneanalizyOpis.Caption = "Opis";
			this.gridColumnDowolneanalizyOpis.FieldName = "Opis";
			this.gridColumnDowolneanalizyOpis.MinWidth = 100;
			this.gridColumnDowolneanalizyOpis.Name = "gridColumnDowolneanalizyOpis";
			this.gridColumnDowolneanalizyOpis.OptionsColumn.AllowEdit = false;
			this.gridColumnDowolneanalizyOpis.OptionsColumn.ReadOnly = true;
			this.gridColumnDowolneanalizyOpis.Visible = true;
			this.gridColumnDowolneanalizyOpis.VisibleIndex = 1;
			this.gridColumnDowolneanalizyOpis.Width = 100;
			// 
			// gridColumnDowolneanalizyDataUtworzenia
			// 
			this.gridColumnDowolneanalizyDataUtworzenia.Caption = "Data utworzenia";
			this.gridColumnDowolneanalizyDataUtworzenia.FieldName = "DataDodania";
			this.gridColumnDowolneanalizyDataUtworzenia.MinWidth = 50;
			this.gridColumnDowolneanalizyDataUtworzenia.Name = "gridColumnDowolneanalizyDataUtworzenia";
			this.gridColumnDowolneanalizyDataUtworzenia.OptionsColumn.AllowEdit = false;
			this.gridColumnDowolneanalizyDataUtworzenia.OptionsColumn.ReadOnly = true;
			this.gridColumnDowolneanalizyDataUtworzenia.Visible = true;
			this.gridColumnDowolneanalizyDataUtworzenia.VisibleIndex = 2;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Typ analizy";
			this.gridColumn5.FieldName = "SamaNazwaKlasy";
			this.gridColumn5.MinWidth = 50;
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			// 
			// FormMojeAnalizy
			// 
			this.ClientSize = new System.Drawing.Size(684, 316);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(530, 255);
			this.Name = "FormMojeAnalizy";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Zarządzanie ustawieniami dowolnych analiz";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMojeAnalizy_FormClosed);
			this.Shown += new System.EventHandler(this.FormMojeAnalizy_Shown);
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mojeAnalizyGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mojeAnalizyGridView)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		#endregion
	}
}
