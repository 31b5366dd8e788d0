/*
 * Drives the wizard step that imports transfers between savings: a grid lists the imported
 * transfers, and each needs a person, a source saving and a target saving when it is ticked for
 * import. Rows that match an unchanged transfer already in the database are disabled, and
 * re-ticking one asks for confirmation. Rows excluded from import are greyed, and ticked rows
 * missing any of the three values are painted red. Context-menu commands copy a value to the rows
 * that lack it or change the ticks in bulk. Every change ends in odswiezAktywnoscPrzyciskuNEXT so
 * the Next button follows the grid's state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;

using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;


namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class ImportFD1 : ImportKontrolkaBazowa
	{

		/// <summary>
		/// Marks each incoming transfer as disabled when the database data already holds an
		/// unchanged transfer with the same date and amount, and enabled otherwise; no other fields
		/// are compared.
		/// </summary>
		private void ustawEnabledHistoriiPrzelewowMiedzyOszczednosciami()
		{
			if (importFD1.HistoriaPrzelewowOszczednosci != null)
			{
				foreach (var historia in importFD1.HistoriaPrzelewowOszczednosci)
				{
					// Only RodzajModyfikacji.BezZmian entries count, so records added or modified
					// during this session never disable an incoming row.
					var czyIstnieje = dane.HistoriaPrzelewowOszczednosci.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian && f.DataPrzelewu == historia.DataPrzelewu && f.KwotaPrzelewu == historia.KwotaPrzelewu);
					historia.Enabled = (czyIstnieje == null);
				}
			}
		}

		/// <summary>
		/// With the default -1, focuses the first visible row that is ticked but lacks a person,
		/// source or target saving. With a start handle, it jumps to the next such row after it,
		/// else to an earlier one, else stays on the start row.
		/// </summary>
		private void pokazBlednyPrzelewMiedzyOszczednosciami(int startowyNrWiersza = -1)
		{
			if (startowyNrWiersza == -1)
			{
				// Walks visible positions and converts each to a row handle, so the search follows
				// the grid's current sort and filter.
				for (int i = 0; i < historiaPrzelewowOszczednosciGridView.RowCount; i++)
				{
					int rowHandle = historiaPrzelewowOszczednosciGridView.GetVisibleRowHandle(i);
					if (historiaPrzelewowOszczednosciGridView.IsValidRowHandle(rowHandle))
					{
						var encja = historiaPrzelewowOszczednosciGridView.GetRow(rowHandle) as HistoriaPrzelewowOszczednosciImport;
						if (encja != null)
						{
							if (encja.Importuj)
							{
								// Selecting, focusing and scrolling together ensure the row is
								// both highlighted and on screen; break stops at the first match.
								if (encja.Osoba == null || encja.OszczednoscZ == null || encja.OszczednoscNa == null)
								{
									historiaPrzelewowOszczednosciGridView.ClearSelection();
									historiaPrzelewowOszczednosciGridView.SelectRow(rowHandle);
									historiaPrzelewowOszczednosciGridView.FocusedRowHandle = rowHandle;
									historiaPrzelewowOszczednosciGridView.MakeRowVisible(rowHandle);
									break;
								}
							}
						}
					}
				}
			}
			else
			{
				if (historiaPrzelewowOszczednosciGridView.IsValidRowHandle(startowyNrWiersza) && startowyNrWiersza >= 0)
				{
					int nrPoprzedniegoSprawdz = -1;
					int nrNastepnegoSprawdz = -1;
					bool prawidlowy = false;
					for (int i = 0; i < historiaPrzelewowOszczednosciGridView.RowCount; i++)
					{
						int rowHandle = historiaPrzelewowOszczednosciGridView.GetVisibleRowHandle(i);
						var encja = historiaPrzelewowOszczednosciGridView.GetRow(rowHandle) as HistoriaPrzelewowOszczednosciImport;
						// Despite its name, prawidlowy is true here for a row that is ticked and
						// missing one of the three values.
						prawidlowy = false;
						if (encja != null)
						{
							if (encja.Importuj)
								prawidlowy = encja.Osoba == null || encja.OszczednoscZ == null || encja.OszczednoscNa == null;
						}
						if (prawidlowy)
						{
							// Row handles are compared, not visible positions. The earlier
							// candidate keeps the first match found; a row whose handle equals the
							// start is ignored. Example: start 5, matching handles 2, 4 and 7
							// gives 7; with only 2 and 4 it gives 2.
							if (rowHandle < startowyNrWiersza && nrPoprzedniegoSprawdz == -1)
								nrPoprzedniegoSprawdz = rowHandle;
							else if (rowHandle > startowyNrWiersza)
							{
								nrNastepnegoSprawdz = rowHandle;
								break;
							}
						}
					}

					if (nrNastepnegoSprawdz != -1)
					{
						historiaPrzelewowOszczednosciGridView.ClearSelection();
						historiaPrzelewowOszczednosciGridView.SelectRow(nrNastepnegoSprawdz);
						historiaPrzelewowOszczednosciGridView.FocusedRowHandle = nrNastepnegoSprawdz;
						historiaPrzelewowOszczednosciGridView.MakeRowVisible(nrNastepnegoSprawdz);
					}
					else if (nrPoprzedniegoSprawdz != -1)
					{
						historiaPrzelewowOszczednosciGridView.ClearSelection();
						historiaPrzelewowOszczednosciGridView.SelectRow(nrPoprzedniegoSprawdz);
						historiaPrzelewowOszczednosciGridView.FocusedRowHandle = nrPoprzedniegoSprawdz;
						historiaPrzelewowOszczednosciGridView.MakeRowVisible(nrPoprzedniegoSprawdz);
					}
					else
					{
						historiaPrzelewowOszczednosciGridView.ClearSelection();
						historiaPrzelewowOszczednosciGridView.SelectRow(startowyNrWiersza);
						historiaPrzelewowOszczednosciGridView.FocusedRowHandle = startowyNrWiersza;
						historiaPrzelewowOszczednosciGridView.MakeRowVisible(startowyNrWiersza);
					}
				}
			}
		}

		/// <summary>
		/// Handles the import tick box; a disabled row means the transfer already exists in the
		/// database.
		/// </summary>
		private void repositoryItemCheckEditHisPrzelewuImportuj_CheckedChanged(object sender, EventArgs e)
		{
			var row = historiaPrzelewowOszczednosciGridView.GetRow(historiaPrzelewowOszczednosciGridView.FocusedRowHandle) as HistoriaPrzelewowOszczednosciImport;
			if (row != null)
			{
				if (row.Enabled == false)
				{
					if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Ten przelew jest już zaimportowany."), t("Czy chcesz zaimportować go jeszcze raz ?")), t("Uwaga !!!"),
																		MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						// After confirmation the row is enabled, so later toggles on it no longer
						// ask.
						row.Enabled = true;
						row.Importuj = true;
					}
					else
					{
						// On refusal the editor is redrawn from the row's unchanged value and the
						// method returns before PostEditor, so the tick is not stored.
						historiaPrzelewowOszczednosciGridView.RefreshEditor(true);
						return;
					}
				}
			}

			// PostEditor writes the tick into the row before the total summary is recounted,
			// otherwise the "ticked/total" count would lag one click behind.
			historiaPrzelewowOszczednosciGridView.PostEditor();
			historiaPrzelewowOszczednosciGridView.UpdateTotalSummary();

			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Skipping disables the grid and immediately runs the wizard's Next logic, then moves to
		/// the next page.
		/// </summary>
		private void checkEditPominImportPrzelewowMiedzyOszczednosciami_CheckedChanged(object sender, EventArgs e)
		{
			historiaPrzelewowOszczednosciGridControl.Enabled = !checkEditPominImportPrzelewowMiedzyOszczednosciami.Checked;

			if (checkEditPominImportPrzelewowMiedzyOszczednosciami.Checked)
			{
				wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
				wizardControl.SetNextPage();
			}

			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Sorts the amount column by its numeric value, placing empty amounts first; e.g. null vs
		/// 10 gives -1 and 5 vs 10 gives -1. Other columns keep default sorting.
		/// </summary>
		private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == kwotaHistPrzelewowGridColumn)
			{
				var h1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
				var h2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;

				e.Handled = true;
				if (h1.KwotaPrzelewu == null && h2.KwotaPrzelewu == null) e.Result = 0;
				else if (h1.KwotaPrzelewu == null) e.Result = -1;
				else if (h2.KwotaPrzelewu == null) e.Result = 1;
				else e.Result = h1.KwotaPrzelewu.Value.CompareTo(h2.KwotaPrzelewu.Value);
			}
		}

		/// <summary>
		/// Greys every cell of a row not ticked for import, except the tick box itself so it still
		/// looks clickable.
		/// </summary>
		private void historiaPrzelewowOszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var view = sender as GridView;
			if (view != null)
			{
				if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
				{
					if (e.Column != importujHistPrzelewowGridColumn)
					{
						var encja = view.GetRow(e.RowHandle) as HistoriaPrzelewowOszczednosciImport;
						if (encja != null)
						{
							if (!encja.Importuj)
							{
								var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
								// The skin's ReadOnly colour is used when the skin defines one,
								// with light grey as the fallback.
								var color1 = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
								var color2 = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

								e.Appearance.BackColor = color1;
								// If the grey-text colour equals the background, black is used so
								// the text stays readable.
								if (color1 == color2)
									e.Appearance.ForeColor = Color.Black;
								else
									e.Appearance.ForeColor = color2;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints ticked rows that lack a person, source or target saving in light red; these are
		/// the rows pokazBlednyPrzelewMiedzyOszczednosciami looks for.
		/// </summary>
		private void historiaPrzelewowOszczednosciGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			var view = sender as GridView;
			if (view != null)
			{
				if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
				{
					// Negative handles are not data rows, so they are skipped.
					if (e.RowHandle >= 0)
					{
						var encja = view.GetRow(e.RowHandle) as HistoriaPrzelewowOszczednosciImport;
						if (encja != null)
						{
							if (encja.Importuj)
							{
								if (encja.Osoba == null || encja.OszczednoscZ == null || encja.OszczednoscNa == null)
								{
									e.Appearance.ForeColor = Color.Black;
									e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
									// HighPriority lets this row appearance win over other
									// appearance settings, keeping the warning visible.
									e.HighPriority = true;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the total summary with "ticked/total", e.g. 3 of 10 rows ticked gives "3/10"; it
		/// is left empty when the list is null.
		/// </summary>
		private void historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			if (e.IsTotalSummary)
			{
				if (import.HistoriaPrzelewowOszczednosci != null)
				{
					e.TotalValue = string.Format("{0}/{1}", import.HistoriaPrzelewowOszczednosci.Count(w => w.Importuj), import.HistoriaPrzelewowOszczednosci.Count);
				}
			}
		}

		/// <summary>
		/// Person and savings lookups can be edited only on rows ticked for import; other columns
		/// are not restricted here.
		/// </summary>
		private void historiaPrzelewowOszczednosciGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			var view = sender as GridView;
			var encja = view.GetRow(view.FocusedRowHandle) as HistoriaPrzelewowOszczednosciImport;

			if (view.FocusedColumn == oszczZhistPrzelewowGridColumn || view.FocusedColumn == oszczNaHistPrzelewowGridColumn || view.FocusedColumn == osobaHistPrzelewowGridColumn)
				e.Cancel = (encja == null || encja.Importuj == false);
		}

		/// <summary>
		/// Choosing a saving can complete a row, so the Next button state is recomputed.
		/// </summary>
		private void repositoryItemLookUpEditHistPrzelOszczednoscZ_EditValueChanged(object sender, EventArgs e)
		{
			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Adds commands to the grid's context menu for the clicked column: the three lookup
		/// columns offer copying the clicked row's value, and the import column offers bulk tick
		/// changes.
		/// </summary>
		private void historiaPrzelewowOszczednosciGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			var view = sender as GridView;
			if (view != null)
			{
				if (e.Menu != null && e.HitInfo != null)
				{
					if (e.HitInfo.InRowCell)
					{
						var wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as HistoriaPrzelewowOszczednosciImport;
						if (wybranyWiersz != null)
						{
							// The copy command appears only when the clicked row has a value to
							// copy.
							if (e.HitInfo.Column == oszczZhistPrzelewowGridColumn)
							{
								if (wybranyWiersz.OszczednoscZ != null)
								{
									var mi1 = new DXMenuItem();

									// BeginGroup draws a separator only when items already precede
									// this one.
									mi1.BeginGroup = e.Menu.Items.Count > 0;
									mi1.Caption = t("Ustaw wybraną oszczędność źródłową wszystkim przelewom bez oszczędności");
									// The command is enabled and shown only when the click landed
									// exactly on a row cell.
									mi1.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
									mi1.Visible = mi1.Enabled;
									mi1.Click += (sen, ev) =>
									{
										if (import.HistoriaPrzelewowOszczednosci != null)
										{
											// Only ticked rows with an empty source saving are
											// filled; rows that already have one keep it.
											foreach (var item in import.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.OszczednoscZ == null))
											{
												item.OszczednoscZ = wybranyWiersz.OszczednoscZ;
											}
										}
										// RefreshData redraws the grid because the rows were
										// changed directly rather than through the editors.
										view.RefreshData();
										odswiezAktywnoscPrzyciskuNEXT();
									};
									e.Menu.Items.Add(mi1);
								}
							}
							else if (e.HitInfo.Column == oszczNaHistPrzelewowGridColumn)
							{
								if (wybranyWiersz.OszczednoscNa != null)
								{
									var mi1 = new DXMenuItem();

									mi1.BeginGroup = e.Menu.Items.Count > 0;
									mi1.Caption = t("Ustaw wybraną oszczędność docelową wszystkim przelewom bez oszczędności");
									mi1.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
									mi1.Visible = mi1.Enabled;
									mi1.Click += (sen, ev) =>
									{
										if (import.HistoriaPrzelewowOszczednosci != null)
										{
											// Same fill rule as for the source saving, applied to
											// the target saving.
											foreach (var item in import.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.OszczednoscNa == null))
											{
												item.OszczednoscNa = wybranyWiersz.OszczednoscNa;
											}
										}
										view.RefreshData();
										odswiezAktywnoscPrzyciskuNEXT();
									};
									e.Menu.Items.Add(mi1);
								}
							}
							else if (e.HitInfo.Column == osobaHistPrzelewowGridColumn)
							{
								if (wybranyWiersz.Osoba != null)
								{
									var mi1 = new DXMenuItem();

									mi1.BeginGroup = e.Menu.Items.Count > 0;
									mi1.Caption = t("Ustaw wybraną osobę wszystkim przelewom bez osób");
									mi1.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
									mi1.Visible = mi1.Enabled;
									mi1.Click += (sen, ev) =>
									{
										if (import.HistoriaPrzelewowOszczednosci != null)
										{
											// Same fill rule applied to the person.
											foreach (var item in import.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.Osoba == null))
											{
												item.Osoba = wybranyWiersz.Osoba;
											}
										}
										view.RefreshData();
										odswiezAktywnoscPrzyciskuNEXT();
									};
									e.Menu.Items.Add(mi1);
								}
							}
							else if (e.HitInfo.Column == importujHistPrzelewowGridColumn)
							{
								// The import column gets three commands; each later one starts a
								// new group because the menu is no longer empty.
								var mi1 = new DXMenuItem();
								mi1.BeginGroup = e.Menu.Items.Count > 0;
								mi1.Caption = t("Pomiń wszystkie błędne");
								mi1.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
								mi1.Visible = mi1.Enabled;
								mi1.Click += (sen, ev) =>
								{
									if (import.HistoriaPrzelewowOszczednosci != null)
									{
										// Unticks every ticked row missing any of the three
										// values, which leaves no red rows.
										foreach (var item in import.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && (w.OszczednoscZ == null || w.OszczednoscNa == null || w.Osoba == null)))
										{
											item.Importuj = false;
										}
									}
									view.RefreshData();
									odswiezAktywnoscPrzyciskuNEXT();
								};
								e.Menu.Items.Add(mi1);

								mi1 = new DXMenuItem();
								mi1.BeginGroup = e.Menu.Items.Count > 0;
								mi1.Caption = t("Pomiń wszystkie");
								mi1.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
								mi1.Visible = mi1.Enabled;
								mi1.Click += (sen, ev) =>
								{
									if (import.HistoriaPrzelewowOszczednosci != null)
									{
										// Unticks all rows.
										foreach (var item in import.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj))
										{
											item.Importuj = false;
										}
									}
									view.RefreshData();
									odswiezAktywnoscPrzyciskuNEXT();
								};
								e.Menu.Items.Add(mi1);

								mi1 = new DXMenuItem();
								mi1.BeginGroup = e.Menu.Items.Count > 0;
								mi1.Caption = t("Wybierz wszystkie");
								mi1.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
								mi1.Visible = mi1.Enabled;
								mi1.Click += (sen, ev) =>
								{
									if (import.HistoriaPrzelewowOszczednosci != null)
									{
										// Ticks every unticked row, including disabled ones,
										// without the confirmation shown for single clicks.
										foreach (var item in import.HistoriaPrzelewowOszczednosci.Where(w => !w.Importuj))
										{
											item.Importuj = true;
										}
									}
									view.RefreshData();
									odswiezAktywnoscPrzyciskuNEXT();
								};
								e.Menu.Items.Add(mi1);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A right-click inside an open lookup editor would not raise the grid's menu event, so the
		/// menu is built and shown here by hand.
		/// </summary>
		private void repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Closing the editor first lets the grid's cell value be current when the menu
				// commands read it.
				historiaPrzelewowOszczednosciGridView.CloseEditor();

				// The mouse position is converted to grid coordinates, which both the hit test and
				// the menu display use.
				Point point = historiaPrzelewowOszczednosciGridControl.PointToClient(Control.MousePosition);
				var menu = new GridViewMenu(historiaPrzelewowOszczednosciGridView);

				var hitFo = historiaPrzelewowOszczednosciGridView.CalcHitInfo(point);

				this.historiaPrzelewowOszczednosciGridView_PopupMenuShowing(this.historiaPrzelewowOszczednosciGridView,
																																		new PopupMenuShowingEventArgs(menu, hitFo));
				// Nothing is shown when no command applied to the clicked cell.
				if (menu.Items.Count > 0) menu.Show(point);
			}
		}
	}
}
