/*
 * Presents records linked to one person and controls which tab pages of the form are shown. Some
 * linked-record lists live directly in grid DataSource properties, while others are only held in
 * auto-properties with no control behind them here. Write-only boolean properties show or hide
 * single tab pages through PageVisible, so a caller can switch off tabs independently of each
 * other. Whether any linked data exists is asked of the presenter on each read, and the attachment
 * choice is kept in a check box rather than in a field.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOsobe : BazoweOknoOKCancel, IOknoUsunOsobeView, IView, INotifyPropertyChanged, DralaVel.FinanseDomowe2.MVP.Views._Wspolne.IUsuniecieDanychZawierajacychZalaczniki
    {
        #region koszyki

        public List<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdUbezpieczenie> UbezpieczeniaPojazdowPowiazaneZOsoba
        {
            // The grid itself is the storage, so there is no backing field. The cast uses as, so
            // the getter returns null when nothing was assigned or when the DataSource holds
            // another type, such as a BindingSource.
            get { return this.ubezpieczeniaGridControl.DataSource as List<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdUbezpieczenie>; }
            // Assigning rebinds the grid to the given list; assigning null leaves the grid with no
            // data source.
            set { this.ubezpieczeniaGridControl.DataSource = value; }
        }

        public List<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdPrzeglad> PrzegladyPojazdowPowiazaneZOsoba
        {
            get { return this.przegladyGridControl.DataSource as List<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdPrzeglad>; }
            set { this.przegladyGridControl.DataSource = value; }
        }

        /// <summary>
        /// Unlike the two grid-backed lists above, this is a plain auto-property, so no grid in
        /// this part of the class displays the value.
        /// </summary>
        public List<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdPlatnosc> PlatnosciPojazdowPowiazaneZOsoba
        { get; set; }
        #endregion

        #region notatka
        public List<DralaVel.FinanseDomowe2.DAL.Encje.vNotatka> NotatkiPowiazaneZOsoba
        {
            get
            {
                return this.gridControlNotatki.DataSource
                    as List<DralaVel.FinanseDomowe2.DAL.Encje.vNotatka>;
            }

            set { this.gridControlNotatki.DataSource = value; }
        }
        #endregion

        /// <summary>
        /// Also plain storage: the value is only kept until something reads it back.
        /// </summary>
        public List<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaImportow> HistoriaImportowPowiazanaZOsoba
        { get; set; }

        public List<DralaVel.FinanseDomowe2.DAL.Encje.vWiadomoscZeStronyWWW> WiadomosciZeStronyWWWPowiazaneZOsoba
        { get; set; }

        public List<DralaVel.FinanseDomowe2.DAL.Encje.vKosz> KoszPowiazanyZOsoba
        { get; set; }
        #region

        /// <summary>
        /// These flags are setter-only, so the view cannot report which tabs are currently visible.
        /// Setting false hides the tab page from the tab strip.
        /// </summary>
        public bool PokazujZakladkeWydatki
        { set { this.wydatkiXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkePrzychody
        { set { this.przychodyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePrzelewyMiedzyOszczednosciami
        { set { this.przelewyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePlanowaneWydatki
        { set { this.planowaneWydatkiXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkePlanowanePrzychody
        { set { this.planowanePrzychodyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeZleceniaStaleWydatkow
        { set { this.zleceniaStaleWydatkowXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeZleceniaStalePrzychodow
        { set { this.zleceniaStalePrzychodowXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeZleceniaStalePrzelewow
        { set { this.zleceniaStalePrzelewowXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeHistoriaZlecenStalych
        { set { this.historiaZlecenStalychXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeLokaty
        { set { this.lokatyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeDnie
        { set { } }

        public bool PokazujZakladkeHistoriaOperacji
        { set { this.historiaOperacjiXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeWydarzenia
        { set { this.wydarzeniaXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeParagony
        { set { this.paragonyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeKorektyOszczednosci
        { set { this.korektyXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeWierzytelnosci
        { set { this.wierzytelnosciXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeWierzytelnosciHistoriaSplat
        { set { this.wierzytelnosciHistoriaSplatXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeAktywa
        { set { this.aktywaXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeNieruchomosci
        { set { this.nieruchomosciXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeNieruchomosciInwentarz
        { set { this.inwentarzXtraTabPage.PageVisible = value; } }

        public bool PokazujZakladkeNieruchomosciOdczytyLicznikow
        { set { this.xtraTabPageOdczytyLicznikow.PageVisible = value; } }

        public bool PokazujZakladkeNieruchomosciRemonty
        { set { this.xtraTabPageNieruchomosciRemonty.PageVisible = value; } }

        public bool PokazujZakladkeNieruchomosciUbezpieczenia
        { set { this.xtraTabPageNieruchomosciUbezpieczenia.PageVisible = value; } }

        public bool PokazujZakladkePojazdy
        { set { this.xtraTabPagePojazdy.PageVisible = value; } }

        public bool PokazujZakladkePojazdyTankowania
        { set { this.xtraTabPagePojazdyTankowania.PageVisible = value; } }

        public bool PokazujZakladkePojazdySerwisy
        { set { this.xtraTabPagePojazdySerwisy.PageVisible = value; } }

        public bool PokazujZakladkePojazdyUbezpieczenia
        { set { this.xtraTabPagePojazdyUbezpieczenia.PageVisible = value; } }

        public bool PokazujZakladkePojazdyPrzeglady
        { set { this.xtraTabPagePojazdyPrzeglady.PageVisible = value; } }

        public bool PokazujZakladkeNotatki
        { set { this.xtraTabPageNotatki.PageVisible = value; } }
        #endregion


        #region IOknoUsunOsobeView
        public void UstawBindowania(DralaVel.FinanseDomowe2.MVP.Models.IModel model)
        { }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check matters: with no subscriber attached, invoking the event directly would
        /// throw a NullReferenceException.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Nothing is cached: every read calls the presenter again, so the result can change
        /// between reads if the underlying data changes.
        /// </summary>
        public bool SaDanePowiazaneZOsoba
        { get { return this.prezenter.SaDanePowiazaneZOsoba(); } }
        #endregion

        #region IUsuniecieDanychZawierajacychZalaczniki
        public bool UsunZalaczniki
        {
            get
            {
                // The value is taken live from the check box, so a read returns whatever the user
                // has ticked at that moment, and the setter changes what the user sees.
                return this.checkEditUsunZalaczniki.Checked;
            }
            set { this.checkEditUsunZalaczniki.Checked = value; }
        }
        #endregion

        /// <summary>
        /// Follows the usual designer dispose pattern. Owned components are released only on an
        /// explicit Dispose, not from a finalizer, and the base form is then disposed in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no designer components, which is why it
            // is tested first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
