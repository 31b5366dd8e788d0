using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Układ okien z wieloma polami (nieruchomość, inwentarz): tabela dwóch kolumn, etykieta i edytor w wierszu,
    /// oraz odczyt wartości edytorów w postaci, której chcą widoki prezenterów.
    /// </summary>
    internal static class _TabelaPol
    {
        /// <summary>
        /// Tabela przewijana, wypełniająca stronę zakładki lub ramkę.
        /// </summary>
        public static TableLayoutPanel Utworz(Control rodzic)
        {
            var tabela = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            rodzic.Controls.Add(tabela);
            return tabela;
        }

        /// <summary>
        /// Dodaje wiersz: etykietę (gdy jest; trafia do listy tłumaczonych tekstów) i edytor, którego zmiana woła
        /// zmiana. Pole wyboru bez etykiety też trafia do listy, bo jego tekst jest tłumaczony.
        /// </summary>
        public static void DodajWiersz(TableLayoutPanel tabela, string etykieta, BaseEdit edytor, EventHandler zmiana, List<Control> teksty, float wysokosc = 28F)
        {
            int wiersz = tabela.RowCount++;
            tabela.RowStyles.Add(new RowStyle(SizeType.Absolute, wysokosc));
            if (etykieta != null)
            {
                var label = new LabelControl { Text = etykieta, Anchor = AnchorStyles.Left, AutoSize = true };
                tabela.Controls.Add(label, 0, wiersz);
                teksty.Add(label);
            }
            else
            {
                teksty.Add(edytor);
            }
            edytor.Dock = DockStyle.Fill;
            if (zmiana != null)
                edytor.EditValueChanged += zmiana;
            tabela.Controls.Add(edytor, 1, wiersz);
        }

        /// <summary>
        /// Tekst bez spacji na brzegach; pusty jako null.
        /// </summary>
        public static string Tekst(BaseEdit edytor)
        {
            var s = edytor.EditValue as string;
            return string.IsNullOrWhiteSpace(s) ? null : s.Trim();
        }

        /// <summary>
        /// Liczba wpisana w bieżącej kulturze; pusta lub błędna jako null.
        /// </summary>
        public static decimal? Liczba(BaseEdit edytor)
        {
            if (edytor.EditValue is decimal d)
                return d;
            return decimal.TryParse(Tekst(edytor), NumberStyles.Number, CultureInfo.CurrentCulture, out var wynik) ? wynik : (decimal?)null;
        }

        public static string NaTekst(decimal? liczba)
        {
            return liczba?.ToString(CultureInfo.CurrentCulture);
        }

        public static DateTime? Data(BaseEdit edytor)
        {
            return edytor.EditValue is DateTime d ? d : (DateTime?)null;
        }
    }
}
