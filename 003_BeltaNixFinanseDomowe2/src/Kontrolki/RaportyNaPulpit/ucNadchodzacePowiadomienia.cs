/*
 * Shows upcoming notifications in a read-only grid that is bound on Load to the Powiadomienia list
 * of the injected data object, after casting it to IOknoGlowneView. The grid layout can be saved
 * to an XML string and restored from one. A restored layout is accepted only when its version
 * matches the current layout version. The content column's display text is trimmed and loses one
 * leading <br>. A context-menu item opens the focused notification through the same data object.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.IO;
using System.Text;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit {
    public partial class ucNadchodzacePowiadomienia : BazowaKontrolkaZTlumaczem {
        /// <summary>
        /// Set only by the second constructor; Load and the context menu both read it, and Load
        /// needs it to implement IOknoGlowneView.
        /// </summary>
        private readonly IDaneDlaRaportowNaPulpit _dane;

        #region Konstruktory

        public ucNadchodzacePowiadomienia() {
            InitializeComponent();

            // Designer captions are overwritten with translated ones, which only works after
            // InitializeComponent has created the columns.
            gridColumnPowiadomieniaTyp.Caption = t("Typ");
            gridColumnPowiadomieniaTytul.Caption = t("Nazwa");
            gridColumnPowiadomieniaTresc.Caption = t("Treść");
        }

        public ucNadchodzacePowiadomienia(IDaneDlaRaportowNaPulpit dane)
            : this() {
            _dane = dane;
        }

        #endregion

        #region Zdarzenia

        private void ucNadchodzacePowiadomienia_Load(object sender, EventArgs e) {
            gridControlPowiadomienia.DataSource = ((IOknoGlowneView)_dane).Powiadomienia;
        }

        /// <summary>
        /// Saves the layout into a memory stream, rewinds to position 0 and reads it back as text;
        /// the result is meant for OdczytajUstawienia.
        /// </summary>
        public string ZwrocUstawieniaGrida() {
            using (MemoryStream mso = new MemoryStream()) {
                gridViewPowiadomienia.SaveLayoutToStream(mso);

                mso.Position = 0;
                using (StreamReader sr = new StreamReader(mso)) {
                    return sr.ReadToEnd();
                }
            }
        }

        public void OdczytajUstawienia(string ustawieniaWFormieXML) {
            // Null or empty settings leave the current layout unchanged.
            if (string.IsNullOrEmpty(ustawieniaWFormieXML) == false) {
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML))) {
                    stream.Position = 0;
                    gridViewPowiadomienia.RestoreLayoutFromStream(stream);
                }
            }
        }

        private void gridViewPowiadomienia_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e) {
            // A layout saved under a different LayoutVersion is rejected, so stale column settings
            // are not applied.
            e.Allow = e.PreviousVersion == gridViewPowiadomienia.OptionsLayout.LayoutVersion;
        }

        private void gridViewPowiadomienia_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.Column == gridColumnPowiadomieniaTresc && e.Value != null) {
                string text = e.Value as string ?? string.Empty;
                text = text.Trim();

                // Example: "  <br>Rent due " is trimmed to "<br>Rent due" and shown as "Rent due";
                // only one leading tag is removed.
                if (text.StartsWith(@"<br>")) {
                    text = text.Substring(@"<br>".Length);
                }

                e.DisplayText = text;
            }
        }

        private void gridViewPowiadomienia_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && e.Menu != null) {
                // int.MinValue marks an invalid focused row; any negative handle, such as a group
                // row, gives no entity.
                int id = view.IsValidRowHandle(view.FocusedRowHandle) ? view.FocusedRowHandle : int.MinValue;
                EncjaDoZakomunikowania encja = id >= 0 ? view.GetFocusedRow() as EncjaDoZakomunikowania : null;

                // The item is always added, but it is enabled and visible only when a data cell of
                // a notification row was hit.
                DXMenuItem miPokazPowiadomienie = new DXMenuItem {
                    Caption = t("Pokaż powiadomienie"),
                    Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && encja != null,
                    Visible = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && encja != null,
                };
                // The handler uses the entity that was focused when the menu opened.
                miPokazPowiadomienie.Click += (sen, ev) => _dane.PokazPowiadomienie(encja, true);

                e.Menu.Items.Add(miPokazPowiadomienie);
            }
        }

        #endregion
    }
}
