/*
 * Two chart controls for record-count analysis. IloscRekordowZlecenia draws, on the percentage
 * chart it inherits, how many standing orders are active for expenses, incomes and transfers
 * between savings, with one point per switched-on module, plus a bold title. In ustawBindowania it
 * attaches _ListChanged to the three order lists of the main-window data, and in zwolnijZasoby it
 * detaches the handler again through the stored _dane. _BazowaPodIloscRekordow derives from the
 * date-range analysis base and only adds designer layout settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow
{
    [ToolboxItem(true)]
    public class IloscRekordowZlecenia : _BazaAnalizyProcentowe
    {
        /// <summary>
        /// Designer container, created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public IloscRekordowZlecenia()
        {
            InitializeComponent();
        }
        #endregion

        #region Metody: Overrided
        protected override void odswiezDane(IOknoGlowneView dane)
        {
            // Without data (dane null) every module counts as switched off, so only the title is
            // added.
            bool modulWydatki = dane?.ModulJestZalaczony(ModulWProgramie.ZleceniaStaleWydatkow) == true;
            bool modulPrzychody = dane?.ModulJestZalaczony(ModulWProgramie.ZleceniaStalePrzychodow) == true;
            bool modulPrzelewy = dane?.ModulJestZalaczony(ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami) == true;

            // Modules that are switched off add no point at all, so the first series gets between
            // zero and three points.
            if (modulWydatki)
            {
                string opis = t("Zlecenia stałe wydatków");

                // Only orders flagged Aktywne are counted; a null list gives 0. For example, five
                // expense orders with three active give a point of value 3 in the expense colour.
                chartControlProcent.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(opis, new double[] { (dane?.ZleceniaStaleWydatkow?.Count(c => c.Aktywne)) ?? 0 }) { Color = UstawieniaProgramu.WydatkiKolorWykresu });
            }

            if (modulPrzychody)
            {
                string opis = t("Zlecenia stałe przychodów");

                chartControlProcent.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(opis, new double[] { (dane?.ZleceniaStalePrzychodow?.Count(c => c.Aktywne)) ?? 0 }) { Color = UstawieniaProgramu.PrzychodyKolorWykresu });
            }

            if (modulPrzelewy)
            {
                string opis = t("Zlecenia stałe przelewów");

                chartControlProcent.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(opis, new double[] { (dane?.ZleceniaStalePrzelewow?.Count(c => c.Aktywne)) ?? 0 }) { Color = UstawieniaProgramu.OszczednosciKolorWykresu });
            }

            // The title is added after the points and regardless of which modules are on, so even
            // an empty chart is labelled.
            chartControlProcent.Titles.Add(new DevExpress.XtraCharts.ChartTitle
            {
                Text = $"{t("Ilość zleceń stałych")}",
                Font = new System.Drawing.Font(this.Font, FontStyle.Bold)
            });
        }

        protected override void ustawBindowania(IOknoGlowneView dane)
        {
            // The base class binds first, then the three order lists are hooked in.
            base.ustawBindowania(dane);

            if (dane != null)
            {
                // The same handler serves all three lists, so a change in any of them reaches
                // _ListChanged.
                dane.ZleceniaStaleWydatkow.ListChanged += _ListChanged;
                dane.ZleceniaStalePrzychodow.ListChanged += _ListChanged;
                dane.ZleceniaStalePrzelewow.ListChanged += _ListChanged;
            }
        }

        protected override void zwolnijZasoby()
        {
            if (_dane != null)
            {
                // These removals mirror the three subscriptions in ustawBindowania, so the control
                // stops receiving list changes once released.
                _dane.ZleceniaStaleWydatkow.ListChanged -= _ListChanged;
                _dane.ZleceniaStalePrzychodow.ListChanged -= _ListChanged;
                _dane.ZleceniaStalePrzelewow.ListChanged -= _ListChanged;
            }

            // The base release runs last, the reverse of the order used when binding.
            base.zwolnijZasoby();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }

    /// <summary>
    /// Kontrolka analizująca dane historyczne
    /// </summary>
    [ToolboxItem(true)]
    public class _BazowaPodIloscRekordow : _BazaAnalizyZPrzedzialemDat
    {
        /// <summary>
        /// InitializeComponent in this class never assigns this field, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public _BazowaPodIloscRekordow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _BazowaPodIloscRekordow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.DoubleBuffered = true;
            this.Name = "_BazowaPodIloscRekordow";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
