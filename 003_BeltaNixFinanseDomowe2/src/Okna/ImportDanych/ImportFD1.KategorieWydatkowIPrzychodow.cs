/*
 * Drives the expense and income category pages of the import wizard, with the two kinds handled by
 * parallel code. For each imported category the user either imports it as it is or picks an
 * existing category to stand in for it. Grid events keep those two choices exclusive and grey out
 * rows that are not imported. A tree lookup BindingList holds the categories that can be chosen as
 * replacements, and the check-box handlers add or remove imported categories in it.
 * ustawEnabledKategoriomPrzychodow sets the income defaults once, by name matching.
 * ustawWybraneKategorie* copies the final choices onto the imported records and into the lookup
 * editors of the later pages.
 */
#region Using

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

// ReSharper disable CoVariantArrayConversion

#endregion Using

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	/// <summary>
	/// Kontrolka obsługująca import danych zapisanych przez program FINANSE DOMOWE v.1.69
	/// </summary>
	public partial class ImportFD1 : ImportKontrolkaBazowa
	{

		#region KategorieWydatkow

		/// <summary>
		/// Ustawia w kontrolkach zaznaczone kategorie wydatków
		/// </summary>
		void ustawWybraneKategorieWydatkow()
		{
			// Does nothing until import data with expense categories exists, so the record lookups
			// keep their previous data source.
			if (import != null && import.KategorieWydatkow != null)
			{
				// Collects the distinct categories that imported records will end up pointing to;
				// it becomes the choice list of the record pages' lookups.
				List<KategoriaWydatkow> katWydLista = new List<KategoriaWydatkow>();

				foreach (KategoriaWydatkowImport kategoria in import.KategorieWydatkow)
				{
					// Works out the final category: null when the skip box is ticked, so every
					// record loses its category; the category itself when Importuj is true;
					// otherwise its replacement, which is null if none was picked.
					KategoriaWydatkow katWyd = checkEditPominImportKategoriiWyd.Checked ? null : kategoria.Importuj ? kategoria : kategoria.KategoriaWydatkowZastap;

					// Several imported categories may share one replacement, and Contains keeps it
					// in the list only once.
					if (katWyd != null && !katWydLista.Contains(katWyd))
						katWydLista.Add(katWyd);

					// Every record type that links by IdKategoriaWydatkow gets the same final
					// category, so all pages stay consistent; ToList takes a snapshot before the
					// assignments.
					if (import.Wydatki != null)
						foreach (WydatekImport o in import.Wydatki.Where(f => f.IdKategoriaWydatkow == kategoria.IdKategoriaWydatkow).ToList())
							o.KategoriaWydatkow = katWyd;

					if (import.ZleceniaStaleWydatkow != null)
						foreach (ZlecenieStaleWydatekImport o in import.ZleceniaStaleWydatkow.Where(f => f.IdKategoriaWydatkow == kategoria.IdKategoriaWydatkow).ToList())
							o.KategoriaWydatkow = katWyd;

					if (import.PlanowaneWydatki != null)
						foreach (PlanowanyWydatekImport o in import.PlanowaneWydatki.Where(f => f.IdKategoriaWydatkow == kategoria.IdKategoriaWydatkow).ToList())
							o.KategoriaWydatkow = katWyd;

					if (import.HistoriaZlecenStalychWydatkow != null)
						foreach (HistoriaZlecenStalychWydatkowImport o in import.HistoriaZlecenStalychWydatkow.Where(f => f.IdKategoriaWydatkow == kategoria.IdKategoriaWydatkow).ToList())
							o.KategoriaWydatkow = katWyd;
				}

				BindingList<KategoriaWydatkow> dataSourceDrzewaKatWyd = repositoryItemTreeListLookUpEditDrzewoKatWyd.DataSource as BindingList<KategoriaWydatkow>;
				// Categories marked Usunieto whose parent in the tree (the node DrzewoIdParent names) is
				// not also Usunieto are added to the lists, so the top deleted node of each branch stays selectable. For example, a
				// deleted child under a deleted parent is left out, while a deleted root is kept.
				if (dataSourceDrzewaKatWyd != null)
					foreach (KategoriaWydatkow f in dataSourceDrzewaKatWyd.Where(f => f.RodzajModyfikacji == RodzajModyfikacji.Usunieto && dataSourceDrzewaKatWyd.FirstOrDefault(p => p.DrzewoId == f.DrzewoIdParent)?.RodzajModyfikacji != RodzajModyfikacji.Usunieto))
						if (!katWydLista.Contains(f))
							katWydLista.Add(f);

				// The three record lookups share one list instance, so they all offer the same
				// categories.
				repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DataSource = katWydLista;
				repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.DataSource = katWydLista;
				repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.DataSource = katWydLista;
			}
		}

		/// <summary>
		/// Obsługuje zmianę zaznaczenia kategorii wydatków
		/// </summary>
		private void repositoryItemCheckEditKatWydImportuj_CheckedChanged(object sender, EventArgs e)
		{
			// Takes the focused row, not a row derived from sender, so it relies on the clicked
			// check box being in the focused row.
			KategoriaWydatkowImport katWyd = gridViewKategorieWydatkow.GetRow(gridViewKategorieWydatkow.FocusedRowHandle) as KategoriaWydatkowImport;
			CheckEdit edit = sender as CheckEdit;

			if (katWyd != null)
			{
				// A disabled row has a same-named existing category; Yes enables it and marks it
				// for import, No leaves it unchanged.
				if (!katWyd.Enabled)
					if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Istnieje już kategoria wydatków o takiej samej nazwie."), t("Czy chcesz zaimportować kolejną ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						katWyd.Enabled = true;
						katWyd.Importuj = true;
					}
					else
					{
						// RefreshEditor(true) reloads the editor from the row and drops the click,
						// and the return skips PostEditor so the value is not saved.
						gridViewKategorieWydatkow.RefreshEditor(true);
						return;
					}

				// Importing a category and replacing it are exclusive, so ticking clears any
				// replacement.
				if (edit.Checked)
					katWyd.KategoriaWydatkowZastap = null;

				BindingList<KategoriaWydatkow> dataSourceDrzewaKatWyd = repositoryItemTreeListLookUpEditDrzewoKatWyd.DataSource as BindingList<KategoriaWydatkow>;
				if (dataSourceDrzewaKatWyd != null)
					if (edit.Checked)
					{
						// A ticked imported category becomes a possible replacement for other
						// rows; Contains stops it from being added twice.
						if (!dataSourceDrzewaKatWyd.Contains(katWyd))
							dataSourceDrzewaKatWyd.Add(katWyd);
					}
					else
					{
						// Unticking takes it out of the replacement choices and clears it from
						// every row that used it, so no row maps to a category that will not be
						// imported.
						dataSourceDrzewaKatWyd.Remove(katWyd);

						foreach (KategoriaWydatkowImport k in import.KategorieWydatkow)
							if (k.KategoriaWydatkowZastap == katWyd)
								k.KategoriaWydatkowZastap = null;
					}
			}

			// PostEditor commits the check box to the row before RefreshData redraws, so
			// RowCellStyle and CustomRowCellEdit see the new Importuj value.
			gridViewKategorieWydatkow.PostEditor();
			gridViewKategorieWydatkow.RefreshData();

			// Whether Next is available depends on the choices just changed.
			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Jeżeli wciśnięty zostanie przycsik Delete dla RepositoryItemTreeListLookUpEdit kategorii wydatków, to przypisanie do właściwości KategoriaWydatkowZastap zostaje usunięte.
		/// </summary>
		private void repositoryItemTreeListLookUpEditDrzewoKatWyd_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Acts only for the editor's button at index 1, and clears the replacement only when
			// the replacement column has focus.
			if (e.Button.Index == 1)
			{
				if (gridViewKategorieWydatkow.FocusedColumn == gridColumnKatWydZastap)
				{
					KategoriaWydatkowImport katWyd = gridViewKategorieWydatkow.GetRow(gridViewKategorieWydatkow.FocusedRowHandle) as KategoriaWydatkowImport;
					if (katWyd != null)
					{
						katWyd.KategoriaWydatkowZastap = null;
						gridViewKategorieWydatkow.RefreshRowCell(gridViewKategorieWydatkow.FocusedRowHandle, gridColumnKatWydZastap);
					}
				}
				// Runs whatever column has focus, so the open editor shows the row's current
				// value.
				gridViewKategorieWydatkow.RefreshEditor(true);
			}
		}

		/// <summary>
		/// Obsługuje zdarzenie CheckedChanged dla CheckEditPominImportKategoriiWyd
		/// </summary>
		private void checkEditPominImportKategoriiWyd_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking skip locks the grid, so no category choice can be edited while the page is
			// skipped.
			gridControlKategorieWydatkow.Enabled = !checkEditPominImportKategoriiWyd.Checked;
			if (checkEditPominImportKategoriiWyd.Checked)
			{
				// Runs the wizard's Next handler directly for the current page, then SetNextPage
				// moves on, so ticking skip acts like pressing Next. Unticking only unlocks the
				// grid.
				wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
				wizardControl.SetNextPage();
			}
			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Obsługuje zdarzenie ShowingEditor dla gridControlKategorieWydatkow.
		/// Zapewnia aby kolumna gridColumnKatWydZastap była modyfikowalna tylko dla tych kategorii wydatków, dla których gridColumnKatWydImportuj jest false.
		/// </summary>
		private void gridViewKategorieWydatkow_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			GridView view = sender as GridView;
			KategoriaWydatkowImport kategoria = view.GetRow(view.FocusedRowHandle) as KategoriaWydatkowImport;

			// Keeps the two editable columns exclusive: the replacement can be edited only when
			// Importuj is false, and the name only when it is true. A null row cancels both, and
			// other columns are not affected.
			if (view.FocusedColumn == gridColumnKatWydZastap)
				e.Cancel = kategoria == null || kategoria.Importuj;
			else if (view.FocusedColumn == gridColumnKatWydNazwa)
				e.Cancel = kategoria == null || !kategoria.Importuj;
		}

		/// <summary>
		/// Obsługuje zdarzenie RowCellStyle dla gridControlKategorieWydatkow
		/// </summary>
		private void gridViewKategorieWydatkow_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView view = sender as GridView;
			// The check box and replacement columns keep their normal look, because they stay
			// editable on rows that are not imported.
			if (view != null)
				if (view.IsRowVisible(e.RowHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
					if (e.Column != gridColumnKatWydImportuj && e.Column != gridColumnKatWydZastap)
					{
						KategoriaWydatkowImport kategoria = view.GetRow(e.RowHandle) as KategoriaWydatkowImport;
						if (kategoria != null && !kategoria.Importuj)
						{
							Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
							// Uses the skin's ReadOnly color as the grey background, or LightGray
							// when the skin does not define it.
							Color lightGrayColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
							Color systemColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

							e.Appearance.BackColor = lightGrayColor;
							// If the skin's grey-text color equals the background, the text would
							// vanish, so black is used instead.
							if (lightGrayColor == systemColor)
								e.Appearance.ForeColor = Color.Black;
							else
								e.Appearance.ForeColor = systemColor;
						}
					}
		}

		/// <summary>
		/// Obsługiwuje zdarzenie CustomRowCellEdit dla gridControlKategorieWydatkow
		/// </summary>
		private void gridViewKategorieWydatkow_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			KategoriaWydatkowImport kategoria = (sender as GridView).GetRow(e.RowHandle) as KategoriaWydatkowImport;

			// Importuj true (or no row) shows the name as plain text; Importuj false shows the
			// tree lookup to pick a replacement. Other columns keep their default editor.
			if (e.Column == gridColumnKatWydZastap)
				if (kategoria == null || kategoria.Importuj)
					e.RepositoryItem = repositoryItemTextEditNazwaKatWyd;
				else
					e.RepositoryItem = repositoryItemTreeListLookUpEditDrzewoKatWyd;
		}
		#endregion KategorieWydatkow

		#region KategoriePrzychodow

		/// <summary>
		/// Ustawia w kontrolkach zaznaczone kategorie przychodów
		/// </summary>
		void ustawWybraneKategoriePrzychodow()
		{
			// Same mapping as for expenses, using the income skip box, the income record
			// collections and the income lookups.
			if (import != null && import.KategoriePrzychodow != null)
			{
				List<KategoriaPrzychodow> katPrzychLista = new List<KategoriaPrzychodow>();

				foreach (KategoriaPrzychodowImport kategoria in import.KategoriePrzychodow)
				{
					// Skip ticked gives null, Importuj gives the category itself, otherwise its
					// replacement, which may be null.
					KategoriaPrzychodow katPrzych = checkEditPominImportKategoriiPrzych.Checked ? null : kategoria.Importuj ? kategoria : kategoria.KategoriaPrzychodowZastap;

					if (katPrzych != null && !katPrzychLista.Contains(katPrzych))
						katPrzychLista.Add(katPrzych);

					// Income records, standing orders, planned income and standing-order history
					// are matched by IdKategoriaPrzychodow and all get the same final category.
					if (import.Przychody != null)
						foreach (PrzychodImport o in import.Przychody.Where(f => f.IdKategoriaPrzychodow == kategoria.IdKategoriaPrzychodow).ToList())
							o.KategoriaPrzychodow = katPrzych;

					if (import.ZleceniaStalePrzychodow != null)
						foreach (ZlecenieStalePrzychodImport o in import.ZleceniaStalePrzychodow.Where(f => f.IdKategoriaPrzychodow == kategoria.IdKategoriaPrzychodow).ToList())
							o.KategoriaPrzychodow = katPrzych;

					if (import.PlanowanePrzychody != null)
						foreach (PlanowanyPrzychodImport o in import.PlanowanePrzychody.Where(f => f.IdKategoriaPrzychodow == kategoria.IdKategoriaPrzychodow).ToList())
							o.KategoriaPrzychodow = katPrzych;

					if (import.HistoriaZlecenStalychPrzychodow != null)
						foreach (HistoriaZlecenStalychPrzychodowImport o in import.HistoriaZlecenStalychPrzychodow.Where(f => f.IdKategoriaPrzychodow == kategoria.IdKategoriaPrzychodow).ToList())
							o.KategoriaPrzychodow = katPrzych;
				}

				BindingList<KategoriaPrzychodow> dataSourceDrzewaKatPrzych = repositoryItemTreeListLookUpEditDrzewoKatPrzych.DataSource as BindingList<KategoriaPrzychodow>;
				// As for expenses, a deleted category is added only when its tree parent is not
				// deleted as well, so only the top deleted node of each branch is offered.
				if (dataSourceDrzewaKatPrzych != null)
					foreach (KategoriaPrzychodow f in dataSourceDrzewaKatPrzych.Where(f => f.RodzajModyfikacji == RodzajModyfikacji.Usunieto && dataSourceDrzewaKatPrzych.FirstOrDefault(p => p.DrzewoId == f.DrzewoIdParent)?.RodzajModyfikacji != RodzajModyfikacji.Usunieto))
						if (!katPrzychLista.Contains(f))
							katPrzychLista.Add(f);

				// The three income record lookups share this one list.
				repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DataSource = katPrzychLista;
				repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.DataSource = katPrzychLista;
				repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.DataSource = katPrzychLista;
			}
		}

		/// <summary>
		/// Obsługuje zmianę zaznaczenia kategorii przychodów
		/// </summary>
		private void repositoryItemCheckEditKatPrzychImportuj_CheckedChanged(object sender, EventArgs e)
		{
			KategoriaPrzychodowImport katPrzych = gridViewKategoriePrzychodow.GetRow(gridViewKategoriePrzychodow.FocusedRowHandle) as KategoriaPrzychodowImport;
			CheckEdit edit = sender as CheckEdit;

			if (katPrzych != null)
			{
				// Same confirmation as for expenses: No reverts the editor and returns before the
				// value is posted.
				if (!katPrzych.Enabled)
					if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Istnieje już kategoria przychodów o takiej samej nazwie."), t("Czy chcesz zaimportować kolejną ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						katPrzych.Enabled = true;
						katPrzych.Importuj = true;
					}
					else
					{
						gridViewKategoriePrzychodow.RefreshEditor(true);
						return;
					}

				if (edit.Checked)
					katPrzych.KategoriaPrzychodowZastap = null;

				BindingList<KategoriaPrzychodow> dataSourceDrzewaKatPrzych = repositoryItemTreeListLookUpEditDrzewoKatPrzych.DataSource as BindingList<KategoriaPrzychodow>;
				if (dataSourceDrzewaKatPrzych != null)
					if (edit.Checked)
					{
						if (!dataSourceDrzewaKatPrzych.Contains(katPrzych))
							dataSourceDrzewaKatPrzych.Add(katPrzych);
					}
					else
					{
						// Removing the category also clears it wherever another row used it as
						// replacement.
						dataSourceDrzewaKatPrzych.Remove(katPrzych);

						foreach (KategoriaPrzychodowImport k in import.KategoriePrzychodow)
							if (k.KategoriaPrzychodowZastap == katPrzych)
								k.KategoriaPrzychodowZastap = null;
					}
			}

			// Commits the check box before the refresh, so greying and editors follow the new
			// state.
			gridViewKategoriePrzychodow.PostEditor();
			gridViewKategoriePrzychodow.RefreshData();

			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Jeżeli wciśnięty zostanie przycsik Delete dla RepositoryItemTreeListLookUpEdit kategorii przychodów, to przypisanie do właściwości KategoriaPrzychodowZastap zostaje usunięte.
		/// </summary>
		private void repositoryItemTreeListLookUpEditDrzewoKatPrzych_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Clears the focused row's replacement only when the button at index 1 is pressed in
			// the replacement column.
			if (e.Button.Index == 1)
			{
				if (gridViewKategoriePrzychodow.FocusedColumn == gridColumnKatPrzychZastap)
				{
					KategoriaPrzychodowImport katPrzych = gridViewKategoriePrzychodow.GetRow(gridViewKategoriePrzychodow.FocusedRowHandle) as KategoriaPrzychodowImport;
					if (katPrzych != null)
					{
						katPrzych.KategoriaPrzychodowZastap = null;
						gridViewKategoriePrzychodow.RefreshRowCell(gridViewKategoriePrzychodow.FocusedRowHandle, gridColumnKatPrzychZastap);
					}
				}
				gridViewKategoriePrzychodow.RefreshEditor(true);
			}
		}

		/// <summary>
		/// Obsługuje zdarzenie CheckedChanged dla checkEditPominImportKategoriiPrzych
		/// </summary>
		private void checkEditPominImportKategoriiPrzych_CheckedChanged(object sender, EventArgs e)
		{
			gridControlKategoriePrzychodow.Enabled = !checkEditPominImportKategoriiPrzych.Checked;
			// Ticking skip runs the Next handler for the current page and advances the wizard.
			if (checkEditPominImportKategoriiPrzych.Checked)
			{
				wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
				wizardControl.SetNextPage();
			}
			odswiezAktywnoscPrzyciskuNEXT();
		}

		#region Opcje importu - KategoriePrzychodow
		/// <summary>
		/// Ustawia enbaled na możliwe do zaznaczenia wartości importu
		/// </summary>
		void ustawEnabledKategoriomPrzychodow()
		{
			// The defaults are set once, so later visits to the page keep the user's edits.
			if (ustawionoKatPrzych)
				return;

			// Reads categories from importFD1. When they are null the flag stays false, so a later
			// call tries again.
			if (importFD1.KategoriePrzychodow != null)
			{
				BindingList<KategoriaPrzychodow> blKatPrzych = repositoryItemTreeListLookUpEditDrzewoKatPrzych.DataSource as BindingList<KategoriaPrzychodow>;

				foreach (KategoriaPrzychodowImport kategoria in importFD1.KategoriePrzychodow)
				{
					// The name match ignores case and only considers unmodified categories
					// (RodzajModyfikacji.BezZmian). A match becomes the default replacement and
					// disables the row, so importing that category as a duplicate requires
					// confirmation. FirstOrDefault takes the first of several same-named matches.
					KategoriaPrzychodow katPrzych = blKatPrzych.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian && string.Compare(f.NazwaKategorii, kategoria.NazwaKategorii, true) == 0);

					// A match sets the default replacement and disables the row; no match enables
					// it. Importuj is not changed here.
					if (katPrzych != null)
					{
						kategoria.KategoriaPrzychodowZastap = katPrzych;
						kategoria.Enabled = false;
					}
					else
						kategoria.Enabled = true;
				}

				// Set only after every category has been matched.
				ustawionoKatPrzych = true;
			}

			// Refreshes even when there were no categories, so the grid shows the current Enabled
			// and replacement values.
			gridViewKategoriePrzychodow.RefreshData();
		}

		/// <summary>
		/// Zaznacza lub odznacza do importu wszystkie kategorie przychodów
		/// </summary>
		void zaznaczOdznaczWszystkieKatPrzych(bool zaznacz)
		{
			// Does nothing when no income categories were loaded.
			if (import.KategoriePrzychodow != null)
			{
				BindingList<KategoriaPrzychodow> dataSourceDrzewaKatPrzych = repositoryItemTreeListLookUpEditDrzewoKatPrzych.DataSource as BindingList<KategoriaPrzychodow>;

				foreach (KategoriaPrzychodowImport k in import.KategoriePrzychodow)
				{
					// Rows with a same-named existing category need per-row confirmation.
					if (zaznacz && !k.Enabled)
						continue;

					// Unticking applies to every row, disabled ones too, while ticking skips rows
					// that need confirmation.
					k.Importuj = zaznacz;
					if (zaznacz)
						k.KategoriaPrzychodowZastap = null;

					// Mirrors the single-row handler: ticked imported categories join the
					// replacement choices and unticked ones leave them.
					if (dataSourceDrzewaKatPrzych != null)
						if (zaznacz)
						{
							if (!dataSourceDrzewaKatPrzych.Contains(k))
								dataSourceDrzewaKatPrzych.Add(k);
						}
						else
							dataSourceDrzewaKatPrzych.Remove(k);
				}

				// Runs after every Importuj flag is updated. Example: row A is replaced by
				// imported category B; unticking all sets B.Importuj false, so A's replacement is
				// cleared.
				foreach (KategoriaPrzychodowImport k in import.KategoriePrzychodow)
				{
					// The cast gives null for existing categories that are not import entities, so
					// such replacements are kept.
					KategoriaPrzychodowImport zastap = k.KategoriaPrzychodowZastap as KategoriaPrzychodowImport;
					if (zastap != null && !zastap.Importuj)
						k.KategoriaPrzychodowZastap = null;
				}

				// Redraws the grid once after both passes, not once per row.
				gridViewKategoriePrzychodow.RefreshData();
			}
		}
		#endregion Opcje importu - KategoriePrzychodow

		#endregion KategoriePrzychodow
	}
}
