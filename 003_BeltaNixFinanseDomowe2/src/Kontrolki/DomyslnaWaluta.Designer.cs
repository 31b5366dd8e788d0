using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
	[System.ComponentModel.ToolboxItem(true)]
	public partial class DomyslnaWaluta : BazowaKontrolkaZTlumaczem
	{
		public event EventHandler<DevExpress.Data.SelectionChangedEventArgs> SelectionChanged;
		
		/// <summary>
		/// pobiera z/usatawia listę Walut dla kontrolki
		/// </summary>
		public System.ComponentModel.BindingList<Waluta> Waluty
		{
			get { return this.gridControlWaluta.DataSource  as System.ComponentModel.BindingList<Waluta>; }
			set { this.gridControlWaluta.DataSource = value; }
		}
		/// <summary>
		/// pobiera referencję do aktualnie wybranej Waluty
		/// </summary>
		public Waluta WybranaWaluta {
			get {
				int[] indeksyWybrane  = gridViewWaluta.GetSelectedRows();
        if (indeksyWybrane == null || !(indeksyWybrane.Length == 1)) return null;
        var nr = indeksyWybrane.First<int>();
                return gridViewWaluta.GetRow(nr) as Waluta;
			}
		}
    public DomyslnaWaluta()
    {
      InitializeComponent();
      gridColumnWalutaNazwa.Caption = t("Nazwa");
      gridColumnWalutaSkrot.Caption = t("Skrót");
      gridColumnWalutaSymbol.Caption = t("Symbol");
    }
    public void ZaznaczWalute(Waluta waluta)
    {
      ZaznaczWalute((waluta != null) ? waluta.IdWaluta : -1);
    }
    public void ZaznaczWalute(int idWaluta)
    {
      gridViewWaluta.BestFitColumns();
      if(gridViewWaluta.SelectedRowsCount == 0)
      {
        Waluta wybranaWaluta = null;
        wybranaWaluta = Waluty.FirstOrDefault<Waluta>(f => f.IdWaluta == idWaluta);
        if (wybranaWaluta == null) wybranaWaluta = Waluta.ZwrocDomyslnaWaluteDlaAktualnejKultury(this.Waluty);
        if (wybranaWaluta != null)
        {
          foreach (var idx in XtraGridViewExts.PobierzUchwytyWyswietlanychWierszy(gridViewWaluta))
          {
            var row = gridViewWaluta.GetRow(idx) as Waluta;
            if (row != null && row.IdWaluta == wybranaWaluta.IdWaluta)
            {
              gridViewWaluta.FocusedRowHandle = idx;
              break;
            }
          }
          gridViewWaluta.SelectRow(gridViewWaluta.FocusedRowHandle);
        }
      }
    }
    private void gridViewWaluta_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      var sendr = sender as DevExpress.XtraGrid.Views.Grid.GridView;
      sendr.BeginSelection();
      sendr.ClearSelection();
      sendr.SelectRow(sendr.FocusedRowHandle);
      sendr.EndSelection();
      if (SelectionChanged != null)
      {
        SelectionChanged.Invoke(sender, e);
      }
    }
    public void GridView_BestFitColumns()
    {
      gridViewWaluta?.BestFitColumns();
    }
  }
}
namespace BeltaNix.FinanseDomowe2.Kontrolki
{

	partial class DomyslnaWaluta
	{
		System.ComponentModel.IContainer components;

		/// <summary> 
		/// Dispose is used to clean up the resources that this form is using. 
		/// </summary>
		protected override void Dispose(bool disposing)
		{

			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		void InitializeComponent()
		{
			this.gridControlWaluta = new DevExpress.XtraGrid.GridControl();
			this.gridViewWaluta = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnWalutaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnWalutaSkrot = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnWalutaSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize) (this.gridControlWaluta)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gridViewWaluta)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlWaluta
			// 
			this.gridControlWaluta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlWaluta.Location = new System.Drawing.Point(0, 0);
			this.gridControlWaluta.MainView = this.gridViewWaluta;
			this.gridControlWaluta.Name = "gridControlWaluta";
			this.gridControlWaluta.Size = new System.Drawing.Size(417, 236);
			this.gridControlWaluta.TabIndex = 3;
			this.gridControlWaluta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWaluta});
			// 
			// gridViewWaluta
			// 
			this.gridViewWaluta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWalutaNazwa,
            this.gridColumnWalutaSkrot,
            this.gridColumnWalutaSymbol});
			this.gridViewWaluta.GridControl = this.gridControlWaluta;
			this.gridViewWaluta.Name = "gridViewWaluta";
			this.gridViewWaluta.OptionsBehavior.Editable = false;
			this.gridViewWaluta.OptionsCustomization.AllowGroup = false;
			this.gridViewWaluta.OptionsSelection.MultiSelect = true;
			this.gridViewWaluta.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridViewWaluta.OptionsView.ColumnAutoWidth = false;
			this.gridViewWaluta.OptionsView.ShowGroupPanel = false;
			this.gridViewWaluta.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewWaluta_SelectionChanged);
			// 
			// gridColumnWalutaNazwa
			// 
			this.gridColumnWalutaNazwa.Caption = "Nazwa";
			this.gridColumnWalutaNazwa.FieldName = "Nazwa";
			this.gridColumnWalutaNazwa.Name = "gridColumnWalutaNazwa";
			this.gridColumnWalutaNazwa.Visible = true;
			this.gridColumnWalutaNazwa.VisibleIndex = 1;
			// 
			// gridColumnWalutaSkrot
			// 
			this.gridColumnWalutaSkrot.Caption = "Skrót";
			this.gridColumnWalutaSkrot.FieldName = "Skrot";
			this.gridColumnWalutaSkrot.Name = "gridColumnWalutaSkrot";
			this.gridColumnWalutaSkrot.Visible = true;
			this.gridColumnWalutaSkrot.VisibleIndex = 2;
			// 
			// gridColumnWalutaSymbol
			// 
			this.gridColumnWalutaSymbol.Caption = "Symbol";
			this.gridColumnWalutaSymbol.FieldName = "Symbol";
			this.gridColumnWalutaSymbol.Name = "gridColumnWalutaSymbol";
			this.gridColumnWalutaSymbol.Visible = true;
			this.gridColumnWalutaSymbol.VisibleIndex = 3;
			// 
			// DomyslnaWaluta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.gridControlWaluta);
			this.Name = "DomyslnaWaluta";
			this.Size = new System.Drawing.Size(417, 236);
			((System.ComponentModel.ISupportInitialize) (this.gridControlWaluta)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gridViewWaluta)).EndInit();
			this.ResumeLayout(false);

		}

		DevExpress.XtraGrid.GridControl gridControlWaluta;
		DevExpress.XtraGrid.Views.Grid.GridView gridViewWaluta;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnWalutaNazwa;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnWalutaSkrot;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnWalutaSymbol;

		#endregion
	}
}
