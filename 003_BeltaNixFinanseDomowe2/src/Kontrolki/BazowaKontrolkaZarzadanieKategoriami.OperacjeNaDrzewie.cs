/*
 * Builds and maintains the category tree in `treeListKatPokaz`. Groups become root nodes, their
 * categories become child nodes, and categories listed on their own become root nodes; every
 * node's Tag holds its entity. `OdswiezDrzewoKategorii` rebuilds the whole tree from `Grupy` and
 * `Kategorie`, while `AktualizujDrzewoKategorii` rewrites node values in place and falls back to a
 * full rebuild when a category's group placement no longer matches its node. Deleting, visibility
 * and sorting change the entities or lists and then remove nodes or rebuild. Long operations show
 * `WaitFormOknoGlowne` through `SplashScreenManager` and set `TrwaAktualizacjaDrzewa` while they
 * run, so `AktualizujDrzewoKategorii` leaves the wait form open for them to close.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using System;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G,K> : BazowaKontrolkaZTlumaczem
        where G: BazowaGrupa,new()
        where K: BazowaKategoria,new()
    {
        #region == AKTUALIZACJA ==

        /// <summary>
        /// Clears every node and rebuilds the tree in the order given by `utworzListeDoSortowania`.
        /// Each group gets its non-deleted categories as children, ordered by `Waga` and then
        /// `NazwaKategorii`. Only `KategoriaWydatkow` and `KategoriaPrzychodow` are handled; any
        /// other K throws `NotImplementedException`.
        /// </summary>
        public void OdswiezDrzewoKategorii() // wszystko
		{
            // A wait form is opened only when none is showing, so calls nested inside other
            // operations reuse the one already open.
            if (SplashScreenManager.Default == null)
			{
				SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false,500);
			}
			SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

			try
			{
				// Repainting stays suspended until the `EndUpdate` in finally, which also runs
				// when an exception escapes the loop.
				treeListKatPokaz.BeginUpdate();
				treeListKatPokaz.Nodes.Clear();

				if (Kategorie != null && Grupy != null)
				{
					// Root order is by `Waga` and then by name, so two groups with weight 2, named
					// "B" and "A", appear as A then B.
					var doPetli2 = utworzListeDoSortowania().OrderBy(w => w.Waga).ThenBy(w => w.Nazwa);

					foreach (var iter in doPetli2)
					{
						if (iter.Obiekt is G)
						{
							#region IF

							var G = iter.Obiekt as G;

							// =============	
							// G
							// =============
							TreeListNode rootNode2 = treeListKatPokaz.AppendNode(G.NazwaGrupy, null, G);
							rootNode2.SetValue(treeListColumnNazwa, G.NazwaGrupy);
							rootNode2.SetValue(treeListColumnWidocznosc, G.Widocznosc);
							rootNode2.SetValue(treeListColumnWaga, G.Waga);

							if (G.Ikona != null)
							{
								// The node's state image index is `Count - 1`, the position of the
								// icon just added; -1 means the node shows no state image.
								imageList.Images.Add(G.Ikona);
								rootNode2.StateImageIndex = imageList.Images.Count - 1;
							}
							else
								rootNode2.StateImageIndex = -1;

							#region Szukamy kategorii
							// Categories are matched against this ID through their nullable group
							// key, so categories without a group never become children of a group.
							var idGrupaKat = BazowaGrupa.PobierzIDGrupy(G);
							// The exact type of K is tested because each category type keeps its
							// group key in a differently named property.
							if (typeof(K) == typeof(KategoriaWydatkow))
							{
								var wynik1 = Kategorie.Where(w => !w.Usuniety && (w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.HasValue && (w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.Value == idGrupaKat)
									.OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii);

								foreach (var kat in wynik1)
								{
									TreeListNode nodeKat = treeListKatPokaz.AppendNode(kat.NazwaKategorii, rootNode2, kat as KategoriaWydatkow);
									nodeKat.SetValue(treeListColumnNazwa, kat.NazwaKategorii);
									nodeKat.SetValue(treeListColumnWidocznosc, kat.Widocznosc);
									nodeKat.SetValue(treeListColumnWaga, kat.Waga);

									if (kat.Ikona != null)
									{
										imageList.Images.Add(kat.Ikona);
										nodeKat.StateImageIndex = imageList.Images.Count - 1;
									}
									else
										nodeKat.StateImageIndex = -1;
								}
							}
							else
								if (typeof(K) == typeof(KategoriaPrzychodow))
							{
								var wynik1 = Kategorie.Where(w => !w.Usuniety && (w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.HasValue && (w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.Value == idGrupaKat)
									.OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii);

								foreach (var kat in wynik1)
								{
									TreeListNode nodeKat = treeListKatPokaz.AppendNode(kat.NazwaKategorii, rootNode2, kat as KategoriaPrzychodow);
									nodeKat.SetValue(treeListColumnNazwa, kat.NazwaKategorii);
									nodeKat.SetValue(treeListColumnWidocznosc, kat.Widocznosc);
									nodeKat.SetValue(treeListColumnWaga, kat.Waga);

									if (kat.Ikona != null)
									{
										imageList.Images.Add(kat.Ikona);
										nodeKat.StateImageIndex = imageList.Images.Count - 1;
									}
									else
										nodeKat.StateImageIndex = -1;
								}
							}
							else
								throw new NotImplementedException(string.Format("Nieznana kategoria {0}", typeof(K).ToString()));
							#endregion
							#endregion
						}
						else
							if (iter.Obiekt is K)
						{
							#region ELSE

							// A category that appears directly in the sort list is appended with a
							// null parent, so it becomes a root node.
							if (typeof(K) == typeof(KategoriaWydatkow))
							{
								var kat = iter.Obiekt as KategoriaWydatkow;
								TreeListNode nodeKat = treeListKatPokaz.AppendNode(kat.NazwaKategorii, null, kat);
								nodeKat.SetValue(treeListColumnNazwa, kat.NazwaKategorii);
								nodeKat.SetValue(treeListColumnWidocznosc, kat.Widocznosc);
								nodeKat.SetValue(treeListColumnWaga, kat.Waga);
								if (kat.Ikona != null)
								{
									imageList.Images.Add(kat.Ikona);
									nodeKat.StateImageIndex = imageList.Images.Count - 1;
								}
								else
									nodeKat.StateImageIndex = -1;
							}
							else
								if (typeof(K) == typeof(KategoriaPrzychodow))
							{
								var kat = iter.Obiekt as KategoriaPrzychodow;
								TreeListNode nodeKat = treeListKatPokaz.AppendNode(kat.NazwaKategorii, null, kat);
								nodeKat.SetValue(treeListColumnNazwa, kat.NazwaKategorii);
								nodeKat.SetValue(treeListColumnWidocznosc, kat.Widocznosc);
								nodeKat.SetValue(treeListColumnWaga, kat.Waga);
								if (kat.Ikona != null)
								{
									imageList.Images.Add(kat.Ikona);
									nodeKat.StateImageIndex = imageList.Images.Count - 1;
								}
								else
									nodeKat.StateImageIndex = -1;
							}
							else
								throw new NotImplementedException(string.Format("Nieznana kategoria {0}",typeof(K).ToString()));
							#endregion
						}
					}
				}

				treeListKatPokaz.BestFitColumns();
				// `BestFitColumns` sizes every column, then the visibility column is set to the
				// width of its caption text.
				treeListColumnWidocznosc.Width = obliczSzerokoscTekstuWKontrolce(treeListColumnWidocznosc.Caption, treeListKatPokaz);
				treeListKatPokaz.ExpandAll();
				// After a rebuild no node is focused.
				treeListKatPokaz.FocusedNode = null;
			}
			finally
			{
				treeListKatPokaz.EndUpdate();
				// Closes the wait form even when an outer caller opened it.
				SplashScreenManager.CloseForm();
			}
		}

		/// <summary>
		/// Searches only root nodes and their direct children for a group with the given ID. A
		/// match among children exits only the inner loop, so the scan of later root nodes
		/// continues.
		/// </summary>
		protected void ustawFocusaNaGrupie(int idGrupa, TreeListColumn kolumnaDoZaznaczenia = null)
		{
			foreach (TreeListNode node in treeListKatPokaz.Nodes)
			{
				if (node.Tag != null && node.Tag is G)
					if (BazowaGrupa.PobierzIDGrupy(node.Tag as G) == idGrupa)
					{
						treeListKatPokaz.SetFocusedNode(node);
						if (kolumnaDoZaznaczenia != null)
						{
							treeListKatPokaz.FocusedColumn = kolumnaDoZaznaczenia;
						}
						break;
					}

				if (node.HasChildren)
				{
					foreach (TreeListNode node2 in node.Nodes)
					{
						if (node2.Tag != null && node2.Tag is G)
							if (BazowaGrupa.PobierzIDGrupy(node2.Tag as G) == idGrupa)
							{
								treeListKatPokaz.SetFocusedNode(node2);
								if (kolumnaDoZaznaczenia != null)
								{
									treeListKatPokaz.FocusedColumn = kolumnaDoZaznaczenia;
								}
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Same two-level search as `ustawFocusaNaGrupie`, but it matches categories by their
		/// category ID.
		/// </summary>
		protected void ustawFocusaNaKategorii(int idKategoria, TreeListColumn kolumnaDoZaznaczenia = null)
		{
			foreach (TreeListNode node in treeListKatPokaz.Nodes)
			{
				if (node.Tag != null && node.Tag is K)
					if (BazowaKategoria.PobierzIDKategorii(node.Tag as K) == idKategoria)
					{
						treeListKatPokaz.SetFocusedNode(node);
						if (kolumnaDoZaznaczenia != null)
						{
							treeListKatPokaz.FocusedColumn = kolumnaDoZaznaczenia;
						}
						break;
					}

				if (node.HasChildren)
				{
					foreach (TreeListNode node2 in node.Nodes)
					{
						if (node2.Tag != null && node2.Tag is K)
							if (BazowaKategoria.PobierzIDKategorii(node2.Tag as K) == idKategoria)
							{
								treeListKatPokaz.SetFocusedNode(node2);
								if (kolumnaDoZaznaczenia != null)
								{
									treeListKatPokaz.FocusedColumn = kolumnaDoZaznaczenia;
								}
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// An ID of -1 refreshes every node; any other value refreshes only the node whose group or
		/// category ID equals it. Nothing happens while a drag-and-drop is running or a cell editor
		/// is open.
		/// </summary>
		public void AktualizujDrzewoKategorii(int idZmienionegoObiektu = -1, bool odswiezTylkoGrupy = false) // wszystkie
		{
			if (robiszDragDrop)
				return;

			if (treeListKatPokaz.ActiveEditor != null)
				return;

			try
			{
				if (SplashScreenManager.Default == null)
				{
					SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);
				}
				SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
			
				treeListKatPokaz.BeginUpdate();
				treeListKatPokaz.Refresh();
				// A list snapshot of root nodes with a Tag is taken, so a later rebuild cannot
				// change the sequence being iterated.
				var nodyDoPetli = treeListKatPokaz.Nodes.Cast<TreeListNode>().Where(w => w.Tag != null).ToList();

				if (nodyDoPetli.Any())
				{
					#region Szukamy one i aktualizujemy
					foreach (TreeListNode node in nodyDoPetli)
					{
						#region "G" - grupa

						if (node.Tag is G)
						{
							var G = node.Tag as G;

							// Nodes are skipped only when a specific ID was requested and this
							// group's ID differs from it.
							if (BazowaGrupa.PobierzIDGrupy(G) != idZmienionegoObiektu && idZmienionegoObiektu != -1)
							{
								continue;
							}

							node.SetValue(treeListColumnNazwa, G.NazwaGrupy);
							node.SetValue(treeListColumnWidocznosc, G.Widocznosc);
							node.SetValue(treeListColumnWaga, G.Waga);
							// After the single requested group is updated, the root scan stops.
							// The child pass below still runs unless `odswiezTylkoGrupy` is set.
							if (idZmienionegoObiektu != -1)
								break;
						}
						#endregion

						else
							#region "K" - kategoria

							if (node.Tag is K)
						{
							var K = node.Tag as K;
							var idKat = BazowaKategoria.PobierzIDKategorii(K);
							var idGrupyNoda = BazowaKategoria.PobierzIDGrupyDlaKategorii(K);

							if (idKat != idZmienionegoObiektu && idZmienionegoObiektu != -1)
							{
								continue;
							}

							node.SetValue(treeListColumnNazwa, K.NazwaKategorii);
							node.SetValue(treeListColumnWidocznosc, K.Widocznosc);
							node.SetValue(treeListColumnWaga, K.Waga);

							// A root-level category that now has a group belongs under that group,
							// so the tree is rebuilt and the method returns; finally still calls
							// `EndUpdate`.
							if (idGrupyNoda != null)
							{								
								OdswiezDrzewoKategorii();
								return;
							}
						}
						#endregion
					}

					//To mamy nody główne i GRUPY

					if (odswiezTylkoGrupy)
					{
						// With `odswiezTylkoGrupy`, child categories are not checked. The wait
						// form is closed here because the return skips the closing step below.
						SplashScreenManager.CloseForm();
						return;
					}

					foreach (TreeListNode node in nodyDoPetli)
					{
						if (node.HasChildren)
						{
							// A root node with children is treated as a group, and its ID is
							// compared with each child's group key.
							var idGrupaNoda = BazowaGrupa.PobierzIDGrupy(node.Tag as G);
							var nodyWGrupie = node.Nodes.Cast<TreeListNode>().Where(w => w.Tag != null).ToList();
							//Mamy podnody
							foreach (var nodChildren in nodyWGrupie)
							{
								var K = nodChildren.Tag as K;
								var idKat = BazowaKategoria.PobierzIDKategorii(K);
								var idGrupyNoda = BazowaKategoria.PobierzIDGrupyDlaKategorii(K);

								if (idKat != idZmienionegoObiektu && idZmienionegoObiektu != -1)
								{
									continue;
								}

								if (idGrupyNoda != null)
								{
									// If the group key still equals the parent's ID, the values
									// are updated in place. Example: a child of group 3 whose key
									// is now 5 makes 5 != 3, so the tree is rebuilt.
									if (idGrupyNoda == idGrupaNoda)
									{
										nodChildren.SetValue(treeListColumnNazwa, K.NazwaKategorii);
										nodChildren.SetValue(treeListColumnWidocznosc, K.Widocznosc);
										nodChildren.SetValue(treeListColumnWaga, K.Waga);
									}
									else
									{
										OdswiezDrzewoKategorii();
										return;
									}
								}
								else
								{
									// A child that no longer has any group must become a root
									// node, which only a full rebuild can do.
									OdswiezDrzewoKategorii();
									return;
								}									
							}
						}
					}

					#endregion
				}

				// While a bulk operation has `TrwaAktualizacjaDrzewa` set, the wait form is left
				// for that operation to close.
				if (TrwaAktualizacjaDrzewa)
					return;

				#region Po ptakach

				SplashScreenManager.CloseForm();
				#endregion
			}
			catch (Exception e)
			{
				// Errors are logged and the wait form is closed; the exception is not rethrown,
				// and `EndUpdate` still runs in finally.
				BeltaNix.FinanseDomowe2.Program.Ustawienia.DziennikZdarzen.DodajBlad("Błąd podczas aktualizacji drzewa kategorii", e);
				SplashScreenManager.CloseForm();
			}
			finally
			{
				treeListKatPokaz.EndUpdate();
			}
		}
		#endregion

		#region USUWANIE
		/// <summary>
		/// Asks for confirmation, then removes the focused category, or the focused group together
		/// with its categories, from the lists and from the tree.
		/// </summary>
		public void UsunZaznaczonegoNoda()   //lub grupę
		{
			if (FocusedNode != null)
			{
				var K = FocusedNode.Tag as K;
				var G = FocusedNode.Tag as G;

				if(K != null)
				{
					#region Podkategoria

					if (DevExpress.XtraEditors.XtraMessageBox.Show(
						string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną podkategorię ?"), t("Operacja jest nieodwracalna.")), t("UWAGA !!!"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						try
						{
							// `ListChanged` events are suppressed during the removal and always
							// restored in finally.
							Kategorie.RaiseListChangedEvents = false;							

							#region Usuwamy kategorię (flagi)
							

							Kategorie.Remove(K);

							treeListKatPokaz.DeleteNode(FocusedNode);

							#endregion

						}
						finally
						{
							Kategorie.RaiseListChangedEvents = true;							
						}
					}
					#endregion
				}
				else
					if (G != null)
				{
					#region Grupa

					if (DevExpress.XtraEditors.XtraMessageBox.Show(
						string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną kategorię i wszystkie jej podkategorie ?"), t("Operacja jest nieodwracalna.")), t("UWAGA !!!"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The group's categories are collected first, so all of them are removed
						// from `Kategorie` before the group itself.
						var idGrupa = BazowaGrupa.PobierzIDGrupy(G);
						//Lista podkategorii danej grupy
						var lista = pobierzKategorieZGrupy(idGrupa, true);
						try
						{
							Kategorie.RaiseListChangedEvents = false;
							Grupy.RaiseListChangedEvents = false;							

							#region Usuwamy kategorie (flagi)
							foreach (var kat in lista)
							{
								Kategorie.Remove(kat);
							}

							Grupy.Remove(G as G); 							

							// Removing the group node also removes its child nodes from the tree.
							treeListKatPokaz.Nodes.Remove(FocusedNode);

							#endregion
						}
						finally
						{
							Kategorie.RaiseListChangedEvents = true;
							Grupy.RaiseListChangedEvents = true;		
						}
					}
					#endregion
				}
			}
		}
		#endregion

		#region WIDOCZNOŚĆ
		/// <summary>
		/// `PostEditor` commits any pending cell edit before the focused node's entity is changed.
		/// </summary>
		public void ZmienWidocznosc(bool widocznosc)
		{
			treeListKatPokaz.PostEditor();
			if(treeListKatPokaz != null && treeListKatPokaz.FocusedNode != null && treeListKatPokaz.FocusedNode.Tag != null)
			{
				if (SplashScreenManager.Default == null)
				{
					SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);
				}
				SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

				try
				{
					// Marks a bulk update so that `AktualizujDrzewoKategorii`, if reached
					// meanwhile, leaves the wait form open.
					TrwaAktualizacjaDrzewa = true;
					if(treeListKatPokaz.FocusedNode.Tag is G)
					{
						var G = treeListKatPokaz.FocusedNode.Tag as G;
						G.DataModyfikacji = DateTime.UtcNow;
						G.Widocznosc = widocznosc;
						var idGrupy = BazowaGrupa.PobierzIDGrupy(G);
						// Hiding a group also hides all its categories and rebuilds the tree.
						// Showing a group leaves its categories unchanged.
						if (!widocznosc)
						{
							//teraz to samo z kategoriami
							ustawWidocznoscKategoriomWGrupie(idGrupy, widocznosc); //flaga

							OdswiezDrzewoKategorii();
						}
						// `Single` requires exactly one category in the group whose
						// `IdTakiejSamejGrupy` equals the group ID; zero or several matches throw
						// `InvalidOperationException`.
						var Kategoria = pobierzKategorieZGrupy(idGrupy, true).Single(w => w.IdTakiejSamejGrupy.HasValue && w.IdTakiejSamejGrupy.Value == idGrupy);
						Kategoria.DataModyfikacji = DateTime.UtcNow;
						Kategoria.Widocznosc = widocznosc;
					}
					else
					{
						var K = treeListKatPokaz.FocusedNode.Tag as K;
						K.DataModyfikacji = DateTime.UtcNow;
						K.Widocznosc = widocznosc;
						// Showing a category also makes its parent group, and that group's
						// matching category, visible. Hiding a category never touches its group.
						if (widocznosc)
						{
							//sprawdzamy czy node nie jest w jakiejś grupie
							var G = treeListKatPokaz.FocusedNode.ParentNode;
							if (G != null && G.Tag != null && G.Tag is G)
							{
								var Grp = G.Tag as G;
								Grp.DataModyfikacji = DateTime.UtcNow;
								Grp.Widocznosc = widocznosc;
								var idGrupy = BazowaGrupa.PobierzIDGrupy(Grp);
								var Kategoria = pobierzKategorieZGrupy(idGrupy, true).Single(w => w.IdTakiejSamejGrupy.HasValue && w.IdTakiejSamejGrupy.Value == idGrupy);
								Kategoria.DataModyfikacji = DateTime.UtcNow;
								Kategoria.Widocznosc = widocznosc;

								OdswiezDrzewoKategorii();
							}
						}
					}
					
				}
				finally
				{
					TrwaAktualizacjaDrzewa = false;
				}
			}
			else
				DevExpress.XtraEditors.XtraMessageBox.Show(t("Aby zmienić widoczność wybierz kategorię lub podkategorię") + " !!!", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);

			// With false, `CloseForm` does not throw when the form is already closed, for example
			// after a rebuild or in the error branch where none was opened.
			SplashScreenManager.CloseForm(false);
		}
		#endregion

		#region ROZWIŃ ZWIN PLUS MINUS
		public void Rozwin()
		{
			treeListKatPokaz.ExpandAll();
		}

		public void Zwin()
		{
			treeListKatPokaz.CollapseAll();
		}
		#endregion

		#region SORTOWANIE
		/// <summary>
		/// Sorts groups and then categories. The tree is rebuilt only once, in finally, even if a
		/// sort throws.
		/// </summary>
		public void Sortuj(bool malejaca = false)
		{
			if (SplashScreenManager.Default == null)
			{
				SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);
			}
			SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

			TrwaAktualizacjaDrzewa = true;
			try
			{
				sortujGrupyAZ(malejaca, false);
			
				// The flag and wait form are set again so both are in place for the category sort,
				// whatever state the group sort left them in.
				TrwaAktualizacjaDrzewa = true;
				if (SplashScreenManager.Default == null)
				{
					SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);
				}
				SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

				sortujKategorieAZ(malejaca, false);
			}
			finally
			{
				TrwaAktualizacjaDrzewa = false;
				OdswiezDrzewoKategorii();					
			}
			SplashScreenManager.CloseForm(false);
		}
		#endregion

		#region Ustawianie widoczności dla wszystkich kategorii i grup
		/// <summary>
		/// Gives every category and group in the lists the same visibility and a UTC modification
		/// time, then rebuilds the tree once in finally.
		/// </summary>
		public void UstawWidocznoscWszystkimGiK(bool widocznosc)
		{
			if (SplashScreenManager.Default == null)
			{
				SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);
			}
			SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

			TrwaAktualizacjaDrzewa = true;
			try
			{
				if (this.Kategorie != null)
				{
					foreach (var kat in Kategorie)
					{
						kat.DataModyfikacji = DateTime.UtcNow;
						kat.Widocznosc = widocznosc;
					}
				}

				if(Grupy != null)
				{
					foreach (var Gru in Grupy)
					{
						Gru.DataModyfikacji = DateTime.UtcNow;
						Gru.Widocznosc = widocznosc;
					}
				}
			}
			finally
			{
				TrwaAktualizacjaDrzewa = false;
				OdswiezDrzewoKategorii();
			}
			SplashScreenManager.CloseForm(false);
		}
		#endregion
	}
}
