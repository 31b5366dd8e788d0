/*
 * Builds a two-column table of averages for one currency: a bold currency header, then daily,
 * monthly and per-entry averages of expenses and of incomes. All rows are added in the
 * constructor, so the panel shows a fixed snapshot of the lists and dates it was created with. A
 * null list skips its three rows, while an empty list still shows them as zero.
 */
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Srednie
{
    /// <summary>
    /// Panel ze średnimi kwotami wydatków i/lub przychodów w jednej walucie dla przedziału dat.
    /// Lista przekazana jako null nie jest pokazywana.
    /// </summary>
    [ToolboxItem(false)]
    public class SrednieWydVsPrzychDlaWaluty : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Column 0 holds the HTML-enabled description and column 1 the formatted amount;
        /// dodajWiersz grows the table one row at a time through RowCount.
        /// </summary>
        private readonly TableLayoutPanel tableLayoutPanelDane = new TableLayoutPanel();

        public SrednieWydVsPrzychDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta, DateTime dataPoczatek, DateTime dataKoniec)
        {
            tableLayoutPanelDane.AutoSize = true;
            tableLayoutPanelDane.ColumnCount = 2;
            tableLayoutPanelDane.Dock = DockStyle.Top;
            Controls.Add(tableLayoutPanelDane);
            AutoSize = true;

            // Przedział liczony w pełnych dniach, co najmniej jeden; miesiąc to średnio 365,25/12 dnia.
            double dni = Math.Max(1, Math.Ceiling((dataKoniec.Date - dataPoczatek.Date).TotalDays));
            // Example: a 30-day range gives 30 / 30.4375 ≈ 0.9856 months, so an expense sum of
            // 1000 shows about 1014.58 per month.
            decimal miesiace = (decimal)(dni / (365.25 / 12));

            dodajWiersz($"<b>{waluta.Nazwa} ({waluta.Skrot})</b>", "");

            if (wydatki != null)
            {
                decimal suma = wydatki.Sum(s => s.Kwota);
                dodajWiersz(t("Średnio wydatków na dzień"), kwota(suma / (decimal)dni, waluta));
                dodajWiersz(t("Średnio wydatków na miesiąc"), kwota(suma / miesiace, waluta));
                // The Count check avoids dividing by zero for an empty list; the day and month
                // divisors need no guard because dni is at least 1.
                dodajWiersz(t("Średnia kwota wydatku"), kwota(wydatki.Count > 0 ? suma / wydatki.Count : 0m, waluta));
            }

            if (przychody != null)
            {
                decimal suma = przychody.Sum(s => s.Kwota);
                dodajWiersz(t("Średnio przychodów na dzień"), kwota(suma / (decimal)dni, waluta));
                dodajWiersz(t("Średnio przychodów na miesiąc"), kwota(suma / miesiace, waluta));
                dodajWiersz(t("Średnia kwota przychodu"), kwota(przychody.Count > 0 ? suma / przychody.Count : 0m, waluta));
            }
        }

        /// <summary>
        /// Two decimals with thousands grouping, followed by the currency code; the separators
        /// follow the current culture.
        /// </summary>
        private static string kwota(decimal wartosc, Waluta waluta) => $"{wartosc:#,##0.00} {waluta.Skrot}";

        private void dodajWiersz(string opis, string wartosc)
        {
            var etykieta = new LabelControl { Text = opis };
            etykieta.AllowHtmlString = true;
            var liczba = new LabelControl { Text = wartosc };
            // Both labels take the current RowCount as their row before it is incremented, so each
            // call appends exactly one row below the previous one.
            tableLayoutPanelDane.Controls.Add(etykieta, 0, tableLayoutPanelDane.RowCount);
            tableLayoutPanelDane.Controls.Add(liczba, 1, tableLayoutPanelDane.RowCount);
            tableLayoutPanelDane.RowCount++;
        }
    }
}
