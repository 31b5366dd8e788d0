/*
 * Shows a dialog where the user picks one active standing order of a given type from a drop-down
 * grid, and exposes the choice through Zlecenie. The constructor builds the controls, then sets
 * the caption, icon, columns and data source for the type, then enlarges the window according to
 * the font size. For expense and income orders, the grid gets a list of active orders and two
 * handlers. One rewrites the cell text of the enum, day-count and amount columns by finding each
 * row in that list. The other orders the amount column by the numeric Kwota. For the two transfer
 * types, only the caption and icon are set here.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using static DralaVel.FinanseDomowe2.Czestotliwosc;
using static DralaVel.FinanseDomowe2.KoniecZleceniaStalego;
using static DralaVel.Wspolne.Extensions.EnumExtensions;
using static BeltaNix.FinanseDomowe2.Properties.Resources;
using DevExpress.XtraGrid.Columns;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public class FormWyborZlecenia : BazoweOknoOKCancel
	{
		/// <summary>
		/// Null while nothing is selected, because the as cast turns a missing or foreign EditValue
		/// into null.
		/// </summary>
		public BazoweZlecenieStale Zlecenie =>
			gridLookUpEdit.EditValue as BazoweZlecenieStale;

		public FormWyborZlecenia(DralaVel.FinanseDomowe2.TypZleceniaStalego typZleceniaStalego, DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView oknoGlowneView)
		{
			InitializeComponent();
			ustawKontrolki(typZleceniaStalego, oknoGlowneView);
			// Grows the window by 7 px width and 2 px height per point of font size away from
			// 8.25, truncated to int. For example, 10.25 gives +14 and +4. Because of Math.Abs, a
			// smaller font also enlarges the window.
			Size = new System.Drawing.Size(Width + (int) (Math.Abs(Font.Size - 8.25) * 7), Height + (int) (Math.Abs(Font.Size - 8.25) * 2));
		}

		/// <summary>
		/// Called once from the constructor. The handlers are attached with +=, so a second call
		/// would attach them twice.
		/// </summary>
		private void ustawKontrolki(TypZleceniaStalego typZleceniaStalego, IOknoGlowneView oknoGlowneView)
		{
			switch(typZleceniaStalego)
			{
				case TypZleceniaStalego.Wydatek:
					group_Zawartosc.CaptionImageOptions.Image = zlecenia_stale_wyd_32x32;
					Text = group_Zawartosc.Text = t("Zlecenia stałe wydatków");
					gridLookUpEdit1View.Columns.Clear();
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Nazwa zlecenia", "Nazwa"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Podkategoria (Na co)", "NazwaKategorii"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Czym zapłacono", "NazwaOszczednosci"));
					// Custom sort mode hands the ordering of this column to the CustomColumnSort
					// handler.
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Kwota", "KwotaWyswietlana", DevExpress.XtraGrid.ColumnSortMode.Custom));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Ilość dni do wykonania", "IloscDniDoWykonania"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Ilość wykonań", "IloscWykonan"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Częstotliwość", "Czestotliwosc"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Data rozpoczęcia", "DataRozpoczecia"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Koniec zlecenia", "KoniecZleceniaStalego"));
					// The display handler reads this list back as List<vZlecenieStaleWydatek>. The
					// element type of the list must therefore match the handler's type argument.
					gridLookUpEdit.Properties.DataSource = oknoGlowneView.ZleceniaStaleWydatkow.Where(w => w.Aktywne).ToList();
					gridLookUpEdit1View.CustomColumnDisplayText += zleceniaStalePlatnosciGridView_CustomColumnDisplayText<vZlecenieStaleWydatek>;
					gridLookUpEdit1View.CustomColumnSort += zleceniaStalePlatnosciGridView_CustomColumnSort;
					break;

				case TypZleceniaStalego.Przychod:
					group_Zawartosc.CaptionImageOptions.Image = zlecenia_stale_przych_32x32;
					Text = group_Zawartosc.Text = t("Zlecenia stałe przychodów");
					gridLookUpEdit1View.Columns.Clear();
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Nazwa zlecenia", "Nazwa"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Podkategoria (Tytuł przychodu)", "NazwaKategorii"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Wpłacono na", "NazwaOszczednosci"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Kwota", "KwotaWyswietlana", DevExpress.XtraGrid.ColumnSortMode.Custom));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Ilość dni do wykonania", "IloscDniDoWykonania"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Ilość wykonań", "IloscWykonan"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Częstotliwość", "Czestotliwosc"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Data rozpoczęcia", "DataRozpoczecia"));
					gridLookUpEdit1View.Columns.Add(nowaKolumna("Koniec zlecenia", "KoniecZleceniaStalego"));
					gridLookUpEdit.Properties.DataSource = oknoGlowneView.ZleceniaStalePrzychodow.Where(w => w.Aktywne).ToList();
					gridLookUpEdit1View.CustomColumnDisplayText += zleceniaStalePlatnosciGridView_CustomColumnDisplayText<vZlecenieStalePrzychod>;
					gridLookUpEdit1View.CustomColumnSort += zleceniaStalePlatnosciGridView_CustomColumnSort;
					break;

				case TypZleceniaStalego.PrzelewMiedzyOszczednosciami:
					group_Zawartosc.CaptionImageOptions.Image = zlecenia_stale_przel_oszcz_32x32;
					Text = group_Zawartosc.Text = t("Zlecenia stałe przelewów");
					break;

				case TypZleceniaStalego.PrzelewMiedzyDlugami:
					group_Zawartosc.CaptionImageOptions.Image = zlecenia_stale_przel_dlug_32x32;
					Text = group_Zawartosc.Text = t("Zlecenia stałe przelewów");
					break;

				// Any type not listed above stops construction of the dialog.
				default: throw new NotSupportedException($"Nieobsługiwany typ zlecenia stałego {typZleceniaStalego}");
			}

			labelControl1.Text = $"{t("Zlecenia")}:";
		}

		/// <summary>
		/// Builds a read-only column with a translated caption. It uses the default sort mode
		/// unless one is passed.
		/// </summary>
		private GridColumn nowaKolumna(string caption, string fieldName, ColumnSortMode columnSortMode = ColumnSortMode.Default)
		{
			return new GridColumn
			{
				Caption = t(caption),
				FieldName = fieldName,
				Visible = true,
				SortMode = columnSortMode,
				OptionsColumn =
				{
					AllowEdit = false,
					ReadOnly = true
				}
			};
		}

		/// <summary>
		/// Each branch checks FieldName and returns early. Row-based columns map ListSourceRowIndex
		/// into the data source list, so negative or out-of-range indexes skip those branches and
		/// keep the grid's default text.
		/// </summary>
		private void zleceniaStalePlatnosciGridView_CustomColumnDisplayText<TvZlecenieStale>(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
			where TvZlecenieStale : BazoweZlecenieStale
		{
			var zlecenia = gridLookUpEdit.Properties.DataSource as List<TvZlecenieStale>;

			if(e.Column.FieldName == "Czestotliwosc")
			{
				// A null value falls back to Nigdy, so the description lookup always gets a
				// defined enum member.
				var czestotliwoscZleceniaStalego = e.Value != null
					? (Czestotliwosc) e.Value
					: Nigdy;

				e.DisplayText = t(czestotliwoscZleceniaStalego.GetEnumDescription());
				return;
			}

			if(e.Column.FieldName == "KoniecZleceniaStalego")
			{
				// A null value falls back to Nieskonczonosc before the description lookup.
				var koniecZleceniaStalego = e.Value != null
					? (KoniecZleceniaStalego) e.Value
					: Nieskonczonosc;

				e.DisplayText = t(koniecZleceniaStalego.GetEnumDescription());
				return;
			}

			if(e.Column.FieldName == "IloscDniDoWykonania" && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < zlecenia.Count)
			{
				var zlecenie = zlecenia[e.ListSourceRowIndex] as BazoweZlecenieStale;

				if(zlecenie != null)
				{
					// Orders with frequency Nigdy or UruchamianeRecznie, and inactive
					// orders, show an empty cell, so no day count appears for them.
					if(zlecenie.Czestotliwosc == Nigdy || zlecenie.Czestotliwosc == UruchamianeRecznie ||
					   !zlecenie.Aktywne)
					{
						e.DisplayText = null;
						return;
					}

					// A missing day count leaves the cell empty rather than showing zero.
					e.DisplayText = zlecenie.IloscDniDoWykonania.HasValue
						? zlecenie.IloscDniDoWykonania.Value.ToString()
						: null;
					return;
				}

				e.DisplayText = null;
				return;
			}

			if(e.Column.FieldName == "KwotaWyswietlana" && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < zlecenia.Count)
			{
				var zlecenie = zlecenia[e.ListSourceRowIndex] as BazoweZlecenieStale;

				if(zlecenie != null)
				{
					// A Kwota of zero or less shows the translated word "zmienna". Any other
					// amount keeps the incoming value, and a value that is not a string becomes
					// null text.
					e.DisplayText = zlecenie.Kwota <= 0
						? t("zmienna")
						: e.Value as string;
					return;
				}

				e.DisplayText = null;
			}
		}

		/// <summary>
		/// Sorting by the numeric Kwota puts 20 before 100, whereas the displayed text would put
		/// "100" first. Setting Handled makes the grid use Result. Other columns keep the default
		/// sort.
		/// </summary>
		private void zleceniaStalePlatnosciGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if(e.Column.FieldName == "KwotaWyswietlana")
			{
				var zlecenie1 = e.RowObject1 as BazoweZlecenieStale;
				var zlecenie2 = e.RowObject2 as BazoweZlecenieStale;

				e.Handled = true;
				e.Result = zlecenie1.Kwota.CompareTo(zlecenie2.Kwota);
			}
		}

		/// <summary>
		/// Disposes the component container only on explicit disposal, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Places the label and the lookup in the middle row of a 4×3 table. The two 50% rows
		/// centre them vertically, and the 10% side columns give margins around the label and the
		/// 80% editor column.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWyborZlecenia));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
			this.btn_Cancel.Location = new System.Drawing.Point(202, 10);
			this.btn_Cancel.Size = new System.Drawing.Size(85, 36);
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zlecenia_stale_przych_32x32;
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
			this.group_Zawartosc.Size = new System.Drawing.Size(440, 145);
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 145);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(440, 56);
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
			this.btn_OK.Location = new System.Drawing.Point(305, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 36);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.gridLookUpEdit, 2, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 100);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(42, 43);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(37, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Zlecenia:";
			// 
			// gridLookUpEdit
			// 
			this.gridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridLookUpEdit.Location = new System.Drawing.Point(85, 40);
			this.gridLookUpEdit.Name = "gridLookUpEdit";
			this.gridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.gridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gridLookUpEdit.Properties.DisplayMember = "Nazwa";
			this.gridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
			this.gridLookUpEdit.Size = new System.Drawing.Size(308, 20);
			this.gridLookUpEdit.TabIndex = 1;
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// FormWyborZlecenia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 201);
			this.Name = "FormWyborZlecenia";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormWyborZlecenia";
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Its EditValue backs Zlecenie, and its Properties.DataSource is the list the display
		/// handler indexes.
		/// </summary>
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit;
		/// <summary>
		/// The popup grid whose columns ustawKontrolki clears and rebuilds for expense and income
		/// orders.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
	}
}
