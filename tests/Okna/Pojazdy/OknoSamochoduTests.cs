/*
 * Opens the new-car dialog, sets a name and a petrol engine, then presses the engine editor's
 * clear button as a real button. It checks that the fuel list empties and is disabled, and that
 * the car is still added through the presenter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Pojazdy
{
    /// <summary>
    /// Okno nowego samochodu: przycisk czyszczenia pola rodzaju silnika (kliknięty jak myszą).
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class OknoSamochoduTests : PlikDanychZOknemGlownym
    {
        public OknoSamochoduTests() => OtworzOknoGlowne();

        /// <summary>
        /// Returns every descendant control recursively, each parent before its children; the clear
        /// button is picked from these by the EditorButton in its Tag.
        /// </summary>
        private static IEnumerable<Control> wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(wszystkie(d)));

        [Fact]
        public void WyczyszczonyRodzajSilnikaCzysciListePaliwISamochodJestDodany()
        {
            using (var okno = new FormDodajEdytujSamochod(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, new ZarzadzanieZalacznikami(WidokGlowny), new Dictionary<string, string>()))
            {
                okno.Show();
                // The editors are private fields read by reflection, so a renamed field makes
                // GetField return null and GetValue throw.
                var silnik = (LookUpEdit)okno.GetType().GetField("rodzajSilnikaLookUpEdit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
                var paliwo = (LookUpEdit)okno.GetType().GetField("rodzajPaliwaLookUpEdit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
                ((TextEdit)okno.GetType().GetField("nazwaTextEdit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno)).EditValue = "Skoda";
                // A petrol engine enables the fuel list, so its disabled state after the click
                // shows that clearing reset it.
                okno.RodzajSilnika = RodzajSilnika.Benzynowy;
                Assert.True(paliwo.Enabled);

                // drugi przycisk pola (indeks 1) czyści rodzaj silnika; lista paliw zostaje pusta
                wszystkie(silnik).OfType<Button>().Single(b => (b.Tag as EditorButton)?.Index == 1).PerformClick();

                Assert.Null(okno.RodzajSilnika);
                Assert.False(paliwo.Enabled);
                // The fuel editor's BindingSource must hold no entries once no engine is chosen.
                Assert.Equal(0, ((BindingSource)paliwo.Properties.DataSource).Count);
                PrezenterGlowny.DodajSamochod(okno);
            }
            Assert.Contains("Skoda", ZPliku(b => b.PobierzPojazdy()).Select(p => p.Nazwa));
        }
    }
}
