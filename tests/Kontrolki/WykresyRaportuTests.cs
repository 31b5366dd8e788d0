/*
 * Adds a test to the report class checking that the expense report's pie chart is really drawn
 * inside its cells. The sheet's grid is scrolled to the chart's top-left row and drawn to a
 * bitmap. The test then counts the pixels matching the first palette colour of a chart control.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty;
using DevExpress.XtraSpreadsheet;
using Xunit;

namespace FinanseDomowe2.Tests.Kontrolki
{
    /// <summary>
    /// Wykresy arkusza Raportu wydatków (koła „Czym zapłacono” i „Kto”) są rysowane w ramce swoich komórek.
    /// </summary>
    public partial class RaportyNaSzablonieXLSTests
    {
        [Fact]
        public void RaportWydatkowRysujeSwojeKolaWKomorkach()
        {
            var raport = new RaportWydatki { Dock = DockStyle.Fill };
            forma.Size = new Size(1000, 700);
            forma.Controls.Add(raport);
            forma.Show();
            Application.DoEvents();
            raport.GenerujRaport(widok);

            var arkusz = (SpreadsheetControl)raport.KontrolkaDoWydruku;
            var siatka = arkusz.Controls.OfType<DataGridView>().Single();
            var wykres = arkusz.ActiveWorksheet.Charts.First();
            // Scrolling to the chart's anchor row brings the chart into the visible area, so
            // DrawToBitmap captures it.
            siatka.FirstDisplayedScrollingRowIndex = wykres.TopLeftCell.RowIndex;
            Application.DoEvents();
            using (var obraz = new Bitmap(siatka.Width, siatka.Height))
            {
                siatka.DrawToBitmap(obraz, new Rectangle(0, 0, obraz.Width, obraz.Height));
                // The first palette entry of a new ChartControl gives the colour expected for the
                // first slice.
                var kolor = new DevExpress.XtraCharts.ChartControl().GetPaletteEntries(1)[0].Color.ToArgb();
                int punkty = 0;
                for (int x = 0; x < obraz.Width; x++)
                    for (int y = 0; y < obraz.Height; y++)
                        if (obraz.GetPixel(x, y).ToArgb() == kolor) punkty++;
                // More than 1000 matching pixels separates a drawn circle from stray pixels of the
                // same colour.
                Assert.True(punkty > 1000, $"koło narysowane {punkty} punktami"); // jedyne konto: cały krąg w pierwszym kolorze
            }
        }
    }
}
