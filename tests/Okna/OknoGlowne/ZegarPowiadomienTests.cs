using System.Threading;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Zamknięte okno główne zatrzymuje zegar powiadomień swojego prezentera (zegar zostawiony po oknie co
    /// dziesięć minut zajmował wątek puli na sprawdzanie powiadomień okna, którego już nie ma).
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void ZamknieteOknoGlowneZatrzymujeZegarPowiadomien()
        {
            Powiadomienia powiadomienia;
            using (var okno = otworz())
            {
                powiadomienia = pole<Powiadomienia>(pole<OknoGlownePrezenter>(okno, "prezenter"), "_powiadomienia");
                Assert.NotNull(pole<Timer>(powiadomienia, "timer"));
                okno.Close();
            }
            Assert.Null(pole<Timer>(powiadomienia, "timer"));
        }
    }
}
