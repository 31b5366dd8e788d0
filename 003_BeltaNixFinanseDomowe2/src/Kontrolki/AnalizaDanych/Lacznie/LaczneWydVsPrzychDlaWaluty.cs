/*
 * Builds a self-sizing two-column table of labels for one currency: a header row with the currency
 * name and date range, then rows for total expenses, total income and balance, added in that
 * order. Both sums are computed first, and each row is appended below the previous one by
 * dodajWiersz.
 */
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie
{
    /// <summary>
    /// Panel z łącznymi kwotami wydatków i/lub przychodów w jednej walucie dla przedziału dat,
    /// a gdy podano obie listy także z bilansem (przychody minus wydatki). Lista przekazana jako
    /// null nie jest pokazywana.
    /// </summary>
    [ToolboxItem(false)]
    public class LaczneWydVsPrzychDlaWaluty : BazowaKontrolkaZTlumaczem
    {
        private readonly TableLayoutPanel tableLayoutPanelDane = new TableLayoutPanel();

        public LaczneWydVsPrzychDlaWaluty(List<vWydatek> wydatki, List<vPrzychod> przychody, Waluta waluta, DateTime dataPoczatek, DateTime dataKoniec)
        {
            tableLayoutPanelDane.AutoSize = true;
            tableLayoutPanelDane.ColumnCount = 2;
            tableLayoutPanelDane.Dock = DockStyle.Top;
            Controls.Add(tableLayoutPanelDane);
            AutoSize = true;

            dodajWiersz($"<b>{waluta.Nazwa} ({waluta.Skrot})</b>", $"{dataPoczatek.ToShortDateString()} - {dataKoniec.ToShortDateString()}");

            // A null list sums to 0m, as does an empty one, so the balance subtraction needs no
            // extra null checks.
            decimal sumaWydatkow = wydatki?.Sum(s => s.Kwota) ?? 0m;
            decimal sumaPrzychodow = przychody?.Sum(s => s.Kwota) ?? 0m;

            if (wydatki != null)
                dodajWiersz(t("Wydatki łącznie"), kwota(sumaWydatkow, waluta));
            if (przychody != null)
                dodajWiersz(t("Przychody łącznie"), kwota(sumaPrzychodow, waluta));
            if (wydatki != null && przychody != null)
                dodajWiersz(t("Bilans"), kwota(sumaPrzychodow - sumaWydatkow, waluta));
        }

        /// <summary>
        /// The separators follow the current culture, e.g. 1234.5 prints as 1,234.50 plus the
        /// currency code under an English culture.
        /// </summary>
        private static string kwota(decimal wartosc, Waluta waluta) => $"{wartosc:#,##0.00} {waluta.Skrot}";

        private void dodajWiersz(string opis, string wartosc)
        {
            var etykieta = new LabelControl { Text = opis };
            // Only the description column renders HTML, so the bold header shows as bold.
            etykieta.AllowHtmlString = true;
            var liczba = new LabelControl { Text = wartosc };
            // RowCount starts at 0 and serves as the next free row index; incrementing it
            // afterwards makes each call append a new row.
            tableLayoutPanelDane.Controls.Add(etykieta, 0, tableLayoutPanelDane.RowCount);
            tableLayoutPanelDane.Controls.Add(liczba, 1, tableLayoutPanelDane.RowCount);
            tableLayoutPanelDane.RowCount++;
        }
    }
}
