/*
 * Handles in-place editing of the category tree. Nodes hold either a group (G) or a category (K)
 * in their Tag. Root nodes are groups or ungrouped categories, and a group's child nodes are its
 * categories. The editor's arrow buttons reorder nodes, and a category that crosses a group
 * boundary is regrouped, may get a new shortcut and has its modification time stamped. Other
 * handlers style cells, size rows, change or remove icons, validate and apply names, and build the
 * context menu. Most handlers act on treeListKatPokaz.FocusedNode, and every reordering ends in
 * odswiezWageKategoriom so the stored weights follow the new tree order.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Localization;
    using DevExpress.XtraTreeList.Nodes;

    using BeltaNix.FinanseDomowe2.Properties;
    using DralaVel.BazaDanych;
    using DralaVel.Wspolne;
    using DralaVel.Wspolne.OperacjeNaPlikach;
    using DralaVel.FinanseDomowe2.DAL.BazaDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

    public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G, K>
        : BazowaKontrolkaZTlumaczem
        where G : BazowaGrupa, new()
        where K : BazowaKategoria, new()
    {
        /// <summary>
        /// Button 1 of the in-place editor moves the focused node up and button 2 moves it down.
        /// Groups only swap places with neighbouring root nodes. A category swaps with a sibling
        /// inside its group, leaves the group when it is already at the group's edge, or joins the
        /// neighbouring group when it is a root node next to one.
        /// </summary>
        private void repositoryItemComboBoxKatWydTree_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A node's Tag holds either a category or a group, so both casts are tried and the
            // branches below test which one succeeded.
            K fNodeKat = this.treeListKatPokaz?.FocusedNode?.Tag as K;
            G fNodeGr = this.treeListKatPokaz?.FocusedNode?.Tag as G;
            // Falls back to -1 when there is no tree or focused node. With -1 the "move up"
            // branches, which need an index above 0, are skipped.
            int indexOfFN = this.treeListKatPokaz?.GetNodeIndex(this.treeListKatPokaz?.FocusedNode) ?? -1;
            if (e.Button.Index == 1) // idź w górę
            {
                if (fNodeKat != null)
                {
                    // The category is inside a group, so moving up either stays within the group
                    // or leaves it.
                    if (this.treeListKatPokaz.FocusedNode.ParentNode != null)
                    {
                        // Not the first child, so it just swaps with the previous sibling in the
                        // same group.
                        if (indexOfFN > 0)
                        {
                            this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, indexOfFN - 1);
                        }
                        else
                        {
                            // First child: the category leaves its group and becomes a root node
                            // at the group's own index, directly above the group. Example: the
                            // group sits at root index 3, so the category is placed at 3 and the
                            // group shifts to 4.
                            int indexOfParent = this.treeListKatPokaz.GetNodeIndex(this.treeListKatPokaz.FocusedNode.ParentNode);
                            // Moving to null makes the node a root node appended at the end, which
                            // is why its index is set right after.
                            this.treeListKatPokaz.MoveNode(this.treeListKatPokaz.FocusedNode, null); // zabierz do korzenia
                            this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, indexOfParent); // przywrócenie na pozycję rodzica

                            // zmiana grupy kategorii
                            G grupa = this.pobierzGrupeDlaKategorii(fNodeKat);
                            // The old group is obtained before the link is cleared, because its
                            // shortcut is needed for the comparison below.
                            BazowaKategoria.WyczyscGrupeKategorii(fNodeKat);

                            // sprawdzam czy zmieniac skrót ?
                            String skrotNowy = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, grupa?.Skrot);
                            // The shortcut is regenerated only when it still equals the value
                            // generated from the name and the old group's shortcut. A shortcut the
                            // user typed by hand is kept unchanged.
                            if (fNodeKat.Skrot == skrotNowy)
                            {
                                fNodeKat.Skrot = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, null);
                            }

                            // UTC modification time marks the category as changed by the move.
                            fNodeKat.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    else
                    {
                        // Root-level category. If the previous root node is a group, the category
                        // joins it. If the previous node is a category, the two simply swap.
                        if (indexOfFN > 0)
                        {
                            TreeListNode prev = this.treeListKatPokaz.FocusedNode.PrevNode;

                            if (prev != null && prev.Tag != null)
                            {
                                if (prev.Tag is G)
                                {
                                    // zmiana grupy kategorii
                                    G grupa = this.pobierzGrupeDlaKategorii(fNodeKat);

                                    // The expected shortcut is computed from the current group
                                    // before UstawGrupeKategorii relinks the category.
                                    String skrotNowy = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, grupa?.Skrot);

                                    BazowaKategoria.UstawGrupeKategorii(fNodeKat, (G)prev.Tag);

                                    // sprawdzam czy zmieniac skrót ?
                                    if (fNodeKat.Skrot == skrotNowy)
                                    {
                                        grupa = prev.Tag as G;
                                        fNodeKat.Skrot = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, grupa?.Skrot);
                                    }

                                    fNodeKat.DataModyfikacji = DateTime.UtcNow;

                                    // Becomes the last child of the group above it. Visually this
                                    // is the spot nearest to where it stood when that group is
                                    // expanded.
                                    this.treeListKatPokaz.MoveNode(this.treeListKatPokaz.FocusedNode, prev);
                                    this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, prev.Nodes.Count);
                                }
                                else if (prev.Tag is K)
                                {
                                    // The previous root node is a category, so the two swap
                                    // without any change of group.
                                    this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, indexOfFN - 1);
                                }
                            }
                        }
                    }
                }
                else if (fNodeGr != null && indexOfFN > 0)
                {
                    // grupy
                    TreeListNode prev = this.treeListKatPokaz.FocusedNode.PrevNode;
                    // A group moves among root nodes only. It takes the previous node's index,
                    // which pushes that node one place down whether it holds a group or a
                    // category.
                    if (prev != null && prev.Tag != null)
                    {
                        int index = this.treeListKatPokaz.GetNodeIndex(prev);
                        this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, index);
                    }
                }
            }
            else if (e.Button.Index == 2) // idź w dół
            {
                // Mirror of the "move up" logic: leaving a group places the category after the
                // group, and joining a group places it as the first child.
                if (fNodeKat != null)
                {
                    if (this.treeListKatPokaz.FocusedNode.ParentNode != null)
                    {
                        // Not the last child, so it swaps with the next sibling within the group.
                        if (indexOfFN < this.treeListKatPokaz.FocusedNode.ParentNode.Nodes.Count - 1)
                        {
                            this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, indexOfFN + 1);
                        }
                        else
                        {
                            // Last child: the category leaves the group and is placed right after
                            // it at root level. Example: group at root index 2, so the category
                            // lands at 3.
                            int indexOfParent = this.treeListKatPokaz.GetNodeIndex(this.treeListKatPokaz.FocusedNode.ParentNode);
                            this.treeListKatPokaz.MoveNode(this.treeListKatPokaz.FocusedNode, null); // zabierz do korzenia
                            this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, indexOfParent + 1); // przywrócenie na pozycję za rodzicem

                            // zmiana grupy kategorii
                            G grupa = this.pobierzGrupeDlaKategorii(fNodeKat);
                            // As when moving up, the old group's shortcut is read first and the
                            // category then becomes ungrouped.
                            BazowaKategoria.WyczyscGrupeKategorii(fNodeKat);

                            // sprawdzam czy zmieniac skrót ?
                            String skrotNowy = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, grupa?.Skrot);
                            if (fNodeKat.Skrot == skrotNowy)
                            {
                                fNodeKat.Skrot = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, null);
                            }

                            fNodeKat.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    else
                    {
                        // Root-level category that is not the last root node.
                        if (indexOfFN < this.treeListKatPokaz.Nodes.Count - 1)
                        {
                            TreeListNode next = this.treeListKatPokaz.FocusedNode.NextNode;

                            if (next != null && next.Tag != null)
                            {
                                // The next root node is a group, so the category is moved into it.
                                if (next.Tag is G)
                                {
                                    // zmiana grupy kategorii
                                    G grupa = this.pobierzGrupeDlaKategorii(fNodeKat);
                                    
                                    String skrotNowy = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, grupa?.Skrot);

                                    // Relinking happens after the expected shortcut is computed
                                    // from the old group, so the comparison below uses the old
                                    // value.
                                    BazowaKategoria.UstawGrupeKategorii(fNodeKat, (G)next.Tag);

                                    // sprawdzam czy zmieniac skrót ?
                                    if (fNodeKat.Skrot == skrotNowy)
                                    {
                                        grupa = next.Tag as G;
                                        fNodeKat.Skrot = this.wygenerujSkrotDlaNazwy(fNodeKat.NazwaKategorii, grupa?.Skrot);
                                    }

                                    fNodeKat.DataModyfikacji = DateTime.UtcNow;

                                    this.treeListKatPokaz.MoveNode(this.treeListKatPokaz.FocusedNode, next);
                                    // Index 0 makes it the group's first child, directly under the
                                    // group header.
                                    this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, 0);
                                }
                                else if (next.Tag is K)
                                {
                                    // The next root node is a category, so the two swap in place.
                                    this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, indexOfFN + 1);
                                }
                            }
                        }
                    }
                }
                else if (fNodeGr != null && indexOfFN < this.treeListKatPokaz.Nodes.Count - 1)
                {
                    // grupy
                    TreeListNode next = this.treeListKatPokaz.FocusedNode.NextNode;
                    if (next != null && next.Tag != null)
                    {
                        // The group takes the next node's index, which moves that node one place
                        // up.
                        int index = this.treeListKatPokaz.GetNodeIndex(next);
                        this.treeListKatPokaz.SetNodeIndex(this.treeListKatPokaz.FocusedNode, index);
                    }
                }
            }
            // Runs after every click, even when nothing moved, so the weights are always
            // renumbered from the current node order.
            this.odswiezWageKategoriom();
        }
        /// <summary>
        /// Before the editor opens on the name column, the up and down buttons are enabled
        /// according to where the focused node can still move.
        /// </summary>
        private void treeListKatWydatkowPokaz_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeListNode tlNodeFoc = this.treeListKatPokaz.FocusedNode;
            if (tlNodeFoc != null && tlNodeFoc.Tag != null && this.treeListKatPokaz.FocusedColumn == this.treeListColumnNazwa)
            {
                int indexOfFN = this.treeListKatPokaz.GetNodeIndex(tlNodeFoc);
                // "Up" is disabled only for the first root node. Any child node or later root node
                // can move up.
                if (tlNodeFoc.ParentNode != null || indexOfFN > 0 || tlNodeFoc.PrevNode != null) // nie można wyżej
                {
                    this.repositoryItemKatWydComboBoxTree.Buttons[1].Enabled = true;
                }
                else
                {
                    this.repositoryItemKatWydComboBoxTree.Buttons[1].Enabled = false;
                }
                // "Down" is enabled when the node has a following sibling or a parent. Only the
                // last root node has it disabled.
                if (tlNodeFoc.NextNode != null || tlNodeFoc.ParentNode != null || (tlNodeFoc.ParentNode != null && tlNodeFoc.ParentNode.NextNode != null)) // nie można niżej
                {
                    this.repositoryItemKatWydComboBoxTree.Buttons[2].Enabled = true;
                }
                else
                {
                    this.repositoryItemKatWydComboBoxTree.Buttons[2].Enabled = false;
                }
                // Both buttons are made visible every time the editor opens on a tagged node in
                // the name column.
                this.repositoryItemKatWydComboBoxTree.Buttons[1].Visible = true;
                this.repositoryItemKatWydComboBoxTree.Buttons[2].Visible = true;
            }
        }
        /// <summary>
        /// The wheel over the combo editor scrolls the tree by one row per event. A positive delta
        /// (wheel up) scrolls toward the top.
        /// </summary>
        private void repositoryItemComboBoxKatWydTree_MouseWheel(object sender, MouseEventArgs e)
        {
            this.treeListKatPokaz.TopVisibleNodeIndex += e.Delta > 0 ? -1 : 1; 
        }
        /// <summary>
        /// Group rows are bold and drawn on the control's background. In the colour column, each
        /// row shows the colour of its own group or category.
        /// </summary>
        private void treeListKatWydatkowPokaz_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag is G)
                {
                    // A new Font is built from the current one, because a font's style cannot be
                    // changed on an existing instance.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.BackColor = this.BackColor;
                }
                // This check runs after the group styling, so in the colour column the group's own
                // colour replaces the control background.
                if (e.Column == this.treeListColumnKolor)
                {
                    BazowaKategoria kategoria = e.Node.Tag as BazowaKategoria;
                    BazowaGrupa grupa = e.Node.Tag as BazowaGrupa;
                    if (kategoria != null)
                    {
                        e.Appearance.BackColor = kategoria.Kolor;
                    }
                    else if (grupa != null)
                    {
                        e.Appearance.BackColor = grupa.Kolor;
                    }
                }
            }
        }
        private void lookUpEditGrupy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 of the group lookup clears the selected group.
            if (e.Button.Index == 0)
            {
                this.lookUpEditGrupy.EditValue = null; 
            }
        }
        /// <summary>
        /// Virtual, so derived controls can add their own reaction. The base only refreshes the
        /// checkbox tooltip.
        /// </summary>
        protected virtual void pinCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.ustawTipDoCheckBoxa();
        }
        /// <summary>
        /// Lets the user pick an image, remembers its folder, resizes it to 48x48 and assigns it to
        /// the focused group or category. Any exception is shown in a message box.
        /// </summary>
        private void zmienIkoneGrupySimpleButton_Click(object sender, EventArgs e)
        {
            if (this.treeListKatPokaz.FocusedNode != null && this.treeListKatPokaz.FocusedNode.Tag != null)
            {
                // Restricted to four raster formats. The dialog starts in the last folder icons
                // were taken from.
                String sciezka = OtworzZapiszPlik.WskazPlikOknemOpenDialog(null, null, new String[] { ".png", ".bmp", ".gif", ".jpg" }, Program.Ustawienia.SciezkaDoFolderuZIkonamiKategorii);
                try
                {
                    // When the dialog yields no existing file, nothing is changed.
                    if (Plik.SprawdzCzyIstnieje(sciezka))
                    {
                        // The folder is remembered before conversion, so the next dialog opens
                        // where the source image was, not where the resized copy is written.
                        Program.Ustawienia.SciezkaDoFolderuZIkonamiKategorii = Path.GetDirectoryName(sciezka);
                        // The conversion returns the path of the resized file, which is checked
                        // again before loading.
                        sciezka = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(sciezka, new Size(48, 48));
                        if (Plik.SprawdzCzyIstnieje(sciezka))
                        {
                            Image img = Image.FromFile(sciezka);
                            this.ustawIkoneGrupieLubKategorii(img);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Błąd podczas zmiany ikony.\n" + ex.Message, "BŁĄD !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Stores the icon as bytes on the focused entity and shows it in the matching preview box.
        /// It also appends the image to imageList and points the node's state image at it. Both the
        /// file-based path and the icon editor feed into this method.
        /// </summary>
        private void ustawIkoneGrupieLubKategorii(Image ikona)
        {
            if (this.treeListKatPokaz.FocusedNode.Tag is G)
            {
                (this.treeListKatPokaz.FocusedNode.Tag as G).IkonaBinarnie = Konwersje.ImageToByteArray(ikona);
                this.pictureBoxGrupa.Image = ikona;
                int idGrupy = BazowaGrupa.PobierzIDGrupy(this.treeListKatPokaz.FocusedNode.Tag as G);
                // The group's bytes are also copied to the category from pobierzKategorieZGrupy
                // whose IdTakiejSamejGrupy equals the group's id. Single requires exactly one such
                // category.
                this.pobierzKategorieZGrupy(idGrupy, true).Single(w => w.IdTakiejSamejGrupy == idGrupy).IkonaBinarnie = (this.treeListKatPokaz.FocusedNode.Tag as G).IkonaBinarnie;    
            }
            else if (this.treeListKatPokaz.FocusedNode.Tag is K)
            {
                (this.treeListKatPokaz.FocusedNode.Tag as K).IkonaBinarnie = Konwersje.ImageToByteArray(ikona);
                this.pictureBoxKategoria.Image = ikona;
            }
            // Every call appends a new image, so the node's index is the last one, Count - 1.
            this.imageList.Images.Add(ikona);
            this.treeListKatPokaz.FocusedNode.StateImageIndex = this.imageList.Images.Count - 1;
        }
        /// <summary>
        /// After confirmation, removes the icon from the focused entity and its preview. Setting
        /// the state image index to -1 shows no image on the node.
        /// </summary>
        private void usunIkoneGrupieLubKategorii()
        {
            if (XtraMessageBox.Show(this.t("Czy na pewno chcesz usunąć ikonę ?"), this.t("UWAGA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.treeListKatPokaz.FocusedNode.Tag is G)
                {
                    (this.treeListKatPokaz.FocusedNode.Tag as G).IkonaBinarnie = null;
                    this.pictureBoxGrupa.Image = null;
                    int idGrupy = BazowaGrupa.PobierzIDGrupy(this.treeListKatPokaz.FocusedNode.Tag as G);
                    // The group's matching category has its icon cleared as well, like in
                    // ustawIkoneGrupieLubKategorii.
                    this.pobierzKategorieZGrupy(idGrupy, true).Single(w => w.IdTakiejSamejGrupy == idGrupy).IkonaBinarnie = (this.treeListKatPokaz.FocusedNode.Tag as G).IkonaBinarnie;
                }
                else if (this.treeListKatPokaz.FocusedNode.Tag is K)
                {
                    (this.treeListKatPokaz.FocusedNode.Tag as K).IkonaBinarnie = null;
                    this.pictureBoxKategoria.Image = null;
                }
                this.treeListKatPokaz.FocusedNode.StateImageIndex = -1;   
            }
        }
        /// <summary>
        /// Holds the control and tree for the context-menu click handlers. A new instance is
        /// created each time the menu is built.
        /// </summary>
        private sealed class pomocnicza
        {
            public BazowaKontrolkaZarzadanieKategoriami<G, K> kontrolka;
            public TreeList tl;
            public void dodajKategorieKlik(object a, EventArgs b)
            {
                // dodaj kategorię (the top level of the tree holds the groups)
                this.kontrolka.DodajGrupe();
            }
            public void dodajPodkategorieKlik(object a, EventArgs b)
            {
                // dodaj podkategorię; DodajKategorie preselects the focused group, or the group
                // of the focused subcategory
                if (this.tl.FocusedNode != null)
                {
                    this.kontrolka.DodajKategorie();
                }
            }
            /// <summary>
            /// Only acts when the focused node holds a group, then renumbers the weights.
            /// </summary>
            public void zamienNaPodkategorieKlik(object a, EventArgs b)
            {
                // Zamień na podkategorię
                TreeListNode tln = this.tl.FocusedNode;
                if (tln != null)
                {
                    G grupa = tln.Tag as G;
                    if (grupa != null)
                    {
                        this.kontrolka.zamienGrupeNaKategorie(grupa);

                        this.kontrolka.odswiezWageKategoriom();
                    }
                }
            }
            /// <summary>
            /// Only acts when the focused node holds a category, then renumbers the weights.
            /// </summary>
            public void zamienNaKategorieKlik(object a, EventArgs b)
            {
                // Zamień na grupę
                TreeListNode tln = this.tl.FocusedNode;
                if (tln != null && tln.Tag is K)
                {
                    this.kontrolka.zamienKategorieNaGrupe(tln.Tag as K);

                    this.kontrolka.odswiezWageKategoriom();
                }
            }
            /// <summary>
            /// sortujGrupyAZ(false) sorts ascending and true sorts descending. The same pattern
            /// applies to sortujKategorieAZ.
            /// </summary>
            public void sortujKategorieRosnacoKlik(object a, EventArgs b)
            {
                // sortowanie do A->Z
                this.kontrolka.sortujGrupyAZ(false);

                this.kontrolka.odswiezWageKategoriom();
            }
            public void sortujKategorieMalejacoKlik(object a, EventArgs b)
            {
                // sortowanie do Z->A
                this.kontrolka.sortujGrupyAZ(true);

                this.kontrolka.odswiezWageKategoriom();
            }
            /// <summary>
            /// Sorts subcategories ascending, then renumbers the weights to follow the new order.
            /// </summary>
            public void sortujPodkategorieRosnacoKlik(object a, EventArgs b)
            {
                // sortowanie podkategorii do A->Z
                this.kontrolka.sortujKategorieAZ(false);

                this.kontrolka.odswiezWageKategoriom();
            }
            public void sortujPodkategorieMalejacoKlik(object a, EventArgs b)
            {
                // sortowanie podkategorii do Z->A
                this.kontrolka.sortujKategorieAZ(true);

                this.kontrolka.odswiezWageKategoriom();
            }
            /// <summary>
            /// Expands the whole tree through the control.
            /// </summary>
            public void rozwinCaloscKlik(object a, EventArgs b)
            {
                // rozwin całość
                this.kontrolka.Rozwin();
            }
            public void zwinCaloscKlik(object a, EventArgs b)
            {
                // zwin całość
                this.kontrolka.Zwin();
            }
        }
        /// <summary>
        /// Appends the control's own items to the menu DevExpress prepares. Then it removes the
        /// built-in column sort and best-fit items.
        /// </summary>
        private void treeListKatPokaz_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            pomocnicza inst = new pomocnicza();
            inst.kontrolka = this;
            inst.tl = sender as TreeList;
            if (e.Menu != null && inst.tl != null)
            {
                {
                    var witem = new DXMenuItem();
                    // A separator is drawn only when built-in items are already in the menu.
                    witem.BeginGroup = e.Menu.Items.Count > 0;
                    witem.Caption = this.t("Dodaj kategorię");
                    witem.Image = Resources.add_16x16;
                    witem.Click += inst.dodajKategorieKlik;
                    e.Menu.Items.Add(witem);
                }
                {
                    var witem = new DXMenuItem();
                    witem.Caption = this.t("Dodaj podkategorię");
                    witem.Image = Resources.add_16x16;
                    witem.Click += inst.dodajPodkategorieKlik;
                    e.Menu.Items.Add(witem);
                }
                // The convert item depends on the focused entity type: a group gets "to
                // subcategory" and a category gets "to category". A node with no tag gets neither.
                if (inst.tl.FocusedNode != null && inst.tl.FocusedNode.Tag != null)
                {
                    if (inst.tl.FocusedNode.Tag is G)
                    {
                        var witem = new DXMenuItem();
                        witem.BeginGroup = true;
                        witem.Caption = this.t("Zamień na podkategorię");
                        witem.Image = Resources.replace_16x16;
                        witem.Click += inst.zamienNaPodkategorieKlik;
                        e.Menu.Items.Add(witem);
                    }
                    else if (inst.tl.FocusedNode.Tag is K)
                    {
                        var witem = new DXMenuItem();
                        witem.BeginGroup = true;
                        witem.Caption = this.t("Zamień na kategorię");
                        witem.Image = Resources.replace_16x16;
                        witem.Click += inst.zamienNaKategorieKlik;
                        e.Menu.Items.Add(witem);
                    }
                }
                {
                    var witem = new DXMenuItem();
                    witem.BeginGroup = true;
                    witem.Caption = this.t("Sortuj kategorie A->Z");
                    witem.Image = Resources.sort_asc_16x16;
                    witem.Click += inst.sortujKategorieRosnacoKlik;
                    e.Menu.Items.Add(witem);
                }
                {
                    var witem = new DXMenuItem();
                    witem.Caption = this.t("Sortuj kategorie Z->A");
                    witem.Image = Resources.sort_desc_16x16;
                    witem.Click += inst.sortujKategorieMalejacoKlik;
                    e.Menu.Items.Add(witem);
                }
                {
                    var witem = new DXMenuItem();
                    witem.BeginGroup = true;
                    witem.Caption = this.t("Sortuj podkategorie A->Z");
                    witem.Image = Resources.sort_asc_16x16;
                    witem.Click += inst.sortujPodkategorieRosnacoKlik;
                    e.Menu.Items.Add(witem);
                }
                {
                    var witem = new DXMenuItem();
                    witem.Caption = this.t("Sortuj podkategorie Z->A");
                    witem.Image = Resources.sort_desc_16x16;
                    witem.Click += inst.sortujPodkategorieMalejacoKlik;
                    e.Menu.Items.Add(witem);
                }
                {
                    var witem = new DXMenuItem();
                    witem.BeginGroup = e.Menu.Items.Count > 0;
                    witem.Caption = this.t("Rozwiń wszystkie kategorie");
                    witem.Image = Resources.expandNode_16x16;
                    witem.Click += inst.rozwinCaloscKlik;
                    e.Menu.Items.Add(witem);
                }
                {
                    var witem = new DXMenuItem();
                    witem.Caption = this.t("Zwiń wszystkie kategorie");
                    witem.Image = Resources.collapseNode_16x16;
                    witem.Click += inst.zwinCaloscKlik;
                    e.Menu.Items.Add(witem);
                }

                // usuwanie zbędnych
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    // Built-in items carry a TreeListStringId tag and the control's own items
                    // carry none, so only built-in items can match. The loop runs backwards, so
                    // RemoveAt does not shift items that are still to be checked.
                    if (e.Menu.Items[i].Tag != null && e.Menu.Items[i].Tag is TreeListStringId)
                    {
                        if ((TreeListStringId)e.Menu.Items[i].Tag == TreeListStringId.MenuColumnSortAscending || (TreeListStringId)e.Menu.Items[i].Tag == TreeListStringId.MenuColumnSortDescending || (TreeListStringId)e.Menu.Items[i].Tag == TreeListStringId.MenuColumnBestFit)
                        {
                            e.Menu.Items.RemoveAt(i);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// An empty or blank name cancels validation and disables the tree. This keeps the user on
        /// the current node until a name is entered.
        /// </summary>
        private void nazwaTextEdit_Validating(object sender, CancelEventArgs e)
        {
            TextEdit tedit = sender as TextEdit;
            if (tedit != null && tedit.EditValue != null)
            {
                // Keeps a cancel set by an earlier handler.
                e.Cancel = e.Cancel || String.IsNullOrWhiteSpace((tedit.EditValue as String).Trim());
            }
            else
            {
                e.Cancel = true;
            }

            this.treeListKatPokaz.Enabled = !e.Cancel;
        }
        /// <summary>
        /// Validation passed, so the tree is re-enabled.
        /// </summary>
        private void nazwaTextEdit_Validated(object sender, EventArgs e)
        {
            this.treeListKatPokaz.Enabled = true;
        }
        /// <summary>
        /// Writes the name to the focused entity on every change, but only when the text is not
        /// blank. A group's new name is also copied to its matching category.
        /// </summary>
        private void nazwaTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit tedit = sender as TextEdit;
            if (tedit != null)
            {
                // A null value is treated as an empty string, so it counts as invalid.
                bool valid = !String.IsNullOrWhiteSpace(((tedit.EditValue as string ?? String.Empty)).Trim());
                if (valid && this.treeListKatPokaz != null && this.treeListKatPokaz.FocusedNode != null && this.treeListKatPokaz.FocusedNode.Tag != null)
                {
                    if (this.treeListKatPokaz.FocusedNode.Tag is K)
                    {
                        (this.treeListKatPokaz.FocusedNode.Tag as K).NazwaKategorii = tedit.EditValue as String;
                    }
                    else if (this.treeListKatPokaz.FocusedNode.Tag is G)
                    {
                        G grupa = this.treeListKatPokaz.FocusedNode.Tag as G;
                        grupa.NazwaGrupy = tedit.EditValue as String;
                        int idGrupy = BazowaGrupa.PobierzIDGrupy(grupa);
                        this.pobierzKategorieZGrupy(idGrupy, true).Single(w => w.IdTakiejSamejGrupy == idGrupy).NazwaKategorii = tedit.EditValue as String;
                    }
                }
            }
        }
        private void nazwaTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter forces validation at once instead of waiting for focus to leave the editor.
            if (e.KeyCode == Keys.Return)
            {
                TextEdit tedit = sender as TextEdit;
                if (tedit != null)
                {
                    tedit.DoValidate();
                }
            }
        }
        private void treeListKatPokaz_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // The editor opens immediately only in the visibility column, so its value can change
            // with a single click.
            this.treeListKatPokaz.OptionsBehavior.ImmediateEditor = e.Column == this.treeListColumnWidocznosc;
        }
        /// <summary>
        /// Edits whichever preview is showing. The group panel being visible selects the group
        /// picture, otherwise the category picture is used.
        /// </summary>
        private void edytujIkone_Click(object sender, EventArgs e)
        {
            PictureEdit pb = this.panelControlGrupa.Visible ? this.pictureBoxGrupa : this.pictureBoxKategoria;
            if (pb != null && pb.Image != null)
            {
                using (OknoEdycjiIkony wynum = new OknoEdycjiIkony(pb.Image))
                {
                    if (wynum.ShowDialog(this) == DialogResult.OK)
                    {
                        // The edited image goes through the same path as an image loaded from a
                        // file.
                        this.ustawIkoneGrupieLubKategorii(wynum.IkonaPoEdycji);
                    }
                }
            }
        }
        /// <summary>
        /// Removal is offered only when the visible preview actually has an image.
        /// </summary>
        private void usunIkone_Click(object sender, EventArgs e)
        {
            PictureEdit pb = this.panelControlGrupa.Visible ? this.pictureBoxGrupa : this.pictureBoxKategoria;
            if (pb != null && pb.Image != null)
            {
                this.usunIkoneGrupieLubKategorii();
            }
        }

        /// <summary>
        /// Highlights the picture box while the pointer is over it.
        /// </summary>
        private void pictureEdit1_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit pb = sender as PictureEdit;
            if (pb != null)
            {
                pb.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Restores the transparent background when the pointer leaves.
        /// </summary>
        private void pictureEdit1_MouseLeave(object sender, EventArgs e)
        {
            PictureEdit pb = sender as PictureEdit;
            if (pb != null)
            {
                pb.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Group rows are 48 px high, matching the 48x48 icons, and category rows are 32 px. Nodes
        /// without a tag keep the default height.
        /// </summary>
        private void treeListKatPokaz_CalcNodeHeight(object sender, CalcNodeHeightEventArgs e)
        {
            if (e.Node != null && e.Node.Tag != null)
            {
                if (e.Node.Tag is G)
                {
                    e.NodeHeight = 48;
                }
                else if (e.Node.Tag is K)
                {
                    e.NodeHeight = 32;
                }
            }
        }
    }
}
