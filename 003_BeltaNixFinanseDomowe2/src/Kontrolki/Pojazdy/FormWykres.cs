/*
 * Shows a copy of a chart in a resizable window, lets the user open the chart designer on that
 * copy, and opens a print preview of it. The constructor clones the chart and stores the title.
 * OnLoad then puts the clone into the content group, so the designer and the preview act on the
 * clone rather than on the caller's control. The print button goes through export with the preview
 * command, which builds a printing link around the component returned by zwrocAktywnaKontrolke.
 */
using DevExpress.XtraCharts;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.BLL;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class FormWykres : BazoweOknoOK
    {
        /// <summary>
        /// The form's own clone of the caller's chart. It is set once in the constructor and is the
        /// chart shown, edited and printed here.
        /// </summary>
        private readonly ChartControl _wykres;
        private readonly string _tytul;

        #region Konstruktory
        public FormWykres(ChartControl wykres, string tytul)
        {
            InitializeComponent();
            
            // Cloning leaves the caller's chart in its current parent, because adding a control to
            // group_Zawartosc takes it out of its previous container. Clone returns object, hence
            // the cast.
            _wykres = wykres.Clone() as ChartControl;
            _tytul = tytul;
        }
        #endregion

        #region Metody
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Text = this._tytul;

            group_Zawartosc.Text = _tytul;
            // With the caption hidden, the title shows only in the window's title bar.
            group_Zawartosc.ShowCaption = false;
            group_Zawartosc.Controls.Add(this._wykres);
            _wykres.Dock = DockStyle.Fill;
        }

        protected override void btn_OK_Click(object sender, EventArgs e)
        {
            base.btn_OK_Click(sender, e);

            Close();
        }

        private void simpleButtonPokazChartDesignera_Click(object sender, EventArgs e)
        {
            // The designer edits the clone shown in this window, not the chart passed to the
            // constructor, and it uses this form's look and feel.
            ChartDesigner designer = new ChartDesigner(_wykres);
            designer.ShowDialog(LookAndFeel);
        }

        #endregion

        private void drukujSimpleButton_Click(object sender, EventArgs e)
        {
            export("podglad");
        }

        private Component zwrocAktywnaKontrolke()
        {
            return _wykres;
        }

        private void export(string rozszerzenie)
        {
            // zwrocAktywnaKontrolke returns _wykres, so the ChartControl branch below is the one
            // that sets the link's component.
            Component aktywnaKontrolka = zwrocAktywnaKontrolke();
            if (aktywnaKontrolka != null)
            {
                // The printing system and the link are both disposed when the preview or print
                // call returns.
                using (PrintingSystem printingSystem = new PrintingSystem())
                {
                    using (PrintableComponentLink link = new PrintableComponentLink(printingSystem))
                    {
                        // A GridView is mapped to its GridControl. A component of any other type
                        // leaves link.Component unset.
                        if (aktywnaKontrolka is GridView)
                            link.Component = ((aktywnaKontrolka as GridView).GridControl);
                        else if (aktywnaKontrolka is DevExpress.XtraGrid.GridControl)
                            link.Component = (aktywnaKontrolka as DevExpress.XtraGrid.GridControl);
                        else if (aktywnaKontrolka is ChartControl)
                            link.Component = (aktywnaKontrolka as ChartControl);

                        UserLookAndFeel lookAndFeel = this.LookAndFeel;
                        // "podglad" opens a ribbon print preview and "drukuj" opens the print
                        // dialog. Any other string throws, with a message that names this method.
                        switch (rozszerzenie)
                        {
                            case "podglad":
                                link.ShowRibbonPreviewDialog(lookAndFeel);
						        break;
                                
                            case "drukuj":
                                link.PrintDlg();
						        break;
                            default:
						        throw new Exception("Nieznana komenda w metodzie " + nameof(export));
                        }
                    }
                }
            }
        }
    }
}
