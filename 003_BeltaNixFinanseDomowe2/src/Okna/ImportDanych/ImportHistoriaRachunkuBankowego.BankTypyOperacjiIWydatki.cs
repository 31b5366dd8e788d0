/*
 * Handles grid and wizard events for importing bank account history. RowCountChanged rebuilds the
 * custom footer summaries of the operation-type grid, and CustomSummaryCalculate then fills each
 * summary using the Tag of that item. The other handlers reuse the expenses popup menu for right
 * clicks on the type editor, let the user skip the expenses step, sort the amount and balance
 * columns, and lock expense detail cells on rows not marked for import.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{

	public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
	{
		#region Private 
		/// <summary>
		/// Only the Finalize stage of total summaries is handled. Items on the type column show
		/// "type: count", and items on the import column show "type: ticked/all".
		/// </summary>
		private void gridViewTypOperacji_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
			{
				GridView widok = sender as GridView;
				if (widok != null)
				{
					// Both columns get items with the same tags, so the item's summary collection
					// tells which column's format to use.
					if (e.Item is DevExpress.XtraGrid.GridColumnSummaryItem && ((DevExpress.XtraGrid.GridColumnSummaryItem)e.Item).Collection == gridColumnTOtypOperacji.SummaryItem.Collection)
					{

						BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> dataSource = widok.GridControl.DataSource as BindingList<WierszZHistoriiRachunkuBankowegoDoImportu>;
						DevExpress.XtraGrid.GridColumnSummaryItem item = (DevExpress.XtraGrid.GridColumnSummaryItem)e.Item;
						{
							// A null tag is the first item added. It counts rows whose type is
							// null and is labelled "(brak danych)". Example: 3 rows of type X give
							// "X: 3".
							RodzajImportowanejOperacji? rodzajOperacji = item.Tag as RodzajImportowanejOperacji?;
							int ile = dataSource.Where<WierszZHistoriiRachunkuBankowegoDoImportu>(w => w.RodzajOperacji == rodzajOperacji).Count();
							// Each summary item gets its own text, taken from its own tag.
							e.TotalValue = $"{t(!rodzajOperacji.HasValue ? "(brak danych)" : rodzajOperacji.GetEnumDescription())}: {ile}";
						}
					}
					else
						if (e.Item is DevExpress.XtraGrid.GridColumnSummaryItem && ((DevExpress.XtraGrid.GridColumnSummaryItem)e.Item).Collection == gridColumnTOimportuj.SummaryItem.Collection)
					{
						BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> dataSource =
								widok.GridControl.DataSource as BindingList<WierszZHistoriiRachunkuBankowegoDoImportu>;
						// The tag is read from the import column's summary item being finalized.
						DevExpress.XtraGrid.GridColumnSummaryItem item = (DevExpress.XtraGrid.GridColumnSummaryItem)e.Item;
						{
							RodzajImportowanejOperacji? rodzajOperacji = item.Tag as RodzajImportowanejOperacji?;
							// On this column a null tag means a grand total over all rows.
							// Example: 10 rows with 7 ticked give "Wszystkich wierszy: 7/10",
							// after translation by t.
							if (rodzajOperacji != null)
							{
								int iloscWszystkich = dataSource.Where<WierszZHistoriiRachunkuBankowegoDoImportu>(w => w.RodzajOperacji == rodzajOperacji).Count();
								// Example: 5 rows of this type, 2 of them ticked for import, give
								// "type: 2/5".
								int iloscDoImportu = dataSource.Where<WierszZHistoriiRachunkuBankowegoDoImportu>(w => w.RodzajOperacji == rodzajOperacji && w.Importuj).Count();
								e.TotalValue = $"{t(rodzajOperacji.GetEnumDescription())}: {iloscDoImportu}/{iloscWszystkich}";
							}
							else
							{
								int iloscDoImportu = dataSource.Where<WierszZHistoriiRachunkuBankowegoDoImportu>(w => w.Importuj).Count();
								e.TotalValue = $"{t("Wszystkich wierszy")}: {iloscDoImportu}/{dataSource.Count()}";
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Summaries are cleared first so that items do not pile up on every row count change. Then
		/// each column gets one null-tagged item plus one item per enum value, added in the same
		/// order on both columns.
		/// </summary>
		private void gridViewTypOperacji_RowCountChanged(object sender, EventArgs e)
		{
			gridColumnTOtypOperacji.Summary.Clear();
			gridColumnTOimportuj.Summary.Clear();

			gridColumnTOtypOperacji.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem() { FieldName = gridColumnTOtypOperacji.FieldName, SummaryType = DevExpress.Data.SummaryItemType.Custom, Tag = null, DisplayFormat = "{0}" });
			gridColumnTOimportuj.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem() { FieldName = gridColumnTOimportuj.FieldName, SummaryType = DevExpress.Data.SummaryItemType.Custom, Tag = null, DisplayFormat = "{0}" });
			foreach (Object item in Enum.GetValues(typeof(RodzajImportowanejOperacji)))
			{
				gridColumnTOtypOperacji.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem() { FieldName = gridColumnTOtypOperacji.FieldName, SummaryType = DevExpress.Data.SummaryItemType.Custom, Tag = item, DisplayFormat = "{0}" });
				gridColumnTOimportuj.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem() { FieldName = gridColumnTOimportuj.FieldName, SummaryType = DevExpress.Data.SummaryItemType.Custom, Tag = item, DisplayFormat = "{0}" });
			}
			// Column widths are refitted after the footer content has changed.
			fitColumns(gridViewTypOperacji);
		}

		private void repositoryItemLookUpEditTypOperacji_EditValueChanged(object sender, EventArgs e)
		{
			// PostEditor writes the chosen lookup value into the row object at once rather than
			// when the cell is left. RefreshRow then redraws the focused row.
			gridViewTypOperacji.PostEditor();
			gridViewTypOperacji.RefreshRow(gridViewTypOperacji.FocusedRowHandle);
		}

		private void repositoryItemLookUpEditTypOperacji_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				//wycofuje się z jednokrotnego kliknięcia prawym przyciskiem myszy na komórkę
				gridViewTypOperacji.CloseEditor();
				// The screen cursor position is converted to grid coordinates, so the hit info
				// matches the cell under the mouse.
				Point gridHitPoint = gridControlTypOperacji.PointToClient(Cursor.Position);
				GridViewMenu menu = new GridViewMenu(gridViewTypOperacji);
				GridHitInfo gridHit = gridViewTypOperacji.CalcHitInfo(gridHitPoint);
				// The expenses grid's menu handler fills the menu for this grid. The menu appears
				// only if that handler added items.
				wydatkiUGridView_PopupMenuShowing(gridViewTypOperacji, new PopupMenuShowingEventArgs(menu, gridHit));
				if (menu.Items.Count > 0)
					menu.Show(gridHitPoint);
			}
		}
		#endregion


		#region Kontrolki


		private void checkEditPominImportWydatkow_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking the option disables the expenses grid and advances the wizard. It runs the
			// Next-click handler first and then SetNextPage.
			wydatkiGridControl.Enabled = !checkEditPominImportWydatkow.Checked;
			if (checkEditPominImportWydatkow.Checked)
			{
				bankWizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(this.bankWizardControl.SelectedPage));
				bankWizardControl.SetNextPage();
			}
			// The Next button state is refreshed whether the option was ticked or cleared.
			importBank_OdswiezAktywnoscPrzyciskuNEXT();
		}
		#endregion
		#region Sortowanie
		/// <summary>
		/// Only the amount and balance columns are handled here. For other columns Handled stays
		/// false and default sorting applies.
		/// </summary>
		private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnWydKwota)
			{
				var x1 = e.RowObject1 as WydatekImport;
				var x2 = e.RowObject2 as WydatekImport;

				e.Handled = true;
				// Null row objects sort before others, and two nulls compare equal.
				if (x1 == null && x2 == null)
				{
					e.Result = 0;
					return;
				}
				if (x1 == null)
				{
					e.Result = -1;
					return;
				}
				if (x2 == null)
				{
					e.Result = 1;
					return;
				}

				e.Result = x1.Kwota.CompareTo(x2.Kwota);
			}
			else if (e.Column == gridColumnWydSaldo)
			{
				var x1 = e.RowObject1 as WydatekImport;
				var x2 = e.RowObject2 as WydatekImport;

				e.Handled = true;
				// A null row or a null balance sorts first. Example: balances null, 5 and -2 sort
				// ascending as null, -2, 5.
				if (x1?.Saldo == null && x2?.Saldo == null)
				{
					e.Result = 0;
					return;
				}
				if (x1?.Saldo == null)
				{
					e.Result = -1;
					return;
				}
				if (x2?.Saldo == null)
				{
					e.Result = 1;
					return;
				}

				e.Result = x1.Saldo.Value.CompareTo(x2.Saldo.Value);
			}
		}

		#endregion

		/// <summary>
		/// For the listed detail columns, editing is cancelled when the focused row is not a
		/// WydatekImport or is not ticked for import. Other columns stay editable.
		/// </summary>
		private void wydatkiGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			GridView widok = sender as GridView;
			WydatekImport wiersz = widok.GetRow(widok.FocusedRowHandle) as WydatekImport;
			if (widok.FocusedColumn == gridColumnWydNaCo ||
				widok.FocusedColumn == gridColumnWydCzymZaplacono ||
				widok.FocusedColumn == gridColumnWydKto ||
				widok.FocusedColumn == gridColumnWydDlugSplacany ||
				widok.FocusedColumn == gridColumnWydMiejsceWydatku ||
				widok.FocusedColumn == gridColumnWydZlecenieStale)
				e.Cancel = wiersz == null || !wiersz.Importuj;
		}


	}
}
