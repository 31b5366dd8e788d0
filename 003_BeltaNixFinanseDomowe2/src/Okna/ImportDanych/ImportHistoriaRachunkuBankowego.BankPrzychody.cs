/*
 * Builds the right-click menu of the incomes grid in the bank-history import and handles in-cell
 * edits of its rows. The popup handler checks which column was clicked and adds bulk actions.
 * These copy the clicked row's category, savings, person or place onto other incomes, switch their
 * Importuj flags, or fold the row's amount into a neighbouring row. Each action edits the
 * PrzychodImport objects directly and then calls RefreshData, and most also call
 * importBank_OdswiezAktywnoscPrzyciskuNEXT. The other handlers commit editor values to the row,
 * ask before re-importing an income already imported, and fill category and comment from a chosen
 * standing order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
	{
		/// <summary>
		/// The menu is extended only when the click lands in a data cell whose row object is a
		/// PrzychodImport. The click lambdas capture wybranyWiersz, view and e, so they read the
		/// row's properties when the item is clicked, not when the menu is built.
		/// </summary>
		private void przychodyGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			// The null-conditional on HitInfo plus the == true comparison keep a missing hit info
			// from passing the test.
			if(sender is GridView view && e.Menu != null && e.HitInfo?.InRowCell == true && view.GetRow(e.HitInfo.RowHandle) is PrzychodImport wybranyWiersz)
			{
				if(e.HitInfo.Column == gridColumnPrzychTytulPrzych ||
				   e.HitInfo.Column == gridColumnPrzychOpis)
				{
					#region PRZYCHODY - ustawienie kategorii wszystkim przychodom bez kategorii

					if(wybranyWiersz.KategoriaPrzychodow != null)
					{
						// BeginGroup draws a separator only when the menu already holds items, so
						// the first added item has none. Enabled and Visible both follow the
						// RowCell hit test. Every item below repeats this pattern.
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Ustaw wybraną kategorię wszystkim przychodom bez kategorii"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							// Only rows still ticked for import and without a category are
							// changed, so categories chosen earlier are kept. If Przychody is
							// null, the ?. chain yields null and the loop runs over an empty
							// array.
							doZaimportowania = doZaimportowania?.Where(w => w.Importuj && w.KategoriaPrzychodow == null);
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
							}
							// RefreshData is needed because the row objects were changed outside
							// the grid's editors, so the grid would otherwise show stale values.
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion

					#region PRZYCHODY - ustawienie kategorii wszystkim operacjom o tym samym tytule

					// Offered only when the clicked row has both a title and a category, because
					// the caption shows both.
					if(!string.IsNullOrEmpty(wybranyWiersz.Tytul) && wybranyWiersz.KategoriaPrzychodow != null)
					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = string.Format("{0} '{1}' {2} '{3}'", t("Ustaw wszystkim operacjom"), wybranyWiersz.Tytul, t("kategorię"), wybranyWiersz.KategoriaPrzychodow.NazwaKategorii),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							// The rows to change are chosen only by the predicate returned from
							// importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz), and
							// categories already set on matching rows are overwritten. Cast
							// restores the PrzychodImport element type after filtering with that
							// predicate.
							doZaimportowania = doZaimportowania?.Where(importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz)).Cast<PrzychodImport>();
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion

					#region PRZYCHODY - ustawienie kategorii wszystkim operacjom o podobnym tytule

					if(wybranyWiersz.KategoriaPrzychodow != null)
					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ??0) > 0,
							Caption = string.Format("{0} '{1}'", t("Ustaw wszystkim operacjom zawierającym w tytule podany tekst kategorię"), wybranyWiersz.KategoriaPrzychodow.NazwaKategorii),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							if(importHRB.Wydatki != null)
							{
								// The input box is prefilled with the clicked row's title so the
								// user can cut it down to a fragment.
								var res = InputBox.Show(t("Tytuł operacji"), t("Podaj tytuł operacji"), wybranyWiersz.Tytul, true);
								// On cancel or empty text no row changes, though the grid is still
								// refreshed below.
								if(res.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(res.WpisanyTekst))
								{
									IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
									// Matching is a case-insensitive substring test. For example,
									// typed "zus" matches a ticked row titled "PRZELEW ZUS". Rows
									// with an empty title are skipped, and existing categories on
									// matching rows are overwritten.
									doZaimportowania = doZaimportowania?.Where(w => w.Importuj && !string.IsNullOrEmpty(w.Tytul) && w.Tytul.ToLower().Contains(res.WpisanyTekst.ToLower()));
									foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
									{
										przychod.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
									}
								}
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion
				}
				else if(e.HitInfo.Column == gridColumnPrzychImportuj)
				{
					#region PRZYCHODY - odznacza wszystkie wiersze, w których nie wypełniono kategorii lub oszczędności lub osoby

					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Pomiń wszystkie błędne"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							// A ticked row is unticked if any one of category, savings or person
							// is missing. Ticked rows with all three set stay ticked.
							doZaimportowania = doZaimportowania?.Where(w => w.Importuj && (w.KategoriaPrzychodow == null || w.Oszczednosc == null || w.Osoba == null));
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.Importuj = false;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}
					
					#endregion

					#region PRZYCHODY - odznacza wszystkie wiersze

					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Pomiń wszystkie"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							// Only rows currently ticked are touched, so the loop sets every row's
							// flag to false.
							doZaimportowania = doZaimportowania?.Where(w => w.Importuj);
							foreach(var przychod in doZaimportowania ??new PrzychodImport[0])
							{
								przychod.Importuj = false;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion

					#region PRZYCHODY - zaznacza wszystkie wiersze

					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Wybierz wszystkie"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							// Mirror of the previous item: only unticked rows are selected and
							// switched on.
							doZaimportowania = doZaimportowania?.Where(w => !w.Importuj);
							foreach(var przychod in doZaimportowania ??new PrzychodImport[0])
							{
								przychod.Importuj = true;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion
				}
				else if(e.HitInfo.Column == gridColumnPrzychWplaconoNa && wybranyWiersz.Oszczednosc != null)
				{
					#region PRZYCHODY - ustawienie oszczędności wszystkich dostępnych wierszach

					{
						// Reached only when the clicked row has a savings target. Only ticked rows
						// with none are filled, so existing choices stay.
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Ustaw wybraną oszczędność wszystkim przychodom bez oszczędności"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = import.Przychody;
							doZaimportowania = doZaimportowania?.Where(w => w.Importuj && w.Oszczednosc == null);
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.Oszczednosc = wybranyWiersz.Oszczednosc;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion
				}
				else if(e.HitInfo.Column == gridColumnPrzychKto && wybranyWiersz.Osoba != null)
				{
					#region PRZYCHODY - ustawienie osoby wszystkim dostępnym wierszach

					{
						// Reached only when the clicked row has a person. As with savings, only
						// ticked rows with no person are filled.
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Ustaw wybraną osobę wszystkim przychodom bez osób"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = import.Przychody;
							doZaimportowania = doZaimportowania?.Where(w => w.Importuj && w.Osoba == null);
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.Osoba = wybranyWiersz.Osoba;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion
				}
				else if(e.HitInfo.Column == gridColumnPrzychMiejscePrzychodu)
				{
					#region PRZYCHODY - ustawienie miejsca wszystkim dostępnym wierszach, w których miejsce nie jest ustawione

					// Only ticked rows with no place are filled from the clicked row. The grid is
					// refreshed, but importBank_OdswiezAktywnoscPrzyciskuNEXT is not called here.
					if(wybranyWiersz.MiejscePrzychodu != null)
					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Ustaw wybrane miejsce wszystkim przychodom, w których miejsce nie jest ustawione"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							doZaimportowania = doZaimportowania?.Where(w => w.Importuj && w.MiejscePrzychodu == null);
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.MiejscePrzychodu = wybranyWiersz.MiejscePrzychodu;
							}
							view.RefreshData();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion


					#region PRZYCHODY - ustawienie miejsca wszystkim dostępnym wierszach, w których miejsce ma taki sam tekst w tytule operacji

					if(!string.IsNullOrEmpty(wybranyWiersz.Tytul) && wybranyWiersz.MiejscePrzychodu != null)
					{
						// Same matching predicate as the category-by-title item, but it copies the
						// place, overwriting places already set on matching rows.
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = string.Format("{0} '{1}' {2} '{3}'", t("Ustaw wszystkim operacjom"), wybranyWiersz.Tytul, t("miejsce prychodu"), wybranyWiersz.MiejscePrzychodu.Nazwa),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell
						};
						dxMenuItem.Click += (s, ev) =>
						{
							IEnumerable<PrzychodImport> doZaimportowania = importHRB.Przychody;
							doZaimportowania = doZaimportowania?.Where(importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz)).Cast<PrzychodImport>();
							foreach(var przychod in doZaimportowania ?? new PrzychodImport[0])
							{
								przychod.MiejscePrzychodu = wybranyWiersz.MiejscePrzychodu;
							}
							view.RefreshData();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion
				}
				else if(e.HitInfo.Column == gridColumnPrzychKwota)
				{
					#region PRZYCHODY - wstawienie tej kwoty do wiersza powyżej i oznaczenie tego wiersza odznaczonego.

					{
						// Hidden on the first row (handle 0), since no row lies above it. The
						// neighbour is taken by row handle, so it is the row shown just above in
						// the view.
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Dodaj tą kwotę do przychodu powyżej i nie importuj tego przychodu"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell && e.HitInfo.RowHandle > 0
						};
						dxMenuItem.Click += (s, ev) =>
						{
							// The handle is checked again at click time, and the item does nothing
							// if no valid row lies above.
							var indexPoprzedni = e.HitInfo.RowHandle - 1;
							if(!view.IsValidRowHandle(indexPoprzedni))
							{
								return;
							}
							// For example, clicked amount 50 and row above 120 gives 170 above,
							// and the clicked row is unticked. If the row above is not a
							// PrzychodImport, nothing changes.
							if(view.GetRow(indexPoprzedni) is PrzychodImport wierszPoprzedni)
							{
								wierszPoprzedni.Kwota += wybranyWiersz.Kwota;
								wybranyWiersz.Importuj = false;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion

					#region PRZYCHODY - wstawienie tej kwoty do wiersza poniżej i oznaczenie tego wiersza odznaczonego.

					{
						var dxMenuItem = new DXMenuItem
						{
							BeginGroup = (e.Menu.Items?.Count ?? 0) > 0,
							Caption = t("Dodaj tą kwotę do przychodu poniżej i nie importuj tego przychodu"),
							Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
							Visible = e.HitInfo.HitTest == GridHitTest.RowCell && e.HitInfo.RowHandle < view.RowCount - 1
						};
						dxMenuItem.Click += (s, ev) =>
						{
							var indexNastepny = e.HitInfo.RowHandle + 1;
							if(!view.IsValidRowHandle(indexNastepny))
							{
								return;
							}
							if(view.GetRow(indexNastepny) is PrzychodImport wierszNastepny)
							{
								// Same merge as above but downward: the amount is added to the row
								// below and the clicked row is excluded from import.
								wierszNastepny.Kwota += wybranyWiersz.Kwota;
								wybranyWiersz.Importuj = false;
							}
							view.RefreshData();
							importBank_OdswiezAktywnoscPrzyciskuNEXT();
						};
						e.Menu.Items.Add(dxMenuItem);
					}

					#endregion
				}
			}
		}

		/// <summary>
		/// Runs when the import checkbox of the focused row changes. Rows with Enabled false are
		/// treated as already imported, and the user must confirm before ticking them again.
		/// </summary>
		private void repositoryItemCheckEditPrzychodImportuj_CheckedChanged(object sender, EventArgs e)
		{
			if(przychodyGridView.GetRow(przychodyGridView.FocusedRowHandle) is PrzychodImport przych)
			{
				if(przych.Enabled == false)
				{
					var res = XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Ten przychód jest już zaimportowany."), t("Czy chcesz zaimportować go jeszcze raz ?")),
						t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					if(res == DialogResult.Yes)
					{
						// Confirming re-enables the row and ticks it, so it counts as a normal
						// importable income from now on.
						przych.Enabled = true;
						przych.Importuj = true;
					}
					else
					{
						// On No, RefreshEditor(true) shows the row's stored value again. Returning
						// before PostEditor means the click is never written to the row.
						przychodyGridView.RefreshEditor(true);
						return;
					}
				}
			}
			// PostEditor commits the checkbox value to the row at once, so the summary
			// recalculation and the NEXT button check see the new state.
			przychodyGridView.PostEditor();
			przychodyGridView.UpdateTotalSummary();
			importBank_OdswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Posting straight away stores the chosen category on the row before the cell is left, so
		/// the NEXT button check sees it.
		/// </summary>
		private void repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged(object sender, EventArgs e)
		{
			przychodyGridView.PostEditor();
			importBank_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void repositoryItemLookUpEditPrzychodZlecenieStale_EditValueChanged(object sender, EventArgs e)
		{
			// Posting first stores the selected standing order on the row before its data is used
			// to fill other fields.
			przychodyGridView.PostEditor();
			if(przychodyGridView.GetRow(przychodyGridView.FocusedRowHandle) is PrzychodImport przych)
			{
				if((sender as DevExpress.XtraEditors.LookUpEdit)?.EditValue is vZlecenieStalePrzychod zlecenieStale)
				{
					// The category is looked up by IdKategoriaPrzychodow in the category editor's
					// data source. If that source is not a List<KategoriaPrzychodow> or holds no
					// match, the row's category is left as it was.
					if(repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DataSource is List<KategoriaPrzychodow> kategorie &&
						kategorie.Any(a => a.IdKategoriaPrzychodow == zlecenieStale.IdKategoriaPrzychodow))
					{
						var wybranyWiersz = kategorie.FirstOrDefault(f => f.IdKategoriaPrzychodow == zlecenieStale.IdKategoriaPrzychodow);
						przych.KategoriaPrzychodow = wybranyWiersz;
					}
					// The standing order's name fills the comment only when the comment is empty,
					// so text the user typed is kept.
					if(string.IsNullOrEmpty(przych.Komentarz))
					{
						przych.Komentarz = zlecenieStale.Nazwa;
					}
					przychodyGridView.RefreshData();
				}
				// Runs even when the new value is not a standing order, for example after clearing
				// the cell, so the NEXT button always reflects the row.
				importBank_OdswiezAktywnoscPrzyciskuNEXT();
			}
		}
	}
}
