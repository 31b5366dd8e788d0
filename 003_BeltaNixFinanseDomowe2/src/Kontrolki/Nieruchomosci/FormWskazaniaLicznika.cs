/*
 * Shows a meter-readings chart control inside a resizable OK dialog, working on a fresh copy of a
 * control the caller passes in. The constructor builds that copy and hands it the source's
 * readings and settings; OnLoad then docks it into the content group and sets both captions. The
 * bottom buttons open the chart designer on the copy's chart or a ribbon print preview of it, both
 * using the form's look and feel.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class FormWskazaniaLicznika : BeltaNix.FinanseDomowe2.Okna.BazoweOknoOK
    {
        readonly ucBazowyWykresDlaOdczytowLicznika _kontrolka;

        readonly string _tytul;

        public FormWskazaniaLicznika(ucBazowyWykresDlaOdczytowLicznika kontrolka, string tytul)
        {
            InitializeComponent();
            _tytul = tytul;
            // A WinForms control has only one parent, so docking the passed control here would
            // pull it out of its current container; instead a new object of the same runtime type
            // is made, which needs a public parameterless constructor.
            _kontrolka = Activator.CreateInstance(kontrolka.GetType()) as ucBazowyWykresDlaOdczytowLicznika;
            _kontrolka.OdczytyLicznikow = kontrolka.OdczytyLicznikow;
            _kontrolka.UstawUstawieniaKontrolki(kontrolka.UstawieniaKontrolki);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only a null title falls back to the default text; an empty string is kept and gives
            // a blank caption.
            Text = _tytul??t("Wskazania licznika");
            group_Zawartosc.Text = _tytul ?? t("Wskazania licznika");
            group_Zawartosc.Controls.Add(_kontrolka);
            _kontrolka.Dock = DockStyle.Fill;
        }

        protected override void btn_OK_Click(object sender, EventArgs e)
        {
            base.btn_OK_Click(sender, e);
            Close();
        }

        private void simpleButtonPokazChartDesignera_Click(object sender, EventArgs e)
        {
            var dialogForm = new ChartDesigner(_kontrolka.ChartControl);
            dialogForm.ShowDialog(LookAndFeel);
        }

        private void drukujSimpleButton_Click(object sender, EventArgs e)
        {
            export("podglad");
        }

        /// <summary>
        /// Always returns the chart, so in export only the ChartControl branch can match; a null
        /// chart makes export do nothing.
        /// </summary>
        private Component zwrocAktywnaKontrolke()
        {
            return _kontrolka.ChartControl;
        }

        /// <summary>
        /// "podglad" opens a modal ribbon print preview and "drukuj" the print dialog, after which
        /// the using blocks dispose the link and printing system; any other string throws.
        /// </summary>
        private void export(string rozszerzenie)
        {
            Component aktywnaKontrolka = zwrocAktywnaKontrolke();

            if (aktywnaKontrolka != null)
            {
                using (PrintingSystem ps = new PrintingSystem())
                {
                    using (PrintableComponentLink link = new PrintableComponentLink(ps))
                    {
                        if (aktywnaKontrolka is GridView)
                        {
                            link.Component = ((aktywnaKontrolka as GridView).GridControl as IPrintable);
                        }
                        else if (aktywnaKontrolka is GridControl)
                        {
                            link.Component = (aktywnaKontrolka as GridControl) as IPrintable;
                        }
                        else if (aktywnaKontrolka is ChartControl)
                        {
                            link.Component = (aktywnaKontrolka as ChartControl) as IPrintable;
                        }
                        DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = LookAndFeel;
                        switch (rozszerzenie)
                        {
                            case "podglad": { link.ShowRibbonPreviewDialog(lookAndFeel); break; }
                            case "drukuj": { link.PrintDlg(); break; }
                            default: { throw new Exception("Nieznana komenda w metodzie export"); }
                        }
                    }
                }
            }
        }
    }
}
