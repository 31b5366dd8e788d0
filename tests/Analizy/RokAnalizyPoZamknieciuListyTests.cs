using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Lista pola Rok Analizy szczegółowej zostaje rozwinięta, gdy użytkownik odznacza kolejne lata; analiza bierze je raz, po zwinięciu listy.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        /// <summary>Rozwija listę pola Rok i odznacza w niej, jak kliknięciami, lata starsze niż poprzedni okres; lista zostaje rozwinięta.</summary>
        private static CheckedListBox odznaczStarszeLataWRozwinietejLiscie(CheckedComboBoxEdit lata)
        {
            lata.ShowPopup();
            var lista = Pole<CheckedListBox>(lata, "_list");
            for (int i = 0; i < lista.Items.Count; i++)
                if ((int)((CheckedListBoxItem)lista.Items[i]).Value < poprzedni.Year) { lista.SetItemChecked(i, false); Application.DoEvents(); }
            return lista;
        }

        [Fact]
        public void RokAnalizyZmienionyDopieroPoZamknieciuListy()
        {
            dodajWydatek("Pieczywo", 60m, poprzedni.AddYears(-2));
            dodajWydatek("Paliwo", 40m, poprzedni.AddYears(-1));
            PrezenterGlowny.ZapiszDane();
            var analiza = otworzAnalize("Wydatki", "na okres");
            var lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit");
            var rok = lata.EditValue;
            Assert.Equal(350m, sumaWykresu(analiza));

            var lista = odznaczStarszeLataWRozwinietejLiscie(lata);
            Assert.True(lista.Visible && lata.IsPopupOpen);
            Assert.Equal(rok, lata.EditValue);
            Assert.Equal(350m, sumaWykresu(analiza));

            lata.ClosePopup();
            Application.DoEvents();
            Assert.Equal(250m, sumaWykresu(analiza));
            Assert.Equal(string.Join(", ", new[] { poprzedni.Year, biezacy.Year }.Distinct()), lata.Text);
        }

        [Fact]
        public void F4RozwijaListeRokuZKlawiatury()
        {
            dodajWydatek("Pieczywo", 60m, poprzedni.AddYears(-2));
            PrezenterGlowny.ZapiszDane();
            var analiza = otworzAnalize("Wydatki", "na okres");
            var lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit");
            Assert.Equal(310m, sumaWykresu(analiza));

            // F4 w polu Rok, End i Space odznaczają najstarszy rok w rozwiniętej liście, Enter ją zwija; każdy klawisz dostaje kontrolka
            // z fokusem klawiatury tak, jak w pętli komunikatów programu: najpierw PreProcessMessage, a gdy go nie weźmie, z kolejki jej okno
            lata.Focus();
            var xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var komunikat = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            foreach (var klawisz in new[] { Keys.F4, Keys.End, Keys.Space, Keys.Enter })
            {
                var fokus = (IntPtr)xplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                var m = Message.Create(fokus, 0x100 /* WM_KEYDOWN */, (IntPtr)(int)klawisz, IntPtr.Zero);
                if (!Control.FromHandle(fokus).PreProcessMessage(ref m))
                    xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), komunikat, typeof(IntPtr), typeof(IntPtr) }, null)
                        .Invoke(null, new[] { fokus, Enum.ToObject(komunikat, 0x100), (IntPtr)(int)klawisz, IntPtr.Zero });
                Application.DoEvents();
            }
            Assert.False(lata.IsPopupOpen);
            Assert.Equal(250m, sumaWykresu(analiza));
        }
    }
}
