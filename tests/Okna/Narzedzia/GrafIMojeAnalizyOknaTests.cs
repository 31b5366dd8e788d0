using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.BLL.Gource;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Narzedzia
{
    /// <summary>
    /// Okna narzędzi: graf wydatków i przychodów (Gource) oraz moje analizy.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class GrafIMojeAnalizyOknaTests : PlikDanychZOknemGlownym
    {
        [Fact]
        public void OknoGrafuZostajeOtwartePoWyswietl()
        {
            using (var okno = new FormKonfiguracjaGource(Baza, Uzytkownik, new DaneDoGource(null, null, null, null)))
            {
                bool otwartePoWyswietl = false;
                var zegar = new Timer { Interval = 1000 };
                zegar.Tick += (s, e) => { zegar.Stop(); otwartePoWyswietl = okno.Visible; okno.Close(); };
                okno.Shown += (s, e) =>
                {
                    zegar.Start();
                    // bez operacji nic nie jest uruchamiane; okno zostaje, by pokazać stan
                    Przycisk(okno, "btn_OK").PerformClick();
                };
                okno.ShowDialog();
                zegar.Dispose();
                Assert.True(otwartePoWyswietl);
            }
        }

        private static Button Przycisk(Form okno, string nazwa) => (Button)okno.Controls.Find(nazwa, true)[0];
    }
}
