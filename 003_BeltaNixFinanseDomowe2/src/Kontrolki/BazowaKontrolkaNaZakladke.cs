/*
 * Base tab-page control that shows a header strip above a content panel. The header holds a label
 * with HTML-formatted, translated text and an optional image, plus a right-docked panel with
 * options and close buttons. The write-only properties store their values in fields and call
 * ustawKontrolki, which pushes them into whichever child controls already exist. Outside design
 * mode the layout is built in OnLoad, so settings made before loading are applied there. The close
 * button raises ZamknijZakladke, and the options button calls an overridable menu hook. Subclasses
 * can also replace the button panel's content or focus a grid row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.BazaDanych._KlasaBazowa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    [ToolboxItem(false)]
    public class BazowaKontrolkaNaZakladke : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Określa stały rozmiar czcionki w nagłówku
        /// </summary>
        public const int ROZMIAR_CZCIONKI_NAGLOWKA = 2;

        /// <summary>
        /// Like the other backing fields, it keeps its value before the child controls exist, and
        /// ustawKontrolki reads it once OnLoad has built the layout.
        /// </summary>
        private bool pokazNaglowek = true;
        /// <summary>
        /// Ustawienie widoczności nagłówka kontrolki
        /// </summary>
        public bool PokazNaglowek
        {
            set
            {
                if (pokazNaglowek != value)
                {
                    pokazNaglowek = value;
                    ustawKontrolki();
                }
            }
        }

        private string tekstNaglowka;
        /// <summary>
        /// Ustawienie tekstu znajdującego się w nagłówku kontrolki
        /// </summary>
        public string TekstNaglowka
        {
            set
            {
                // String.Compare treats two nulls as equal, so assigning null over null causes no
                // refresh.
                if (String.Compare(tekstNaglowka, value) != 0)
                {
                    tekstNaglowka = value;
                    ustawKontrolki();
                }
            }
        }

        private bool pokazPrzyciskZamknij;
        /// <summary>
        /// Ustawienie widoczności przycisku zamykania zakładki w nagłówku kontrolki
        /// </summary>
        public bool PokazPrzyciskZamknij
        {
            set
            {
                if (pokazPrzyciskZamknij != value)
                {
                    pokazPrzyciskZamknij = value;
                    ustawKontrolki();
                }
            }
        }

        private bool pokazPrzyciskOpcjeZakladki;
        /// <summary>
        /// Ustawienie widoczności przycisku opcji zakładki w nagłówku kontrolki
        /// </summary>
        public bool PokazPrzyciskOpcjeZakladki
        {
            set
            {
                if (pokazPrzyciskOpcjeZakladki != value)
                {
                    pokazPrzyciskOpcjeZakladki = value;
                    ustawKontrolki();
                }
            }
        }

        private Image obrazekWNaglowku;
        /// <summary>
        /// Ustawienie obrazka znajdującego się w nagłówku kontrolki
        /// </summary>
        public Image ObrazekWNaglowku
        {
            set
            {
                // Unlike the other setters, this one refreshes even when the same image is
                // assigned again.
                this.obrazekWNaglowku = value;
                ustawKontrolki();
            }
        }

        /// <summary>
        /// Pobranie aktualnego koloru tła w nagłówku kontrolki
        /// </summary>
        public Color KolorTlaNaglowka => naglowekPanelControl?.BackColor ?? Color.Transparent;

        /// <summary>
        /// Pobranie aktualnego koloru tekstu w nagłówku kontrolki
        /// </summary>
        public Color KolorTekstuNaglowka => naglowekPanelControl?.ForeColor ?? Color.Transparent;

        /// <summary>
        /// The base constructor has already run and created errorProvider. The own layout is built
        /// here only in design mode; otherwise OnLoad builds it.
        /// </summary>
        public BazowaKontrolkaNaZakladke()
        {
            if (JestWTrybieProjektowania)
            {
                InitializeComponent();
                ustawKontrolki();
            }
        }

        /// <summary>
        /// Odświeża kontrolki w całej kontrolce
        /// </summary>
        private void ustawKontrolki()
        {
            // Each block checks for null because the setters can call this before
            // InitializeComponent has created the children; such calls only store state.
            if (panelControlZPrzyciskiem != null)
            {
                // The button panel stays visible while either the close or the options button is
                // visible, or while its built-in buttons have been swapped for another control.
                panelControlZPrzyciskiem.Visible = pokazPrzyciskZamknij || pokazPrzyciskOpcjeZakladki
                    || !panelControlZPrzyciskiem.Controls.Contains(tableLayoutPanelZPrzyciskami);
                zamknijZakladkeSimpleButton.Visible = pokazPrzyciskZamknij;
                opcjeZakladkiSimpleButton.Visible = pokazPrzyciskOpcjeZakladki;
            }
            if (naglowekPanelControl != null)
                naglowekPanelControl.Visible = this.pokazNaglowek;
            if (naglowekLabelControl != null)
            {
                // Overwrites the designer's placeholder text and translates the header on every
                // refresh. For example, "Konta" becomes "<size=+2><b>Konta</b></size>" when no
                // translations are loaded.
                naglowekLabelControl.Text = string.Format("<size=+{0}><b>{1}</b></size>", ROZMIAR_CZCIONKI_NAGLOWKA, t(tekstNaglowka));
                naglowekLabelControl.Appearance.Image = this.obrazekWNaglowku;
            }
        }

        /// <summary>
        /// The order matters: build the children if the constructor did not, give onFontChanged
        /// overrides an initial call, then apply the stored header settings.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (naglowekLabelControl == null)
                InitializeComponent();
            onFontChanged(this.Font);
            ustawKontrolki();
        }

        #region Obsługa zamykania zakładki

        public event EventHandler<EventArgs> ZamknijZakladke;

        protected virtual void zamknijZakladkeSimpleButton_Click(object sender, EventArgs e)
        {
            // The sender passed on is the close button, not this control.
            this.ZamknijZakladke?.Invoke(sender, e);
        }

        #endregion

        #region Obsługa panelu z przyciskami

        private void panelControlZPrzyciskiem_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the inner button table's visibility in step with its panel, including when
            // ustawKontrolki or the swap helper shows or hides the panel.
            tableLayoutPanelZPrzyciskami.Visible = panelControlZPrzyciskiem.Visible;
        }

        private void panelControlZPrzyciskiem_BackColorChanged(object sender, EventArgs e)
        {
            tableLayoutPanelZPrzyciskami.BackColor = panelControlZPrzyciskiem.BackColor;
        }

        #endregion

        #region Obsługa opcji zakładki

        private void opcjeZakladkiSimpleButton_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            // Converts the button's bottom-left corner to screen coordinates, so a menu opened at
            // that point appears just below the button.
            pokazMenuOpcjeakladki(sb.PointToScreen(new Point(0, sb.Height)));
        }

        /// <summary>
        /// Empty by default; subclasses override it to show their options menu at the screen point
        /// p.
        /// </summary>
        protected virtual void pokazMenuOpcjeakladki(Point p)
        {

        }

        #endregion

        #region Wirtualne funcje

        public virtual void UstawKontrolkiNaZakladce()
        { }

        /// <summary>
        /// Empty here, but OnLoad calls it once with the current font, and the base class calls it
        /// again on later font changes.
        /// </summary>
        protected override void onFontChanged(Font font)
        {
        }

        #endregion

        #region Funkcje pomocnicze

        /// <summary>
        /// Clears the selection, then scans rows in display order and focuses, scrolls to and
        /// selects only the first row that is a T and matches warunek. With a null view or no
        /// match, the method just clears the selection.
        /// </summary>
        protected void ustawFocusNaWierszuWGridzie<T>(GridView view, Func<T, bool> warunek) where T : Encja
        {
            int wierszeCount = view?.RowCount ?? 0;
            view?.ClearSelection();
            for (int i = 0; i < wierszeCount; i++)
            {
                T encja = view.GetRow(i) as T;
                if (encja != null && warunek(encja))
                {
                    view.MakeRowVisible(i);
                    view.FocusedRowHandle = i;
                    view.SelectRow(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Removes the built-in button table and docks the given control right in its place; a null
        /// control leaves the panel empty. Afterwards ustawKontrolki keeps the panel visible
        /// whatever the button flags are.
        /// </summary>
        protected void podmienZawartoscPanelControlZPrzyciskiem(Control kontrolkaDoPodmiany, int? newHeight = null)
        {
            panelControlZPrzyciskiem.Controls.Clear();
            if (kontrolkaDoPodmiany != null)
            {
                kontrolkaDoPodmiany.Dock = DockStyle.Right;
                panelControlZPrzyciskiem.Controls.Add(kontrolkaDoPodmiany);
            }
            panelControlZPrzyciskiem.Padding = new Padding(0);
            panelControlZPrzyciskiem.Visible = true;
            // When the panel is shorter than newHeight, half the difference is added to the
            // label's top and bottom padding, on top of what it already has. For example, Height
            // 26 and newHeight 40 add 7 to each. Integer division drops the odd pixel, and a null
            // or non-positive newHeight skips the adjustment.
            if (newHeight > 0 && panelControlZPrzyciskiem.Height - panelControlZPrzyciskiem.Padding.Top - panelControlZPrzyciskiem.Padding.Bottom < newHeight)
            {
                int nowePadingHeight = ((newHeight - panelControlZPrzyciskiem.Height - panelControlZPrzyciskiem.Padding.Top - panelControlZPrzyciskiem.Padding.Bottom) ?? 0) / 2;
                naglowekLabelControl.Padding = new Padding(naglowekLabelControl.Padding.Left, naglowekLabelControl.Padding.Top + nowePadingHeight, naglowekLabelControl.Padding.Right, naglowekLabelControl.Padding.Bottom + nowePadingHeight);
            }
        }

        #endregion

        #region Funkcje generyczne

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses the errorProvider created by the base constructor. It docks the header at the top
        /// with the container filling the rest, and both buttons start hidden until ustawKontrolki
        /// applies the flags.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BazowaKontrolkaNaZakladke));
            this.panelControlKontener = new DevExpress.XtraEditors.PanelControl();
            this.naglowekPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.naglowekLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.panelControlZPrzyciskiem = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelZPrzyciskami = new System.Windows.Forms.TableLayoutPanel();
            this.opcjeZakladkiSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.zamknijZakladkeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naglowekPanelControl)).BeginInit();
            this.naglowekPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZPrzyciskiem)).BeginInit();
            this.panelControlZPrzyciskiem.SuspendLayout();
            this.tableLayoutPanelZPrzyciskami.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKontener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlKontener.Location = new System.Drawing.Point(0, 30);
            this.panelControlKontener.Name = "panelControlKontener";
            this.panelControlKontener.Size = new System.Drawing.Size(428, 310);
            this.panelControlKontener.TabIndex = 5;
            // 
            // naglowekPanelControl
            // 
            this.naglowekPanelControl.AutoSize = true;
            this.naglowekPanelControl.Controls.Add(this.naglowekLabelControl);
            this.naglowekPanelControl.Controls.Add(this.panelControlZPrzyciskiem);
            this.naglowekPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.naglowekPanelControl.Location = new System.Drawing.Point(0, 0);
            this.naglowekPanelControl.Name = "naglowekPanelControl";
            this.naglowekPanelControl.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.naglowekPanelControl.Size = new System.Drawing.Size(428, 30);
            this.naglowekPanelControl.TabIndex = 4;
            // 
            // naglowekLabelControl
            // 
            this.naglowekLabelControl.AllowHtmlString = true;
            this.naglowekLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.naglowekLabelControl.Appearance.Options.UseImageAlign = true;
            this.naglowekLabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.naglowekLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.naglowekLabelControl.Location = new System.Drawing.Point(12, 2);
            this.naglowekLabelControl.Name = "naglowekLabelControl";
            this.naglowekLabelControl.Padding = new System.Windows.Forms.Padding(4);
            this.naglowekLabelControl.Size = new System.Drawing.Size(84, 26);
            this.naglowekLabelControl.TabIndex = 3;
            this.naglowekLabelControl.Text = "<size=+3><b>Nagłówek</b></size>";
            // 
            // panelControlZPrzyciskiem
            // 
            this.panelControlZPrzyciskiem.AutoSize = true;
            this.panelControlZPrzyciskiem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlZPrzyciskiem.Controls.Add(this.tableLayoutPanelZPrzyciskami);
            this.panelControlZPrzyciskiem.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlZPrzyciskiem.Location = new System.Drawing.Point(350, 2);
            this.panelControlZPrzyciskiem.Name = "panelControlZPrzyciskiem";
            this.panelControlZPrzyciskiem.Padding = new System.Windows.Forms.Padding(4);
            this.panelControlZPrzyciskiem.Size = new System.Drawing.Size(66, 26);
            this.panelControlZPrzyciskiem.TabIndex = 4;
            this.panelControlZPrzyciskiem.BackColorChanged += new System.EventHandler(this.panelControlZPrzyciskiem_BackColorChanged);
            this.panelControlZPrzyciskiem.VisibleChanged += new System.EventHandler(this.panelControlZPrzyciskiem_VisibleChanged);
            // 
            // tableLayoutPanelZPrzyciskami
            // 
            this.tableLayoutPanelZPrzyciskami.AutoSize = true;
            this.tableLayoutPanelZPrzyciskami.ColumnCount = 2;
            this.tableLayoutPanelZPrzyciskami.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelZPrzyciskami.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelZPrzyciskami.Controls.Add(this.opcjeZakladkiSimpleButton, 0, 0);
            this.tableLayoutPanelZPrzyciskami.Controls.Add(this.zamknijZakladkeSimpleButton, 1, 0);
            this.tableLayoutPanelZPrzyciskami.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanelZPrzyciskami.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanelZPrzyciskami.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelZPrzyciskami.Name = "tableLayoutPanelZPrzyciskami";
            this.tableLayoutPanelZPrzyciskami.RowCount = 1;
            this.tableLayoutPanelZPrzyciskami.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZPrzyciskami.Size = new System.Drawing.Size(58, 18);
            this.tableLayoutPanelZPrzyciskami.TabIndex = 2;
            // 
            // opcjeZakladkiSimpleButton
            // 
            this.opcjeZakladkiSimpleButton.AutoSize = true;
            this.opcjeZakladkiSimpleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.opcjeZakladkiSimpleButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.opcjeZakladkiSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("opcjeZakladkiSimpleButton.ImageOptions.Image")));
            this.opcjeZakladkiSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.opcjeZakladkiSimpleButton.Location = new System.Drawing.Point(0, 0);
            this.opcjeZakladkiSimpleButton.Margin = new System.Windows.Forms.Padding(0);
            this.opcjeZakladkiSimpleButton.Name = "opcjeZakladkiSimpleButton";
            this.opcjeZakladkiSimpleButton.Size = new System.Drawing.Size(24, 18);
            this.opcjeZakladkiSimpleButton.TabIndex = 3;
            this.opcjeZakladkiSimpleButton.Visible = false;
            this.opcjeZakladkiSimpleButton.Click += new System.EventHandler(this.opcjeZakladkiSimpleButton_Click);
            // 
            // zamknijZakladkeSimpleButton
            // 
            this.zamknijZakladkeSimpleButton.AutoSize = true;
            this.zamknijZakladkeSimpleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.zamknijZakladkeSimpleButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.zamknijZakladkeSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("zamknijZakladkeSimpleButton.ImageOptions.Image")));
            this.zamknijZakladkeSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.zamknijZakladkeSimpleButton.Location = new System.Drawing.Point(34, 0);
            this.zamknijZakladkeSimpleButton.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.zamknijZakladkeSimpleButton.Name = "zamknijZakladkeSimpleButton";
            this.zamknijZakladkeSimpleButton.Size = new System.Drawing.Size(24, 18);
            this.zamknijZakladkeSimpleButton.TabIndex = 1;
            this.zamknijZakladkeSimpleButton.Visible = false;
            this.zamknijZakladkeSimpleButton.Click += new System.EventHandler(this.zamknijZakladkeSimpleButton_Click);
            // 
            // BazowaKontrolkaNaZakladke
            // 
            this.Controls.Add(this.panelControlKontener);
            this.Controls.Add(this.naglowekPanelControl);
            this.Name = "BazowaKontrolkaNaZakladke";
            this.Size = new System.Drawing.Size(428, 340);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naglowekPanelControl)).EndInit();
            this.naglowekPanelControl.ResumeLayout(false);
            this.naglowekPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZPrzyciskiem)).EndInit();
            this.panelControlZPrzyciskiem.ResumeLayout(false);
            this.panelControlZPrzyciskiem.PerformLayout();
            this.tableLayoutPanelZPrzyciskami.ResumeLayout(false);
            this.tableLayoutPanelZPrzyciskami.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private PanelControl naglowekPanelControl;
        private LabelControl naglowekLabelControl;
        private PanelControl panelControlZPrzyciskiem;
        private SimpleButton zamknijZakladkeSimpleButton;
        /// <summary>
        /// The only child exposed to subclasses; it fills the area under the header and holds their
        /// content.
        /// </summary>
        protected PanelControl panelControlKontener;
        private TableLayoutPanel tableLayoutPanelZPrzyciskami;
        private SimpleButton opcjeZakladkiSimpleButton;

        #endregion
    }
}
