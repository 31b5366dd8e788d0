using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Kafelek Szybka analiza pokazany z menu Pulpitu ma co najmniej MinimumSize swojej kontrolki, więc jej Zakres
    /// (gdzie wybiera się przedział i podział) leży w kafelku, nie za jego krawędzią.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void KafelekSzybkiejAnalizyMiesciZakres()
        {
            wSzybkiejAnalizie(analiza =>
            {
                var zakres = pole<PopupContainerEdit>(analiza, "popupContainerEditZakres");
                Assert.True(analiza.Parent.RectangleToScreen(analiza.Parent.DisplayRectangle).Contains(zakres.RectangleToScreen(zakres.ClientRectangle)));
            });
        }
    }
}
