/*
 * Types amounts with a dot while the thread culture is neutral Polish, whose decimal separator is
 * a comma, and checks that the dot is read as a decimal point. The first test enters 12.50 in the
 * Add expense dialog, saves, and reads the single stored expense back from the data file. The
 * second types 1.5 and Enter into the deposit calculator's rate box and checks the rate and the
 * computed interest. Each test restores the original culture in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Kwota Dodaj wydatek wpisana z klawiatury z kropką ("12.50") w kulturze, którą ustawia program (neutralna "pl",
    /// przecinek dziesiętny): kropka jest przecinkiem dziesiętnym, w pliku danych jest 12,50 zł, nie 12,00 zł.
    /// Tak samo oprocentowanie "1.5" kalkulatora zysku z lokaty to 1,5%, nie 15%.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void KwotaWpisanaZKropkaZachowujeGrosze()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Owoce");
            var kultura = Thread.CurrentThread.CurrentCulture;
            // Neutral pl uses a comma as the decimal separator, which makes dotted input the case
            // under test.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl");
            try
            {
                using (var okno = otworz())
                {
                    zOknem<FormDodajEdytujWydatek>(() => polecenie(okno, "Wydatki", "Dodaj wydatek").PerformClick(), dialog =>
                    {
                        dialog.KategoriaWydatkow = dialog.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Owoce");
                        // The text goes into the CalcEdit's inner TextBox rather than into its
                        // value, so the editor's own parsing handles the dot.
                        Wpisz((TextBox)pole<CalcEdit>(dialog, "calcEditKwota").InnerControl, "12.50");
                        pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                    });
                    polecenie(okno, "Program", "Zapisz dane").PerformClick();
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = kultura; }
            // 12.50 means the grosze survived. Losing the fractional part would leave 12.00.
            Assert.Equal(12.50m, ZPliku(b => b.PobierzvWydatki()).Single().Kwota);
        }

        [Fact]
        public void OprocentowanieLokatyWpisaneZKropkaMaCzescDziesietna()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl");
            try
            {
                using (var okno = otworz("Zysk z lokaty"))
                {
                    var kalkulator = pole<KalkulatorZyskuZLokaty>(pole<ZakladkaZyskZLokaty>(okno, "zakladkaZyskZLokaty"), "kalkulatorZyskuZLokaty");
                    // Amount and period are set directly; only the rate is typed.
                    kalkulator.Kwota = 10000m;
                    kalkulator.OkresWMiesiacach = 12;
                    // Enter zatwierdza pole
                    Wpisz(pole<SpinEdit>(kalkulator, "spinEditOprocentowanie").InnerControl.Controls.OfType<TextBox>().Single(), "1.5\r");
                    pole<SimpleButton>(kalkulator, "simpleButtonOblicz").PerformClick();
                    // Worked value: 10000 at 1.5 % a year for 12 months gives 10000 × 0.015 = 150
                    // gross interest. A rate misread as 15 would give 1500.
                    Assert.Equal((1.5m, 150m), (kalkulator.OprocentowanieWSkaliRoku, kalkulator.OdsetkiBrutto));
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = kultura; }
        }
    }
}
