/*
 * Shows the 20 newest entries of an operation-history list in a read-only grid, with translated
 * captions and one icon per operation type. The constructor keeps the list it is given and listens
 * to it. Each ListChanged event calls odswiezDane, which sorts by Data (newest first), takes 20
 * rows and binds them to the grid. Grid events then rewrite the description text, sort the amount
 * and balance columns with nulls first, and hide two items in the row popup menu. The grid layout
 * can be saved to an XML string and restored from one, and Dispose detaches from the list.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public partial class ucHistoriaOperacji : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Only the list-taking constructor assigns this, so after the parameterless constructor
        /// alone it stays null. Dispose checks for that.
        /// </summary>
        private readonly BindingList<vHistoriaOperacji> historiaOperacji;

        public ucHistoriaOperacji()
        {
            InitializeComponent();
            historiaOperacjiGridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
            gridColumnHistOpKwota.Caption = t("Kwota");
            gridColumnHistOpData.Caption = t("Data");
            gridColumnHistOpData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The pattern is built from the current culture's short date and long time patterns
            // once, at construction. A later culture change does not update it.
            gridColumnHistOpData.DisplayFormat.FormatString = string.Format("{0} {1}", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
            gridColumnHistOpSaldo.Caption = t("Saldo po operacji");
            gridColumnHistOpOszczednosc.Caption = t("Źródło finansowania");
            gridColumnHistOpOsoba.Caption = t("Osoba");
            gridColumnHistOpOpis.Caption = t("Opis");
            gridColumnHistOpWaluta.Caption = t("Waluta");

            // The editor is rebuilt with one item per enum value. The item's value is the enum
            // name from item.ToString(), which is what a TypOperacjiStr cell must hold for its
            // icon and translated description to appear.
            repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Clear();
            foreach (TypHistoriiOperacji item in Enum.GetValues(typeof(TypHistoriiOperacji)))
            {
                string ico = DralaVel.FinanseDomowe2.Helpery.HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(item);
                // The icon index is looked up by the key the helper returns for this type, so the
                // image collection has to contain an image under that key.
                int iconIndex = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images[ico]);
                ImageComboBoxItem cbItem = new ImageComboBoxItem(t(DralaVel.Wspolne.Extensions.EnumExtensions.GetEnumDescription(item)), item.ToString(), iconIndex);
                repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Add(cbItem);
            }
        }

        public ucHistoriaOperacji(BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaOperacji> operacje) : this()
        {
            // A null argument is replaced by an empty list, so the subscription and the first
            // refresh still have a list to work on.
            historiaOperacji = operacje ?? new BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaOperacji>();
            historiaOperacji.ListChanged += historiaOperacji_ListChanged;

            odswiezDane();
        }

        void historiaOperacji_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezDane();
        }

        private void odswiezDane()
        {
            // Every refresh binds a new List, so the grid works on a 20-row snapshot and never on
            // the shared list itself. For example, with 35 entries only the 20 with the latest
            // Data are shown.
            historiaOperacjiGridControl.DataSource = historiaOperacji.OrderByDescending(w => w.Data).Take(20).ToList();
        }

        private void historiaOperacjiGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnHistOpOpis)
            {
                // Row indexes refer to the bound snapshot list. When the data source is not that
                // list, or the index is out of range, the stored Nazwa is shown unchanged.
                List<vHistoriaOperacji> lista = historiaOperacjiGridControl.DataSource as List<vHistoriaOperacji>;
                if (lista != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < lista.Count)
                {
                    vHistoriaOperacji pozycja = lista[e.ListSourceRowIndex];
                    if (pozycja != null)
                    {
                        // The helper builds the shown text from the operation type, the stored
                        // name and the translator t.
                        e.DisplayText = DralaVel.FinanseDomowe2.Helpery.HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji(pozycja.TypOperacji, pozycja.Nazwa, t);
                    }
                }
            }
        }

        private void historiaOperacjiGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnHistOpKwota)
            {
                vHistoriaOperacji item1 = e.RowObject1 as vHistoriaOperacji;
                vHistoriaOperacji item2 = e.RowObject2 as vHistoriaOperacji;

                // Handled is set before comparing so the grid uses this result in place of its own
                // ordering. A null amount counts as smaller than any value, so an ascending sort
                // lists rows without an amount first. For example, null compared with 5 gives -1.
                e.Handled = true;

                if (item1.Kwota == null && item2.Kwota == null)
                {
                    e.Result = 0;
                }
                else if (item1.Kwota == null)
                {
                    e.Result = -1;
                }
                else if (item2.Kwota == null)
                {
                    e.Result = 1;
                }
                else
                {
                    e.Result = item1.Kwota.Value.CompareTo(item2.Kwota.Value);
                }
            }
            else if (e.Column == gridColumnHistOpSaldo)
            {
                vHistoriaOperacji item1 = e.RowObject1 as vHistoriaOperacji;
                vHistoriaOperacji item2 = e.RowObject2 as vHistoriaOperacji;

                // Same rule as for the amount column: a null balance sorts below any value, and
                // two nulls are equal.
                e.Handled = true;

                if (item1.Saldo == null && item2.Saldo == null)
                {
                    e.Result = 0;
                }
                else if (item1.Saldo == null)
                {
                    e.Result = -1;
                }
                else if (item2.Saldo == null)
                {
                    e.Result = 1;
                }
                else
                {
                    e.Result = item1.Saldo.Value.CompareTo(item2.Saldo.Value);
                }
            }
        }

        private void ucHistoriaOperacji_Load(object sender, EventArgs e)
        {
            // Column widths are fitted once, when the control loads, to the rows bound at that
            // moment.
            historiaOperacjiGridView.BestFitColumns();
        }

        private void usunPozycjeZPopupMenuGrida(DevExpress.XtraGrid.Menu.GridViewMenu menu, DevExpress.XtraGrid.Localization.GridStringId stringId)
        {
            if (menu != null && menu.Items != null)
            {
                // Only menu items whose Tag is set are checked, and a match is the item whose Tag
                // equals the given GridStringId. The item is hidden and disabled rather than
                // removed from the menu.
                DevExpress.Utils.Menu.DXMenuItem item = menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Where(w => w.Tag != null).FirstOrDefault(w => (DevExpress.XtraGrid.Localization.GridStringId)w.Tag == stringId);
                if (item != null)
                {
                    item.Visible = false;
                    item.Enabled = false;
                }
            }
        }

        private void historiaOperacjiGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the row context menu is changed. Column header and other menus keep all of
            // their items.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                usunPozycjeZPopupMenuGrida(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization);
                usunPozycjeZPopupMenuGrida(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
            }
        }

        public string ZwrocUstawieniaGrida()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                historiaOperacjiGridView.SaveLayoutToStream(ms);
                // The stream is rewound after saving so the reader starts at the beginning.
                // StreamReader decodes as UTF-8, the same encoding OdczytajUstawienia uses to turn
                // the string back into bytes.
                ms.Position = 0;

                using (StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            // A null or empty string leaves the current layout unchanged.
            if (!String.IsNullOrEmpty(ustawieniaWFormieXML))
            {
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
                {
                    ms.Position = 0;
                    historiaOperacjiGridView.RestoreLayoutFromStream(ms);
                }
            }
        }

        private void historiaOperacjiGridView_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            // A saved layout is applied only when its stored version equals the current
            // LayoutVersion. Changing that version makes every previously saved layout be ignored.
            e.Allow = e.PreviousVersion == historiaOperacjiGridView.OptionsLayout.LayoutVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching here keeps the list, which may outlive this control, from calling
                // odswiezDane on a disposed grid.
                if (historiaOperacji != null) historiaOperacji.ListChanged -= historiaOperacji_ListChanged;
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
