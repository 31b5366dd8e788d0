/*
 * With no savings or debts in the data file, the savings-documents page and the debt-documents
 * page each show only the header "Dokumenty powiązane" above an empty grid. The same checks run
 * for both pages in turn.
 */
using BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Zakładki dokumentów oszczędności i długów: bez żadnej oszczędności (długu) są puste, z samym
    /// nagłówkiem "Dokumenty powiązane".
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void DokumentyBezOszczednosciIDluguMajaSamNaglowek()
        {
            using (var okno = otworz())
            {
                // Each pair gives the page caption to show and the field name of that page's
                // documents tab.
                foreach (var (strona, zakladka) in new[] { ("Dokumenty oszczędności", "zakladkaDokumentyOszczednosci"), ("Dokumenty długów", "zakladkaDokumentyDlugow") })
                {
                    pokazStrone(okno, strona);
                    var dokumenty = pole<ZakladkaOszczednoscDokumenty>(okno, zakladka);
                    Assert.Equal("Dokumenty powiązane", pole<LabelControl>(dokumenty, "naglowekLabelControl").Text);
                    Assert.Equal(0, dokumenty.GridView.RowCount);
                }
            }
        }
    }
}
