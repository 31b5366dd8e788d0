/*
 * Adds a settable OgraniczeniaWydatkow property with no logic of its own to the partial
 * ZakladkaOgraniczeniaWydatkow tab control, for other parts of the class to read.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    [ToolboxItem(true)]
    public partial class ZakladkaOgraniczeniaWydatkow : BazowaKontrolkaNaZakladke, IZakladka
    {
        public OgraniczeniaWydatkow OgraniczeniaWydatkow { get; set; }
    }
}
