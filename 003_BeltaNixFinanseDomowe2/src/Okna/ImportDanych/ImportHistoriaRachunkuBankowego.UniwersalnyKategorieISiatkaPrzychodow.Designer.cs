using System.Collections.Generic;
using System.Linq;
using BLL = DralaVel.FinanseDomowe2.BLL;
using DAL = DralaVel.FinanseDomowe2.DAL;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region Pomocnicze

        private void repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                wydatkiUGridView.CloseEditor();
                var pt = wydatkiUGridControl.PointToClient(System.Windows.Forms.Cursor.Position);
                var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(wydatkiUGridView);
                var info = wydatkiUGridView.CalcHitInfo(pt);

                wydatkiUGridView_PopupMenuShowing(wydatkiUGridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(menu, info));
                if (menu.Items.Count > 0)
                    menu.Show(pt);
            }
        }
        #endregion // Pomocnicze

        #region Uniwersalne


        /// <summary>
        /// Ustawia kategorie wydatków na podstawie listy kategorii wydatków (po identyfikatorze lub nazwie równej tytułowi)
        /// </summary>
        private void uniwersalne_UstawKategorieWydatkom()
        {
            if (importHRB.Wydatki == null || !(repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.DataSource is List<DAL.Encje.KategoriaWydatkow> listaKategorii))
                return;

            foreach (var wydatek in importHRB.Wydatki)
            {
                var wydatekKategoria = listaKategorii.FirstOrDefault(f => f.IdKategoriaWydatkow == wydatek.IdKategoriaWydatkow) ??
                    listaKategorii.FirstOrDefault(f => f.NazwaKategorii == wydatek.Tytul);

                if (wydatekKategoria != null)
                    wydatek.KategoriaWydatkow = wydatekKategoria;
                else
                    wydatek.IdKategoriaWydatkow = 0;
            }
        }

        #endregion // Uniwersalne

        #region Przychody

        private void przychodyUGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnUPrzychKwota)
            {
                var przychod1 = e.RowObject1 as BLL.ImportDanych.Encje.PrzychodImport;
                var przychod2 = e.RowObject2 as BLL.ImportDanych.Encje.PrzychodImport;
                e.Handled = true;
                if (przychod1?.Kwota == null && przychod2?.Kwota == null)
                    e.Result = 0;
                else if (przychod1?.Kwota == null)
                    e.Result = -1;
                else if (przychod2?.Kwota == null)
                    e.Result = 1;
                else
                    e.Result = przychod1.Kwota.CompareTo(przychod2.Kwota);
            }
            else if (e.Column == gridColumnUPrzychSaldo)
            {
                var przychod1 = e.RowObject1 as BLL.ImportDanych.Encje.PrzychodImport;
                var przychod2 = e.RowObject2 as BLL.ImportDanych.Encje.PrzychodImport;
                e.Handled = true;
                if (przychod1?.Saldo == null && przychod2?.Saldo == null)
                    e.Result = 0;
                else if (przychod1?.Saldo == null)
                    e.Result = -1;
                else if (przychod2?.Saldo == null)
                    e.Result = 1;
                else
                    e.Result = ((decimal)przychod1.Saldo).CompareTo((decimal)przychod2.Saldo);
            }
        }

        private void przychodyUGridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (e.Column == gridColumnUPrzychTytulPrzych || e.Column == gridColumnPrzychTytulPrzych)
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        private void przychodyUGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
                e.TotalValue = importHRB.Przychody.Count(w => w.Importuj);
        }

        private void przychodyUGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && view.IsRowVisible(e.RowHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
                if (e.Column != gridColumnUPrzychImportuj && e.Column != gridColumnPrzychImportuj)
                if (view.GetRow(e.RowHandle) is BLL.ImportDanych.Encje.PrzychodImport przychod && przychod?.Importuj == false)
                {
                    var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    var bgColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : System.Drawing.Color.LightGray;
                    var fColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, System.Drawing.SystemColors.GrayText);
                    e.Appearance.BackColor = bgColor;
                    if (bgColor == fColor)
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    else
                        e.Appearance.ForeColor = fColor;
                }
        }

        private void przychodyUGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && view.IsRowVisible(e.RowHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
                if (view.GetRow(e.RowHandle) is BLL.ImportDanych.Encje.PrzychodImport przychod)
                    if (przychod?.Importuj == true)
                    {
                        if (przychod.Osoba == null || przychod.KategoriaPrzychodow == null || przychod.Oszczednosc == null)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 153, 153);
                            e.HighPriority = true;
                        }
                    }
        }

        private void przychodyUGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                var przychod = view.GetRow(view.FocusedRowHandle) as BLL.ImportDanych.Encje.PrzychodImport;

                if (view.FocusedColumn == gridColumnUPrzychTytulPrzych || view.FocusedColumn == gridColumnUPrzychWplaconoNa ||
                    view.FocusedColumn == gridColumnUPrzychKto || view.FocusedColumn == gridColumnUPrzychMiejscePrzychodu ||
                    view.FocusedColumn == gridColumnUPrzychZlecenieStale)
                {
                    e.Cancel = !(przychod?.Importuj == true);
                }
            }
        }

        #endregion // Przychody
    }
}
