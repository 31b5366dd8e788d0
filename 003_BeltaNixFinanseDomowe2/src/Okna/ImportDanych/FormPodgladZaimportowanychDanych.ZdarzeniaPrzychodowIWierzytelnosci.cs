/*
 * Handles events for two DevExpress grids in the import preview form: incomes and receivables.
 * Income rows are coloured by payment kind. Receivables get per-currency totals, null-aware
 * sorting of amount columns, translated status group rows, focus kept on data rows, greyed
 * returned rows and an empty editor for attachment cells. RowCountChanged builds one custom
 * summary item per currency and calls UpdateTotalSummary. That makes CustomSummaryCalculate sum
 * the borrowed amounts of displayed rows for each item's currency, and CustomDrawFooterCell
 * recomputes the same text when the footer is painted.
 */
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class FormPodgladZaimportowanychDanych : BazoweOknoOK
	{

		#region ################################################################## ZDARZENIA ##################################################################

		/// <summary>
		/// Only the first matching condition applies: the planned-payment flag, then the
		/// standing-order flag, then the income type. Rows matching none keep the default look.
		/// </summary>
		private void przychodyGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			var view = sender as GridView;

			if (view != null)
			{
				if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
				{
					vPrzychod wiersz = view.GetRow(e.RowHandle) as vPrzychod;

					if (wiersz != null)
					{
						if (wiersz.PlanowanaPlatnosc)
						{
							// The read-only colour comes from the active skin, or LightGray if the
							// skin does not define it.
							Skin skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
							Color readOnlyBackColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
							var systemGrayTextColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

							e.Appearance.BackColor = readOnlyBackColor;

							// If the background equals the gray text colour, gray text would be
							// unreadable, so black is used instead.
							if (readOnlyBackColor == systemGrayTextColor)
							{
								e.Appearance.ForeColor = Color.Black;
							}
							else
							{
								e.Appearance.ForeColor = systemGrayTextColor;
							}
						}
						else if (wiersz.ZlecenieStale)
						{
							// Rows flagged as standing orders get a fixed light green, not the
							// configurable colour used for the standing-order income type below.
							e.Appearance.BackColor = Color.FromArgb(229, 245, 229);
							e.Appearance.ForeColor = Color.Black;
						}
						else if (wiersz.TypPrzychodu == TypPrzychodu.ZlecenieStale)
						{
							e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
							e.Appearance.ForeColor = Color.Black;
						}
						else if (wiersz.TypPrzychodu == TypPrzychodu.Planowany)
						{
							e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
							e.Appearance.ForeColor = Color.Black;
						}
					}
				}
			}
		}

		private void przychodyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if ((sender is GridView) && e.Menu != null && e.HitInfo != null)
			{
				// Blocks only the footer summary menu of the amount column, so the user cannot
				// replace its custom per-currency summaries. Every other menu and column is
				// allowed.
				e.Allow = e.MenuType != GridMenuType.Summary || e.HitInfo.Column != gridColumnPrzychKwota;
			}
		}

		private void przychodyGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
		{
			var view = sender as GridView;
			// Saved layouts load only when their version equals the current LayoutVersion. If the
			// sender is not a GridView, loading is allowed only when the previous version is null
			// too.
			e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
		}

		#region ************************************************************** Wierzytelności **************************************************************

		private void gridViewWierzytelnosci_RowCountChanged(object sender, EventArgs e)
		{
			// Clearing first stops summary items from piling up across repeated row count changes.
			// An empty source, or one that is not an IList of vWierzytelnosc, leaves the column
			// with no summary.
			gridColumnWierzytelnoscKwota.Summary.Clear();

			var dataSource = gridViewWierzytelnosci.GridControl.DataSource as IList<vWierzytelnosc>;

			if ((dataSource != null) && (dataSource.Count > 0))
			{
				// One group per distinct IdWaluta, with null as its own group. Example: rows with
				// currencies 1, 1, 3 and null give three items, tagged 1, 3 and -1.
				foreach (var _group in from waluta in dataSource
											  group waluta by waluta.IdWaluta)
				{
					GridColumnSummaryItem _summary = new GridColumnSummaryItem(SummaryItemType.Custom,
																										gridColumnWierzytelnoscKwota.FieldName,
																										String.Format("{0}", "{0}"));
					// -1 stands for rows with no currency; the summary handlers below match it
					// against a null IdWaluta.
					_summary.Tag = _group.Key ?? -1;

					gridColumnWierzytelnoscKwota.Summary.Add(_summary);
				}

				// Makes the grid run CustomSummaryCalculate for the newly added items.
				gridViewWierzytelnosci.UpdateTotalSummary();
			}
		}

		private void gridViewWierzytelnosci_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (sender is GridView && e.Menu != null && e.HitInfo != null)
			{
				e.Allow = e.MenuType != GridMenuType.Summary || e.HitInfo.Column != gridColumnWierzytelnoscKwota;
			}
		}

		/// <summary>
		/// Sorts four amount columns in code; Handled makes the grid use Result. For the nullable
		/// amounts, two nulls are equal and a null sorts before any value, e.g. null against 5
		/// gives -1.
		/// </summary>
		private void gridViewWierzytelnosci_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnWierzytelnoscKwota)
			{
				vWierzytelnosc w1 = e.RowObject1 as vWierzytelnosc;
				vWierzytelnosc w2 = e.RowObject2 as vWierzytelnosc;
				e.Handled = true;
				e.Result = w1.KwotaPozyczona.CompareTo(w2.KwotaPozyczona);
			}
			else if (e.Column == gridColumnWierzytelnoscKwotaZwrocona)
			{
				vWierzytelnosc w1 = e.RowObject1 as vWierzytelnosc;
				vWierzytelnosc w2 = e.RowObject2 as vWierzytelnosc;
				e.Handled = true;

				if (!w1.KwotaZwrocona.HasValue && !w2.KwotaZwrocona.HasValue)
				{
					e.Result = 0;
					return;
				}

				if (!w1.KwotaZwrocona.HasValue)
				{
					e.Result = -1;
					return;
				}

				if (!w2.KwotaZwrocona.HasValue)
				{
					e.Result = 1;
					return;
				}

				e.Result = w1.KwotaZwrocona.Value.CompareTo(w2.KwotaZwrocona.Value);
			}
			else if (e.Column == gridColumnWierzytelnoscKwotaDoZwrotu)
			{
				vWierzytelnosc w1 = e.RowObject1 as vWierzytelnosc;
				vWierzytelnosc w2 = e.RowObject2 as vWierzytelnosc;
				e.Handled = true;

				if (!w1.KwotaDoZwrotu.HasValue && !w2.KwotaDoZwrotu.HasValue)
				{
					e.Result = 0;
					return;
				}

				if (!w1.KwotaDoZwrotu.HasValue)
				{
					e.Result = -1;
					return;
				}

				if (!w2.KwotaDoZwrotu.HasValue)
				{
					e.Result = 1;
					return;
				}

				e.Result = w1.KwotaDoZwrotu.Value.CompareTo(w2.KwotaDoZwrotu.Value);
			}
			else if (e.Column == gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia)
			{
				vWierzytelnosc w1 = e.RowObject1 as vWierzytelnosc;
				vWierzytelnosc w2 = e.RowObject2 as vWierzytelnosc;
				e.Handled = true;

				if (!w1.KwotaPozostalaDoZwrotu.HasValue && !w2.KwotaPozostalaDoZwrotu.HasValue)
				{
					e.Result = 0;
					return;
				}

				if (!w1.KwotaPozostalaDoZwrotu.HasValue)
				{
					e.Result = -1;
					return;
				}

				if (!w2.KwotaPozostalaDoZwrotu.HasValue)
				{
					e.Result = 1;
					return;
				}

				e.Result = w1.KwotaPozostalaDoZwrotu.Value.CompareTo(w2.KwotaPozostalaDoZwrotu.Value);
			}
		}

		private void gridViewWierzytelnosci_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			// Only summary items of the amount column with a currency tag are redrawn; other
			// footer cells are drawn by the grid.
			GridColumnSummaryItem summaryItemColumn = e.Info.SummaryItem as GridColumnSummaryItem;
			GridView view = sender as GridView;

			if (view != null && (summaryItemColumn != null && e.Column == gridColumnWierzytelnoscKwota) && summaryItemColumn.Tag != null)
			{
				// The total covers only the row handles returned by
				// PobierzUchwytyWyswietlanychWierszy, not the whole data source.
				var rows = XtraGridViewExts.PobierzUchwytyWyswietlanychWierszy(view);
				List<vWierzytelnosc> selectedPayments = new List<vWierzytelnosc>();

				for (int i = 0; i < rows.Length; i++)
				{
					vWierzytelnosc row = view.GetRow(rows[i]) as vWierzytelnosc;

					if (row != null)
					{
						selectedPayments.Add(row);
					}
				}

				int idWaluta = (int) summaryItemColumn.Tag;

				List<vWierzytelnosc> _lista = selectedPayments.Where(w => 
				{
					// Tag -1 matches rows with no currency; any other tag matches that currency id
					// exactly.
					return (idWaluta == -1 && w.IdWaluta == null) || (w.IdWaluta == idWaluta);
				}).ToList();

				if (_lista.Count > 0)
				{
					// For a real currency the sum uses currency format in the first matching row's
					// culture. Without a currency it is a grouped number with up to eleven
					// decimals, e.g. 1234.5 shown as 1,234.5 where the comma is the group
					// separator.
					e.Info.DisplayText = idWaluta != -1 ? String.Format(_lista.First().CultureInfo, "{0:C}", _lista.Sum(w => w.KwotaPozyczona)) : String.Format("{0:#,##0.###########}", _lista.Sum(w => w.KwotaPozyczona));
				}
				else
				{
					// A currency with no displayed rows gets an empty footer cell.
					e.Info.DisplayText = null;
				}
			}
		}

		private void gridViewWierzytelnosci_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			// Only the Finalize stage of total summaries is handled. The value is built in one
			// pass from the displayed rows, with nothing summed in the Start or Calculate stages.
			if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
			{
				DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

				if (e.Item is GridColumnSummaryItem)
				{
					if (view != null)
					{
						var selectedRows = XtraGridViewExts.PobierzUchwytyWyswietlanychWierszy(view);

						var selectedPayments = (from handle in selectedRows select view.GetRow(handle) as vWierzytelnosc into w
																	where w != null
																	select w).ToList();


						// Scans the amount column's items to find the one being finalized and read
						// its currency tag.
						foreach (GridColumnSummaryItem summaryItem in gridColumnWierzytelnoscKwota.SummaryItem.Collection)
						{
							if (summaryItem.Tag != null && summaryItem == e.Item)
							{
								int idWaluta = (int)summaryItem.Tag;

								List<vWierzytelnosc> _lista = selectedPayments.Where(w =>
								{
									return (idWaluta == -1 && w.IdWaluta == null) || (w.IdWaluta == idWaluta);
								}).ToList();

								if (_lista.Count > 0)
								{
									// Gives the same text as the footer drawing. With no matching
									// rows, TotalValue is left unset.
									e.TotalValue = idWaluta != -1 ? String.Format(_lista.First().CultureInfo, "{0:C}", _lista.Sum(w => w.KwotaPozyczona)) : String.Format("{0:#,##0.###########}", _lista.Sum(w => w.KwotaPozyczona));
								}
							}
						}
					}
				}
			}
		}

		private void gridViewWierzytelnosci_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
		{
			GridGroupRowInfo info = e.Info as GridGroupRowInfo;

			if (info != null && info.Column == gridColumnWierzytelnoscStatus)
			{
				// The status enum's description is passed through t. DefaultDraw then paints with
				// that text, and Handled stops the grid from drawing the row a second time.
				info.GroupText = t(((StatusWierzytelnosci)info.EditValue).GetEnumDescription());
				e.DefaultDraw();
				e.Handled = true;
			}
		}

		private void gridViewWierzytelnosci_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			int newFocused = -1;

			// The auto-filter row and the new-item row may keep focus; nothing is changed for
			// them.
			if (e.FocusedRowHandle == GridControl.AutoFilterRowHandle || e.FocusedRowHandle == GridControl.NewItemRowHandle)
				return;

			GridView view = (GridView)sender;
			// A negative handle here means a group row got focus; the code moves focus to a data
			// row instead.
			if (e.FocusedRowHandle < 0)
			{
				// Int32.MinValue as the previous handle means no row had focus, so the first row
				// is taken.
				if (e.PrevFocusedRowHandle == Int32.MinValue)
				{
					newFocused = 0;
				}
				else if ((Control.MouseButtons == MouseButtons.Left || Control.MouseButtons == MouseButtons.Right))
				{
					newFocused = e.PrevFocusedRowHandle;
				}
				else
				{
					// For keyboard moves the code steps one handle past the previous row, in the
					// direction of travel. Example: previous handle 4 at visible index 6 and a
					// group row at index 5 give handle 3. The result is then clamped to 0 through
					// DataRowCount - 1.
					int pre = view.GetVisibleIndex(e.PrevFocusedRowHandle),
							cur = view.GetVisibleIndex(e.FocusedRowHandle);
					newFocused = (pre > cur) ? e.PrevFocusedRowHandle - 1 : e.PrevFocusedRowHandle + 1;

					if (newFocused < 0)
					{
						newFocused = 0;
					}

					if (newFocused >= view.DataRowCount)
					{
						newFocused = view.DataRowCount - 1;
					}
				}

				// With zero data rows the clamp above gives -1, so this final check falls back to
				// 0.
				view.FocusedRowHandle = (newFocused < 0 ? 0 : newFocused);
			}
		}

		/// <summary>
		/// Returned receivables (Oddana) are greyed out the same way as planned income rows.
		/// </summary>
		private void gridViewWierzytelnosci_RowStyle(object sender, RowStyleEventArgs e)
		{
			var view = sender as GridView;

			if (view != null)
			{
				if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
				{
					vWierzytelnosc wiersz = view.GetRow(e.RowHandle) as vWierzytelnosc;

					if (wiersz != null && wiersz.Status == StatusWierzytelnosci.Oddana)
					{
						Skin skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
						Color readOnlyBackColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
						var systemGrayTextColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

						e.Appearance.BackColor = readOnlyBackColor;

						if (readOnlyBackColor == systemGrayTextColor)
						{
							e.Appearance.ForeColor = Color.Black;
						}
						else
						{
							e.Appearance.ForeColor = systemGrayTextColor;
						}
					}
				}
			}
		}

		private void gridViewWierzytelnosci_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			// In the attachment column, rows without an attachment, and handles with no
			// vWierzytelnosc behind them, get pustyRepositoryItemButtonEdit. Rows with an
			// attachment keep the column's own editor.
			if (e.Column == gridColumnWierzytelnoscZalacznik)
			{
				vWierzytelnosc w = gridViewWierzytelnosci.GetRow(e.RowHandle) as vWierzytelnosc;

				if (w != null)
				{
					if (String.IsNullOrEmpty(w.Zalacznik) == true)
					{
						e.RepositoryItem = pustyRepositoryItemButtonEdit;
					}
				}
				else
				{
					e.RepositoryItem = pustyRepositoryItemButtonEdit;
				}
			}
		}
		
		#endregion
	  #endregion

	}
}
