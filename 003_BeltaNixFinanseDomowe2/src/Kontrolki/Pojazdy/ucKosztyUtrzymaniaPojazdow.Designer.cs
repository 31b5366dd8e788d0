namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Data;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraTab;
	using DevExpress.XtraTab.ViewInfo;
	using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
	using BeltaNix.FinanseDomowe2.Properties;
	using DralaVel.FinanseDomowe2;
	using DralaVel.FinanseDomowe2.BLL.Analiza;
	using DralaVel.FinanseDomowe2.BLL.Interfejsy;
	using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
	using DralaVel.FinanseDomowe2.MVP.Views;
	using DralaVel.Okna.ObslugaXtraGrida;

	/// <summary>
	/// Deklaracja kontrolki
	/// </summary>
	public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
	{

		#region zdarzenia grida z Platnosciami
		/// <summary>
		/// Testowa obsługa sumowania kwoty w grupie wg waluty i rodzaju płatności
		/// </summary>
		private void gridViewPlatnosci_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			var summaryItem = e.Info?.SummaryItem as GridColumnSummaryItem;
			var view = sender as GridView;
			if (summaryItem != null && summaryItem.Tag != null && view != null)
			{
				var listaWydatkow = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as ICzescWspolna_vWydatekvPrzychod).ToList();

				object[] parametryZTag = summaryItem.Tag as object[];
				int idWaluta = (int)parametryZTag[0];
				RodzajPlatnosci rodzaj = (RodzajPlatnosci)parametryZTag[1];
				var charRodzaju = rodzaj == RodzajPlatnosci.Wydatek ? "-" : "+";

				var wydatki = listaWydatkow.Where(w => w != null && w.IdWaluta == idWaluta && w?.RodzajPlatnosci == rodzaj).ToList();
				if (wydatki.Count > 0)
				{
					var zsumowaneKoszty = wydatki.Sum(w => w.Kwota);
					var cul = wydatki.First().CultureInfo;
					e.Info.DisplayText = string.Format(cul, "{0}{1:C}", charRodzaju, zsumowaneKoszty);
				}
				else
				{ e.Info.DisplayText = null; }
			}
		}

		private void gridViewPlatnosci_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
			{
				var view = sender as GridView;
				if (e.Item is GridColumnSummaryItem && view != null)
				{
					var listaWydatkow = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as ICzescWspolna_vWydatekvPrzychod).Where(w => w != null).ToList();

					foreach (GridColumnSummaryItem summaryItem in this.kwotaPlatnoscGridColumn.SummaryItem.Collection)
					{
						if (summaryItem.Tag != null && summaryItem == e.Item)
						{
							object[] parametryZTag = summaryItem.Tag as object[];
							int idWaluta = (int)parametryZTag[0];
							RodzajPlatnosci rodzaj = (RodzajPlatnosci)parametryZTag[1];
							var charRodzaju = rodzaj == RodzajPlatnosci.Wydatek ? "-" : "+";

							var wydatki = listaWydatkow.Where(w => w.IdWaluta == idWaluta && w.RodzajPlatnosci == rodzaj).ToList();
							if (wydatki.Count > 0)
							{
								var zsumowaneKoszty = wydatki.Sum(w => w.Kwota);
								var cul = wydatki.First().CultureInfo;
								e.TotalValue = string.Format(cul, "{0}{1:C}\n", charRodzaju, zsumowaneKoszty);
							}
						}
					}
				}
			}
		}

		private void gridViewPlatnosci_RowCountChanged(object sender, EventArgs e)
		{
			this.kwotaPlatnoscGridColumn.Summary.Clear();
			var view = sender as GridView;
			var wydatki = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as ICzescWspolna_vWydatekvPrzychod).Where(w => w != null).ToList();

			if (wydatki.Count > 0)
			{
				foreach (var gr in wydatki.GroupBy(w => new { w.IdWaluta, w.RodzajPlatnosci }))
				{
					var gridColumnSummaryItem = new GridColumnSummaryItem()
					{
						FieldName = this.kwotaPlatnoscGridColumn.FieldName,
						SummaryType = SummaryItemType.Custom,
						Tag = new object[] { gr.Key.IdWaluta, gr.Key.RodzajPlatnosci },
						DisplayFormat = "Σ={0:#,##0.###########}"
					};
					this.kwotaPlatnoscGridColumn.Summary.Add(gridColumnSummaryItem);
				}
				view.UpdateTotalSummary();
			}
		}
		#endregion zdarzenia grida z Platnosciami

		private void simpleButtonAnalizuj_Click(object sender, EventArgs e)
		{
			zatrzymajPowiadomienia();
			using (FormAnalizy f = new FormAnalizy(this, dane))
			{
				f.PrzekazDoAnalizy(Analizator.WydatkiNaOkres(), RodzajDanychDoAnalizy.Wszystkie, TypAnalizy.Wydatek, TypAnalizy.WydatekDlaOgraniczenPoPodkategorii, TypAnalizy.WydatekDlaOgraniczenPoKategorii);
				f.ShowDialog(this.FindForm());
				wznowPowiadomienia();
			}
		}

		private void inneKosztyXtraTabPage_BackColorChanged(object sender, EventArgs e)
		{
			this.tableLayoutPanelPlatnosci.BackColor = this.inneKosztyXtraTabPage.BackColor;
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.BackColor = this.inneKosztyXtraTabPage.BackColor;
		}

		private void simpleButton_WszystkiePlatnosci_Click(object sender, EventArgs e)
		{
			wyczyscFiltrNaGridzieZPlatnosciami();
		}

		private void wyczyscFiltrNaGridzieZPlatnosciami()
		{
			gridViewPlatnosci.UsunFiltrowanie();
			odznaczWszystkiePrzyciskiFiltrPlatnosci();

		}

		private void odznaczWszystkiePrzyciskiFiltrPlatnosci()
		{
			foreach (var control in this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls)
			{
				RodzajPlatnosci rp;
				if (control is CheckButton && (control as CheckButton)?.Tag != null && Enum.TryParse((control as CheckButton).Tag.ToString(), out rp))
				{
					(control as CheckButton).Checked = false;
				}
			}
		}

		private void checkButtonWydatki_CheckedChanged(object sender, EventArgs e)
		{
			var chkButton = sender as CheckButton;
			if (chkButton != null)
			{
				if (chkButton.Checked)
				{
					chkButton.Image = Resources.pin_red_16x16;
				}
				else
				{
					chkButton.Image = pobierzObrazekDlaRodzajuPlatnosci(chkButton);
				}
			}

			ustawFiltrNaGridzieZPlatnosciami();
		}

		private void checkButtonPrzychody_CheckedChanged(object sender, EventArgs e)
		{
			var chkButton = sender as CheckButton;
			if (chkButton != null)
			{
				if (chkButton.Checked)
				{
					chkButton.Image = Resources.pin_red_16x16;
				}
				else
				{
					chkButton.Image = pobierzObrazekDlaRodzajuPlatnosci(chkButton);
				}
			}

			ustawFiltrNaGridzieZPlatnosciami();
		}

		private void ustawFiltrNaGridzieZPlatnosciami()
		{
			this.gridViewPlatnosci.ActiveFilter.Clear();
			var sb = string.Empty;

			foreach (var control in this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls)
			{
				RodzajPlatnosci rp;
				if (control is CheckButton && (control as CheckButton)?.Tag != null && Enum.TryParse((control as CheckButton).Tag.ToString(), out rp) && (control as CheckButton).Checked)
				{
					if (!string.IsNullOrEmpty(sb))
					{ sb += " OR "; }
					sb += $"[RodzajPlatnosci] = ##ToString#{rp}#";
				}
			}

			if (!string.IsNullOrEmpty(sb))
			{ this.gridViewPlatnosci.ActiveFilterString = sb; }
		}

		private Image pobierzObrazekDlaRodzajuPlatnosci(CheckButton chkButton)
		{
            if (chkButton != null && chkButton.Tag != null && Enum.TryParse(chkButton.Tag.ToString(), out RodzajPlatnosci rp))
			{
				return PobierzObrazekDlaRodzajuPlatnosci(rp);
			}
			return null;
		}

		private static Image PobierzObrazekDlaRodzajuPlatnosci(RodzajPlatnosci rp)
		{
			switch (rp)
			{
				case RodzajPlatnosci.Wydatek:
					return Resources.minus_16x16;
				case RodzajPlatnosci.Przychod:
					return Resources.add_16x16;
				default:
					throw new NotSupportedException($"Nieobsługiwany rodzaj płatności");
			}
		}

		private void labelControlKosztyPojazdu_Click(object sender, EventArgs e)
		{
			this.ActiveControl = this.tableLayoutPanelPodsumowanie;
		}
	}
}
