using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Po zaznaczeniach w polach Rok i Okres przełącznik Wszystkie / Tylko wyświetlane zostawia listy pól i wiersze analizy zgodne.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void RodzajDanychPoZaznaczeniachRokuIOkresuStosujeOdbudowaneListy()
        {
            var analiza = otworzAnalizeNaOkresZeStarszymRokiem();
            CheckedComboBoxEdit lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit"), okresy = Pole<CheckedComboBoxEdit>(analiza, "okresyRozliczenioweCheckedComboBoxEdit");
            var wiersze = ((IEnumerable<vWydatek>)Pole<PivotGridControl>(analiza, "analizaPivotGridControl").DataSource).ToList();
            // kliknięcie pozycji rodzaju danych (pierwszej o tym tekście)
            void rodzaj(string tekst)
            {
                wszystkie(Pole<Control>(analiza, "rodzajDanychRadioGroup")).OfType<RadioButton>().First(b => b.Text == tekst).Checked = true;
                Application.DoEvents();
            }

            zaznacz(lata, r => (int)r == biezacy.Year);
            rodzaj("Tylko wyświetlane");
            rodzaj("Wszystkie");
            Assert.True(lata.Properties.Items.All(r => r.Checked) && okresy.Properties.Items.All(o => o.Checked));
            Assert.Equal(350m, sumaWykresu(analiza));
            zaznacz(okresy, o => (string)o != wiersze.Single(w => w.Kwota == 50m).NazwaOkresu);
            rodzaj("Tylko wyświetlane");
            rodzaj("Wszystkie");
            // wiersze analizy: wydatki okresów zaznaczonych w polu Okres
            Assert.Equal(wiersze.Where(w => okresy.Properties.Items.Any(o => o.Checked && (string)o.Value == w.NazwaOkresu)).Sum(w => w.Kwota), sumaWykresu(analiza));
        }

        [Fact]
        public void NiesplaconeWierzytelnosciWybraneBezZaznaczenPrzechodzaJakBrakDanych()
        {
            // źródło, które bez zaznaczenia nie podaje listy wybranych wierzytelności (null), bez menedżera okresów: jak w obu rodzajach analizy wierzytelności, brak danych
            var zrodlo = WidokTestowy.Utworz<IKolekcjeDoAnalizy>();
            foreach (var typ in new[] { TypAnalizy.Wierzytelnosc, TypAnalizy.WierzytelnoscNiesplacona })
                Assert.Null(new PrzygotowanieDanychDoAnalizy(Analizator.WierzytelnosciNajwiekszeNiesplaconePozyczki(), zrodlo, typ, RodzajDanychDoAnalizy.WybraneDoAnalizy, null, null).PrzygotujKolekcje(false));
        }
    }
}
