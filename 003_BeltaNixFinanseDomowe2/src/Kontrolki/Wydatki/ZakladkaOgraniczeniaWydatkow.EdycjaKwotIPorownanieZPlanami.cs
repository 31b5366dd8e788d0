/*
 * Handles the amount editing and year navigation on the spending-limits tab. The user sets one
 * limit amount for every period, or a yearly amount split evenly over the periods, for the focused
 * category and a chosen currency. The current common amount is read back from the period text
 * editors, whose Tag holds a vOgraniczenie. Deleting or copying a year's limits only raises an
 * event with the data for that year; the deletion itself runs in UsunOgraniczenieWRoku. A grid
 * compares the year's limits with planned incomes in a selected currency.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
	public partial class ZakladkaOgraniczeniaWydatkow : BazowaKontrolkaNaZakladke, IZakladka
	{

		/// <summary>
		/// Collects the vOgraniczenie objects from the period amount editors for one currency. The
		/// name test alone is not enough: for currency 1, a name containing
		/// "ograniczeniaKwotaTextEdit_12" also contains "ograniczeniaKwotaTextEdit_1", so the Tag's
		/// IdWaluta check is what keeps only currency 1.
		/// </summary>
		private List<vOgraniczenie> zwrocOgraniczeniaDlaWaluty(int idWaluta)
		{
			return pobierzKontrolkiDoOgraniczen().Where(c => c is TextEdit && (c as TextEdit).Name.Contains($"ograniczeniaKwotaTextEdit_{idWaluta}") &&
				(c as TextEdit).Tag != null && (c as TextEdit).Tag is vOgraniczenie && ((c as TextEdit).Tag as vOgraniczenie).IdWaluta == idWaluta).Select(s => s as TextEdit).ToList().Select(s => s.Tag as vOgraniczenie).ToList();
		}

		private void simpleButtonUstawKwoteOgraniczeniaDlaOkresu_Click(object sender, EventArgs e)
		{
			var walutaOkres = lookUpEditWalutaOkres.EditValue as Waluta;

			if (walutaOkres != null)
			{
				if (ograniczeniaKatWydTreeList.FocusedNode != null)
				{
					// The typed amount is applied unchanged to each period of the selected
					// currency.
					ustawKwoteOgraniczeniaOkresom(calcEditKwotaOgraniczeniaNaOkres.Value, walutaOkres.IdWaluta);
				}
				else
				{
					XtraMessageBox.Show(t("Wybierz kategorię/podkategorię z drzewa widocznego w lewej części okna programu !!!"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				XtraMessageBox.Show(t("Wybierz walutę !!!"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void simpleButtonUstawKwoteOgraniczeniaDlaRoku_Click(object sender, EventArgs e)
		{
			var walutaRok = lookUpEditWalutaRok.EditValue as Waluta;

			if (walutaRok != null)
			{
				if (ograniczeniaKatWydTreeList.FocusedNode != null)
				{
					// The number of period panels is the divisor for the yearly amount.
					int ileOkresow = flowLayoutPanelOgraniczenia.Controls.Count;

					// With no panels the click does nothing, which also avoids a decimal division
					// by zero.
					if (ileOkresow > 0)
					{
						// Example: 1200 over 12 periods gives 100.00 each. 1000 over 12 gives
						// 83.33 each, so the periods sum to 999.96 rather than 1000. Math.Round on
						// a decimal rounds midpoints to even.
						ustawKwoteOgraniczeniaOkresom(Math.Round(calcEditKwotaOgraniczeniaNaRok.Value / ileOkresow, 2), walutaRok.IdWaluta);
					}
				}
				else
				{
					XtraMessageBox.Show(t("Wybierz kategorię/podkategorię z drzewa widocznego w lewej części okna programu !!!"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				XtraMessageBox.Show(t("Wybierz walutę !!!"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void simpleButtonUsunWszystkieOgraniczeniaWRoku_Click(object sender, EventArgs e)
		{
			// If OgraniczeniaWydatkow is null, the whole call, including reading Uzytkownik, is
			// skipped and an empty list is used, so the "no limits" message appears.
			var ograniczenieWRoku = OgraniczeniaWydatkow?.PobierzWszystkieOgraniczeniaDlaGrupyOsobWRoku(OgraniczeniaWydatkow.Uzytkownik.IdGrupaOsob, dateEditRokOgraniczenia.DateTime.Year) ?? new List<vOgraniczenie>();

			if (ograniczenieWRoku.Count > 0)
			{
				// Nothing is deleted here; the limits, their related data and the year go out in
				// the event for its handler to act on.
				DanePowiazaneZOgraniczeniem danePowiazaneZOgraniczenim = OgraniczeniaWydatkow.ZwrocDanePowiazaneZOgraniczeniem(dateEditRokOgraniczenia.DateTime.Year);

				OnUsunOgraniczeniaWRoku?.Invoke(this, new UsunOgraniczeniaWydatkowWRokuEventArgs(ograniczenieWRoku, danePowiazaneZOgraniczenim, dateEditRokOgraniczenia.DateTime.Year));
			}
			else
			{
				XtraMessageBox.Show($"{t("Brak ograniczeń dla wybranego roku")} !", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Deletes the limits carried in the event args, then reruns the year-change handler with
		/// null args so the tab reloads for the same year.
		/// </summary>
		internal void UsunOgraniczenieWRoku(object sender, UsunOgraniczeniaWydatkowWRokuEventArgs e)
		{
			OgraniczeniaWydatkow?.UsunOgraniczenia(e.OgraniczeniaWRoku);

			dateEditRokOgraniczenia_EditValueChanged(sender, null);
		}

		private void lookUpEditWalutaOkres_EditValueChanged(object sender, EventArgs e)
		{
			var walutaOkres = lookUpEditWalutaOkres.EditValue as Waluta;

			if (walutaOkres != null)
			{
				// Groups the amounts of this currency's periods. Twelve periods all at 100 give
				// one group, so 100 is shown. A mix of 100 and 150 gives two groups and clears the
				// field. So does a single group of 0.
				var ustawieniaOkresuSredniaOgraniczenWaluty = zwrocOgraniczeniaDlaWaluty(walutaOkres.IdWaluta)
					.Where(w => w.IdWaluta == walutaOkres.IdWaluta).GroupBy(g => g.KwotaOgraniczenia).ToList();

				if (ustawieniaOkresuSredniaOgraniczenWaluty.Count == 1 && ustawieniaOkresuSredniaOgraniczenWaluty.First().Key > 0)
				{
					calcEditKwotaOgraniczeniaNaOkres.EditValue = ustawieniaOkresuSredniaOgraniczenWaluty.First().Key;
				}
				else
				{
					calcEditKwotaOgraniczeniaNaOkres.EditValue = null;
				}
			}

			// Refresh makes CustomDisplayText run again even when no currency is selected.
			calcEditKwotaOgraniczeniaNaOkres.Refresh();
		}

		private void lookUpEditWalutaRok_EditValueChanged(object sender, EventArgs e)
		{
			var walutaRok = lookUpEditWalutaRok.EditValue as Waluta;

			if (walutaRok != null)
			{
				var ustawieniaOkresuWaluty = zwrocOgraniczeniaDlaWaluty(walutaRok.IdWaluta).Where(w => w.IdWaluta == walutaRok.IdWaluta).ToList();

				// The yearly total is shown only if there is at least one period and every period
				// is positive. Example: 12 × 100 shows 1200, while one period at 0 clears the
				// field.
				if (ustawieniaOkresuWaluty.Any() && ustawieniaOkresuWaluty.All(a => a.KwotaOgraniczenia > 0))
				{
					calcEditKwotaOgraniczeniaNaRok.EditValue = ustawieniaOkresuWaluty.Sum(s => s.KwotaOgraniczenia);
				}
				else
				{
					calcEditKwotaOgraniczeniaNaRok.EditValue = null;
				}
			}

			calcEditKwotaOgraniczeniaNaRok.Refresh();
		}

		/// <summary>
		/// With a currency, the value is formatted as currency in that currency's CultureInfo.
		/// Without one, it is a grouped number with up to eleven decimals in the current culture,
		/// so 1234.5 shows as 1,234.5 with that culture's separators. A null value shows "0".
		/// </summary>
		private void calcEditKwotaOgraniczeniaNaOkres_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (e.Value != null && sender != null && sender is CalcEdit)
			{
				if (lookUpEditWalutaOkres.EditValue != null)
				{
					var waluta = lookUpEditWalutaOkres.EditValue as Waluta;

					if (waluta != null)
					{
						e.DisplayText = string.Format(waluta.CultureInfo, "{0:C}", e.Value);
					}
					else
					{
						e.DisplayText = string.Format("{0:#,##0.###########}", e.Value);
					}
				}
				else
				{
					e.DisplayText = string.Format("{0:#,##0.###########}", e.Value);
				}
			}
			else
			{
				e.DisplayText = "0";
			}
		}

		/// <summary>
		/// Same formatting rules as the per-period editor, but driven by the yearly currency
		/// lookup.
		/// </summary>
		private void calcEditKwotaOgraniczeniaNaRok_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (e.Value != null && sender != null && sender is CalcEdit)
			{
				if (lookUpEditWalutaRok.EditValue != null)
				{
					var waluta = lookUpEditWalutaRok.EditValue as Waluta;

					if (waluta != null)
					{
						e.DisplayText = string.Format(waluta.CultureInfo, "{0:C}", e.Value);
					}
					else
					{
						e.DisplayText = string.Format("{0:#,##0.###########}", e.Value);
					}
				}
				else
				{
					e.DisplayText = string.Format("{0:#,##0.###########}", e.Value);
				}
			}
			else
			{
				e.DisplayText = "0";
			}
		}

		private void calcEditKwotaOgraniczeniaNaOkres_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter closes the calculator popup and is marked handled so it goes no further.
			if (e.KeyChar == (char)13)
			{
				((CalcEdit)sender).ClosePopup();
				e.Handled = true;
			}

			// An operator key opens the calculator popup and forwards the matching key, so typing
			// 100 and then * starts a multiplication in the popup.
			if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
			{
				((CalcEdit)sender).ShowPopup();
				if (e.KeyChar == '+')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Add));
				}

				if (e.KeyChar == '-')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Subtract));
				}

				if (e.KeyChar == '/')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Divide));
				}

				if (e.KeyChar == '*')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Multiply));
				}
			}
		}

		private void calcEditKwotaOgraniczeniaNaOkres_Leave(object sender, EventArgs e)
		{
			// Restores the normal five-second hint timeout that Enter stretched while the field
			// was being edited.
			toolTipController.AutoPopDelay = 5000;
			toolTipController.HideHint();
		}

		private void calcEditKwotaOgraniczeniaNaOkres_Enter(object sender, EventArgs e)
		{
			// A very long AutoPopDelay keeps the hint open for the whole time the field has focus.
			toolTipController.AutoPopDelay = 100000000;

			// A zero value is cleared so the user types into an empty field instead of after a 0.
			if (((CalcEdit)sender).Value == 0)
			{
				((CalcEdit)sender).EditValue = null;
			}
		}

		private void calcEditKwotaOgraniczeniaNaOkres_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			decimal intResult;
			// TryParse uses the current culture. ToDecimal below runs only when this parse
			// succeeded, because the || checks short-circuit.
			var f = e.Value != null && decimal.TryParse(e.Value.ToString(), out intResult);

			// Null, non-numeric or zero input becomes null and is marked handled, so a zero amount
			// never stays in the editor. Other valid values go through normal parsing.
			if (e.Value == null || f == false || e.Value.ToString().ToDecimal() == 0)
			{
				e.Value = null;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Rebuilds the year menu each time it opens. Clearing first stops items from earlier
		/// openings from piling up. If there are no limits at all, opening is cancelled and a
		/// message is shown.
		/// </summary>
		private void popupMenuLataZOgraniczeniami_BeforePopup(object sender, CancelEventArgs e)
		{
			var ograniczenia = OgraniczeniaWydatkow?.PobierzWszystkieOgraniczeniaDlaGrupyOsob(OgraniczeniaWydatkow.Uzytkownik.IdGrupaOsob) ?? new List<vOgraniczenie>();

			if (ograniczenia.Count > 0)
			{
				var menu = sender as PopupMenu;

				if (menu != null)
				{
					menu.ItemLinks.Clear();

					// Each distinct year with limits becomes one item, newest first.
					ograniczenia.Select(s => s.RokOgraniczenia).Distinct().OrderByDescending(o => o).ToList().ForEach(rok =>
					{
						var menuItem = new BarButtonItem(barManager, rok.ToString()) { Tag = rok };

						// The lambda captures its own rok per item. Clicking sets the date editor
						// to 1 January of that year, which triggers the year change.
						menuItem.ItemClick += (sen, ev) =>
						{
							dateEditRokOgraniczenia.EditValue = new DateTime(rok, 1, 1);
						};

						menu.ItemLinks.Add(menuItem);
					});
				}
			}
			else
			{
				e.Cancel = true;

				XtraMessageBox.Show($"{t("Brak ograniczeń")} !", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void simpleButtonPrzepiszOgraniczeniaNaInnyRok_Click(object sender, EventArgs e)
		{
			// Same check as for deletion, but the copy event is raised; the copying itself is left
			// to its handler.
			var ograniczenieWRoku = OgraniczeniaWydatkow?.PobierzWszystkieOgraniczeniaDlaGrupyOsobWRoku(OgraniczeniaWydatkow.Uzytkownik.IdGrupaOsob, dateEditRokOgraniczenia.DateTime.Year) ?? new List<vOgraniczenie>();

			if (ograniczenieWRoku.Count > 0)
			{
				OnPrzepiszOgraniczeniaNaInnyRok?.Invoke(this, new PrzepiszOgraniczeniaWydatkowNaInnyRokEventArgs(ograniczenieWRoku, dateEditRokOgraniczenia.DateTime.Year));
			}
			else
			{
				XtraMessageBox.Show($"{t("Brak ograniczeń dla wybranego roku")} !", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void simpleButtonZmienUstawieniaOkresow_Click(object sender, EventArgs e)
		{
			// Passes the original sender and args on to subscribers.
			OnBtnZmienUstawieniaOkresow_Click?.Invoke(sender, e);
		}

		private void dateEditRokOgraniczenia_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var edit = sender as DateEdit;

			if (edit != null)
			{
				// Button 0 goes back one year and button 1 goes forward one. The bounds checks
				// keep AddYears from throwing at the DateTime limits.
				if (e.Button?.Index == 0)
				{
					if (edit.DateTime >= DateTime.MinValue.AddYears(1))
					{
						edit.EditValue = edit.DateTime.AddYears(-1);
					}
				}
				else if (e.Button?.Index == 1)
				{
					if (edit.DateTime <= DateTime.MaxValue.AddYears(-1))
					{
						edit.EditValue = edit.DateTime.AddYears(1);
					}
				}
			}
		}

		#region Dot dodanych na końcu

		private void checkEditPokazNaOkres_ClientSizeChanged(object sender, EventArgs e)
		{
			// Reapplies the font-dependent layout when the checkbox's client area changes size.
			onFontChanged(Font);
		}

		private void checkEditPokazNaOkres_CheckedChanged(object sender, EventArgs e)
		{
			// Visibility is applied only when a category is focused. Both checkboxes route here
			// and pass both current states.
			if (ograniczeniaKatWydTreeList.FocusedNode != null)
			{
				ustawWidocznoscOgraniczenia(checkEditPokazNaOkres.Checked, checkEditPokazNaRok.Checked);
			}
			else
			{
				XtraMessageBox.Show(t("Wybierz kategorię/podkategorię z drzewa widocznego w lewej części okna programu !!!"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void checkEditPokazNaRok_CheckedChanged(object sender, EventArgs e)
		{
			checkEditPokazNaOkres_CheckedChanged(sender, e);
		}

		#endregion Dot dodanych na końcu

		#region Porównanie ograniczeń z planowanymi przychodami

		private void odswiezPorownanieOgraniczenDoPlanowanychPrzychodow()
		{
			// The shared list is emptied before refilling so earlier results don't remain.
			ograniczeniaPlany.Clear();
			var wybranaWaluta = lookUpEditWalutaOgrVsPlan?.EditValue as Waluta;
			// A missing date editor becomes year -1 and a missing currency becomes -1 when passed
			// to PorownajZPlanowanymiPrzychodami.
			var rokOgraniczen = dateEditRokOgraniczenia?.DateTime.Year ?? -1;

			ograniczeniaPlany.AddRange(OgraniczeniaWydatkow.PorownajZPlanowanymiPrzychodami(rokOgraniczen, wybranaWaluta?.IdWaluta ?? -1));
		}

		private void lookUpEditWalutaOgrVsPlan_EditValueChanged(object sender, EventArgs e)
		{
			odswiezPorownanieOgraniczenDoPlanowanychPrzychodow();
		}

		#endregion Porównanie ograniczeń z planowanymi przychodami

		#region GridView - Ograniczenia vs Przychody

		/// <summary>
		/// These three columns sort by their numeric properties instead of display text. Any other
		/// column keeps the grid's default sort because Handled stays false.
		/// </summary>
		private void gridViewOgrVsPlany_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnWydKwota)
			{
				var ogr1 = e.RowObject1 as OgraniczenieISzacowanyPrzychod;
				var ogr2 = e.RowObject2 as OgraniczenieISzacowanyPrzychod;

				e.Handled = true;
				e.Result = ogr1.KwotaOgraniczenia.CompareTo(ogr2.KwotaOgraniczenia);
			}
			else if (e.Column == gridColumnPrzychKwota)
			{
				var ogr1 = e.RowObject1 as OgraniczenieISzacowanyPrzychod;
				var ogr2 = e.RowObject2 as OgraniczenieISzacowanyPrzychod;

				e.Handled = true;
				e.Result = ogr1.KwotaSzacowanychPrzychodow.CompareTo(ogr2.KwotaSzacowanychPrzychodow);
			}
			else if (e.Column == gridColumnWydPrzychBilans)
			{
				var ogr1 = e.RowObject1 as OgraniczenieISzacowanyPrzychod;
				var ogr2 = e.RowObject2 as OgraniczenieISzacowanyPrzychod;

				e.Handled = true;
				e.Result = ogr1.Bilans.CompareTo(ogr2.Bilans);
			}
		}

		private void gridViewOgrVsPlany_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column == gridColumnWydPrzychBilans)
			{
				var row = gridViewOgrVsPlany.GetRow(e.RowHandle) as OgraniczenieISzacowanyPrzychod;

				// A negative balance, planned incomes below the limit, is coloured with the
				// expenses chart colour and black text.
				if (row != null && row.Bilans < 0)
				{
					e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
					e.Appearance.ForeColor = System.Drawing.Color.Black;
				}
			}
		}

		#endregion GridView - Ograniczenia vs Przychody

		#region Designer Generated Code

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only during explicit disposal and when it exists.
			if (disposing && (components is object))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Designer Generated Code
	}
}
