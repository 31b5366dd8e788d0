/*
 * Handles visibility switching and drag-and-drop for a tree of items of type G (derived from
 * BazowaGrupa) and type K (derived from BazowaKategoria) held in Grupy, Kategorie and
 * treeListKatPokaz. Each bulk visibility method follows the same pattern. It shows a wait form if
 * none is open and sets TrwaAktualizacjaDrzewa while it changes the items. Every change stamps
 * DataModyfikacji with DateTime.UtcNow before writing Widocznosc. Then it clears the flag in a
 * finally block, refreshes the tree and closes the wait form. Hiding a G can cascade to its K
 * items through ustawWidocznoscKategoriomWGrupie, and showing a K is limited by its G through
 * pobierzWidocznoscGrupyDlaKategorii. The drag handlers reorder nodes or move a K between groups,
 * regenerate its Skrot when needed and finish with odswiezWageKategoriom.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.Okna;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    /// <summary>
    /// Bazowa klasa kontrolki do zarządzania kategoriami.
    /// </summary>
    public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G, K> : BazowaKontrolkaZTlumaczem where G : BazowaGrupa, new() where K : BazowaKategoria, new()
    {
        /// <summary>
        /// Ustawia widoczność wszystkich grup, w razie wyłączenia widoczności wszystkcich grup
        /// ustaia widocznośc wszystkich kategorii.
        /// </summary>
        /// <param name="widocznosc">Czy widocznie.</param>
        public void UstawWidocznoscWszystkimG(bool widocznosc)
        {
            // A new wait form is opened only when none is current, so a caller that already shows
            // one keeps it and only its description changes.
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne),
                    true, false, false, 500);
            }
            // After the block above a wait form is expected to be current, so Default is used here
            // without a null check.
            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
            // The flag stays true for the whole batch and is reset in finally, so an exception
            // thrown while changing items does not leave it set.
            TrwaAktualizacjaDrzewa = true;
            try
            {
                // A null Grupy collection means nothing changes, but the tree is still refreshed
                // in finally.
                if (Grupy != null)
                {
                    foreach (G grupa in Grupy)
                    {
                        grupa.DataModyfikacji = DateTime.UtcNow;
                        grupa.Widocznosc = widocznosc;
                        // Only hiding cascades. With false, every K of the group is hidden as
                        // well. With true, the K items keep their own visibility. For example,
                        // showing a group whose three categories are hidden leaves all three
                        // hidden.
                        if (!widocznosc)
                        {
                            // The group id is read through BazowaGrupa.PobierzIDGrupy and used to
                            // select the group's K items for the cascade.
                            int id = BazowaGrupa.PobierzIDGrupy(grupa);
                            ustawWidocznoscKategoriomWGrupie(id, widocznosc);
                        }
                    }
                }
            }
            finally
            {
                TrwaAktualizacjaDrzewa = false;
                // The refresh runs once for the whole batch, after the flag is cleared, rather
                // than once per item.
                OdswiezDrzewoKategorii();
            }
            // This call is reached only when the try block completes without an exception.
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Ustawia widoczności wszystkim kategoriom.
        /// W razie gdy grupa jest niewidoczna nie zezwala na ustawienie widoczności kategorii.
        /// </summary>
        /// <param name="widocznosc">Czy widoczne.</param>
        public void UstawWidocznoscWszystkimK(bool widocznosc)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne),
                    true, false, false, 500);
            }
            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
            TrwaAktualizacjaDrzewa = true;
            try
            {
                if (Kategorie != null)
                {
                    foreach (K kategoria in Kategorie)
                    {
                        // When hiding, every K is hidden whatever its group's state. When showing,
                        // the result is the group's visibility ANDed with true. For example, a K
                        // whose G is hidden gets false & true = false and stays hidden.
                        bool widocznoscKategorii = widocznosc;
                        if (widocznosc)
                        {
                            widocznoscKategorii = pobierzWidocznoscGrupyDlaKategorii(kategoria) & widocznosc;
                        }
                        // The timestamp is written even when the visibility value does not change.
                        kategoria.DataModyfikacji = DateTime.UtcNow;
                        kategoria.Widocznosc = widocznoscKategorii;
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

        /// <summary>
        /// Ustawia widoczność grupy i wszystkich kategorii do niej należących.
        /// W razie zaznaczenia kategorii tylko ona zmienia widoczność na podaną.
        /// </summary>
        /// <param name="widocznosc">Czy widoczna.</param>
        public void UstawWidocznoscGrupyZKategoriami(bool widocznosc)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne),
                    true, false, false, 500);
            }
            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
            TrwaAktualizacjaDrzewa = true;
            try
            {
                // Only the focused node is affected, and nothing changes when no node is focused
                // or the node has no Tag.
                if (FocusedNode != null && FocusedNode.Tag != null)
                {
                    if (FocusedNode.Tag is G)
                    {
                        (FocusedNode.Tag as G).DataModyfikacji = DateTime.UtcNow;
                        (FocusedNode.Tag as G).Widocznosc = widocznosc;
                        // A focused G is set and its K items follow in both directions, unlike
                        // UstawWidocznoscWszystkimG, which cascades only when hiding.
                        ustawWidocznoscKategoriomWGrupie(BazowaGrupa.PobierzIDGrupy(FocusedNode.Tag as G), widocznosc);
                    }
                    else if (FocusedNode.Tag is K)
                    {
                        // For a focused K the change is applied through its parent node. If the
                        // parent holds a G, that whole group and its K items change. If the parent
                        // holds a K, only that parent changes. If there is no parent or its Tag is
                        // null, the focused K itself changes.
                        TreeListNode nodeGrupy = FocusedNode.ParentNode;
                        if ((nodeGrupy != null) && (nodeGrupy.Tag != null))
                        {
                            if (nodeGrupy.Tag is G)
                            {
                                (nodeGrupy.Tag as G).DataModyfikacji = DateTime.UtcNow;
                                (nodeGrupy.Tag as G).Widocznosc = widocznosc;
                                // This is the same cascade as for a focused group, applied to the
                                // parent group of the focused category.
                                ustawWidocznoscKategoriomWGrupie(BazowaGrupa.PobierzIDGrupy(nodeGrupy.Tag as G), widocznosc);
                            }
                            else if (nodeGrupy.Tag is K)
                            {
                                (nodeGrupy.Tag as K).DataModyfikacji = DateTime.UtcNow;
                                (nodeGrupy.Tag as K).Widocznosc = widocznosc;
                            }
                        }
                        else
                        {
                            (FocusedNode.Tag as K).DataModyfikacji = DateTime.UtcNow;
                            (FocusedNode.Tag as K).Widocznosc = widocznosc;
                        }
                    }
                }
            }
            finally
            {
                TrwaAktualizacjaDrzewa = false;
                // The whole tree is refreshed once after the focused item, its parent and the
                // cascaded items have been updated.
                OdswiezDrzewoKategorii();
            }
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Ustawia widoczność podanych grup, kategorie tych grup są ignorowane.
        /// W razie próby ukrycia grup, jeżeli mają one jakąkolwiek widoczną kategorię, ukrycie tej grupy nie zostanie wykonane.
        /// Pobieranie odpowiednich grup z przekazanej kolekcji identyfikatorów następuje na podstawie właściwości 'IDGrupy'.
        /// </summary>
        /// <param name="idGrup">Kolekcja identyfikatorów grup, które mają zmienić widoczność.</param>
        /// <param name="widocznosc">Czy grupy mają być widoczne.</param>
        public void UstawWidocznoscGrupom(IEnumerable<int> idGrup, bool widocznosc)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne),
                    true, false, false, 500);
            }
            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
            TrwaAktualizacjaDrzewa = true;
            try
            {
                // If either collection is null, nothing changes. Ids that match no group are
                // ignored, and duplicate ids have no extra effect.
                if ((Grupy != null) && (idGrup != null))
                {
                    foreach (G grupa in Grupy)
                    {
                        int id = BazowaGrupa.PobierzIDGrupy(grupa);
                        // LINQ Contains enumerates idGrup once for each group, so a lazily built
                        // sequence is evaluated repeatedly.
                        if (idGrup.Contains(id))
                        {
                            // The false argument is pobierajRowniezUsuniete, so items marked as
                            // deleted are not included in this check.
                            var kategorieTejGrupy = pobierzKategorieZGrupy(id, false);
                            if (!widocznosc)
                            {
                                // When hiding, a group that still has at least one visible K is
                                // skipped and keeps its state. For example, a group with one
                                // visible category among five stays visible.
                                if (kategorieTejGrupy.Any((a) =>
                                {
                                    return a.Widocznosc;
                                }))
                                {
                                    continue;
                                }
                            }
                            grupa.DataModyfikacji = DateTime.UtcNow;
                            grupa.Widocznosc = widocznosc;
                            if (!widocznosc)
                            {
                                // This runs only for groups that passed the check above, so none
                                // of their returned K items was visible.
                                ustawWidocznoscKategoriomWGrupie(id, widocznosc);
                            }
                            // Each changed group is updated in the tree individually with
                            // odswiezTylkoGrupy set to true; unlike the other bulk methods, the
                            // finally block here does not call OdswiezDrzewoKategorii.
                            AktualizujDrzewoKategorii(id, odswiezTylkoGrupy: true);
                        }
                    }
                }
            }
            finally
            {
                TrwaAktualizacjaDrzewa = false;
            }
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Ustawia widoczność podanych kategorii.
        /// Pobieranie odpowiednich kategorii z przekazanej kolekcji identyfikatorów następuje na podstawie właściwości 'IDKategorii'.
        /// </summary>
        /// <param name="idKategorii">Kolekcja identyfikatorów kategorii, które mają zmienić widoczność.</param>
        /// <param name="widocznosc">Czy kategorie mają być widoczne.</param>
        public void UstawWidocznoscKategoriom(IEnumerable<int> idKategorii, bool widocznosc)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne),
                    true, false, false, 500);
            }
            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
            TrwaAktualizacjaDrzewa = true;
            try
            {
                // Items are selected by the id from BazowaKategoria.PobierzIDKategorii. Ids that
                // match no K are ignored.
                if ((Kategorie != null) && (idKategorii != null))
                {
                    foreach (K kategoria in Kategorie)
                    {
                        int id = BazowaKategoria.PobierzIDKategorii(kategoria);
                        if (idKategorii.Contains(id))
                        {
                            bool widocznoscKategorii = widocznosc;
                            // This follows the same rule as UstawWidocznoscWszystkimK. Hiding
                            // always applies, while showing gives true only when the item's group
                            // is visible.
                            if (widocznosc)
                            {
                                widocznoscKategorii = pobierzWidocznoscGrupyDlaKategorii(kategoria) & widocznosc;
                            }
                            kategoria.DataModyfikacji = DateTime.UtcNow;
                            kategoria.Widocznosc = widocznoscKategorii;
                        }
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

        /// <summary>
        /// Odświeża drzewo kategorii i ustawia fokus na jego pierwszym węźle.
        /// </summary>
        public virtual void UstawKontrolkiNaZakladce()
        {
            // The tree is refreshed first so that FirstNode refers to the rebuilt nodes. Focus is
            // set to null when the tree has no nodes.
            OdswiezDrzewoKategorii();
            TreeListNode node = (TreeList != null && TreeList.Nodes != null) ? TreeList.Nodes.FirstNode : null;
            TreeList.FocusedNode = node;
            // Moving ActiveControl to the tree gives it keyboard focus straight away.
            ActiveControl = TreeList;
        }

        private void checkEditWidocznoscKat_CheckedChanged(object sender, EventArgs e)
        {
            // The bulb image follows the checked state on every change, whether it was made by the
            // user or by code.
            pictureBoxZarowka1.Image = checkEditWidocznoscKat.Checked ? Resources.lights_on_16x16 : Resources.lights_off_16x16;
            // The tree focus moves only while this check edit is the active control, so a change
            // made by code while another control is active does not move the focus.
            if (ActiveControl == checkEditWidocznoscKat)
            {
                if (_kategoria != null)
                {
                    // Focus goes to the visibility column of the current _kategoria's row, so the
                    // tree shows the cell that was just changed.
                    ustawFocusaNaKategorii(BazowaKategoria.PobierzIDKategorii(_kategoria), treeListColumnWidocznosc);
                }
            }
        }

        private void checkEditWidocznoscGr_CheckedChanged(object sender, EventArgs e)
        {
            pictureBoxZarowka2.Image = checkEditWidocznoscGr.Checked ? Resources.lights_on_16x16 : Resources.lights_off_16x16;
            // Only unchecking cascades, and only when the focused node holds a G. Its K items are
            // hidden and the whole tree is updated with -1 and false. The group is then focused
            // again by id because the update can rebuild the nodes.
            if (!checkEditWidocznoscGr.Checked)
            {
                if ((_grupaKategorii != null) && (FocusedNode != null) && (FocusedNode.Tag != null) && (FocusedNode.Tag is G))
                {
                    int idGrupy = BazowaGrupa.PobierzIDGrupy(_grupaKategorii);
                    ustawWidocznoscKategoriomWGrupie(idGrupy, checkEditWidocznoscGr.Checked);
                    AktualizujDrzewoKategorii(-1, false);
                    ustawFocusaNaGrupie(idGrupy, null);
                }
            }
            // As for categories, the focus moves to the group's visibility cell only when the
            // change came while this check edit was active.
            if (ActiveControl == checkEditWidocznoscGr)
            {
                if (_grupaKategorii != null)
                {
                    ustawFocusaNaGrupie(BazowaGrupa.PobierzIDGrupy(_grupaKategorii), treeListColumnWidocznosc);
                }
            }
        }

        private void treeListKatPokaz_DragDrop(object sender, DragEventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne),
                    true, false, false, 500);
            }
            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));
            TrwaAktualizacjaDrzewa = true;
            try
            {
                // The sender is used as a TreeList. The screen coordinates from the event are
                // converted to client coordinates before hit testing.
                TreeList sourceGrid = sender as TreeList;
                Point p = sourceGrid.PointToClient(new Point(e.X, e.Y));
                // The dragged node is taken from the drag data, and the drop target is the node
                // under the cursor.
                TreeListNode nodeSource = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                TreeListNode nodeTarget = sourceGrid.CalcHitInfo(p).Node;
                // A drop is ignored unless both nodes exist and both carry a Tag. The finally
                // block still resets the drag state.
                if (nodeSource != null && nodeTarget != null &&
                    (nodeSource.Tag != null) && (nodeTarget.Tag != null))
                {
                    // Siblings under the same non-null parent are only reordered, and the source
                    // takes the target's index. Top-level nodes do not use this path because their
                    // parent is null.
                    if (nodeSource.ParentNode == nodeTarget.ParentNode && nodeSource.ParentNode != null)
                    {
                        sourceGrid.SetNodeIndex(nodeSource, sourceGrid.GetNodeIndex(nodeTarget));
                    }
                    else if (nodeSource.Tag is K)
                    {
                        // A K dropped on a G takes one of three paths. Dropped on its own group,
                        // it leaves the group. Dropped on an empty group, it joins it. Dropped on
                        // a group that has children, it leaves any group.
                        if (nodeTarget.Tag is G)
                        {
                            if (nodeTarget == nodeSource.ParentNode)
                            {
                                // The old group is read before membership is cleared, so the
                                // comparison below uses the abbreviation built from the old
                                // group's Skrot.
                                G grupa = pobierzGrupeDlaKategorii(nodeSource.Tag as K);
                                BazowaKategoria.WyczyscGrupeKategorii(nodeSource.Tag as K);
                                string nazwaSkrotGrupy = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                    (grupa as BazowaGrupa)?.Skrot);
                                // Skrot is regenerated from the name alone only if it equals the
                                // value generated with the old group's Skrot. A Skrot that differs
                                // from the generated one is kept.
                                if ((nodeSource.Tag as K).Skrot == nazwaSkrotGrupy)
                                {
                                    (nodeSource.Tag as K).Skrot = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii);
                                }
                                (nodeSource.Tag as K).DataModyfikacji = DateTime.UtcNow;
                                // The K is placed beside its former group, under the group's
                                // parent and at the group's index.
                                sourceGrid.MoveNode(nodeSource, nodeTarget.ParentNode);
                                sourceGrid.SetNodeIndex(nodeSource, sourceGrid.GetNodeIndex(nodeTarget));
                            }
                            else if (!nodeTarget.HasChildren)
                            {
                                // The abbreviation expected for the current group is computed
                                // before UstawGrupeKategorii changes the membership.
                                G grupa = pobierzGrupeDlaKategorii(nodeSource.Tag as K);
                                string nazwaSkrotGrupy = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                    (grupa as BazowaGrupa)?.Skrot);
                                // The K joins the target group, which has no children yet.
                                BazowaKategoria.UstawGrupeKategorii(nodeSource.Tag as K, nodeTarget.Tag as G);
                                if ((nodeSource.Tag as K).Skrot == nazwaSkrotGrupy)
                                {
                                    // The new Skrot is built from the new group's Skrot, but only
                                    // when the old one was the generated value.
                                    grupa = nodeTarget.Tag as G;
                                    (nodeSource.Tag as K).Skrot = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                        (grupa as BazowaGrupa)?.Skrot);
                                }
                                (nodeSource.Tag as K).DataModyfikacji = DateTime.UtcNow;
                                sourceGrid.MoveNode(nodeSource, nodeTarget);
                                // The K becomes the first child of the group it joined.
                                sourceGrid.SetNodeIndex(nodeSource, 0);
                            }
                            else
                            {
                                // Dropping on a group that already has children does not add the K
                                // to that group. The K leaves any group and is placed beside the
                                // target group.
                                G grupa = pobierzGrupeDlaKategorii(nodeSource.Tag as K);
                                BazowaKategoria.WyczyscGrupeKategorii(nodeSource.Tag as K);
                                string nazwaSkrotGrupy = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                    (grupa as BazowaGrupa)?.Skrot);
                                if ((nodeSource.Tag as K).Skrot == nazwaSkrotGrupy)
                                {
                                    (nodeSource.Tag as K).Skrot = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii);
                                }
                                (nodeSource.Tag as K).DataModyfikacji = DateTime.UtcNow;
                                sourceGrid.MoveNode(nodeSource, nodeTarget.ParentNode);
                                sourceGrid.SetNodeIndex(nodeSource, sourceGrid.GetNodeIndex(nodeTarget));
                            }
                        }
                        else
                        {
                            // A K dropped on a K joins the target's parent group when the target
                            // has a parent, and otherwise it leaves any group. The same Skrot rule
                            // applies in both cases.
                            if (nodeTarget.ParentNode != null)
                            {
                                G grupa = pobierzGrupeDlaKategorii(nodeSource.Tag as K);
                                string nazwaSkrotGrupy = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                    (grupa as BazowaGrupa)?.Skrot);
                                // The target's parent Tag is read as G for the new membership.
                                BazowaKategoria.UstawGrupeKategorii(nodeSource.Tag as K, nodeTarget.ParentNode.Tag as G);
                                if ((nodeSource.Tag as K).Skrot == nazwaSkrotGrupy)
                                {
                                    grupa = nodeTarget.ParentNode.Tag as G;
                                    (nodeSource.Tag as K).Skrot = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                        (grupa as BazowaGrupa)?.Skrot);
                                }
                                (nodeSource.Tag as K).DataModyfikacji = DateTime.UtcNow;
                            }
                            else
                            {
                                G grupa = pobierzGrupeDlaKategorii(nodeSource.Tag as K);
                                BazowaKategoria.WyczyscGrupeKategorii(nodeSource.Tag as K);
                                string nazwaSkrotGrupy = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii,
                                    (grupa as BazowaGrupa)?.Skrot);
                                if ((nodeSource.Tag as K).Skrot == nazwaSkrotGrupy)
                                {
                                    (nodeSource.Tag as K).Skrot = wygenerujSkrotDlaNazwy((nodeSource.Tag as K).NazwaKategorii);
                                }
                                (nodeSource.Tag as K).DataModyfikacji = DateTime.UtcNow;
                            }
                            // In both cases the K ends up as a sibling of the target, at the
                            // target's index.
                            sourceGrid.MoveNode(nodeSource, nodeTarget.ParentNode);
                            sourceGrid.SetNodeIndex(nodeSource, sourceGrid.GetNodeIndex(nodeTarget));
                        }
                    }
                    else if (nodeSource.Tag is G)
                    {
                        // A G is only reordered and never nested. Dropped on a child node, it
                        // takes that child's parent's index. Dropped on a top-level node, it takes
                        // that node's index.
                        if (nodeTarget.ParentNode != null)
                        {
                            sourceGrid.SetNodeIndex(nodeSource, sourceGrid.GetNodeIndex(nodeTarget.ParentNode));
                        }
                        else
                        {
                            sourceGrid.SetNodeIndex(nodeSource, sourceGrid.GetNodeIndex(nodeTarget));
                        }
                    }
                    // The weights are recalculated after any accepted drop, so the new node order
                    // is written back to the items.
                    odswiezWageKategoriom();
                }
            }
            finally
            {
                // The drag state is always reset here: no effect, the default cursor, the drag
                // flag off and the update flag off.
                e.Effect = DragDropEffects.None;
                this.Cursor = Cursors.Default;
                robiszDragDrop = false;
                TrwaAktualizacjaDrzewa = false;
            }
            if (TrwaAktualizacjaDrzewa)
            {
                return;
            }
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Leaving the tree during a drag restores the cursor and clears the drag flag, so the
        /// HSplit or No cursor does not stay on the control.
        /// </summary>
        private void treeListKatPokaz_DragLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            robiszDragDrop = false;
        }

        private void treeListKatPokaz_DragOver(object sender, DragEventArgs e)
        {
            // The flag is set on every DragOver, and the allowed effect is worked out again for
            // the dragged node each time.
            robiszDragDrop = true;
            TreeListNode nodeSource = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;

            e.Effect = getDragDropEffect(sender as TreeList, nodeSource);

            SetDragCursor(e.Effect);
        }

        /// <summary>
        /// Only Move and None change the cursor. Any other effect leaves the current cursor as it
        /// is.
        /// </summary>
        private void SetDragCursor(DragDropEffects e)
        {
            if (e == DragDropEffects.Move)
            {
                this.Cursor = Cursors.HSplit;
            }
            if (e == DragDropEffects.None)
            {
                this.Cursor = Cursors.No;
            }
        }

        private void treeListKatPokaz_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turning off the default cursors stops the system drag cursor from replacing the one
            // set by SetDragCursor.
            e.UseDefaultCursors = false;
        }

        private void treeListKatPokaz_KeyDown(object sender, KeyEventArgs e)
        {
            // Działa jak ESC.
            if (e.KeyCode == Keys.Escape && treeListKatPokaz.ActiveEditor == null)
            {
                // Escape is marked as handled only when no editor is open. While an editor is
                // open, the key is passed on to it.
                e.Handled = true;
                return;
            }
            // Działa jak Delete.
            if (e.KeyCode == Keys.Delete && treeListKatPokaz.ActiveEditor == null)
            {
                // Delete raises the event only when no editor is open, so Delete inside an editor
                // still edits text. Nothing is raised when there are no subscribers.
                OnWcisnietoPrzyciskDelNaDrzewkuKategorii?.Invoke(sender, e);
            }
        }

        private void treeListKatPokaz_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // On every focus change the control states are updated, buttons 1 and 2 of the combo
            // editor are hidden, and DataSource is set to the new node, which can be null.
            ustawAktywnoscKontrolek();
            repositoryItemKatWydComboBoxTree.Buttons[1].Visible = false;
            repositoryItemKatWydComboBoxTree.Buttons[2].Visible = false;
            DataSource = e.Node;
        }

        private void repositoryItemComboBoxTree_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is TextEdit)
            {
                // Empty or whitespace-only text is ignored. A non-blank value is posted to the
                // tree and copied to the name field that matches the Tag type.
                if (!((((sender as TextEdit).EditValue as string) ?? String.Empty).Trim().Length == 0)
                    && treeListKatPokaz != null)
                {
                    // The edit is committed to the tree before its value is copied to the side
                    // text edit.
                    treeListKatPokaz.PostEditor();
                    if ((treeListKatPokaz.FocusedNode != null) && (treeListKatPokaz.FocusedNode.Tag != null))
                    {
                        if (treeListKatPokaz.FocusedNode.Tag is K)
                        {
                            nazwaKatTextEdit.EditValue = (sender as TextEdit).EditValue as string;
                        }
                        else if (treeListKatPokaz.FocusedNode.Tag is G)
                        {
                            nazwaGrupyTextEdit.EditValue = (sender as TextEdit).EditValue as string;
                        }
                    }
                }
            }
        }

        private void repositoryItemComboBoxTree_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation is cancelled when the value is blank after trimming (for example "  " has
            // length 0) or when the value is null. It is also cancelled when the sender is not a
            // ComboBoxEdit.
            if (sender is ComboBoxEdit && (sender as ComboBoxEdit).EditValue != null)
            {
                e.Cancel = (((sender as ComboBoxEdit).EditValue as string).Trim().Length == 0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void repositoryItemKatWydCheckEditWidocznosc_CheckedChanged(object sender, EventArgs e)
        {
            // The editor is posted first so the focused item can be updated with the new check
            // state.
            treeListKatPokaz.PostEditor();
            CheckEdit ce = sender as CheckEdit;
            if (treeListKatPokaz != null &&
                treeListKatPokaz.FocusedNode != null &&
                treeListKatPokaz.FocusedNode.Tag != null)
            {
                if (treeListKatPokaz.FocusedNode.Tag is G)
                {
                    var grupa = treeListKatPokaz.FocusedNode.Tag as G;
                    int idGrupy = BazowaGrupa.PobierzIDGrupy(grupa);
                    grupa.DataModyfikacji = DateTime.UtcNow;
                    grupa.Widocznosc = ce.Checked;
                    // Unchecking a G hides its K items, resets the bindings of Kategorie and
                    // refreshes the tree before the paired item is updated.
                    if (!ce.Checked)
                    {
                        ustawWidocznoscKategoriomWGrupie(idGrupy, ce.Checked);
                        Kategorie.ResetBindings();
                        OdswiezDrzewoKategorii();
                    }
                    // Exactly one K in the group, including deleted ones, must have
                    // IdTakiejSamejGrupy equal to the group id. Single throws when there are none
                    // or more than one. That K is given the same visibility as the group.
                    K ka = pobierzKategorieZGrupy(idGrupy, pobierajRowniezUsuniete: true)
                        .Single((w) => (w.IdTakiejSamejGrupy.HasValue) && (w.IdTakiejSamejGrupy.Value == idGrupy));
                    ka.DataModyfikacji = DateTime.UtcNow;
                    ka.Widocznosc = ce.Checked;
                    // The focus returns to the group's visibility cell because the refresh can
                    // move the focus.
                    ustawFocusaNaGrupie(idGrupy, treeListColumnWidocznosc);
                }
                else
                {
                    var kat = treeListKatPokaz.FocusedNode.Tag as K;
                    kat.DataModyfikacji = DateTime.UtcNow;
                    // Hiding a K does not change its group. Only the checked state reaches the
                    // parent, in the block below.
                    kat.Widocznosc = ce.Checked;
                    // Jeżeli kategoria jest ustawiana na widoczną to grupa tej kategorii też zmienia widoczność na tą samą co kategoria
                    if (ce.Checked)
                    {
                        // Only the immediate parent is examined. If it holds a G, that group and
                        // its paired K with the same IdTakiejSamejGrupy are made visible, and the
                        // tree is refreshed.
                        var napierwszyParentNode = treeListKatPokaz.FocusedNode.ParentNode;
                        if (napierwszyParentNode != null)
                        {
                            if (napierwszyParentNode.Tag != null)
                            {
                                if (napierwszyParentNode.Tag is G)
                                {
                                    var grupa = napierwszyParentNode.Tag as G;
                                    int idGrupy = BazowaGrupa.PobierzIDGrupy(grupa);
                                    grupa.DataModyfikacji = DateTime.UtcNow;
                                    grupa.Widocznosc = ce.Checked;
                                    K g = pobierzKategorieZGrupy(idGrupy, true)
                                        .Single((w) => (w.IdTakiejSamejGrupy.HasValue) && (w.IdTakiejSamejGrupy.Value == idGrupy));
                                    g.DataModyfikacji = DateTime.UtcNow;
                                    g.Widocznosc = ce.Checked;
                                    OdswiezDrzewoKategorii();
                                }
                            }
                        }
                    }
                    // The focus returns to the category's visibility cell after any refresh above.
                    ustawFocusaNaKategorii(BazowaKategoria.PobierzIDKategorii(kat), treeListColumnWidocznosc);
                }
            }
        }
    }
}
