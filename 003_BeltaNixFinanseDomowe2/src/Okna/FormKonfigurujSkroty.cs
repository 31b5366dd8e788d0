/*
 * Shows the shortcut buttons in a grid where each row's visibility can be ticked, then turns those
 * ticks into a settings string. The constructor binds the buttons to the grid, the checkbox
 * handler writes each tick into its bound object, and KonfiguracjaPrzyciskow rebuilds the string
 * on each read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Kontrolki;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public partial class FormKonfigurujSkroty : BazoweOknoOK
	{
		public string KonfiguracjaPrzyciskow => this.zwrocKonfiguracjePrzyciskow();

		public FormKonfigurujSkroty(IEnumerable<InformacjeOPrzycisku> przyciski)
		{
			this.InitializeComponent();
			this.przetlumaczInterfejs();
			this.przyciskiGridControl.DataSource = przyciski;
		}

		private string zwrocKonfiguracjePrzyciskow()
		{
			string text = string.Empty;
			IEnumerable<InformacjeOPrzycisku> enumerable = this.przyciskiGridControl.DataSource as IEnumerable<InformacjeOPrzycisku>;
			if (enumerable != null)
			{
				foreach (InformacjeOPrzycisku current in enumerable)
				{
					// Visible A and hidden B give "A=1;B=0;"; with no buttons the result is empty.
					text += string.Format("{0}={1};", current.Nazwa, current.Widocznosc ? "1" : "0");
				}
			}
			return text;
		}

		private void przetlumaczInterfejs()
		{
			this.Text = this.t("Konfiguracja skrótów");
			this.group_Zawartosc.Text = this.t("Ustawienia paska skrótów");
			this.widocznoscGridColumn.Caption = "Widoczność";
			this.ikonaGridColumn.Caption = "Ikona";
			this.nazwaGridColumn.Caption = "Nazwa";
		}

		private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
		{
			// Writes the tick to Widocznosc at once, not only when the cell loses focus.
			this.przyciskiGridView.PostEditor();
		}
	}
}
