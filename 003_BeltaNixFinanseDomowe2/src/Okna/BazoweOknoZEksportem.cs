/*
 * Base window that adds an export menu to a content group: a derived window overrides
 * zwrocKontrolkeDoEksportu to supply the component to export. Before the menu opens,
 * popupMenuExsport_BeforePopup enables the items only when that component is one of six supported
 * control types. Each item's click handler passes a command string to export, which wraps the
 * control in a PrintableComponentLink. For file formats it asks for a file name starting on the
 * desktop, writes the file and opens it; for the other two commands it shows the preview or print
 * dialog. OnLoad and the caption-draw handler place the export button inside the group header and
 * grow the header so the button fits.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class BazoweOknoZEksportem : BazoweOknoOK
    {
        public BazoweOknoZEksportem()
        {
            // Must run first, because InitializeComponent creates the bar items that the following
            // lines relabel; before it they are null.
            InitializeComponent();

            // Only these three captions go through t; the format captions such as XLSX and PDF
            // keep their designer text.
            exportDrukujBarButtonItem.Caption = t("Drukuj");
            exportPodgladWydrukuBarButtonItem.Caption = t("Podgląd wydruku");
            exportDropDownButton.Text = t("Eksport");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // Right-aligns the button with a 10 px margin. With the designer sizes, 453 - 70 - 10
            // = 373, and the Top|Right anchor keeps that gap when the window is resized.
            exportDropDownButton.Left = group_Zawartosc.Width - exportDropDownButton.Width - 10;
            // Clears the "_" placeholder set in the designer, so derived windows start with an
            // empty status.
            statusLabelControl.Text = string.Empty;
        }

        /// <summary>
        /// Every derived window must override this. Both the menu's BeforePopup handler and export
        /// call it, so without an override the base throws as soon as the menu opens. Returning
        /// null disables all items, and export then does nothing.
        /// </summary>
        protected virtual Component zwrocKontrolkeDoEksportu()
        {
            throw new NotImplementedException("Zaimplementuj mnie w oknie dziedziczącym");
        }

        /// <summary>
        /// rozszerzenie is one of the eight command strings passed by the click handlers. Any other
        /// value reaches the default case and throws.
        /// </summary>
        private void export(string rozszerzenie)
        {
            Component kontrolka = zwrocKontrolkeDoEksportu();

            if (kontrolka != null)
            {
                // Both objects are disposed after every call, so each export builds its document
                // from scratch and keeps nothing between clicks.
                using (PrintingSystem printingSystem = new PrintingSystem())
                {
                    using (PrintableComponentLink link = new PrintableComponentLink(printingSystem))
                    {
                        // The form's own look and feel is the fallback. Each branch below replaces
                        // it with the exported control's, and the preview dialog later uses that
                        // value.
                        UserLookAndFeel userLookAndFeel = LookAndFeel;

                        if (kontrolka is GridView)
                        {
                            // A GridView is not given to the link directly; the GridControl that
                            // hosts it is printed instead.
                            link.Component = (kontrolka as GridView).GridControl;
                            userLookAndFeel = (kontrolka as GridView).GridControl.LookAndFeel;
                        }
                        else if (kontrolka is GridControl)
                        {
                            link.Component = (kontrolka as GridControl);
                            userLookAndFeel = (kontrolka as GridControl).LookAndFeel;
                        }
                        else if (kontrolka is TreeList)
                        {
                            link.Component = (kontrolka as TreeList);
                            userLookAndFeel = (kontrolka as TreeList).LookAndFeel;
                        }
                        else if (kontrolka is SchedulerControl)
                        {
                            link.Component = (kontrolka as SchedulerControl);
                            userLookAndFeel = (kontrolka as SchedulerControl).LookAndFeel;
                        }
                        else if (kontrolka is PivotGridControl)
                        {
                            link.Component = (kontrolka as PivotGridControl);
                            userLookAndFeel = (kontrolka as PivotGridControl).LookAndFeel;
                        }
                        else if (kontrolka is ChartControl)
                        {
                            link.Component = (kontrolka as ChartControl);
                            userLookAndFeel = (kontrolka as ChartControl).LookAndFeel;
                        }

                        string nazwaPliku;
                        // The save dialog opens in the current user's desktop folder.
                        string pulpit = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        switch (rozszerzenie)
                        {
                            case "xlsx":
                                // The document is built before the save dialog appears, so it is
                                // created even when the user then cancels.
                                link.CreateDocument();
                                XlsxExportOptions xlsxExportOptions = new XlsxExportOptions
                                {
                                    TextExportMode = TextExportMode.Text, ExportMode = XlsxExportMode.SingleFile
                                };
                                nazwaPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(null, ".xlsx", new[] {".xlsx"}, pulpit);
                                // A null or empty name means the dialog was cancelled, so nothing
                                // is written and no program is started.
                                if (!string.IsNullOrEmpty(nazwaPliku))
                                {
                                    link.PrintingSystem.ExportToXlsx(nazwaPliku, xlsxExportOptions);
                                    // After writing, the file is opened in the program associated
                                    // with its extension.
                                    Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
                                }
                                break;
                            case "pdf":
                                link.CreateDocument();
                                PdfExportOptions pdfExportOptions = new PdfExportOptions {ImageQuality = PdfJpegImageQuality.Highest};
                                nazwaPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(null, ".pdf", new[] {".pdf"}, pulpit);
                                if (!string.IsNullOrEmpty(nazwaPliku))
                                {
                                    link.PrintingSystem.ExportToPdf(nazwaPliku, pdfExportOptions);
                                    Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
                                }
                                break;
                            case "html":
                                link.CreateDocument();
                                HtmlExportOptions htmlExportOptions = new HtmlExportOptions {ExportMode = HtmlExportMode.SingleFile};
                                nazwaPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(null, ".html", new[] {".html"}, pulpit);
                                if (!string.IsNullOrEmpty(nazwaPliku))
                                {
                                    link.PrintingSystem.ExportToHtml(nazwaPliku, htmlExportOptions);
                                    Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
                                }
                                break;
                            case "rtf":
                                link.CreateDocument();
                                RtfExportOptions rtfExportOptions = new RtfExportOptions {ExportMode = RtfExportMode.SingleFile};
                                nazwaPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(null, ".rtf", new[] {".rtf"}, pulpit);
                                if (!string.IsNullOrEmpty(nazwaPliku))
                                {
                                    link.PrintingSystem.ExportToRtf(nazwaPliku, rtfExportOptions);
                                    Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
                                }
                                break;
                            case "csv":
                                link.CreateDocument();
                                // Semicolon-separated, in the system's default encoding, with raw
                                // values instead of display text.
                                CsvExportOptions csvExportOptions = new CsvExportOptions {Separator = ";", Encoding = Encoding.Default, TextExportMode = TextExportMode.Value};
                                nazwaPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(null, ".csv", new[] {".csv"}, pulpit);
                                if (!string.IsNullOrEmpty(nazwaPliku))
                                {
                                    link.PrintingSystem.ExportToCsv(nazwaPliku, csvExportOptions);
                                    Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
                                }
                                break;
                            case "mht":
                                link.CreateDocument();
                                MhtExportOptions mhtExportOptions = new MhtExportOptions {ExportMode = HtmlExportMode.SingleFile};
                                nazwaPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(null, ".mht", new[] {".mht"}, pulpit);
                                if (!string.IsNullOrEmpty(nazwaPliku))
                                {
                                    link.PrintingSystem.ExportToMht(nazwaPliku, mhtExportOptions);
                                    Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
                                }
                                break;
                            case "podglad":
                                // Passing the control's look and feel lets the preview window
                                // match the exported control's skin.
                                link.ShowRibbonPreviewDialog(userLookAndFeel);
                                break;
                            case "drukuj":
                                link.PrintDlg();
                                break;
                            default:
                                // Not reachable from the menu, because every handler passes one of
                                // the listed strings; only a new caller with another string lands
                                // here.
                                throw new Exception("Nieznana komenda w metodzie export");
                        }
                    }
                }
            }
        }

        private void exportXLSXBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("xlsx");
        }

        private void exportPDFBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("pdf");
        }

        private void exportHTMLBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("html");
        }

        private void exportRTFBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("rtf");
        }

        private void exportCSVBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("csv");
        }

        private void exportMHTBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("mht");
        }

        private void exportPodgladWydrukuBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("podglad");
        }

        private void exportDrukujBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            export("drukuj");
        }

        private void popupMenuExsport_BeforePopup(object sender, CancelEventArgs e)
        {
            Component kontrolka = zwrocKontrolkeDoEksportu();
            // This type list must stay in step with the branches in export. If a type is added to
            // only one of the two places, the items are either wrongly disabled or export runs
            // with no component set on the link.
            bool dostepne = kontrolka != null &&
                            (kontrolka is GridView || kontrolka is GridControl || kontrolka is TreeList ||
                             kontrolka is SchedulerControl || kontrolka is PivotGridControl ||
                             kontrolka is ChartControl);
            exportXLSXBarButtonItem.Enabled = dostepne;
            exportPDFBarButtonItem.Enabled = dostepne;
            exportHTMLBarButtonItem.Enabled = dostepne;
            exportRTFBarButtonItem.Enabled = dostepne;
            exportCSVBarButtonItem.Enabled = dostepne;
            exportMHTBarButtonItem.Enabled = dostepne;
            exportPodgladWydrukuBarButtonItem.Enabled = dostepne;
            exportDrukujBarButtonItem.Enabled = dostepne;
        }

        private void group_Zawartosc_CustomDrawCaption(object sender, GroupCaptionCustomDrawEventArgs e)
        {
            // The button's top is reset to 7 on every caption draw. That value is used below to
            // compute the header height the button needs.
            exportDropDownButton.Top = 7;

            // Needed height is the top margin twice plus the button height; with the designer
            // height of 28 that gives 7 * 2 + 28 = 42.
            int height = (exportDropDownButton.Top * 2) + (exportDropDownButton.Height);
            if (e.CaptionBounds.Height < height)
            {
                // Half the shortfall goes to the top padding and half to the bottom, plus one.
                // Example: a 30 px caption gives (42 - 30) / 2 + 1 = 7 per side, so 14 px in total
                // for a 12 px shortfall; the +1 covers an odd shortfall rounded down by integer
                // division.
                int nowyCaptionHeight = (int)((height - e.CaptionBounds.Height) / 2) + 1;

                // The padding only grows, and the branch stops running once the caption bounds
                // reach the needed height.
                group_Zawartosc.CaptionImageOptions.Padding = new Padding(group_Zawartosc.CaptionImageOptions.Padding.Left, group_Zawartosc.CaptionImageOptions.Padding.Top + nowyCaptionHeight, group_Zawartosc.CaptionImageOptions.Padding.Right, group_Zawartosc.CaptionImageOptions.Padding.Bottom + nowyCaptionHeight);
                
                // Docking the group to Top and then back to Fill makes the parent lay it out again
                // with the new padding. Under Fill, the group then takes the remaining space, so
                // the extra 10 px height does not persist.
                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = false;
                group_Zawartosc.Height = group_Zawartosc.Height + 10;
                group_Zawartosc.Dock = DockStyle.Fill;
            }
        }
    }
}
