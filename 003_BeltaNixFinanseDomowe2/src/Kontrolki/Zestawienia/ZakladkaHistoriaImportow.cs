/*
 * Shows the import history as a grid bound to a BindingList of vHistoriaImportow, with columns for
 * start date, person, end date and a button that opens the imported data. Setting DataSource or
 * grid settings reruns ustawKontrolki, which rebinds the grid, translates captions with t, applies
 * date formats from the current culture and restores the saved layout. Key-down and popup-menu
 * events from the grid view are re-raised as public events for outside handlers. At runtime the
 * components are built in OnLoad; the constructor builds them only in designer mode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    [ToolboxItem(true)]
    public partial class ZakladkaHistoriaImportow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        private Ustawienie ustawienieProgramu;
        private string ustawieniaGrida;

        /// <summary>
        /// Both events start with an empty delegate, so raising them needs no null check even when
        /// nobody subscribed.
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing = delegate { };
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown = delegate { };

        /// <summary>
        /// An invalid focused handle or a null GridView maps to int.MinValue, and any negative
        /// handle gives null, so group rows and an empty grid give no selection; otherwise the
        /// focused row is cast, giving null if it is not a vHistoriaImportow.
        /// </summary>
        public vHistoriaImportow WybranaHistoriaImportow
            => (GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue) < 0 ? null : GridView?.GetFocusedRow() as vHistoriaImportow;

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // The live layout serialized from the grid wins; the last stored string is returned
            // only when serialization yields null.
            get => GridView.SerializujUstawieniaGrida() ?? this.ustawieniaGrida;
            private set
            {
                // Only a changed string reapplies the controls, so passing the same settings again
                // does not reset the grid; two nulls compare equal.
                if (string.Compare(this.ustawieniaGrida, value) != 0)
                {
                    this.ustawieniaGrida = value;
                    this.ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Zwraca kontrolkę dla grida dla danej zakładki.
        /// Służy do wyszukiwania i nie tylko.
        /// </summary>
        public GridControl GridControl => this.historiaImportowGridControl;

        public GridView GridView => this.historiaImportowGridView;

        public Dictionary<string, string> KolumnyGrida => this.wlasciwoscNaglowekKolumny();

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => this.wlasciwoscKolumna();

        private BindingList<vHistoriaImportow> dataSource;

        [Browsable(false)]
        public BindingList<vHistoriaImportow> DataSource
        {
            get => this.dataSource;
            set
            {
                // This is a reference comparison: assigning the same list instance does nothing,
                // and edits inside the list reach the grid through BindingList notifications, not
                // through this setter.
                if (this.dataSource != value)
                {
                    this.dataSource = value;
                    this.ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Handed to the preview window; it stays null until Dane is set, and the window then
        /// receives null.
        /// </summary>
        protected IOknoGlowneView _dane;
        [Browsable(false)]
        public IOknoGlowneView Dane
        {
            set
            {
                this._dane = value;
            }
        }



        public ZakladkaHistoriaImportow()
        {
            // At runtime this returns before InitializeComponent, leaving GridControl null until
            // OnLoad builds it.
            if (!this.JestWTrybieProjektowania) return;
            InitializeComponent();

            this.ustawKontrolki();
        }

        /// <summary>
        /// Ustawia kontrolki na formularzu. Nazwy, style, rozmiary, itd.
        /// </summary>
        private void ustawKontrolki()
        {
            this.TekstNaglowka = t("Historia importów");
            this.PokazPrzyciskZamknij = false;

            // ustawKontrolki can run from the DataSource or settings setters before the components
            // exist; only the header is set then, and the stored list and settings are applied
            // when OnLoad calls this again.
            if (this.GridControl != null)
            {
                this.GridControl.DataSource = this.DataSource;

                
                this.historiaImportowGridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";

                this.gridColumnDataImportu.Caption = t("Data");
                this.gridColumnDataImportu.DisplayFormat.FormatType = FormatType.DateTime;
                // The format joins two culture patterns with a space, e.g. "dd.MM.yyyy" and
                // "HH:mm:ss" give "dd.MM.yyyy HH:mm:ss", so both date and time are shown.
                this.gridColumnDataImportu.DisplayFormat.FormatString = string.Format("{0} {1}",
                    System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                    System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
                this.gridColumnImportKto.Caption = t("Osoba");
                this.gridColumnDataZakonczeniaImportu.Caption = t("Koniec importu");
                this.gridColumnDataZakonczeniaImportu.DisplayFormat.FormatType = FormatType.DateTime;
                this.gridColumnDataZakonczeniaImportu.DisplayFormat.FormatString = string.Format("{0} {1}",
                    System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                    System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
                this.gridColumnImportZaimportowaneDane.Caption = t("Zaimportowane dane");

                // The stored layout string is reapplied on every call, including when only the
                // data source changed.
                this.GridView.DeserializujIUstawUstawieniaGrida(this.ustawieniaGrida);
                this.UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Builds the components here because the constructor skips InitializeComponent at
            // runtime; the null check keeps a designer-built grid from being created twice.
            if (this.GridControl == null) InitializeComponent();
            this.ustawKontrolki();
        }

        #region Właściwości kolumn
        /// <summary>
        /// Zwraca właściwość fieldName kolumny powiązaną z nagłówkiem kolumny gridView
        /// </summary>
        /// <returns>słownik kluczem jest właściowość fieldName</returns>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var wynik = new Dictionary<string, string>();

            if (this.GridView != null)
            {
                foreach (GridColumn column in this.GridView.Columns)
                {
                    // Columns sharing a FieldName overwrite each other, so the last one's caption
                    // is kept.
                    wynik[column.FieldName] = column.Caption;
                }
            }

            return wynik;
        }

        /// <summary>
        /// Zwraca kolumnę o danej właściwości fieldName we wskazanym gridView
        /// </summary>
        /// <returns>słownik kluczem jest właściowość fieldName</returns>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var wynik = new Dictionary<string, GridColumn>();

            if (this.GridView != null)
            {
                foreach (GridColumn column in this.GridView.Columns)
                {
                    wynik[column.FieldName] = column;
                }
            }

            return wynik;
        }

        #endregion

        /// <summary>
        /// Ustawia kontrolki w zależności od wybranych modułów 
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Column widths are refitted each time the tab is set up, then focus moves to the grid
            // so keyboard input goes there.
            this.GridView?.BestFitColumns();
            this.ActiveControl = GridControl;
        }

        /// <summary>
        /// Zwraca tablicę w wyznaczonych wierszy
        /// </summary>
        public int[] WyswietlaneWiersze()
        {
            return this.GridView.PobierzUchwytyWyswietlanychWierszy();
        }


        /// <summary>
        /// Ukrywa kolumnę
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Nazwa właściwości którą powiązana jest kolumna</param>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna;
            // An unknown property name leaves kolumna null and the call does nothing.
            if (!this.wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out kolumna)) kolumna = null;

            if (kolumna != null)
            {
                kolumna.Visible = false;
                // Besides hiding the column, it is removed from the customization form and
                // expression editor, so the user cannot bring it back.
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // The settings setter may run ustawKontrolki before ustawienieProgramu is assigned on
            // the next line.
            this.UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        private void historiaImportowGridView_KeyDown(object sender, KeyEventArgs e)
        {
            this.GridView_OnKeyDown(sender, e);
        }

        private void historiaImportowGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            this.GridView_OnPopupMenuShowing(sender, e);
        }

        private void repositoryItemButtonEditPodgladZaimportowanychDanych_ButtonClick(object sender,
            ButtonPressedEventArgs e)
        {
            if (this.WybranaHistoriaImportow != null)
            {
                // The dialog is modal, owned by the containing form, and disposed by the using
                // block once closed.
                using (var okno = new FormPodgladZaimportowanychDanych(this._dane, this.WybranaHistoriaImportow))
                {
                    okno.ShowDialog(this.FindForm());
                }
            }
        }
    }
}
