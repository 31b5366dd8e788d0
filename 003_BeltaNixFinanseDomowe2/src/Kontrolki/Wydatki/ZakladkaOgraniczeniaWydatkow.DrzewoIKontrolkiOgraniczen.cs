/*
 * Builds the two-level expense category tree for the limits tab and keeps the per-currency limit
 * editors and progress bars under a chosen category in step with the selected year. Rebuilding the
 * tree clears the limit panels and focus; the year handler then refreshes the income comparison
 * and calls the focus handler by hand so the views that depend on focus match a tree with nothing
 * selected. Limit controls sit in nested panels inside flowLayoutPanelOgraniczenia; they are
 * flattened, then picked out by name prefix and by a vOgraniczenie in their Tag. Removing a whole
 * category limit is raised as an event, and UsunOgraniczenieDlaKategorii performs the removal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Sparkline;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
   public partial class ZakladkaOgraniczeniaWydatkow : BazowaKontrolkaNaZakladke, IZakladka
   {
      private void odswiezDrzewoKategoriiWydatkowDoOgraniczen()
      {
         // With no limits object the tree, panels and name editor are left exactly as they were.
         if (OgraniczeniaWydatkow == null) return;

         // Focus is cleared further down, so the limit editors and the category name shown for the
         // old selection are removed first.
         flowLayoutPanelOgraniczenia.Controls.Clear();
         ograniczeniaNazwaKatTextEdit.EditValue = null;

         // BeginUpdate is paired with EndUpdate in finally, so the tree is redrawn and the focus
         // handler reattached even if building a node throws.
         ograniczeniaKatWydTreeList.BeginUpdate();
         try
         {
            // Detached so that clearing and appending nodes, and the final FocusedNode = null, do
            // not run the focus logic once per node; it is reattached only after focus is cleared.
            ograniczeniaKatWydTreeList.FocusedNodeChanged -= ograniczeniaKatWydTreeList_FocusedNodeChanged;

            ograniczeniaKatWydTreeList.Nodes.Clear();

            // A fresh image list on each rebuild; a node's StateImageIndex is the position of its
            // icon in this list.
            ImageList imageList = new ImageList();

            imageList.ImageSize = new Size(24, 24);
            ograniczeniaKatWydTreeList.StateImageList = imageList;

            // Roots are categories whose DrzewoIdParent is negative; only roots and their direct
            // children are added, so any deeper descendants do not appear.
            foreach (KategoriaWydatkow kategoria in OgraniczeniaWydatkow.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent < 0))
            {
               TreeListNode nodeParent = ograniczeniaKatWydTreeList.AppendNode(kategoria.NazwaKategorii, null, kategoria);

               nodeParent.SetValue(ograniczWydNazwaKatTreeListColumn, kategoria.NazwaKategorii);
               // The flag column holds the lowercase text "true" or "false", computed for the year
               // in the date editor across all currencies.
               nodeParent.SetValue(ograniczeniaWydJestOgraniczenieTreeListColumn,
                  OgraniczeniaWydatkow.JestOgraniczenieDlaKategoriiWDowolnejWalucie(kategoria, dateEditRokOgraniczenia.DateTime.Year)
                     .ToString()
                     .ToLower());

               if (kategoria.Ikona != null)
               {
                  imageList.Images.Add(kategoria.Ikona);
                  // Count - 1 is the index of the icon just added; a node without an icon keeps
                  // the tree's default state image index.
                  nodeParent.StateImageIndex = imageList.Images.Count - 1;
               }

               // Except drops the root itself, so a category whose DrzewoIdParent equals its own
               // DrzewoId is not appended as its own child.
               IEnumerable<KategoriaWydatkow> lista = OgraniczeniaWydatkow.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent == kategoria.DrzewoId).Except(new List<KategoriaWydatkow>() {kategoria});
               if (lista.Any())
               {

                  foreach (KategoriaWydatkow podkategoria in lista)
                  {
                     TreeListNode nodeChild = ograniczeniaKatWydTreeList.AppendNode(podkategoria.NazwaKategorii, nodeParent, podkategoria);

                     nodeChild.SetValue(ograniczWydNazwaKatTreeListColumn, podkategoria.NazwaKategorii);
                     nodeChild.SetValue(ograniczeniaWydJestOgraniczenieTreeListColumn,
                        OgraniczeniaWydatkow.JestOgraniczenieDlaKategoriiWDowolnejWalucie(podkategoria, dateEditRokOgraniczenia.DateTime.Year)
                           .ToString()
                           .ToLower());

                     if (podkategoria.Ikona != null)
                     {
                        imageList.Images.Add(podkategoria.Ikona);
                        nodeChild.StateImageIndex = imageList.Images.Count - 1;
                     }
                  }
               }
            }
         }
         finally
         {
            ograniczeniaKatWydTreeList.EndUpdate();
            // Nodes are expanded and focus cleared while the focus handler is still detached, so
            // no category is selected after a rebuild.
            ograniczeniaKatWydTreeList.ExpandAll();
            ograniczeniaKatWydTreeList.FocusedNode = null;
            ograniczeniaKatWydTreeList.FocusedNodeChanged += ograniczeniaKatWydTreeList_FocusedNodeChanged;
         }

      }

      private void ograniczeniaKatWydTreeList_MouseDown(object sender, MouseEventArgs e)
      {
         // A right click moves focus to the node under the cursor so the context menu works on
         // that node; a click on empty space sets focus to null.
         if (e.Button == MouseButtons.Right)
         {
            TreeListHitInfo hi = ograniczeniaKatWydTreeList.CalcHitInfo(new Point(e.X, e.Y));

            ograniczeniaKatWydTreeList.FocusedNode = hi?.Node;
         }
      }

      private void ograniczeniaKatWydTreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
      {
         if (e != null && e.Menu != null)
         {
            TreeListHitInfo hi = ograniczeniaKatWydTreeList.CalcHitInfo(e.Point);
            // The menu gets its extra item only for clicks on a cell whose focused node holds a
            // category with a non-null IdTakiejSamejGrupy.
            if (hi != null && hi.HitInfoType == HitInfoType.Cell)
            {
               KategoriaWydatkow k = ograniczeniaKatWydTreeList.FocusedNode != null && ograniczeniaKatWydTreeList.FocusedNode.Tag != null
                  ? (ograniczeniaKatWydTreeList.FocusedNode.Tag as KategoriaWydatkow)
                  : null;

               if (k != null)
               {
                  if (k.IdTakiejSamejGrupy != null)
                  {
                     DXMenuItem dxMenuItem = new DXMenuItem(t("Oblicz kwotę ograniczenia na podstawie ograniczeń podkategorii"));
                     // The category travels in the item's Tag, so the click handler does not
                     // depend on focus at the time of the click.
                     dxMenuItem.Tag = k;
                     dxMenuItem.Click += this.itemPoliczOgraniczenieDlaGrupyKategorii_Click;
                     e.Menu.Items.Add(dxMenuItem);
                  }
               }
            }
         }
      }

      private void itemPoliczOgraniczenieDlaGrupyKategorii_Click(object sender, EventArgs e)
      {
         DXMenuItem menuItem = sender as DXMenuItem;

         if (menuItem != null && menuItem.Tag != null && menuItem.Tag is KategoriaWydatkow)
         {
            KategoriaWydatkow kategoria = menuItem.Tag as KategoriaWydatkow;
            int rok = dateEditRokOgraniczenia.DateTime.Year;

            // A null IdGrupaKategoriaWydatkow is passed as -1; the year comes from the date editor
            // and the group from the current user.
            OgraniczeniaWydatkow?.ObliczWartoscOgraniczeniaDlaKategoriiNaPodstawiePodkategorii(kategoria.IdGrupaKategoriaWydatkow ?? -1,
               rok,
               OgraniczeniaWydatkow.Uzytkownik.GrupaOsob);

            // Reuses the year handler to rebuild the tree, the comparison and the limit view;
            // focus is cleared by that rebuild.
            dateEditRokOgraniczenia_EditValueChanged(sender, null);
         }
      }

      private void xtraTabControlOgraniczenia_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
      {
         // The left panel's enabled state is recomputed on every tab change.
         tableLayoutPanelLewy.Enabled = lewyPanelAktywny();

         if (xtraTabControlOgraniczenia.SelectedTabPage == xtraTabPageOgraniczeniaWydatkiDlaKategorii)
         {
            // The data for this page is loaded by the event's subscriber, which is given the
            // analysis control and the current KategoriaWydatkow.
            OnOdswiezWydatkiDlaKategoriiNaOkres?.Invoke(this, new AnalizaDanychEventArgs(analizaDanychOgraniczeniaWydatkiDlaKategorii, KategoriaWydatkow));
         }
         else if (xtraTabControlOgraniczenia.SelectedTabPage == xtraTabPageOgraniczeniaVsPrzychody)
         {
            odswiezPorownanieOgraniczenDoPlanowanychPrzychodow();
         }
      }

      private void textEditKwotaOgraniczeniaNaOkres_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
      {
         // Only editors carrying a Tag are formatted; any other sender gets a null display text.
         if (sender != null && sender is TextEdit && (sender as TextEdit).Tag != null)
         {
            vOgraniczenie ograniczenie = (sender as TextEdit).Tag as vOgraniczenie;

            if (OgraniczeniaWydatkow.Waluty != null && ograniczenie != null)
            {
               // The currency is found from the IdWaluta of the limit in the Tag and formatted as
               // currency in that currency's culture; a null value shows as zero.
               Waluta waluta = OgraniczeniaWydatkow.Waluty.FirstOrDefault(f => f.IdWaluta == ograniczenie.IdWaluta);

               if (waluta != null)
               {
                  e.DisplayText = string.Format(waluta.CultureInfo, "{0:C}", e.Value ?? 0.00M);
               }
               else
               {
                  // With no matching currency the amount gets thousand separators and up to eleven
                  // decimals in the current culture, e.g. 1234.5 shows as 1,234.5 under an English
                  // culture.
                  e.DisplayText = string.Format("{0:#,##0.###########}", e.Value ?? 0.00M);
               }
            }
            else
            {
               e.DisplayText = string.Format("{0:#,##0.###########}", e.Value ?? 0.00M);

            }
         }
         else
         {
            e.DisplayText = null;
         }
      }

      private void dateEditRokOgraniczenia_EditValueChanged(object sender, EventArgs e)
      {
         // The tree rebuild runs first because it clears the panels and focus; the focus handler
         // is then called by hand because its event was detached while focus was cleared.
         odswiezDrzewoKategoriiWydatkowDoOgraniczen();
         odswiezPorownanieOgraniczenDoPlanowanychPrzychodow();

         ograniczeniaKatWydTreeList_FocusedNodeChanged(sender, null);
      }

      /// <summary>
      /// Each limit editor's progress bar shows its amount as a share of the sum of all limits in
      /// the same currency for the focused category and year.
      /// </summary>
      private void odswiezPaskiZWielkosciaOgraniczen()
      {
         KategoriaWydatkow k = ograniczeniaKatWydTreeList.FocusedNode != null && ograniczeniaKatWydTreeList.FocusedNode.Tag != null
            ? (ograniczeniaKatWydTreeList.FocusedNode.Tag as KategoriaWydatkow)
            : null;


         List<vOgraniczenie> ograniczenia = OgraniczeniaWydatkow?.PobierzOgraniczeniaDlaKategoriiWRoku(k, dateEditRokOgraniczenia.DateTime.Year)
                                            ?? new List<vOgraniczenie>();

         // Sums are scaled by 10 and rounded to int so the integer bar keeps one decimal: limits
         // 150.25 and 49.75 in one currency give 2000, and a field holding 49.75 gives
         // Math.Round(497.5) = 498 with the default to-even rounding.
         Dictionary<int, int> sumyOgraniczenPerWaluta = ograniczenia.GroupBy(w => w.IdWaluta)
            .ToDictionary(g => g.Key, v => (int)Math.Round(v.Sum(w => w.KwotaOgraniczenia) * 10.0M));

         // Each top panel named with ograniczeniaParentPanelControl is one limit block; it is
         // flattened the same way as in pobierzKontrolkiDoOgraniczen, and its bar and amount
         // editor are then found by name.
         foreach (Control control1 in flowLayoutPanelOgraniczenia.Controls)
         {
            //control1 to PanelControle
            if (control1 is PanelControl && control1.Name.Contains("ograniczeniaParentPanelControl"))
            {
               List<Control> lista = new List<Control>();
               foreach (Control control2 in (control1 as PanelControl).Controls) //control2 to PanelControl
               {
                  if (control2 is PanelControl)
                  {
                     foreach (Control control3 in (control2 as PanelControl).Controls)
                     {

                        if (control3 is PanelControl)
                        {
                           foreach (Control control4 in (control3 as PanelControl).Controls)
                           {
                              if (control4 is PanelControl)
                              {
                                 foreach (Control control5 in (control4 as PanelControl).Controls)
                                 {
                                    lista.Add(control5);
                                 }
                              }
                              else
                              {
                                 lista.Add(control4);
                              }
                           }
                        }
                        else
                        {
                           lista.Add(control3);
                        }
                     }
                  }
                  else
                  {
                     lista.Add(control2);
                  }
               }

               ProgressBarControl pb = lista.FirstOrDefault(c => c is ProgressBarControl && c.Name.Contains("ograniczeniaProgressBarControl")) as ProgressBarControl;

               TextEdit te = lista.FirstOrDefault(c => c is TextEdit && c.Name.Contains("ograniczeniaKwotaTextEdit")) as TextEdit;


               if (pb != null && te != null && te.Tag != null && te.Tag is vOgraniczenie)
               {
                  vOgraniczenie edytowaneOgraniczenie = te.Tag as vOgraniczenie;

                  // With no limits in this currency the maximum is 0, and the bar falls back to a
                  // maximum of 100.
                  int maxWartosc = sumyOgraniczenPerWaluta.ContainsKey(edytowaneOgraniczenie.IdWaluta) ? sumyOgraniczenPerWaluta[edytowaneOgraniczenie.IdWaluta] : 0;

                  // Position is zeroed before Maximum changes and then set from the editor's
                  // current amount.
                  pb.Position = 0;
                  pb.Properties.Maximum = (maxWartosc > 0) ? maxWartosc : 100;

                  decimal kwota = te.EditValue != null ? (decimal)te.EditValue.ToString().ToDouble() : 0M;

                  pb.Position = (int) Math.Round(kwota * 10.0M);


               }
            }
         }
      }


      private void ZakladkaOgraniczeniaWydatkow_BackColorChanged(object sender, EventArgs e)
      {
         // The name editor takes the panel's background and the info label's text colour so it
         // blends in with the surrounding labels.
         ograniczeniaNazwaKatTextEdit.BackColor = tableLayoutPanel2.BackColor;
         ograniczeniaNazwaKatTextEdit.ForeColor = ograniczeniaInfo1LabelControl.ForeColor;
      }

      private void simpleButtonUsunOgraniczenie_Click(object sender, EventArgs e)
      {
         KategoriaWydatkow k = ograniczeniaKatWydTreeList.FocusedNode != null && ograniczeniaKatWydTreeList.FocusedNode.Tag != null
            ? (ograniczeniaKatWydTreeList.FocusedNode.Tag as KategoriaWydatkow)
            : null;

         // Acts only when a category is focused and has a limit in at least one currency for the
         // selected year.
         if (OgraniczeniaWydatkow?.JestOgraniczenieDlaKategoriiWDowolnejWalucie(k, dateEditRokOgraniczenia.DateTime.Year) == true && k != null)
         {
            // Nothing is deleted here: the related data, category and year are handed to the
            // event's subscriber.
            DanePowiazaneZOgraniczeniem dane = OgraniczeniaWydatkow.ZwrocDanePowiazaneZOgraniczeniem(k, dateEditRokOgraniczenia.DateTime.Year);

            OnUsunOgraniczenieDlaKategorii?.Invoke(this, new UsunOgraniczenieWydatkowDlaKategoriiEventArgs(dane, k, dateEditRokOgraniczenia.DateTime.Year));
         }
      }

      internal void UsunOgraniczenieDlaKategorii(object sender, UsunOgraniczenieWydatkowDlaKategoriiEventArgs e)
      {
         // Removes the limits in every currency for the year in the event args, then recomputes
         // the focused node's flag instead of setting it to false.
         OgraniczeniaWydatkow?.UsunOgraniczenieDlaKategoriiWeWszystkichWalutach(e.KategoriaWydatkow, e.Rok);

         if (ograniczeniaKatWydTreeList.FocusedNode != null)
            ograniczeniaKatWydTreeList.FocusedNode.SetValue(ograniczeniaWydJestOgraniczenieTreeListColumn,
               (OgraniczeniaWydatkow?.JestOgraniczenieDlaKategoriiWDowolnejWalucie(e.KategoriaWydatkow, e.Rok) ?? false).ToString().ToLower());

         // Called with nulls so the limit editors are rebuilt for the node still in focus.
         ograniczeniaKatWydTreeList_FocusedNodeChanged(null, null);
      }

      /// <summary>
      /// A positive amount is written into every amount editor of that currency; zero or less may
      /// remove that currency's limit instead.
      /// </summary>
      private void ustawKwoteOgraniczeniaOkresom(decimal kwota, int idWaluta)
      {
         if (kwota > 0)
         {
            foreach (TextEdit textEditOgraniczenia in zwrocKontrolkiZKwotaDlaWaluty(idWaluta))
            {
               textEditOgraniczenia.EditValue = kwota;
            }
         }
         else if (kwota <= 0)
         {
            KategoriaWydatkow k = ograniczeniaKatWydTreeList.FocusedNode != null && ograniczeniaKatWydTreeList.FocusedNode.Tag != null
               ? (ograniczeniaKatWydTreeList.FocusedNode.Tag as KategoriaWydatkow)
               : null;

            // Removal happens only if the focused category already has a limit in this currency
            // and the user answers Yes; otherwise nothing changes.
            if (OgraniczeniaWydatkow?.JestOgraniczenieDlaKategorii(k, idWaluta, dateEditRokOgraniczenia.DateTime.Year) == true
                && XtraMessageBox.Show(
                   $"{t("Ustawienie kwoty równej zero spowoduje usunięcie ograniczenia.")}\n\n{t("Czy chcesz kontynuować ?")}", t("Uwaga"), MessageBoxButtons.YesNo,
                   MessageBoxIcon.Warning) == DialogResult.Yes)
            {
               OgraniczeniaWydatkow.UsunOgraniczenieDlaKategorii(k, idWaluta, dateEditRokOgraniczenia.DateTime.Year);
               if (ograniczeniaKatWydTreeList.FocusedNode != null)
                  ograniczeniaKatWydTreeList.FocusedNode.SetValue(ograniczeniaWydJestOgraniczenieTreeListColumn,
                     OgraniczeniaWydatkow.JestOgraniczenieDlaKategoriiWDowolnejWalucie(k, dateEditRokOgraniczenia.DateTime.Year).ToString().ToLower());

               // The whole view is rebuilt, which also clears the tree's focus.
               dateEditRokOgraniczenia_EditValueChanged(null, null);
            }
         }
      }

      private void ustawWidocznoscOgraniczenia(bool pokazNaOkres, bool pokazNaRok)
      {
         // Every limit bound to an amount editor receives both visibility flags; the two changes
         // are wrapped in BeginUpdate and EndUpdate(true).
         foreach (TextEdit textEditOgraniczenia in zwrocKontrolkiZKwotaWszystkie())
         {
            vOgraniczenie ograniczenie = textEditOgraniczenia.Tag as vOgraniczenie;

            if (ograniczenie != null)
            {
               ograniczenie.BeginUpdate();
               try
               {
                  ograniczenie.PokazujOgraniczenieOkres = pokazNaOkres;
                  ograniczenie.PokazujOgraniczenieRok = pokazNaRok;
               }
               finally
               {
                  ograniczenie.EndUpdate(true);
               }

               // Only limits with an amount above zero are saved; the rest are changed in memory
               // only.
               if (ograniczenie.KwotaOgraniczenia > 0)
               {
                  OgraniczeniaWydatkow?.ZapiszOgraniczenie(ograniczenie);
               }
            }
         }
      }

      /// <summary>
      /// Flattens each named top panel: non-panel children at depths one to three are taken
      /// directly, every child of a panel at depth four is taken whatever its type, and panels
      /// deeper than that are not searched.
      /// </summary>
      private List<Control> pobierzKontrolkiDoOgraniczen()
      {
         List<Control> lista = new List<Control>();

         foreach (Control control1 in flowLayoutPanelOgraniczenia.Controls)
         {
            //control1 to PanelControle
            if (control1 is PanelControl && control1.Name.Contains("ograniczeniaParentPanelControl"))
            {
               foreach (Control control2 in (control1 as PanelControl).Controls) //control2 to PanelControl
               {
                  if (control2 is PanelControl)
                  {
                     foreach (Control control3 in (control2 as PanelControl).Controls)
                     {

                        if (control3 is PanelControl)
                        {
                           foreach (Control control4 in (control3 as PanelControl).Controls)
                           {
                              if (control4 is PanelControl)
                              {
                                 foreach (Control control5 in (control4 as PanelControl).Controls)
                                 {
                                    lista.Add(control5);
                                 }
                              }
                              else
                              {
                                 lista.Add(control4);
                              }
                           }
                        }
                        else
                        {
                           lista.Add(control3);
                        }
                     }
                  }
                  else
                  {
                     lista.Add(control2);
                  }
               }
            }
         }

         return lista;
      }

      private List<TextEdit> zwrocKontrolkiZKwotaWszystkie()
      {
         // Matches every amount editor whose name starts with the prefix and whose Tag holds a
         // limit, in any currency.
         return pobierzKontrolkiDoOgraniczen()
            .Where(c => c is TextEdit && c.Name.StartsWith("ograniczeniaKwotaTextEdit") && c.Tag != null && c.Tag is vOgraniczenie).Select(s => s as TextEdit).ToList();
      }

      private List<TextEdit> zwrocKontrolkiZKwotaDlaWaluty(int idWaluta)
      {
         // The name test alone would let currency 1 match an editor named for currency 12, so the
         // IdWaluta of the limit in the Tag must equal idWaluta as well.
         return pobierzKontrolkiDoOgraniczen()
            .Where(c => c is TextEdit && c.Name.Contains($"ograniczeniaKwotaTextEdit_{idWaluta}") && c.Tag != null && c.Tag is vOgraniczenie &&
                        (c.Tag as vOgraniczenie).IdWaluta == idWaluta).Select(s => s as TextEdit).ToList();
      }
   }
}
