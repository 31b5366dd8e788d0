using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Rozwinięta lista pola Rok Analizy szczegółowej zamyka się kliknięciem w etykietę obok i bierze zaznaczenia.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void ListaRokuZamknietaKlikiemWEtykiete()
        {
            dodajWydatek("Pieczywo", 60m, poprzedni.AddYears(-2));
            dodajWydatek("Paliwo", 40m, poprzedni.AddYears(-1));
            PrezenterGlowny.ZapiszDane();
            var analiza = otworzAnalize("Wydatki", "na okres");
            var lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit");
            Assert.Equal(350m, sumaWykresu(analiza));

            var lista = odznaczStarszeLataWRozwinietejLiscie(lata);
            // wciśnięcie lewego przycisku myszy nad etykietą "Rok", podane tak, jak pętla komunikatów okna je podaje
            var klik = Message.Create(Pole<Control>(analiza, "RokLabelControl").Handle, 0x201, IntPtr.Zero, IntPtr.Zero);
            Application.FilterMessage(ref klik);
            Application.DoEvents();
            Assert.False(lista.Visible || lata.IsPopupOpen);
            Assert.Equal(250m, sumaWykresu(analiza));
        }
    }
}
