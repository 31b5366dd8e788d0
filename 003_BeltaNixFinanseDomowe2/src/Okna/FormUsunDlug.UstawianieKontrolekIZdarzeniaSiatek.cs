/*
 * Sets up the confirmation window for deleting a debt or credit card and formats the grids that
 * list data linked to it. ustawKontrolki chooses the wording and icon from the resource type and
 * asks the presenter whether attachments and linked data exist. With no linked data it shrinks the
 * window to a compact layout. Otherwise it appends row counts to the tab captions. The grid
 * handlers replace raw column values with translated enum descriptions or placeholders and sort
 * amount columns numerically, reading rows from the same linked-data lists by ListSourceRowIndex.
 * ZwolnijZasoby unhooks PropertyChanged and disposes the presenter before the base cleanup.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public partial class FormUsunDlug : BazoweOknoOKCancel, IOknoUsunDlugView, IUsuniecieDanychZawierajacychZalaczniki
	{
		/// <summary>
		/// The parameter only selects the wording and icon; the name shown in the question text is
		/// read from WybranyDlug instead.
		/// </summary>
		private void ustawKontrolki(vDlug dlugDoUsuniecia)
		{
			// A null parameter falls back to Dlug, so the debt wording is used, and any type other
			// than KartaKredytowa also reaches the default branch.
			switch (dlugDoUsuniecia?.TypZasobuFinansowego ?? TypZasobuFinansowego.Dlug)
			{
				case TypZasobuFinansowego.KartaKredytowa:
					Text = t("Usuń kartę kredytową");
					group_Zawartosc.CaptionImage = Properties.Resources.card_del_32x32;
					group_Zawartosc.Text = t("Potwierdź usunięcie wybranej karty kredytowej");
					// The <b> and <br> tags are formatting markup inside the label text; the
					// translated template carries {0}, which receives the item name.
					labelControl1.Text = $"{string.Format(t("Czy na pewno chcesz usunąć kartę kredytową <b>{0}</b>?"), WybranyDlug.Nazwa)}<br>{t("Operacja jest nieodwracalna.")}";
					labelControl2.Text = $"<b>{t("Poniższe dane powiązane są z usuwaną kartą kredytową")}</b>";
					labelControl3.Text = t("Dane powiązane z usuwaną kartą kredytową");
					break;
				case TypZasobuFinansowego.Dlug:
				default:
					Text = t("Usuń dług");
					group_Zawartosc.CaptionImage = Properties.Resources.wallet_del_32x32;
					group_Zawartosc.Text = t("Potwierdź usunięcie wybranego długu");
					labelControl1.Text = $"{string.Format(t("Czy na pewno chcesz usunąć dług <b>{0}</b>?"), WybranyDlug.Nazwa)}<br>{t("Operacja jest nieodwracalna.")}";
					labelControl2.Text = $"<b>{t("Poniższe dane powiązane są z usuwanym długiem")}</b>";
					labelControl3.Text = t("Dane powiązane z usuwanym długiem");
					break;
			}
			checkEditUsunDane.Text = $"{t("usuń")} <b><color=red>({t("niezalecane")})</color></b>";
			checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
			// Set before the layout branch, so both the compact and the full window show the
			// attachment checkbox only when the presenter reports attachments tied to the data
			// being deleted.
			checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

			btn_OK.Text = t("Usuń");
			btn_Cancel.Text = t("Anuluj");
			// Compact layout: MinimumSize is cleared so the window can shrink, and the panels are
			// docked to the top and auto-sized so their heights follow their content. The
			// linked-data controls are hidden, and the attachment checkbox moves into column 1 of
			// the table.
			if (!SaDanePowiazaneZDlugiem)
			{
				//Okno 
				MinimumSize = new System.Drawing.Size(0, 0);
				MaximizeBox = false;
				tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
				tableLayoutPanel.AutoSize = true;
				//Niepotrzebne
				labelControl2.Visible = false;
				labelControl3.Visible = false;
				checkEditUsunDane.Visible = false;
				xtraTabControl.Visible = false;
				checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Left;
				tableLayoutPanel.SetColumn(checkEditUsunZalaczniki, 1);
				group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Top;
				// The auto-sized heights feed the ClientSize sum that follows. Width is twice
				// pictureBox1's left margin, plus its width and right margin, plus labelControl1's
				// width, plus 10% of that width. Height is group_Zawartosc's height plus 1.5 times
				// the button panel's height. For margins of 3, a picture 32 wide and a label 300
				// wide, the width is 6 + 32 + 3 + 300 + 30 = 371.
				group_Zawartosc.AutoSize = true;
				//Zliczanie poprzez zsumowanie rozmiarów
				ClientSize = new System.Drawing.Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1),
					group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

				// The outer size that results becomes the minimum, and both containers return to
				// Fill so later resizing stretches them instead of leaving them at the top.
				MinimumSize = new System.Drawing.Size(Width, Height);
				group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Fill;
				tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
				// Returning here skips the tab captions, the counts, the operation-type combo
				// items and the font-based resize below.
				return;
			}
			else
			{
				labelControl2.Visible = true;
				labelControl3.Visible = true;
				checkEditUsunDane.Visible = true;
				xtraTabControl.Visible = true;
			}

			// Captions are set to their plain text first, so each call leaves at most one count
			// suffix on a tab.
			wydatkiXtraTabPage.Text = t("Wydatki");
			przychodyXtraTabPage.Text = t("Przychody");
			przelewyWychodzaceXtraTabPage.Text = t("Przelewy wychodzące");
			przelewyPrzychodzaceXtraTabPage.Text = t("Przelewy przychodzące");
			planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");
			planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");
			zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
			zleceniaStalePrzychodowXtraTabPage.Text = t("Zlecenia stałe przychodów");
			zleceniaStalePrzelewowXtraTabPage.Text = t("Zlecenia stałe przelewów");
			historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
			historiaOperacjiXtraTabPage.Text = t("Historia operacji");
			lokatyXtraTabPage.Text = t("Lokaty");
			korektyXtraTabPage.Text = t("Korekty");
			wierzytelnosciXtraTabPage.Text = t("Wierzytelności");
			wierzytelnosciHistoriaSplatXtraTabPage.Text = t("Historia spłat wierzytelności");

			// A count is appended only when the presenter reports matching data, and the number
			// itself comes from the form's own collection; for example, three linked expenses give
			// "Wydatki (3)". The two transfer tabs count the PrzelewyMiedzyOszczednosci lists.
			if (prezenter.SaWydatkiPowiazaneZDlugiem())
			{
				wydatkiXtraTabPage.Text += " (" + WydatkiPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaPrzychodyPowiazaneZDlugiem())
			{
				przychodyXtraTabPage.Text += " (" + PrzychodyPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaPlanowaneWydatkiPowiazaneZDlugiem())
			{
				planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaPlanowanePrzychodyPowiazaneZDlugiem())
			{
				planowanePrzychodyXtraTabPage.Text += " (" + PlanowanePrzychodyPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaPrzelewyWychodzacePowiazaneZDlugiem())
			{
				przelewyWychodzaceXtraTabPage.Text += " (" + PrzelewyMiedzyOszczednosciamiWychodzace.Count().ToString() + ")";
			}
			if (prezenter.SaPrzelewyPrzychodzacePowiazaneZDlugiem())
			{
				przelewyPrzychodzaceXtraTabPage.Text += " (" + PrzelewyMiedzyOszczednosciamiPrzychodzace.Count().ToString() + ")";
			}
			if (prezenter.SaZleceniaStaleWydatkowPowiazaneZDlugiem())
			{
				zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaZleceniaStalePrzychodowPowiazaneZDlugiem())
			{
				zleceniaStalePrzychodowXtraTabPage.Text += " (" + ZleceniaStalePrzychodowPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaZleceniaStalePrzelewowPowiazaneZDlugiem())
			{
				zleceniaStalePrzelewowXtraTabPage.Text += " (" + ZleceniaStalePrzelewowPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaHistorieZlecenStalychPowiazaneZDlugiem())
			{
				historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaHistorieOperacjiPowiazaneZDlugiem())
			{
				historiaOperacjiXtraTabPage.Text += " (" + HistoriaOperacjiPowiazanychZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaLokatyPowiazaneZDlugiem())
			{
				lokatyXtraTabPage.Text += " (" + LokatyPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaKorektyPowiazaneZDlugiem())
			{
				korektyXtraTabPage.Text += " (" + KorektyOszczednosciPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaWierzytelnosciPowiazaneZDlugiem())
			{
				wierzytelnosciXtraTabPage.Text += " (" + WierzytelnosciPowiazaneZDlugiem.Count().ToString() + ")";
			}
			if (prezenter.SaHistorieSplatwierzytelnosci())
			{
				wierzytelnosciHistoriaSplatXtraTabPage.Text += " (" + WierzytelnosciHistoriaSplat.Count().ToString() + ")";
			}

			// The items are cleared before they are rebuilt from every TypHistoriiOperacji value,
			// so repeated calls do not duplicate them. Each item's value is the enum member's name
			// as a string, so cells are matched by that text.
			repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Clear();
			foreach (TypHistoriiOperacji value in Enum.GetValues(typeof(TypHistoriiOperacji)))
			{
				var ikona = HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(value);
				// The icon key from the helper is turned into a position in imageCollection10x10,
				// because the combo item takes an image index rather than an image.
				var ikonaIndex = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images[ikona]);
				var itemTypuOperacji = new ImageComboBoxItem(t(value.GetEnumDescription()), value.ToString(), ikonaIndex);
				repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Add(itemTypuOperacji);
			}

			// The window grows by 39 pixels of width and 13 of height per point that the font
			// differs from 8.25; Math.Abs makes smaller fonts grow it too. For a 9-point font,
			// 0.75 × 39 = 29.25 gives 29 and 0.75 × 13 = 9.75 gives 9.
			Size = new System.Drawing.Size(Width + (int)(Math.Abs(this.Font.Size - 8.25) * 39), Height + (int)(Math.Abs(this.Font.Size - 8.25) * 13));
		}

		#region Events
		/// <summary>
		/// Once the window loads, the columns of all fifteen grid views are fitted to their
		/// content, and focus goes to the OK button so Enter confirms the deletion.
		/// </summary>
		private void FormUsunOszczednosc_Load(object sender, EventArgs e)
		{
			wydatkiGridView.BestFitColumns();
			przychodyGridView.BestFitColumns();
			przelewyWychodzaceGridView.BestFitColumns();
			przelewyPrzychodzaceGridView.BestFitColumns();
			planowaneWydatkiGridView.BestFitColumns();
			planowanePrzychodyGridView.BestFitColumns();
			zleceniaStaleWydatkowGridView.BestFitColumns();
			zleceniaStalePrzychodowGridView.BestFitColumns();
			zlecStalPrzelOszczGridView.BestFitColumns();
			historiaZlecenStalychGridView.BestFitColumns();
			historiaOperacjiGridView.BestFitColumns();
			lokatyGridView.BestFitColumns();
			korektyGridView.BestFitColumns();
			gridViewWierzytelnosci.BestFitColumns();
			gridViewHistoriaSplatWierzytelnosci.BestFitColumns();
			ActiveControl = btn_OK;
		}

		/// <summary>
		/// The null check and the reset mean the presenter is disposed at most once, even if this
		/// runs again; the base cleanup runs last.
		/// </summary>
		protected override void ZwolnijZasoby()
		{
			PropertyChanged -= FormUsunOszczednosc_PropertyChanged;

			if (prezenter != null)
			{
				prezenter.Dispose();
				prezenter = null;
			}

			base.ZwolnijZasoby();
		}

		/// <summary>
		/// The bounds check keeps ListSourceRowIndex values outside the list, such as negative
		/// ones, away from the indexer. The unit column is read through a cast to Lokata.
		/// </summary>
		private void lokatyGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < LokatyPowiazaneZDlugiem.Count)
			{
				var lokata = LokatyPowiazaneZDlugiem[e.ListSourceRowIndex];
				if (lokata != null)
				{
					if (e.Column == gridColumnLokataJednostka)
					{
						e.DisplayText = t(((Lokata)lokata).JednostkaDepozytu.GetEnumDescription());
					}
					else if (e.Column == gridColumnLokataHarmonogram)
					{
						// The schedule text is the display-name template with {0} filled by the
						// first character of the translated unit description. When there is no
						// unit, the grid's default text stays.
						e.DisplayText = lokata.HarmonogramLokatyJednostkaDepozytu.HasValue ? String.Format(lokata.HarmonogramLokatyNazwaWyswietlana, t(lokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First()) : e.DisplayText;
					}
				}
			}
		}

		/// <summary>
		/// The frequency and end columns translate enum descriptions. The days column and the
		/// amount column look their row up in ZleceniaStaleWydatkowPowiazaneZDlugiem, and only for
		/// indices within that list.
		/// </summary>
		private void zleceniaStaleWydatkowGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == gridColumnZlecStalWydCzestotliwosc)
			{
				// A null value is shown as Czestotliwosc.Nigdy rather than left blank.
				var czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
				e.DisplayText = t(czestotliwosc.GetEnumDescription());
			}
			else if (e.Column == gridColumnZlecStalWydKoniecZlecenia)
			{
				// A null end-of-order value is shown as IloscPowtorzen.
				var koniecZlecenia = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.IloscPowtorzen;
				e.DisplayText = t(koniecZlecenia.GetEnumDescription());
			}
			else if ((e.Column == gridColumnZlecStalWydIloscDniDoWykonania) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZDlugiem.Count))
			{
				var zlecenieStale = ZleceniaStaleWydatkowPowiazaneZDlugiem[e.ListSourceRowIndex];
				if (zlecenieStale != null)
				{
					// A frequency of -1 or UruchamianeRecznie has no days-to-execution, so the
					// cell is left blank whatever IloscDniDoWykonania holds.
					if ((int)zlecenieStale.Czestotliwosc == -1 || zlecenieStale.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
					{
						e.DisplayText = null;
					}
					else
					{
						e.DisplayText = zlecenieStale.IloscDniDoWykonania.HasValue ? zlecenieStale.IloscDniDoWykonania.ToString() : null;
					}
				}
				else
				{
					e.DisplayText = null;
				}
			}
			else if ((e.Column == gridColumnZlecStalWydKwota) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZDlugiem.Count))
			{
				var zlecenieStale = ZleceniaStaleWydatkowPowiazaneZDlugiem[e.ListSourceRowIndex];
				if (zlecenieStale != null)
				{
					// A zero or negative Kwota is shown as the translated "zmienna" rather than as
					// a number.
					e.DisplayText = zlecenieStale.Kwota <= Decimal.Zero ? t("zmienna") : e.Value as string;
				}
				else
				{
					e.DisplayText = null;
				}
			}
		}

		/// <summary>
		/// Applies the same display rules as the expense-order handler, using the income-order
		/// columns and ZleceniaStalePrzychodowPowiazaneZDlugiem.
		/// </summary>
		private void zleceniaStalePrzychodowGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == gridColumnZlecStalPrzychCzestotliwosc)
			{
				var czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
				e.DisplayText = t(czestotliwosc.GetEnumDescription());
			}
			else if (e.Column == gridColumnZlecStalPrzychKoniecZlecenia)
			{
				var koniecZlecenia = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.IloscPowtorzen;
				e.DisplayText = t(koniecZlecenia.GetEnumDescription());
			}
			else if ((e.Column == gridColumnZlecStalPrzychIloscDniDoWykonania) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZDlugiem.Count))
			{
				var zlecenieStale = ZleceniaStalePrzychodowPowiazaneZDlugiem[e.ListSourceRowIndex];
				if (zlecenieStale != null)
				{
					if ((int)zlecenieStale.Czestotliwosc == -1 || zlecenieStale.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
					{
						e.DisplayText = null;
					}
					else
					{
						e.DisplayText = zlecenieStale.IloscDniDoWykonania.HasValue ? zlecenieStale.IloscDniDoWykonania.ToString() : null;
					}
				}
				else
				{
					e.DisplayText = null;
				}
			}
			else if ((e.Column == gridColumnZlecStalPrzychKwota) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZDlugiem.Count))
			{
				var zlecenieStale = ZleceniaStalePrzychodowPowiazaneZDlugiem[e.ListSourceRowIndex];
				if (zlecenieStale != null)
				{
					e.DisplayText = zlecenieStale.Kwota <= Decimal.Zero ? t("zmienna") : e.Value as string;
				}
				else
				{
					e.DisplayText = null;
				}
			}
		}

		/// <summary>
		/// Only the description column is rewritten. The helper builds its text from the operation
		/// type and name, and the translator t is passed in for the wording.
		/// </summary>
		private void historiaOperacjiGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if ((e.Column == gridColumnHistOpOpis) && (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < HistoriaOperacjiPowiazanychZDlugiem.Count))
			{
				var historiaOperacji = HistoriaOperacjiPowiazanychZDlugiem[e.ListSourceRowIndex];
				if (historiaOperacji != null)
				{
					e.DisplayText = HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji(historiaOperacji.TypOperacji, historiaOperacji.Nazwa, t);
				}
			}
		}
		#region CustomSort
		/// <summary>
		/// Sorting compares the numeric Kwota of the row objects instead of the displayed text,
		/// which can read "zmienna". Setting Handled makes the grid use Result.
		/// </summary>
		private void zleceniaStaleWydatkowGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnZlecStalWydKwota)
			{
				var zleceniaStaleWydatkow11 = e.RowObject1 as vZlecenieStaleWydatek;
				var zleceniaStaleWydatkow22 = e.RowObject2 as vZlecenieStaleWydatek;
				e.Handled = true;
				e.Result = zleceniaStaleWydatkow11.Kwota.CompareTo(zleceniaStaleWydatkow22.Kwota);
			}
		}

		/// <summary>
		/// Same numeric amount comparison as for expense orders, applied to vZlecenieStalePrzychod
		/// rows.
		/// </summary>
		private void zleceniaStalePrzychodowGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnZlecStalPrzychKwota)
			{
				var zleceniaStalePrzychodow11 = e.RowObject1 as vZlecenieStalePrzychod;
				var zleceniaStalePrzychodow22 = e.RowObject2 as vZlecenieStalePrzychod;
				e.Handled = true;
				e.Result = zleceniaStalePrzychodow11.Kwota.CompareTo(zleceniaStalePrzychodow22.Kwota);
			}
		}

		/// <summary>
		/// Expense rows are ordered by their numeric Kwota, with Handled set so the grid uses this
		/// result instead of its own comparison.
		/// </summary>
		private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnWydKwota)
			{
				var wydatki11 = e.RowObject1 as vWydatek;
				var wydatki22 = e.RowObject2 as vWydatek;
				e.Handled = true;
				e.Result = wydatki11.Kwota.CompareTo(wydatki22.Kwota);
			}
		}
		#endregion CustomSort
		#endregion Events
	}
}
