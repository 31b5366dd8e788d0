using System;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public class RaportPrzychody : _BazaPodRaportyPlatnosci<DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS.DaneNaRaportDlaPrzychodow>
    {
        #region [+] Metody

        public RaportPrzychody()
            : base()
        {
            InitializeComponent();
        }

        protected override void wstawDaneDoArkusza(DevExpress.Spreadsheet.Worksheet worksheet, DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS.DaneNaRaportDlaPrzychodow parametry)
        {
            base.wstawDaneDoArkusza(worksheet, parametry);

            DevExpress.Spreadsheet.CellCollection kom = worksheet.Cells;
            kom.BeginUpdate();

            int nrWiersza;
            string nazwaRegionuKomorki;

            #region [.] Nagłówek .

            nrWiersza = 1;
            nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value = string.Format("{0} ({1}: {2})"
                    , t("Raport dla widocznych przychodów")
                    , t("Waluta")
                    , parametry.Waluta.Skrot
                );

            nrWiersza += 2;
            nazwaRegionuKomorki = string.Format("H{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value = t("Przychody przekazane do analizy");

            nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value = t("Wszystkie przychody");

            nrWiersza = 10;
            nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value = string.Format("{0}/{1}\n{2}"
                    , t("Kategoria")
                    , t("Podkategoria")
                    , t("Tytuł przychodu")
                );

            nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value
                    = t("% kwoty przychodów przekazanych do analizy");

            #endregion .

            #region [.] Przychody wg kategorii .

            foreach (DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS.KategoriaPrzychody przychod
                    in parametry.KategoriaPrzychody.OrderBy(o => o.Nazwa))
            {
                nrWiersza += 1;

                // Wstawiam nowy wiersz.
                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                nazwaRegionuKomorki = string.Format("B{0}:L{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value = przychod.Nazwa;
                kom[nazwaRegionuKomorki].Alignment.WrapText = true;

                nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value = (double)przychod.Suma;
                kom[nazwaRegionuKomorki].NumberFormat
                        = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);

                nazwaRegionuKomorki = string.Format("M{0}:Q{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Formula = string.Format("{0}/H7"
                        , string.Format("M{0}", nrWiersza)
                    );

                kom[nazwaRegionuKomorki].NumberFormat = "0.00%";

                nazwaRegionuKomorki = string.Format("R{0}:Y{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                // Obramowania komórki.
                nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                DevExpress.Spreadsheet.Borders obramowania = worksheet.Range[nazwaRegionuKomorki].Borders;
                obramowania.LeftBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                obramowania.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                obramowania.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                obramowania.InsideVerticalBorders.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                // Podkategorie.
                if (przychod.Count > 0)
                {
                    foreach (DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS.KategoriaPrzychody podPrzychod
                            in przychod.OrderBy(o => o.Nazwa))
                    {
                        nrWiersza += 1;

                        // Wstawiam nowy wiersz.
                        nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                        kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                        nazwaRegionuKomorki = string.Format("B{0}:L{0}", nrWiersza);
                        worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                        nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                        kom[nazwaRegionuKomorki].Value = podPrzychod.Nazwa;
                        kom[nazwaRegionuKomorki].Alignment.WrapText = true;
                        kom[nazwaRegionuKomorki].Alignment.Indent = 2;

                        nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
                        kom[nazwaRegionuKomorki].Value = (double)podPrzychod.Suma;
                        kom[nazwaRegionuKomorki].NumberFormat
                                = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);

                        nazwaRegionuKomorki = string.Format("M{0}:Q{0}", nrWiersza);
                        worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                        nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
                        kom[nazwaRegionuKomorki].Formula = string.Format("{0}/H7"
                                , string.Format("M{0}", nrWiersza)
                            );

                        kom[nazwaRegionuKomorki].NumberFormat = "0.00%";

                        nazwaRegionuKomorki = string.Format("R{0}:Y{0}", nrWiersza);
                        worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                        // Obramowania komórki.
                        nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                        DevExpress.Spreadsheet.Borders b = worksheet.Range[nazwaRegionuKomorki].Borders;
                        b.LeftBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                        b.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Dotted;
                        b.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                        b.InsideVerticalBorders.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                    }
                }

                // Obramowania komórki.
                nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                worksheet.Range[nazwaRegionuKomorki].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
            }

            nrWiersza += 3;

            #endregion .

            #region [.] Wpłacono na .

            nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value = t("Wpłacono na");

            nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value = t("% kwoty przychodów przekazanych do analizy");

            nrWiersza += 1;

            var przychodyNaCo
                = parametry.WyswietlanePrzychody
                    .GroupBy(g => new { g.IdOszczednosc, g.NazwaOszczednosci })
                    .OrderBy(o => o.Key.NazwaOszczednosci)
                    .ToList();

            foreach (var przychodNa
                    in przychodyNaCo)
            {
                // Wstawiam nowy wiersz.
                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                nazwaRegionuKomorki = string.Format("B{0}:L{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value = przychodNa.Key.NazwaOszczednosci;
                kom[nazwaRegionuKomorki].Alignment.WrapText = true;

                nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value
                        = (double)przychodNa.Sum(s => s.Kwota);
                kom[nazwaRegionuKomorki].NumberFormat
                        = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);

                nazwaRegionuKomorki = string.Format("M{0}:Q{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Formula = string.Format("{0}/H7"
                        , string.Format("M{0}", nrWiersza)
                    );
                kom[nazwaRegionuKomorki].NumberFormat = "0.00%";

                nazwaRegionuKomorki = string.Format("R{0}:Y{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                // Obramowania komórki.
                nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                DevExpress.Spreadsheet.Borders b = worksheet.Range[nazwaRegionuKomorki].Borders;
                b.LeftBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.InsideVerticalBorders.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                nrWiersza += 1;
            }

            #endregion .

            #region [.] Wykres "Wpłacono na" .

            // Dane na wykres "Wpłacono na".
            int nrWierszaNaWykres = nrWiersza;
            int iloscWierszyNaWykres = 20;

            for (int i = 0; i <= Math.Max(iloscWierszyNaWykres, przychodyNaCo.Count()); i++)
            {
                // Wstawiam nowy wiersz.
                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                if (i < przychodyNaCo.Count())
                {
                    nazwaRegionuKomorki = string.Format("C{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Value = string.Format("{0}\n{1:N} {2}"
                            , przychodyNaCo[i].Key.NazwaOszczednosci
                            , (double)przychodyNaCo[i].Sum(s => s.Kwota)
                            , parametry.Waluta.Skrot);

                    nazwaRegionuKomorki = string.Format("D{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Value
                            = (double)przychodyNaCo[i].Sum(s => s.Kwota);

                    nazwaRegionuKomorki = string.Format("D{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].NumberFormat = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
                }

                nrWiersza += 1;
            }

            // Wykres "Wpłacono na".
            DevExpress.Spreadsheet.Charts.Chart wykresWplaconoNa
                    = worksheet.Charts.Add(DevExpress.Spreadsheet.Charts.ChartType.Doughnut);

            wykresWplaconoNa.Series.Add(
                    worksheet.Range[string.Format("C{0}:C{1}", nrWierszaNaWykres, nrWierszaNaWykres + przychodyNaCo.Count() - 1)]
                    , worksheet.Range[string.Format("D{0}:D{1}", nrWierszaNaWykres, nrWierszaNaWykres + przychodyNaCo.Count() - 1)]
                );

            wykresWplaconoNa.TopLeftCell = worksheet.Cells[string.Format("B{0}", nrWierszaNaWykres)];
            wykresWplaconoNa.BottomRightCell
                    = worksheet.Cells[string.Format("Y{0}", nrWierszaNaWykres + iloscWierszyNaWykres)];

            wykresWplaconoNa.Legend.Visible = false;
            wykresWplaconoNa.Title.SetValue(t("Wpłacono na"));

            DevExpress.Spreadsheet.Charts.DataLabelOptions dataLabels = wykresWplaconoNa.Views[0].DataLabels;
            dataLabels.NumberFormat.FormatCode = "0.00%";
            dataLabels.ShowCategoryName = true;
            dataLabels.ShowPercent = true;
            dataLabels.Separator = "\n";

            #endregion .

            #region [.] Przychody wg osób .

            nrWiersza += 2;

            nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
            kom[nazwaRegionuKomorki].Value
                    = t("% kwoty przychodów przekazanych do analizy");

            nrWiersza += 1;

            var przychodyWgOsob
                = parametry.WyswietlanePrzychody
                    .GroupBy(g => new { g.IdOsoba, g.OsobaNazwaWyswietlana })
                    .OrderBy(o => o.Key.OsobaNazwaWyswietlana)
                    .ToList();

            foreach (var przychodWgOsoby
                    in przychodyWgOsob)
            {
                // Wstawiam nowy wiersz.
                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                nazwaRegionuKomorki = string.Format("B{0}:L{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value = przychodWgOsoby.Key.OsobaNazwaWyswietlana;
                kom[nazwaRegionuKomorki].Alignment.WrapText = true;

                nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value
                        = (double)przychodWgOsoby.Sum(s => s.Kwota);
                kom[nazwaRegionuKomorki].NumberFormat
                        = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);

                nazwaRegionuKomorki = string.Format("M{0}:Q{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Formula = string.Format("{0}/H7"
                        , string.Format("M{0}", nrWiersza)
                    );

                kom[nazwaRegionuKomorki].NumberFormat = "0.00%";

                nazwaRegionuKomorki = string.Format("R{0}:Y{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                // Obramowania komórki.
                nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                DevExpress.Spreadsheet.Borders b = worksheet.Range[nazwaRegionuKomorki].Borders;
                b.LeftBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.InsideVerticalBorders.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                nrWiersza += 1;
            }

            #endregion .
            #region [.] Wykres "Kto" .

            // Dane na wykres "Kto".
            nrWierszaNaWykres = nrWiersza;
            iloscWierszyNaWykres = 20;

            for (int i = 0; i <= Math.Max(iloscWierszyNaWykres, przychodyWgOsob.Count()); i++)
            {
                // Wstawiam nowy wiersz.
                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                if (i < przychodyWgOsob.Count())
                {
                    nazwaRegionuKomorki = string.Format("C{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Value = string.Format("{0}\n{1:N} {2}"
                            , przychodyWgOsob[i].Key.OsobaNazwaWyswietlana
                            , (double)przychodyWgOsob[i].Sum(s => s.Kwota)
                            , parametry.Waluta.Skrot);

                    nazwaRegionuKomorki = string.Format("D{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Value
                            = (double)przychodyWgOsob[i].Sum(s => s.Kwota);

                    nazwaRegionuKomorki = string.Format("D{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].NumberFormat = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
                }

                nrWiersza += 1;
            }

            // Wykres "Kto".
            DevExpress.Spreadsheet.Charts.Chart wykresKto
                    = worksheet.Charts.Add(DevExpress.Spreadsheet.Charts.ChartType.Doughnut);

            wykresKto.Series.Add(
                    worksheet.Range[string.Format("C{0}:C{1}", nrWierszaNaWykres, nrWierszaNaWykres + przychodyWgOsob.Count() - 1)]
                    , worksheet.Range[string.Format("D{0}:D{1}", nrWierszaNaWykres, nrWierszaNaWykres + przychodyWgOsob.Count() - 1)]
                );

            wykresKto.TopLeftCell = worksheet.Cells[string.Format("B{0}", nrWierszaNaWykres)];
            wykresKto.BottomRightCell = worksheet.Cells[string.Format("Y{0}", nrWierszaNaWykres + iloscWierszyNaWykres)];

            wykresKto.Legend.Visible = false;
            wykresKto.Title.SetValue(t("Kto"));

            DevExpress.Spreadsheet.Charts.DataLabelOptions kt_dataLabels = wykresKto.Views[0].DataLabels;
            kt_dataLabels.NumberFormat.FormatCode = "0.00%";
            kt_dataLabels.ShowCategoryName = true;
            kt_dataLabels.ShowPercent = true;
            kt_dataLabels.Separator = "\n";

            #endregion .

            #region [+] Miejsca

            if (parametry.PokazNaRaporcieDaneDlaMiejsc)
            {
                nrWiersza += 2;

                nazwaRegionuKomorki = string.Format("B{0}:L{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value
                        = t("Miejsce");
                kom[nazwaRegionuKomorki].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                kom[nazwaRegionuKomorki].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                kom[nazwaRegionuKomorki].FillColor = System.Drawing.Color.FromArgb(255, 242, 242, 242);
                kom[nazwaRegionuKomorki].Font.Bold = true;

                nazwaRegionuKomorki = string.Format("M{0}:Q{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value = t("Kwota");
                kom[nazwaRegionuKomorki].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                kom[nazwaRegionuKomorki].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                kom[nazwaRegionuKomorki].FillColor = System.Drawing.Color.FromArgb(255, 242, 242, 242);
                kom[nazwaRegionuKomorki].Font.Bold = true;

                nazwaRegionuKomorki = string.Format("R{0}:Y{0}", nrWiersza);
                worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
                kom[nazwaRegionuKomorki].Value = t("% kwoty wydatków przekazanych do analizy");
                kom[nazwaRegionuKomorki].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                kom[nazwaRegionuKomorki].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                kom[nazwaRegionuKomorki].FillColor = System.Drawing.Color.FromArgb(255, 242, 242, 242);
                kom[nazwaRegionuKomorki].Font.Bold = true;
                kom[nazwaRegionuKomorki].Alignment.WrapText = true;
                kom[nazwaRegionuKomorki].AutoFitRows();

                nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                kom[nazwaRegionuKomorki].RowHeight = 156.25;

                nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                DevExpress.Spreadsheet.Borders b = worksheet.Range[nazwaRegionuKomorki].Borders;
                b.LeftBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                b.InsideVerticalBorders.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                worksheet.Range[nazwaRegionuKomorki].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                foreach (DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS.MiejscePrzychody miejsce
                        in parametry.MiejscePrzychody.OrderBy(o => o.Nazwa))
                {
                    nrWiersza += 1;

                    // Wstawiam nowy wiersz.
                    nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Insert(DevExpress.Spreadsheet.InsertCellsMode.EntireRow);

                    nazwaRegionuKomorki = string.Format("B{0}:L{0}", nrWiersza);
                    worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                    nazwaRegionuKomorki = string.Format("B{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Value = miejsce.Nazwa
                            ?? t("(brak miejsca)");
                    kom[nazwaRegionuKomorki].Alignment.WrapText = true;
                    kom[nazwaRegionuKomorki].AutoFitRows();

                    nazwaRegionuKomorki = string.Format("M{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Value = (double)miejsce.Suma;
                    kom[nazwaRegionuKomorki].NumberFormat
                            = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);

                    nazwaRegionuKomorki = string.Format("M{0}:Q{0}", nrWiersza);
                    worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                    nazwaRegionuKomorki = string.Format("R{0}", nrWiersza);
                    kom[nazwaRegionuKomorki].Formula = string.Format("{0}/H7"
                            , string.Format("M{0}", nrWiersza)
                        );

                    kom[nazwaRegionuKomorki].NumberFormat = "0.00%";

                    nazwaRegionuKomorki = string.Format("R{0}:Y{0}", nrWiersza);
                    worksheet.MergeCells(worksheet.Range[nazwaRegionuKomorki]);

                    // Obramowania komórki.
                    nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                    DevExpress.Spreadsheet.Borders obramowania = worksheet.Range[nazwaRegionuKomorki].Borders;
                    obramowania.LeftBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                    obramowania.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                    obramowania.RightBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                    obramowania.InsideVerticalBorders.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                    // Obramowania komórki.
                    nazwaRegionuKomorki = string.Format("B{0}:Y{0}", nrWiersza);
                    worksheet.Range[nazwaRegionuKomorki].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                }

                nrWiersza += 1;
            }

            #endregion .

            // Ustawiam obszar wydruku strony.
            worksheet.SetPrintRange(worksheet.Range[string.Format("A1:Z{0}", nrWiersza)]);

            kom.EndUpdate();
        }

        #region [+] Metody generowane przez projektanta Windows Forms

        /// <summary> Wymagana zmienna projektanta. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Oczyść wszystkie używane zasoby. </summary>
        /// <param name="disposing"> prawda, jeżeli zarządzane zasoby powinny zostać
        /// zlikwidowane; Fałsz w przeciwnym wypadku. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion .

        #endregion .
    }
}
