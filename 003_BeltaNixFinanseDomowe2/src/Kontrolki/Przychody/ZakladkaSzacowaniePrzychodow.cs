/*
 * Edits estimated income per settlement period for one chosen year. A change of year reads that
 * year's rows from SzacowanePrzychody and groups them by period name and start date. It then
 * builds one panel per period, with one amount editor per row. Each editor keeps its row in Tag,
 * writes edits back and saves them through SzacowanePrzychody, then rescales the progress bars.
 * Bulk buttons give every editor of one currency the same amount, either a per-period sum or a
 * yearly sum divided by the period count. Deleting a year, copying it, changing period settings
 * and refreshing the analysis tab are passed to subscribers as events. SzacowanePrzychody must be
 * assigned before UstawKontrolkiNaZakladce runs, because several handlers use it without a null
 * check.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Przychody
{
    /// <summary>
    /// User control shown as a tab. It draws the per-period estimate editors on its own, at run
    /// time, inside flowLayoutPanelSzacowanePrzychody, and finds them later by walking the panel
    /// tree and matching control names.
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaSzacowaniePrzychodow : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Owns the popup menu, bar manager and tooltip controller created in InitializeComponent,
        /// so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlSzacowanePrzychody;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        /// <summary>
        /// Only the year of this date is used. Every fetch, save and delete in this control reads
        /// dateEditRokSzacowanePrzychody.DateTime.Year.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditRokSzacowanePrzychody;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonLataZSzacowanymiPrzychodami;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUsunWszystkieSzacowanePrzychodyWRoku;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLewy;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOkres;
        /// <summary>
        /// The per-period bulk amount. It shares its parse, key, enter and leave handlers with the
        /// yearly editor, but formats its text using the period currency lookup.
        /// </summary>
        private DralaVel.Kontrolki.MyCalcEdit calcEditKwotaSzacowanegoPrzychoduNaOkres;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu;
        /// <summary>
        /// Its selected Waluta decides which per-period editors the per-period button updates. The
        /// same object also chooses the currency format of the per-period bulk editor.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWalutaOkres;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRok;
        private DralaVel.Kontrolki.MyCalcEdit calcEditKwotaSzacowanegoPrzychoduNaRok;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWalutaRok;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlSzacowanePrzychody;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe;
        /// <summary>
        /// Holds one run-time panel per settlement period. The year handler empties and rebuilds
        /// it, and the bar refresh and bulk setters search it by control name.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSzacowanePrzychody;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSzacowanePrzychodyPrzychodyNaOkres;
        /// <summary>
        /// Apart from holding the analysis view, a null value here means InitializeComponent has
        /// not run yet. OnLoad, ustawKontrolki and UstawKontrolkiNaZakladce all test for that.
        /// </summary>
        private BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaDanych analizaDanychSzacowanePrzychodyPrzychodyNaOkres;
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// Starts with no items. BeforePopup rebuilds its entries from the years that have saved
        /// estimates each time it opens.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuLataZSzacowanymiPrzychodami;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZmienUstawieniaOkresow;

        /// <summary>
        /// Supplies the currencies, the current user and all reads, saves and deletes of estimate
        /// rows. Most handlers dereference it directly, so it must be set before the tab is shown.
        /// </summary>
        public SzacowanePrzychody SzacowanePrzychody { get; set; }

        /// <summary>
        /// Raised while the analysis tab is selected, either when that tab is opened or when the
        /// year's panels are rebuilt. The argument carries the embedded analysis control for the
        /// subscriber to fill.
        /// </summary>
        public event EventHandler<AnalizaDanychEventArgs> OnOdswiezPrzychodyNaOkres;

        /// <summary>
        /// Raised by the delete-year button with the year's rows and related data. The rows are
        /// removed only when UsunKwotySzacowanychPrzychodowWRoku is called back with these
        /// arguments.
        /// </summary>
        public event EventHandler<UsunKwotySzacowanychPrzychodowWRokuEventArgs> OnUsunSzacowanePrzychodyWRoku;

        /// <summary>
        /// Raised by the copy button with every row of the selected year for the user's person
        /// group, plus the source year.
        /// </summary>
        public event EventHandler<PrzepiszKwotySzacowanychPrzychodowNaInnyRokEventArgs> OnPrzepiszKwotySzacowanychPrzychodowNaInnyRok;

        /// <summary>
        /// Forwards a click on the period-settings button. The button itself is passed as sender.
        /// </summary>
        public event EventHandler<EventArgs> OnBtnZmienUstawieniaOkresow_Click;

        public ZakladkaSzacowaniePrzychodow()
        {
            // Unless JestWTrybieProjektowania is true, the constructor builds nothing.
            // InitializeComponent then runs in OnLoad, which recognises the missing designer
            // controls by the null analysis field.
            if (!JestWTrybieProjektowania)
            {
                return;
            }

            this.InitializeComponent();
            this.ustawKontrolki();
        }

        /// <summary>
        /// Applies translated texts, tooltips, lookup columns and length limits to the designer
        /// controls. The null check skips all of it when InitializeComponent has not run. OnLoad
        /// calls it on every load.
        /// </summary>
        private void ustawKontrolki()
        {
            this.TekstNaglowka = this.t("Szacowanie przychodów");
            this.PokazPrzyciskZamknij = false;

            if (this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres != null)
            {
                // Setting the year here raises the year handler. With SzacowanePrzychody still
                // null that handler falls back to an empty list, so it only clears the period
                // panels.
                this.dateEditRokSzacowanePrzychody.EditValue = DateTime.Now;
                this.labelControl2.Text = this.t("Szacowane przychody ustawiane są na rok");
                this.labelControl6.Text = $"{this.t("Rok")}: ";

                this.labelControl17.Text = this.t("Ustaw automatycznie kwotę szacowanych przychodów widocznym obok okresom rozliczeniowym korzystając z poniższych funkcji");
                this.labelControl8.Text = this.t("Szacowana kwota przychodów przypadająca na okres rozliczeniowy");
                this.labelControl11.Text = this.t("Szacowana kwota przychodów w skali roku");

                // Each tooltip is built through the helper from a translated title and a
                // translated body. The result is attached to the editor or button it describes.
                SuperToolTip infoDlaSzacowanejKwotyPrzychoduDlaOkresu = this.utworzSuperTip(this.t("Informacja"), this.t("Aby ustawić taką samą kwotę szacowanych przychodów wszystkim okresom rozliczeniowym należy podać tu kwotę i kliknąć w przycisk obok aby przypisać podaną wartość wszystkim okresom rozliczeniowym."));
                this.calcEditKwotaSzacowanegoPrzychoduNaOkres.SuperTip = infoDlaSzacowanejKwotyPrzychoduDlaOkresu;

                SuperToolTip infoDlaSzacowanejKwotyPrzychoduDlaRoku = this.utworzSuperTip(this.t("Informacja"), this.t("Aby ustawić kwotę szacowanych przychodów w skali roku należy podać tu kwotę na rok i kliknąć w przycisk obok aby przypisać podaną wartość wszystkim okresom rozliczeniowym. Podana kwota zostanie podzielona równo na wszystkie okresy rozliczeniowe."));
                this.calcEditKwotaSzacowanegoPrzychoduNaRok.SuperTip = infoDlaSzacowanejKwotyPrzychoduDlaRoku;

                this.simpleButtonZmienUstawieniaOkresow.Text = this.t("Zmień ustawienia<br>okresów rozliczeniowych");

                SuperToolTip infoDlaLatZSzacowanymiPrzychodamiDropDownButton = this.utworzSuperTip(this.t("Informacja"), this.t("Lata z ustawionymi kwotami szacowanych przychodów"));
                this.dropDownButtonLataZSzacowanymiPrzychodami.SuperTip = infoDlaLatZSzacowanymiPrzychodamiDropDownButton;

                SuperToolTip infoDlaPrzepiszSzacowanePrzychodyNaInnyRokButton = this.utworzSuperTip(this.t("Informacja"), this.t("Przepisz kwoty szacowanych przychodów z wybranego roku na inny"));
                this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.SuperTip = infoDlaPrzepiszSzacowanePrzychodyNaInnyRokButton;

                SuperToolTip infoDlaUsunWszystkieSzacowanePrzychodyWRokuButton = this.utworzSuperTip(this.t("Informacja"), this.t("Usuń wszystkie kwoty szacowanych przychodów dla wybranego roku"));
                this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.SuperTip = infoDlaUsunWszystkieSzacowanePrzychodyWRokuButton;

                SuperToolTip infoDlaUstawKwoteSzacowanegoPrzychoduDlaOkresuButton = this.utworzSuperTip(this.t("Informacja"), this.t("Podaj kwotę szacowanych przychodów na okres rozliczeniowy i kliknij, aby ustawić ją wszystkim okresom rozliczeniowym w roku."));
                this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.SuperTip = infoDlaUstawKwoteSzacowanegoPrzychoduDlaOkresuButton;

                SuperToolTip infoDlaUstawKwoteSzacowanegoPrzychoduDlaRokuButton = this.utworzSuperTip(this.t("Informacja"), this.t("Podaj kwotę szacowanych przychodów na rok i kliknij, aby podzielić ją po równo na wszystkie okresy rozliczeniowe w roku."));
                this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.SuperTip = infoDlaUstawKwoteSzacowanegoPrzychoduDlaRokuButton;

                this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.Text = this.t("Okresy rozliczeniowe");
                this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.Text = this.t("Przychody na okres rozliczeniowy");

                // The columns bind to the Skrot, Nazwa and Symbol properties of the currency
                // objects. Columns.Clear runs first so that repeated calls on each load do not add
                // the columns twice.
                this.lookUpEditWalutaOkres.Properties.NullText = $"[{this.t("wybierz walutę")}]";
                this.lookUpEditWalutaOkres.Properties.Columns.Clear();
                this.lookUpEditWalutaOkres.Properties.Columns.Add(new LookUpColumnInfo("Skrot", this.t("Waluta")));
                this.lookUpEditWalutaOkres.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", this.t("Nazwa")));
                this.lookUpEditWalutaOkres.Properties.Columns.Add(new LookUpColumnInfo("Symbol", this.t("Symbol")));
                // The closed editor shows only the abbreviation, and onFontChanged sizes the
                // editor for exactly that text.
                this.lookUpEditWalutaOkres.Properties.DisplayMember = "Skrot";

                this.lookUpEditWalutaRok.Properties.NullText = $"[{this.t("wybierz walutę")}]";
                this.lookUpEditWalutaRok.Properties.Columns.Clear();
                this.lookUpEditWalutaRok.Properties.Columns.Add(new LookUpColumnInfo("Skrot", this.t("Waluta")));
                this.lookUpEditWalutaRok.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", this.t("Nazwa")));
                this.lookUpEditWalutaRok.Properties.Columns.Add(new LookUpColumnInfo("Symbol", this.t("Symbol")));
                this.lookUpEditWalutaRok.Properties.DisplayMember = "Skrot";

                // Typed amounts in both bulk editors are limited to the length set in the program
                // settings. The per-period editors built in the year handler use the same limit.
                this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
                this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

                this.dateEditRokSzacowanePrzychody.EditValueChanged += new System.EventHandler(this.dateEditRokSzacowanePrzychody_EditValueChanged);
            }
        }

        /// <summary>
        /// base.OnLoad runs first. InitializeComponent is then called only when the analysis field
        /// shows it has not run, so the designer controls are never built twice.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres == null)
            {
                this.InitializeComponent();
            }

            this.ustawKontrolki();
        }

        /// <summary>
        /// Makes the left column as wide as labelControl2, then widens both currency lookups by how
        /// much wider the abbreviations get in the new font. Example: if the joined abbreviations
        /// measure 30 px in the default font and 36 px in the new one, both lookups get a maximum
        /// width of 50 + 6 = 56. It requires SzacowanePrzychody and its Waluty.
        /// </summary>
        protected override void onFontChanged(Font font)
        {
            base.onFontChanged(font);

            // tableLayoutPanelLewy is null until InitializeComponent has run, so font changes that
            // arrive earlier are ignored.
            if (this.tableLayoutPanelLewy != null)
            {
                this.tableLayoutPanelLewy.Width = this.labelControl2.Width;

                var szerokoscPozostawionejPrzestrzeni = 50;
                // The abbreviations are joined with line breaks, so the measured width follows the
                // widest single abbreviation rather than their total.
                var walutySkrotyComplied = string.Join(Environment.NewLine, this.SzacowanePrzychody.Waluty.Select(s => s.Skrot));

                var szerokoscTekstuZWalutamiPrzed = TextRenderer.MeasureText(this.CreateGraphics(), walutySkrotyComplied, UstawieniaProgramu.DomyslnaCzcionka).Width;
                var szerokoscTekstuZWalutamiNowa = TextRenderer.MeasureText(this.CreateGraphics(), walutySkrotyComplied, font).Width;

                this.lookUpEditWalutaOkres.MaximumSize = new Size(szerokoscPozostawionejPrzestrzeni + (szerokoscTekstuZWalutamiNowa - szerokoscTekstuZWalutamiPrzed), 0);
                this.lookUpEditWalutaOkres.Width = this.lookUpEditWalutaOkres.MaximumSize.Width;

                this.lookUpEditWalutaRok.MaximumSize = this.lookUpEditWalutaOkres.MaximumSize;
                this.lookUpEditWalutaRok.Width = this.lookUpEditWalutaOkres.Width;
            }
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Resets the currency lookups to the current currency list and then rebuilds the year's
        /// panels. It does nothing if the designer controls have not been built yet.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            if (this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres == null)
            {
                return;
            }

            // The selection is cleared before DataSource is replaced, so no value from the old
            // list stays selected against the new one.
            this.lookUpEditWalutaOkres.EditValue = null;
            this.lookUpEditWalutaRok.EditValue = null;

            this.lookUpEditWalutaOkres.Properties.DataSource = this.SzacowanePrzychody.Waluty;
            this.lookUpEditWalutaRok.Properties.DataSource = this.SzacowanePrzychody.Waluty;

            // The user's default currency is chosen when one is set. Otherwise the first currency
            // in the list is used. If the stored id matches no currency, FirstOrDefault returns
            // null and the lookup shows its NullText.
            this.lookUpEditWalutaOkres.EditValue = this.SzacowanePrzychody.Uzytkownik?.UstawieniaProgramu?.IdWaluta is null ? this.SzacowanePrzychody.Waluty.FirstOrDefault() : this.SzacowanePrzychody.Waluty.FirstOrDefault(f => f.IdWaluta == this.SzacowanePrzychody.Uzytkownik.UstawieniaProgramu.IdWaluta);
            this.lookUpEditWalutaRok.EditValue = this.SzacowanePrzychody.Uzytkownik?.UstawieniaProgramu?.IdWaluta is null ? this.SzacowanePrzychody.Waluty.FirstOrDefault() : this.SzacowanePrzychody.Waluty.FirstOrDefault(f => f.IdWaluta == this.SzacowanePrzychody.Uzytkownik.UstawieniaProgramu.IdWaluta);
            // With exactly one currency there is nothing to choose, so both lookups become
            // read-only and hidden. The bulk buttons still use that single preselected currency.
            this.lookUpEditWalutaOkres.Properties.ReadOnly = this.SzacowanePrzychody.Waluty.Count == 1;
            this.lookUpEditWalutaRok.Properties.ReadOnly = this.SzacowanePrzychody.Waluty.Count == 1;

            this.lookUpEditWalutaOkres.Visible = !(this.SzacowanePrzychody.Waluty.Count == 1);
            this.lookUpEditWalutaRok.Visible = !(this.SzacowanePrzychody.Waluty.Count == 1);

            this.ActiveControl = this.dateEditRokSzacowanePrzychody;

            // Calling the handler directly rebuilds the panels even when the year value is
            // unchanged. In that case EditValueChanged would not fire.
            this.dateEditRokSzacowanePrzychody_EditValueChanged(this.dateEditRokSzacowanePrzychody, null);
        }

        /// <summary>
        /// Rebuilds every period panel for the selected year. Rows are grouped by period name plus
        /// start date and ordered by start date. Within a period, one editor is built per row,
        /// sorted by currency abbreviation. The method then evens out the panel widths and
        /// refreshes the progress bars.
        /// </summary>
        private void dateEditRokSzacowanePrzychody_EditValueChanged(object sender, EventArgs e)
        {
            // A null SzacowanePrzychody and a null result are both turned into an empty list. In
            // either case the method only clears the old panels and the bulk inputs.
            var szacowanePrzychodyWBiezacymRoku = this.SzacowanePrzychody?.PobierzSzacowanePrzychodyWRoku(this.dateEditRokSzacowanePrzychody.DateTime.Year);

            if (szacowanePrzychodyWBiezacymRoku is null)
            {
                szacowanePrzychodyWBiezacymRoku = new List<vSzacowanyPrzychod>();
            }

            // The old panels and editors are disposed, and the rows their Tags pointed to are dropped.
            var stareKontrolki = this.flowLayoutPanelSzacowanePrzychody.Controls.Cast<Control>().ToList();
            // The children are copied to a list before Clear, so they can still be reached and
            // disposed once they are detached.
            this.flowLayoutPanelSzacowanePrzychody.Controls.Clear();
            foreach (var staraKontrolka in stareKontrolki)
            {
                zwolnijKontrolkeZCzcionkami(staraKontrolka);
            }

            // Both bulk amount editors are emptied on every year change, so an amount typed for
            // one year is not applied to another by mistake.
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.EditValue = null;
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.EditValue = null;

            // One counter is shared by period panels, editors and progress bars to keep their
            // names unique. Example: a first period with two currency rows gives panel 1, editors
            // _1 and _2, a progress bar named 3, and the next panel becomes 4.
            int i = 1;
            var szerokoscMax = 0;

            var grupyOkresowRozliczeniowychDlaRoku = szacowanePrzychodyWBiezacymRoku.GroupBy(g => new { g.OkresRozliczeniowyNazwa, g.OkresRozliczeniowyDataPoczatkowa }).OrderBy(o => o.Key.OkresRozliczeniowyDataPoczatkowa);

            foreach (var grupa in grupyOkresowRozliczeniowychDlaRoku)
            {
                // Nesting is period panel, then container, then panelStrony, then one panel per
                // currency row, then the editor. pobierzKontrolkiDoSzacowanychPrzychodow and the
                // bar refresh walk exactly this depth.
                var szacowanePrzychodyDlaOkresuRozliczeniowego = new PanelControl() { Height = 120 + grupa.Count() * 20, Width = 200, Name = $"szacowanePrzychodyParentPanelControl{i}", AutoSize = true };
                var kontenerDlaElementow = new PanelControl() { Dock = DockStyle.Top, BorderStyle = BorderStyles.NoBorder, AutoSize = true };
                szacowanePrzychodyDlaOkresuRozliczeniowego.Controls.Add(kontenerDlaElementow);
                var panelStrony = new PanelControl() { Dock = DockStyle.Top, BorderStyle = BorderStyles.NoBorder, Padding = new Padding(10, 0, 10, 10), AutoSize = true };
                kontenerDlaElementow.Controls.Add(panelStrony);


                Skin skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                // Zero amounts use the active skin's window colours. Positive amounts are drawn in
                // black on light green, both when built and after every edit.
                Color foreColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.WindowText);
                Color backColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.Window);

                foreach (var szacowanyPrzychod in grupa.OrderBy(w => w.WalutaSkrot))
                {
                    var panelControl = new PanelControl() { Dock = DockStyle.Top, BorderStyle = BorderStyles.NoBorder, Padding = new Padding(10, 0, 10, 5), AutoSize = true };
                    panelStrony.Controls.Add(panelControl);

                    // Tag holds the row that edits are written back to. The name carries the
                    // currency id and counter, and the bulk setter matches on it.
                    var textEditKwotaSzacowanegoPrzychodu = new ButtonEdit()
                    {
                        Dock = DockStyle.Top,
                        Tag = szacowanyPrzychod,
                        EditValue = szacowanyPrzychod.SzacowanaKwotaPrzychodu,
                        Name = $"szacowanePrzychodyKwotaTextEdit_{szacowanyPrzychod.IdWaluta}_{i}",
                        BackColor = szacowanyPrzychod.SzacowanaKwotaPrzychodu > 0 ? Color.FromArgb(204, 255, 204) : backColor,
                        ForeColor = szacowanyPrzychod.SzacowanaKwotaPrzychodu > 0 ? Color.Black : foreColor
                    };

                    // The editor's first button moves to the left and shows a delete glyph.
                    // Clicking it sets the value to 0, which the change handler saves like any
                    // typed value.
                    textEditKwotaSzacowanegoPrzychodu.Properties.Buttons[0].IsLeft = true;
                    textEditKwotaSzacowanegoPrzychodu.Properties.Buttons[0].Image = Properties.Resources.delete_10x10;
                    textEditKwotaSzacowanegoPrzychodu.Properties.Buttons[0].Kind = ButtonPredefines.Glyph;
                    textEditKwotaSzacowanegoPrzychodu.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
                    textEditKwotaSzacowanegoPrzychodu.Properties.Mask.MaskType = MaskType.Numeric;
                    textEditKwotaSzacowanegoPrzychodu.Properties.Mask.EditMask = "f2";
                    // In buffered mode the change handler runs only after a 3000 ms pause in
                    // typing, not on every keystroke. Pressing Return calls DoValidate to commit
                    // the typed text.
                    textEditKwotaSzacowanegoPrzychodu.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
                    textEditKwotaSzacowanegoPrzychodu.Properties.EditValueChangedDelay = 3000;
                    textEditKwotaSzacowanegoPrzychodu.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    textEditKwotaSzacowanegoPrzychodu.CustomDisplayText += (sen, ev) => textEditKwotaSzacowanegoPrzychoduNaOkres_CustomDisplayText(sen, ev);
                    // Empty text counts as 0. A value of zero or more is saved only when it
                    // differs from the row's amount, and the bars are then rescaled. A negative
                    // value is reset to 0, which raises this handler again and takes the first
                    // branch.
                    textEditKwotaSzacowanegoPrzychodu.EditValueChanged += (sen, ev) =>
                        {
                            DevExpress.XtraEditors.TextEdit textEdit = (sen as DevExpress.XtraEditors.TextEdit);
                            var wartoscKwotySzacowanegoPrzychodu = textEdit.EditValue is null ? 0 : (decimal)(textEdit.EditValue.ToString().ToDouble());
                            if (wartoscKwotySzacowanegoPrzychodu >= 0)
                            {
                                var przychodZKontrolki = (sen as DevExpress.XtraEditors.TextEdit).Tag as vSzacowanyPrzychod;
                                if (przychodZKontrolki != null && wartoscKwotySzacowanegoPrzychodu != przychodZKontrolki.SzacowanaKwotaPrzychodu)
                                {
                                    przychodZKontrolki.SzacowanaKwotaPrzychodu = wartoscKwotySzacowanegoPrzychodu;
                                    this.SzacowanePrzychody?.ZapiszSzacowanyPrzychod(przychodZKontrolki);
                                    this.odswiezPaskiZWielkosciaSzacowanychPrzychodow();
                                }

                                // The captured szacowanyPrzychod is the same object as the Tag, so
                                // after the assignment above the colours reflect the new amount.
                                textEdit.BackColor = szacowanyPrzychod.SzacowanaKwotaPrzychodu > 0 ? Color.FromArgb(204, 255, 204) : backColor;
                                textEdit.ForeColor = szacowanyPrzychod.SzacowanaKwotaPrzychodu > 0 ? Color.Black : foreColor;
                            }
                            else
                            {
                                textEdit.EditValue = 0;
                                textEdit.BackColor = Color.White;
                            }
                        };
                    textEditKwotaSzacowanegoPrzychodu.ButtonClick += (sen, ev) => (sen as DevExpress.XtraEditors.TextEdit).EditValue = 0;
                    textEditKwotaSzacowanegoPrzychodu.KeyDown += (sen, ev) =>
                        {
                            if (ev.KeyCode == Keys.Return)
                            {
                                (sen as DevExpress.XtraEditors.TextEdit).DoValidate();
                            }
                        };
                    // A zero is cleared when the editor gets focus, so the user types over an
                    // empty box. Leaving it empty later parses as 0 again and saves nothing.
                    textEditKwotaSzacowanegoPrzychodu.Enter += (sen, ev) =>
                        {
                            if ((sen as DevExpress.XtraEditors.TextEdit).EditValue != null && (sen as DevExpress.XtraEditors.TextEdit).EditValue.ToString().ToDouble() == 0)
                            {
                                ((DevExpress.XtraEditors.TextEdit)sen).EditValue = null;
                            }
                        };

                    panelControl.Controls.Add(textEditKwotaSzacowanegoPrzychodu);

                    i++;
                }

                // The description and header are docked at the top after the editor panel has been
                // added. Docking works in reverse order of adding, so the header ends up at the
                // top, then the description, then the editors.
                var dodatkowyOpis = new LabelControl();
                dodatkowyOpis.Text = this.t("szacowana wielkość przychodów w tym okresie");
                dodatkowyOpis.Dock = DockStyle.Top;
                dodatkowyOpis.Padding = new Padding(10, 10, 10, 2);
                dodatkowyOpis.AutoSizeMode = LabelAutoSizeMode.Vertical;
                // The label gets a font of its own, which zwolnijKontrolkeZCzcionkami disposes
                // when the panels are rebuilt.
                dodatkowyOpis.Font = new Font(this.Font, FontStyle.Regular);
                dodatkowyOpis.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                dodatkowyOpis.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                kontenerDlaElementow.Controls.Add(dodatkowyOpis);

                var naglowekOkresu = new LabelControl();
                // The markup draws the period name three steps larger and in bold. This only works
                // because AllowHtmlString is enabled below.
                naglowekOkresu.Text = $"<size=+3><b>{grupa.Key.OkresRozliczeniowyNazwa}</b><size>";
                naglowekOkresu.Dock = DockStyle.Top;
                naglowekOkresu.Padding = new Padding(10, 20, 10, 10);
                naglowekOkresu.AutoSizeMode = LabelAutoSizeMode.Vertical;
                naglowekOkresu.Font = new Font(this.Font, FontStyle.Regular);
                naglowekOkresu.AllowHtmlString = true;
                naglowekOkresu.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                kontenerDlaElementow.Controls.Add(naglowekOkresu);

                // szerokoscMax tracks the widest header including its 10 px left and right
                // padding. Example: a header measuring 80 px gives 100, and every panel narrower
                // than 120 is later given a minimum width of 120.
                if (naglowekOkresu.CalcBestSize().Width + naglowekOkresu.Padding.Left + naglowekOkresu.Padding.Right > szerokoscMax)
                {
                    szerokoscMax = naglowekOkresu.CalcBestSize().Width + naglowekOkresu.Padding.Left + naglowekOkresu.Padding.Right;
                }

                // A progress bar is added only when all rows of the period share one currency.
                // Periods with several currencies have no bar, and the bar refresh skips them.
                if (grupa.Select(s => s.IdWaluta).Distinct().Count() == 1)
                {
                    var progressBarPokazujacyWspolczynnikStosunkowyPrzychodow = new ProgressBarControl();
                    progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Dock = DockStyle.Right;
                    progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Width = 10;
                    progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Name = $"szacowanePrzychodyProgressBarControl{i}";
                    progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Properties.ProgressKind = ProgressKind.Vertical;
                    szacowanePrzychodyDlaOkresuRozliczeniowego.Controls.Add(progressBarPokazujacyWspolczynnikStosunkowyPrzychodow);
                }

                szacowanePrzychodyDlaOkresuRozliczeniowego.MinimumSize = new Size(kontenerDlaElementow.Size.Width, 0);

                this.flowLayoutPanelSzacowanePrzychody.Controls.Add(szacowanePrzychodyDlaOkresuRozliczeniowego);

                i++;
            }

            // Second pass: widens every period panel to the widest header plus 20, so all period
            // columns in the flow panel line up at the same width.
            foreach (Control szacowanePrzychodyDlaOkresuRozliczeniowego in this.flowLayoutPanelSzacowanePrzychody.Controls)
            {
                if (szacowanePrzychodyDlaOkresuRozliczeniowego is PanelControl && (szacowanePrzychodyDlaOkresuRozliczeniowego as PanelControl).Width < szerokoscMax + 20)
                {
                    (szacowanePrzychodyDlaOkresuRozliczeniowego as PanelControl).MinimumSize = new Size(szerokoscMax + 20, (szacowanePrzychodyDlaOkresuRozliczeniowego as PanelControl).MinimumSize.Height);
                }
            }

            this.odswiezPaskiZWielkosciaSzacowanychPrzychodow();

            // The analysis view is refreshed only while its tab is visible. Otherwise the
            // tab-change handler refreshes it when the tab is opened.
            if (this.xtraTabControlSzacowanePrzychody.SelectedTabPage == this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres)
            {
                this.OnOdswiezPrzychodyNaOkres?.Invoke(this, new AnalizaDanychEventArgs(this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres));
            }
        }

        /// <summary>
        /// Disposes a period panel with all its children, and the fonts created for its labels.
        /// </summary>
        private static void zwolnijKontrolkeZCzcionkami(Control kontrolka)
        {
            // The font is read before Dispose. Only labels are handled because only the labels
            // built here were given their own Font.
            var czcionka = kontrolka is LabelControl ? kontrolka.Font : null;

            // The children are copied first because disposing a child removes it from its parent's
            // Controls while the loop is running.
            foreach (Control dziecko in kontrolka.Controls.Cast<Control>().ToList())
            {
                zwolnijKontrolkeZCzcionkami(dziecko);
            }

            kontrolka.Dispose();
            czcionka?.Dispose();
        }

        /// <summary>
        /// Opening the analysis tab raises the refresh event, so the view is filled when it is
        /// first shown.
        /// </summary>
        private void xtraTabControlSzacowanePrzychody_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.xtraTabControlSzacowanePrzychody.SelectedTabPage == this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres)
            {
                this.OnOdswiezPrzychodyNaOkres?.Invoke(this, new AnalizaDanychEventArgs(this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres));
            }
        }

        /// <summary>
        /// Shows a per-period amount in the currency format of its row's currency. A currency id
        /// not in Waluty, or no row at all, falls back to a grouped number with up to eleven
        /// decimals. A null value is shown as 0.
        /// </summary>
        private void textEditKwotaSzacowanegoPrzychoduNaOkres_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (sender != null && sender is DevExpress.XtraEditors.TextEdit && (sender as DevExpress.XtraEditors.TextEdit).Tag != null)
            {
                var szacowanyPrzychod = (sender as DevExpress.XtraEditors.TextEdit).Tag as vSzacowanyPrzychod;

                if (this.SzacowanePrzychody.Waluty != null && szacowanyPrzychod != null)
                {
                    var waluta = this.SzacowanePrzychody.Waluty.FirstOrDefault(f => f.IdWaluta == szacowanyPrzychod.IdWaluta);

                    if (waluta != null)
                    {
                        // The currency's CultureInfo decides the symbol, separators and decimal
                        // places that the C format produces.
                        e.DisplayText = String.Format(waluta.CultureInfo, "{0:C}", e.Value ?? 0m);
                    }
                    else
                    {
                        e.DisplayText = String.Format("{0:#,##0.###########}", e.Value ?? 0m);
                    }
                }
                else
                {
                    e.DisplayText = String.Format("{0:#,##0.###########}", e.Value ?? 0m);
                }
            }
            else
            {
                e.DisplayText = null;
            }
        }

        /// <summary>
        /// Scales each period's bar against the year's total for that currency. Amounts are
        /// multiplied by 10 and rounded, because bar positions are integers. Example: 100, 200 and
        /// 300 in one currency give a maximum of 6000, and the 200 period's bar is set to 2000, one
        /// third full.
        /// </summary>
        private void odswiezPaskiZWielkosciaSzacowanychPrzychodow()
        {
            // Rows are fetched again rather than read from the editors, so the totals include the
            // value just saved by the change handler.
            var szacowanePrzychodyWBiezacymRoku = this.SzacowanePrzychody?.PobierzSzacowanePrzychodyWRoku(this.dateEditRokSzacowanePrzychody.DateTime.Year) ?? new List<vSzacowanyPrzychod>();

            var maksymalneWartosciDlaSzacowanychPrzychodow = szacowanePrzychodyWBiezacymRoku
                .GroupBy(w => w.IdWaluta)
                .ToDictionary(k => k.Key, v => (int)(Math.Round(v.Sum(w => w.SzacowanaKwotaPrzychodu) * 10.0m)));

            foreach (Control kontrolkaStron in this.flowLayoutPanelSzacowanePrzychody.Controls)
            {
                // Only the run-time period panels are searched, recognised by the name prefix
                // given in the year handler.
                if (kontrolkaStron is PanelControl && (kontrolkaStron as PanelControl).Name.Contains("szacowanePrzychodyParentPanelControl"))
                {
                    var wszystkieKontrolkiWStroniePrzychodow = new List<Control>();

                    foreach (Control kontrolkaKontenera in (kontrolkaStron as PanelControl).Controls)
                    {
                        if (kontrolkaKontenera is PanelControl)
                        {
                            foreach (Control kontrolkaPanelStrony in (kontrolkaKontenera as PanelControl).Controls)
                            {
                                if (kontrolkaPanelStrony is PanelControl)
                                {
                                    foreach (Control kontrolkaPanelKontrolki in (kontrolkaPanelStrony as PanelControl).Controls)
                                    {
                                        if (kontrolkaPanelKontrolki is PanelControl)
                                        {
                                            foreach (Control kontrolka in (kontrolkaPanelKontrolki as PanelControl).Controls)
                                            {
                                                wszystkieKontrolkiWStroniePrzychodow.Add(kontrolka);
                                            }
                                        }
                                        else
                                        {
                                            wszystkieKontrolkiWStroniePrzychodow.Add(kontrolkaPanelKontrolki);
                                        }
                                    }
                                }
                                else
                                {
                                    wszystkieKontrolkiWStroniePrzychodow.Add(kontrolkaPanelStrony);
                                }
                            }
                        }
                        else
                        {
                            wszystkieKontrolkiWStroniePrzychodow.Add(kontrolkaKontenera);
                        }
                    }

                    // Per period, the first progress bar and the first amount editor found in the
                    // flattened list are paired.
                    var progressBarPokazujacyWspolczynnikStosunkowyPrzychodow = wszystkieKontrolkiWStroniePrzychodow.FirstOrDefault(c => c is ProgressBarControl && (c as ProgressBarControl).Name.Contains("szacowanePrzychodyProgressBarControl")) as ProgressBarControl;
                    var textEditKwotaSzacowanegoPrzychodu = wszystkieKontrolkiWStroniePrzychodow.FirstOrDefault(c => c is TextEdit && (c as TextEdit).Name.Contains("szacowanePrzychodyKwotaTextEdit")) as TextEdit;


                    if (progressBarPokazujacyWspolczynnikStosunkowyPrzychodow != null && textEditKwotaSzacowanegoPrzychodu != null && textEditKwotaSzacowanegoPrzychodu.Tag != null && textEditKwotaSzacowanegoPrzychodu.Tag is vSzacowanyPrzychod)
                    {
                        var szacowanyPrzychod = textEditKwotaSzacowanegoPrzychodu.Tag as vSzacowanyPrzychod;

                        var wartoscMaksymalna = maksymalneWartosciDlaSzacowanychPrzychodow.ContainsKey(szacowanyPrzychod.IdWaluta) ? maksymalneWartosciDlaSzacowanychPrzychodow[szacowanyPrzychod.IdWaluta] : 0;
                        // Position is zeroed before Maximum changes, so an old position never sits
                        // above a new, smaller maximum.
                        progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Position = 0;
                        // When the year total is zero the maximum falls back to 100, so all bars
                        // show empty instead of using a zero maximum.
                        progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Properties.Maximum = wartoscMaksymalna > 0 ? wartoscMaksymalna : 100;

                        // The bar's position comes from the editor's current text, while the
                        // maximum comes from the saved rows.
                        var wartoscKwotySzacowanegoPrzychodu = textEditKwotaSzacowanegoPrzychodu.EditValue is null ? 0 : (decimal)textEditKwotaSzacowanegoPrzychodu.EditValue.ToString().ToDouble();
                        progressBarPokazujacyWspolczynnikStosunkowyPrzychodow.Position = (int)(Math.Round(wartoscKwotySzacowanegoPrzychodu * 10.0m));
                    }
                }
            }
        }

        /// <summary>
        /// A positive amount is written into every editor of the given currency. Each of those
        /// changes goes through the buffered change handler, which saves it. Zero or less asks for
        /// confirmation, deletes the currency's estimates for the selected year and rebuilds the
        /// panels.
        /// </summary>
        private void ustawKwoteSzacowanegoPrzychoduOkresom(decimal kwota, int idWaluta)
        {
            if (kwota > 0)
            {
                // The name prefix alone would also match, for example, currency 12 when asked for
                // currency 1. The Tag check narrows the result to exactly the requested currency.
                var szacowanePrzychodyDlaOkresuRozliczeniowego = this.pobierzKontrolkiDoSzacowanychPrzychodow().Where(c => c is TextEdit && (c as TextEdit).Name.Contains($"szacowanePrzychodyKwotaTextEdit_{idWaluta}") && (c as TextEdit).Tag != null && (c as TextEdit).Tag is vSzacowanyPrzychod && ((c as TextEdit).Tag as vSzacowanyPrzychod).IdWaluta == idWaluta);

                foreach (TextEdit textEdit in szacowanePrzychodyDlaOkresuRozliczeniowego)
                {
                    textEdit.EditValue = kwota;
                }
            }
            else if (kwota <= 0)
            {
                if (XtraMessageBox.Show($"{this.t("Ustawienie wartości równej zero spowoduje usunięcie kwot szacowanych przychodów.")}\n\n{this.t("Czy chcesz kontynuować ?")}", this.t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.SzacowanePrzychody.UsunSzacowanePrzychody(idWaluta, this.dateEditRokSzacowanePrzychody.DateTime.Year);
                    // Called with a null sender. The handler does not use the sender, and this
                    // redraws the panels after the rows are deleted.
                    this.dateEditRokSzacowanePrzychody_EditValueChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Flattens every run-time period panel down to the editors inside the per-currency panels.
        /// Controls that are not panels, such as labels and progress bars, are added at the level
        /// where they are found.
        /// </summary>
        private List<Control> pobierzKontrolkiDoSzacowanychPrzychodow()
        {
            var wszystkieKontrolkiDoSzacowanychPrzychodow = new List<Control>();

            foreach (Control kontrolkaStrony in this.flowLayoutPanelSzacowanePrzychody.Controls)
            {
                if (kontrolkaStrony is PanelControl && (kontrolkaStrony as PanelControl).Name.Contains("szacowanePrzychodyParentPanelControl"))
                {
                    foreach (Control kontrolkaKontenera in (kontrolkaStrony as PanelControl).Controls)
                    {
                        if (kontrolkaKontenera is PanelControl)
                        {
                            foreach (Control kontrolkaPanelStrony in (kontrolkaKontenera as PanelControl).Controls)
                            {
                                if (kontrolkaPanelStrony is PanelControl)
                                {
                                    foreach (Control kontrolkaPanelKontrolki in (kontrolkaPanelStrony as PanelControl).Controls)
                                    {
                                        if (kontrolkaPanelKontrolki is PanelControl)
                                        {
                                            foreach (Control kontrolka in (kontrolkaPanelKontrolki as PanelControl).Controls)
                                            {
                                                wszystkieKontrolkiDoSzacowanychPrzychodow.Add(kontrolka);
                                            }
                                        }
                                        else
                                        {
                                            wszystkieKontrolkiDoSzacowanychPrzychodow.Add(kontrolkaPanelKontrolki);
                                        }
                                    }
                                }
                                else
                                {
                                    wszystkieKontrolkiDoSzacowanychPrzychodow.Add(kontrolkaPanelStrony);
                                }
                            }
                        }
                        else
                        {
                            wszystkieKontrolkiDoSzacowanychPrzychodow.Add(kontrolkaKontenera);
                        }
                    }
                }
            }

            return wszystkieKontrolkiDoSzacowanychPrzychodow;
        }

        /// <summary>
        /// Sends the per-period amount to every period for the chosen currency. Without a selected
        /// currency it only shows an error.
        /// </summary>
        private void simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu_Click(object sender, EventArgs e)
        {
            var waluta = this.lookUpEditWalutaOkres.EditValue as Waluta;

            if (waluta != null)
            {
                this.ustawKwoteSzacowanegoPrzychoduOkresom(this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Value, waluta.IdWaluta);
            }
            else
            {
                XtraMessageBox.Show(this.t("Wybierz walutę !!!"), this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits the yearly amount evenly across the periods on screen, rounded to two decimals
        /// with the default round-half-to-even. Example: 1000 over 12 periods sets 83.33 in each,
        /// 999.96 in total. With no period panels nothing happens.
        /// </summary>
        private void simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku_Click(object sender, EventArgs e)
        {
            var waluta = this.lookUpEditWalutaRok.EditValue as Waluta;

            if (waluta != null)
            {
                // The period count is taken from the flow panel's children, that is, one run-time
                // panel per displayed period.
                var ileMaOkresow = this.flowLayoutPanelSzacowanePrzychody.Controls.Count;

                if (ileMaOkresow > 0)
                {
                    this.ustawKwoteSzacowanegoPrzychoduOkresom(Math.Round((this.calcEditKwotaSzacowanegoPrzychoduNaRok.Value / ileMaOkresow), 2), waluta.IdWaluta);
                }
            }
            else
            {
                XtraMessageBox.Show(this.t("Wybierz walutę !!!"), this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks that the selected year has rows for the user's person group. It then gathers the
        /// related data and leaves the deletion to subscribers of OnUsunSzacowanePrzychodyWRoku. An
        /// empty year only shows an error.
        /// </summary>
        private void simpleButtonUsunWszystkieSzacowanePrzychodyWRoku_Click(object sender, EventArgs e)
        {
            var wszystkieSzacowanePrzychodyDlaGrupyOsobWRoku = this.SzacowanePrzychody?.PobierzWszystkieSzacowanePrzychodyDlaGrupyOsobWRoku(this.SzacowanePrzychody.Uzytkownik.IdGrupaOsob, this.dateEditRokSzacowanePrzychody.DateTime.Year) ?? new List<vSzacowanyPrzychod>();

            if (wszystkieSzacowanePrzychodyDlaGrupyOsobWRoku.Count > 0)
            {
                var danePowiazaneZSzacowanymPrzychodem = this.SzacowanePrzychody.ZwrocDanePowiazaneZSzacowanymPrzychodem(this.dateEditRokSzacowanePrzychody.DateTime.Year);
                this.OnUsunSzacowanePrzychodyWRoku?.Invoke(this, new UsunKwotySzacowanychPrzychodowWRokuEventArgs(wszystkieSzacowanePrzychodyDlaGrupyOsobWRoku, danePowiazaneZSzacowanymPrzychodem, this.dateEditRokSzacowanePrzychody.DateTime.Year));
            }
            else
            {
                XtraMessageBox.Show($"{this.t("Brak ustawionych kwot szacowanych przychodów dla wybranego roku")} !", this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called back with the arguments from the delete event. It deletes exactly the rows listed
        /// there and rebuilds the panels for the selected year.
        /// </summary>
        internal void UsunKwotySzacowanychPrzychodowWRoku(object sender, UsunKwotySzacowanychPrzychodowWRokuEventArgs e)
        {
            this.SzacowanePrzychody?.UsunSzacowanePrzychody(e.SzacowanePrzychodyWRoku);
            this.dateEditRokSzacowanePrzychody_EditValueChanged(sender, null);
        }

        /// <summary>
        /// Refreshing both bulk editors reruns their display-text handlers, so their text shows the
        /// newly chosen currency format.
        /// </summary>
        private void lookUpEditWalutaOkres_EditValueChanged(object sender, EventArgs e)
        {
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Refresh();
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Refresh();
        }

        /// <summary>
        /// Formats the per-period bulk amount with the currency chosen in the period lookup. Any
        /// other value, or no currency, falls back to plain grouping. A null value shows 0, which
        /// matches the ParseEditValue handler's turning zero into null.
        /// </summary>
        private void calcEditKwotaSzacowanegoPrzychoduNaOkres_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null && sender != null && sender is CalcEdit)
            {
                if (this.lookUpEditWalutaOkres.EditValue != null)
                {
                    var waluta = this.lookUpEditWalutaOkres.EditValue as Waluta;

                    if (waluta != null)
                    {
                        e.DisplayText = String.Format(waluta.CultureInfo, "{0:C}", e.Value);
                    }
                    else
                    {
                        e.DisplayText = String.Format("{0:#,##0.###########}", e.Value);
                    }
                }
                else
                {
                    e.DisplayText = String.Format("{0:#,##0.###########}", e.Value);
                }
            }
            else
            {
                e.DisplayText = "0";
            }
        }

        /// <summary>
        /// Same formatting as the per-period version, but it reads the yearly currency lookup
        /// instead.
        /// </summary>
        private void calcEditKwotaSzacowanegoPrzychoduNaRok_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null && sender != null && sender is CalcEdit)
            {
                if (this.lookUpEditWalutaRok.EditValue != null)
                {
                    var waluta = this.lookUpEditWalutaRok.EditValue as Waluta;

                    if (waluta != null)
                    {
                        e.DisplayText = String.Format(waluta.CultureInfo, "{0:C}", e.Value);
                    }
                    else
                    {
                        e.DisplayText = String.Format("{0:#,##0.###########}", e.Value);
                    }
                }
                else
                {
                    e.DisplayText = String.Format("{0:#,##0.###########}", e.Value);
                }
            }
            else
            {
                e.DisplayText = "0";
            }
        }

        /// <summary>
        /// Shared by both bulk editors. Return closes the calculator and is swallowed. Typing an
        /// arithmetic operator opens the calculator and forwards the matching key, so the operation
        /// starts there from the current value.
        /// </summary>
        private void calcEditKwotaSzacowanegoPrzychoduNaOkres_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                (sender as CalcEdit).ClosePopup();
                e.Handled = true;
            }
            else if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
            {
                (sender as CalcEdit).ShowPopup();

                if (e.KeyChar == '+')
                {
                    (sender as CalcEdit).SendKey(new KeyEventArgs(Keys.Add));
                }

                if (e.KeyChar == '-')
                {
                    (sender as CalcEdit).SendKey(new KeyEventArgs(Keys.Subtract));
                }

                if (e.KeyChar == '/')
                {
                    (sender as CalcEdit).SendKey(new KeyEventArgs(Keys.Divide));
                }

                if (e.KeyChar == '*')
                {
                    (sender as CalcEdit).SendKey(new KeyEventArgs(Keys.Multiply));
                }
            }
        }

        /// <summary>
        /// Puts the tooltip delay back to 5000 ms and hides any open hint when focus leaves a bulk
        /// editor.
        /// </summary>
        private void calcEditKwotaSzacowanegoPrzychoduNaOkres_Leave(object sender, EventArgs e)
        {
            this.toolTipController.AutoPopDelay = 5000;
            this.toolTipController.HideHint();
        }

        /// <summary>
        /// The very long delay keeps the tooltip shown while a bulk editor has focus. A zero is
        /// cleared so the user types over an empty box.
        /// </summary>
        private void calcEditKwotaSzacowanegoPrzychoduNaOkres_Enter(object sender, EventArgs e)
        {
            this.toolTipController.AutoPopDelay = 100000000;

            if ((sender as CalcEdit).Value == 0)
            {
                ((DevExpress.XtraEditors.CalcEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Shared by both bulk editors. Null, text that does not parse as a decimal, and zero are
        /// all stored as null. This is why the display handlers show 0 for an empty value.
        /// </summary>
        private void calcEditKwotaSzacowanegoPrzychoduNaOkres_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out decimal editValue) || e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the year menu each time it opens, listing each distinct year with estimates for
        /// the person group, newest first. Picking a year sets the date to 1 January of that year,
        /// which rebuilds the panels. With no rows the popup is cancelled and an error is shown.
        /// </summary>
        private void popupMenuLataZSzacowanymiPrzychodami_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var wszystkieSzacowanePrzychodyDlaGrupyOsob = this.SzacowanePrzychody?.PobierzWszystkieSzacowanePrzychodyDlaGrupyOsob(this.SzacowanePrzychody.Uzytkownik.IdGrupaOsob) ?? new List<vSzacowanyPrzychod>();

            if (wszystkieSzacowanePrzychodyDlaGrupyOsob.Count > 0)
            {
                var menu = sender as PopupMenu;

                if (menu != null)
                {
                    menu.ItemLinks.Clear();

                    wszystkieSzacowanePrzychodyDlaGrupyOsob
                        .Select(s => s.RokSzacowanegoPrzychodu)
                        .Distinct()
                        .OrderByDescending(o => o)
                        .ToList()
                        .ForEach(rok =>
                        {
                            // The year is kept in Tag, so the shared click handler can read it
                            // back from ev.Item instead of relying on a captured loop variable.
                            var barra = new BarButtonItem(this.barManager, rok.ToString()) { Tag = rok };

                            barra.ItemClick += (sen, ev) =>
                                {
                                    this.dateEditRokSzacowanePrzychody.EditValue = new DateTime((int)ev.Item.Tag, 1, 1);
                                };

                            menu.ItemLinks.Add(barra);
                        });
                }
            }
            else
            {
                e.Cancel = true;
                XtraMessageBox.Show($"{this.t("Brak ustawionych kwot szacowanych przychodów")} !", this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the selected year's rows for the user's person group and hands them to
        /// subscribers of OnPrzepiszKwotySzacowanychPrzychodowNaInnyRok. An empty year only shows
        /// an error.
        /// </summary>
        private void simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok_Click(object sender, EventArgs e)
        {
            var wszystkieSzacowanePrzychodyDlaGrupyOsobWRoku = this.SzacowanePrzychody?.PobierzWszystkieSzacowanePrzychodyDlaGrupyOsobWRoku(this.SzacowanePrzychody.Uzytkownik.IdGrupaOsob, this.dateEditRokSzacowanePrzychody.DateTime.Year) ?? new List<vSzacowanyPrzychod>();

            if (wszystkieSzacowanePrzychodyDlaGrupyOsobWRoku.Count > 0)
            {
                this.OnPrzepiszKwotySzacowanychPrzychodowNaInnyRok?.Invoke(this, new PrzepiszKwotySzacowanychPrzychodowNaInnyRokEventArgs(wszystkieSzacowanePrzychodyDlaGrupyOsobWRoku, this.dateEditRokSzacowanePrzychody.DateTime.Year));
            }
            else
            {
                XtraMessageBox.Show($"{this.t("Brak ustawionych kwot szacowanych przychodów dla wybranego roku")} !", this.t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButtonZmienUstawieniaOkresow_Click(object sender, EventArgs e)
        {
            this.OnBtnZmienUstawieniaOkresow_Click?.Invoke(sender, e);
        }

        /// <summary>
        /// Button 0 is SpinLeft and button 1 is SpinRight, following the order in which
        /// InitializeComponent adds them. Each moves the date by one year. The range checks stop
        /// AddYears from going past DateTime.MinValue or MaxValue, where it would throw.
        /// </summary>
        private void dateEditRokSzacowanePrzychody_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dataEdit = sender as DateEdit;

            if (dataEdit != null)
            {
                if (e.Button?.Index == 0 && dataEdit.DateTime >= DateTime.MinValue.AddYears(1))
                {
                    dataEdit.EditValue = dataEdit.DateTime.AddYears(-1);
                }
                else if (e.Button?.Index == 1 && dataEdit.DateTime <= DateTime.MaxValue.AddYears(-1))
                {
                    dataEdit.EditValue = dataEdit.DateTime.AddYears(1);
                }
            }
        }

        /// <summary>
        /// A resize of the top label reruns the font-based sizing, so the left column keeps the
        /// label's width.
        /// </summary>
        private void labelControl2_ClientSizeChanged(object sender, EventArgs e)
        {
            this.onFontChanged(this.Font);
        }

        private void lookUpEditWalutaRok_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposing components also releases the popup menu, bar manager and tooltip controller,
        /// which were created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The top row holds the year bar across two columns and the
        /// period-settings button in the third column. The bottom row holds the bulk-entry column
        /// and the two-page tab control. The year editor shows and edits only yyyy, its text editor
        /// is disabled, and years are chosen in the calendar's year view or with the spin buttons.
        /// The panelControlKontener and errorProvider it references are not declared in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaSzacowaniePrzychodow));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlSzacowanePrzychody = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.dateEditRokSzacowanePrzychody = new DevExpress.XtraEditors.DateEdit();
            this.dropDownButtonLataZSzacowanymiPrzychodami = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuLataZSzacowanymiPrzychodami = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelLewy = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelOkres = new System.Windows.Forms.TableLayoutPanel();
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres = new DralaVel.Kontrolki.MyCalcEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditWalutaOkres = new DevExpress.XtraEditors.LookUpEdit();
            this.tableLayoutPanelRok = new System.Windows.Forms.TableLayoutPanel();
            this.calcEditKwotaSzacowanegoPrzychoduNaRok = new DralaVel.Kontrolki.MyCalcEdit();
            this.lookUpEditWalutaRok = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlSzacowanePrzychody = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanelSzacowanePrzychody = new System.Windows.Forms.FlowLayoutPanel();
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres = new DevExpress.XtraTab.XtraTabPage();
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaDanych();
            this.simpleButtonZmienUstawieniaOkresow = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSzacowanePrzychody)).BeginInit();
            this.panelControlSzacowanePrzychody.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokSzacowanePrzychody.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokSzacowanePrzychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLataZSzacowanymiPrzychodami)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.tableLayoutPanelLewy.SuspendLayout();
            this.tableLayoutPanelOkres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaOkres.Properties)).BeginInit();
            this.tableLayoutPanelRok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSzacowanePrzychody)).BeginInit();
            this.xtraTabControlSzacowanePrzychody.SuspendLayout();
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.SuspendLayout();
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.panelControlSzacowanePrzychody);
            this.panelControlKontener.Size = new System.Drawing.Size(642, 398);
            // 
            // panelControlSzacowanePrzychody
            // 
            this.panelControlSzacowanePrzychody.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSzacowanePrzychody.Appearance.Options.UseBackColor = true;
            this.panelControlSzacowanePrzychody.Controls.Add(this.tableLayoutPanel2);
            this.panelControlSzacowanePrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlSzacowanePrzychody.Location = new System.Drawing.Point(0, 0);
            this.panelControlSzacowanePrzychody.Name = "panelControlSzacowanePrzychody";
            this.panelControlSzacowanePrzychody.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panelControlSzacowanePrzychody.Size = new System.Drawing.Size(642, 398);
            this.panelControlSzacowanePrzychody.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanelLewy, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.xtraTabControlSzacowanePrzychody, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.simpleButtonZmienUstawieniaOkresow, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(633, 394);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.AutoSize = true;
            this.tableLayoutPanel16.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel16, 2);
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel14, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.Size = new System.Drawing.Size(477, 45);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.ColumnCount = 4;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.dateEditRokSzacowanePrzychody, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.dropDownButtonLataZSzacowanymiPrzychodami, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku, 3, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(28, 19);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(221, 26);
            this.tableLayoutPanel14.TabIndex = 2;
            // 
            // dateEditRokSzacowanePrzychody
            // 
            this.dateEditRokSzacowanePrzychody.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateEditRokSzacowanePrzychody.EditValue = null;
            this.dateEditRokSzacowanePrzychody.Location = new System.Drawing.Point(0, 3);
            this.dateEditRokSzacowanePrzychody.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.dateEditRokSzacowanePrzychody.Name = "dateEditRokSzacowanePrzychody";
            this.dateEditRokSzacowanePrzychody.Properties.ActionButtonIndex = 2;
            this.dateEditRokSzacowanePrzychody.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditRokSzacowanePrzychody.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditRokSzacowanePrzychody.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinLeft, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinRight),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRokSzacowanePrzychody.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRokSzacowanePrzychody.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRokSzacowanePrzychody.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEditRokSzacowanePrzychody.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEditRokSzacowanePrzychody.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRokSzacowanePrzychody.Properties.EditFormat.FormatString = "yyyy";
            this.dateEditRokSzacowanePrzychody.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRokSzacowanePrzychody.Properties.Mask.EditMask = "yyyy";
            this.dateEditRokSzacowanePrzychody.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditRokSzacowanePrzychody.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.dateEditRokSzacowanePrzychody.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.dateEditRokSzacowanePrzychody.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRokSzacowanePrzychody.Size = new System.Drawing.Size(90, 20);
            this.dateEditRokSzacowanePrzychody.TabIndex = 0;
            this.dateEditRokSzacowanePrzychody.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditRokSzacowanePrzychody_ButtonClick);
            this.dateEditRokSzacowanePrzychody.EditValueChanged += new System.EventHandler(this.dateEditRokSzacowanePrzychody_EditValueChanged);
            // 
            // dropDownButtonLataZSzacowanymiPrzychodami
            // 
            this.dropDownButtonLataZSzacowanymiPrzychodami.AutoSize = true;
            this.dropDownButtonLataZSzacowanymiPrzychodami.Dock = System.Windows.Forms.DockStyle.Left;
            this.dropDownButtonLataZSzacowanymiPrzychodami.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButtonLataZSzacowanymiPrzychodami.DropDownControl = this.popupMenuLataZSzacowanymiPrzychodami;
            this.dropDownButtonLataZSzacowanymiPrzychodami.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButtonLataZSzacowanymiPrzychodami.ImageOptions.Image")));
            this.dropDownButtonLataZSzacowanymiPrzychodami.Location = new System.Drawing.Point(95, 0);
            this.dropDownButtonLataZSzacowanymiPrzychodami.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dropDownButtonLataZSzacowanymiPrzychodami.Name = "dropDownButtonLataZSzacowanymiPrzychodami";
            this.dropDownButtonLataZSzacowanymiPrzychodami.Size = new System.Drawing.Size(24, 26);
            this.dropDownButtonLataZSzacowanymiPrzychodami.TabIndex = 1;
            // 
            // popupMenuLataZSzacowanymiPrzychodami
            // 
            this.popupMenuLataZSzacowanymiPrzychodami.Manager = this.barManager;
            this.popupMenuLataZSzacowanymiPrzychodami.Name = "popupMenuLataZSzacowanymiPrzychodami";
            this.popupMenuLataZSzacowanymiPrzychodami.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuLataZSzacowanymiPrzychodami_BeforePopup);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(642, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 410);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(642, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(642, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
            // 
            // simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok
            // 
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.AutoSize = true;
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.ImageOptions.Image")));
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.Location = new System.Drawing.Point(124, 0);
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.Name = "simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok";
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.Size = new System.Drawing.Size(24, 26);
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.TabIndex = 2;
            this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok.Click += new System.EventHandler(this.simpleButtonPrzepiszSzacowanePrzychodyNaInnyRok_Click);
            // 
            // simpleButtonUsunWszystkieSzacowanePrzychodyWRoku
            // 
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.AutoSize = true;
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.ImageOptions.Image")));
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.Location = new System.Drawing.Point(153, 0);
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.Name = "simpleButtonUsunWszystkieSzacowanePrzychodyWRoku";
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.Size = new System.Drawing.Size(24, 26);
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.TabIndex = 3;
            this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku.Click += new System.EventHandler(this.simpleButtonUsunWszystkieSzacowanePrzychodyWRoku_Click);
            // 
            // labelControl2
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 3, 40, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(206, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Szacowane przychody ustawiane są na rok";
            this.labelControl2.ClientSizeChanged += new System.EventHandler(this.labelControl2_ClientSizeChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 25);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Rok:";
            // 
            // tableLayoutPanelLewy
            // 
            this.tableLayoutPanelLewy.ColumnCount = 1;
            this.tableLayoutPanelLewy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLewy.Controls.Add(this.labelControl8, 0, 2);
            this.tableLayoutPanelLewy.Controls.Add(this.labelControl11, 0, 5);
            this.tableLayoutPanelLewy.Controls.Add(this.labelControl17, 0, 1);
            this.tableLayoutPanelLewy.Controls.Add(this.tableLayoutPanelOkres, 0, 3);
            this.tableLayoutPanelLewy.Controls.Add(this.tableLayoutPanelRok, 0, 7);
            this.tableLayoutPanelLewy.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanelLewy.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanelLewy.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLewy.Name = "tableLayoutPanelLewy";
            this.tableLayoutPanelLewy.RowCount = 9;
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLewy.Size = new System.Drawing.Size(209, 349);
            this.tableLayoutPanelLewy.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.Location = new System.Drawing.Point(3, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(203, 26);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Szacowana kwota przychodów przypadająca na okres rozliczeniowy";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl11.Location = new System.Drawing.Point(3, 164);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(203, 26);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "Szacowana kwota przychodów w skali roku";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl17.Location = new System.Drawing.Point(3, 13);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(203, 52);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Ustaw automatycznie kwotę szacowanych przychodów widocznym obok okresom rozliczeniowym korzystając z poniższych funkcji";
            // 
            // tableLayoutPanelOkres
            // 
            this.tableLayoutPanelOkres.AutoSize = true;
            this.tableLayoutPanelOkres.ColumnCount = 3;
            this.tableLayoutPanelOkres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOkres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOkres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOkres.Controls.Add(this.calcEditKwotaSzacowanegoPrzychoduNaOkres, 0, 0);
            this.tableLayoutPanelOkres.Controls.Add(this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu, 2, 0);
            this.tableLayoutPanelOkres.Controls.Add(this.lookUpEditWalutaOkres, 1, 0);
            this.tableLayoutPanelOkres.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelOkres.Location = new System.Drawing.Point(0, 112);
            this.tableLayoutPanelOkres.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOkres.Name = "tableLayoutPanelOkres";
            this.tableLayoutPanelOkres.RowCount = 1;
            this.tableLayoutPanelOkres.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOkres.Size = new System.Drawing.Size(209, 29);
            this.tableLayoutPanelOkres.TabIndex = 2;
            // 
            // calcEditKwotaSzacowanegoPrzychoduNaOkres
            // 
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Location = new System.Drawing.Point(3, 4);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Name = "calcEditKwotaSzacowanegoPrzychoduNaOkres";
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties.AllowMouseWheel = false;
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties.AllowSecondAction = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties.ShowCloseButton = true;
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Size = new System.Drawing.Size(122, 22);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.TabIndex = 0;
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.ToolTipController = this.toolTipController;
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_ParseEditValue);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_CustomDisplayText);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Enter += new System.EventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_Enter);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_KeyPress);
            this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Leave += new System.EventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_Leave);
            // 
            // simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu
            // 
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.AutoSize = true;
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.ImageOptions.Image")));
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.Location = new System.Drawing.Point(182, 3);
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.Name = "simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu";
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.Size = new System.Drawing.Size(24, 23);
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.TabIndex = 2;
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu.Click += new System.EventHandler(this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaOkresu_Click);
            // 
            // lookUpEditWalutaOkres
            // 
            this.lookUpEditWalutaOkres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWalutaOkres.Location = new System.Drawing.Point(128, 5);
            this.lookUpEditWalutaOkres.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.lookUpEditWalutaOkres.MaximumSize = new System.Drawing.Size(48, 0);
            this.lookUpEditWalutaOkres.Name = "lookUpEditWalutaOkres";
            this.lookUpEditWalutaOkres.Properties.Appearance.Options.UseTextOptions = true;
            this.lookUpEditWalutaOkres.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEditWalutaOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWalutaOkres.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWalutaOkres.Size = new System.Drawing.Size(48, 20);
            this.lookUpEditWalutaOkres.TabIndex = 1;
            this.lookUpEditWalutaOkres.EditValueChanged += new System.EventHandler(this.lookUpEditWalutaOkres_EditValueChanged);
            // 
            // tableLayoutPanelRok
            // 
            this.tableLayoutPanelRok.AutoSize = true;
            this.tableLayoutPanelRok.ColumnCount = 3;
            this.tableLayoutPanelRok.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRok.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRok.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRok.Controls.Add(this.calcEditKwotaSzacowanegoPrzychoduNaRok, 0, 0);
            this.tableLayoutPanelRok.Controls.Add(this.lookUpEditWalutaRok, 1, 0);
            this.tableLayoutPanelRok.Controls.Add(this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku, 2, 0);
            this.tableLayoutPanelRok.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelRok.Location = new System.Drawing.Point(0, 193);
            this.tableLayoutPanelRok.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRok.Name = "tableLayoutPanelRok";
            this.tableLayoutPanelRok.RowCount = 1;
            this.tableLayoutPanelRok.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRok.Size = new System.Drawing.Size(209, 29);
            this.tableLayoutPanelRok.TabIndex = 5;
            // 
            // calcEditKwotaSzacowanegoPrzychoduNaRok
            // 
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Location = new System.Drawing.Point(3, 4);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Name = "calcEditKwotaSzacowanegoPrzychoduNaRok";
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties.AllowMouseWheel = false;
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties.AllowSecondAction = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties.ShowCloseButton = true;
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Size = new System.Drawing.Size(122, 22);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.TabIndex = 0;
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.ToolTipController = this.toolTipController;
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_ParseEditValue);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaRok_CustomDisplayText);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Enter += new System.EventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_Enter);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_KeyPress);
            this.calcEditKwotaSzacowanegoPrzychoduNaRok.Leave += new System.EventHandler(this.calcEditKwotaSzacowanegoPrzychoduNaOkres_Leave);
            // 
            // lookUpEditWalutaRok
            // 
            this.lookUpEditWalutaRok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWalutaRok.Location = new System.Drawing.Point(128, 5);
            this.lookUpEditWalutaRok.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.lookUpEditWalutaRok.MaximumSize = new System.Drawing.Size(48, 0);
            this.lookUpEditWalutaRok.Name = "lookUpEditWalutaRok";
            this.lookUpEditWalutaRok.Properties.Appearance.Options.UseTextOptions = true;
            this.lookUpEditWalutaRok.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEditWalutaRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWalutaRok.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWalutaRok.Size = new System.Drawing.Size(48, 20);
            this.lookUpEditWalutaRok.TabIndex = 1;
            this.lookUpEditWalutaRok.EditValueChanged += new System.EventHandler(this.lookUpEditWalutaRok_EditValueChanged);
            // 
            // simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku
            // 
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.AutoSize = true;
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.ImageOptions.Image")));
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.Location = new System.Drawing.Point(182, 3);
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.Name = "simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku";
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.Size = new System.Drawing.Size(24, 23);
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.TabIndex = 2;
            this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku.Click += new System.EventHandler(this.simpleButtonUstawKwoteSzacowanegoPrzychoduDlaRoku_Click);
            // 
            // xtraTabControlSzacowanePrzychody
            // 
            this.xtraTabControlSzacowanePrzychody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel2.SetColumnSpan(this.xtraTabControlSzacowanePrzychody, 2);
            this.xtraTabControlSzacowanePrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlSzacowanePrzychody.Location = new System.Drawing.Point(209, 45);
            this.xtraTabControlSzacowanePrzychody.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlSzacowanePrzychody.Name = "xtraTabControlSzacowanePrzychody";
            this.xtraTabControlSzacowanePrzychody.SelectedTabPage = this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe;
            this.xtraTabControlSzacowanePrzychody.Size = new System.Drawing.Size(424, 349);
            this.xtraTabControlSzacowanePrzychody.TabIndex = 2;
            this.xtraTabControlSzacowanePrzychody.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe,
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres});
            this.xtraTabControlSzacowanePrzychody.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlSzacowanePrzychody_SelectedPageChanged);
            // 
            // xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe
            // 
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.Controls.Add(this.flowLayoutPanelSzacowanePrzychody);
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.Name = "xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe";
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.Size = new System.Drawing.Size(418, 321);
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.Text = "Okresy rozliczeniowe";
            // 
            // flowLayoutPanelSzacowanePrzychody
            // 
            this.flowLayoutPanelSzacowanePrzychody.AutoScroll = true;
            this.flowLayoutPanelSzacowanePrzychody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelSzacowanePrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelSzacowanePrzychody.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelSzacowanePrzychody.Margin = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.flowLayoutPanelSzacowanePrzychody.Name = "flowLayoutPanelSzacowanePrzychody";
            this.flowLayoutPanelSzacowanePrzychody.Size = new System.Drawing.Size(418, 321);
            this.flowLayoutPanelSzacowanePrzychody.TabIndex = 2;
            // 
            // xtraTabPageSzacowanePrzychodyPrzychodyNaOkres
            // 
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.Controls.Add(this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres);
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.Name = "xtraTabPageSzacowanePrzychodyPrzychodyNaOkres";
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.Size = new System.Drawing.Size(204, 251);
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.Text = "Przychody na okres rozliczeniowy";
            // 
            // analizaDanychSzacowanePrzychodyPrzychodyNaOkres
            // 
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres.Location = new System.Drawing.Point(0, 0);
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres.Name = "analizaDanychSzacowanePrzychodyPrzychodyNaOkres";
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres.Size = new System.Drawing.Size(204, 251);
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres.TabIndex = 0;
            this.analizaDanychSzacowanePrzychodyPrzychodyNaOkres.Waluta = null;
            // 
            // simpleButtonZmienUstawieniaOkresow
            // 
            this.simpleButtonZmienUstawieniaOkresow.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonZmienUstawieniaOkresow.Appearance.Options.UseTextOptions = true;
            this.simpleButtonZmienUstawieniaOkresow.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonZmienUstawieniaOkresow.AutoSize = true;
            this.simpleButtonZmienUstawieniaOkresow.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonZmienUstawieniaOkresow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZmienUstawieniaOkresow.ImageOptions.Image")));
            this.simpleButtonZmienUstawieniaOkresow.Location = new System.Drawing.Point(480, 3);
            this.simpleButtonZmienUstawieniaOkresow.Name = "simpleButtonZmienUstawieniaOkresow";
            this.simpleButtonZmienUstawieniaOkresow.Padding = new System.Windows.Forms.Padding(3);
            this.simpleButtonZmienUstawieniaOkresow.Size = new System.Drawing.Size(150, 38);
            this.simpleButtonZmienUstawieniaOkresow.TabIndex = 4;
            this.simpleButtonZmienUstawieniaOkresow.Text = "Zmień ustawienia<br>okresów rozliczeniowych";
            this.simpleButtonZmienUstawieniaOkresow.Click += new System.EventHandler(this.simpleButtonZmienUstawieniaOkresow_Click);
            // 
            // ZakladkaSzacowaniePrzychodow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZakladkaSzacowaniePrzychodow";
            this.Size = new System.Drawing.Size(642, 410);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControlKontener, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSzacowanePrzychody)).EndInit();
            this.panelControlSzacowanePrzychody.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokSzacowanePrzychody.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokSzacowanePrzychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLataZSzacowanymiPrzychodami)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.tableLayoutPanelLewy.ResumeLayout(false);
            this.tableLayoutPanelLewy.PerformLayout();
            this.tableLayoutPanelOkres.ResumeLayout(false);
            this.tableLayoutPanelOkres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaSzacowanegoPrzychoduNaOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaOkres.Properties)).EndInit();
            this.tableLayoutPanelRok.ResumeLayout(false);
            this.tableLayoutPanelRok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaSzacowanegoPrzychoduNaRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSzacowanePrzychody)).EndInit();
            this.xtraTabControlSzacowanePrzychody.ResumeLayout(false);
            this.xtraTabPageSzacowanePrzychodyOkresyRozliczeniowe.ResumeLayout(false);
            this.xtraTabPageSzacowanePrzychodyPrzychodyNaOkres.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
