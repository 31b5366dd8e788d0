
/*
 * One analysis's saved layout for XML serialization: the KonkretnaAnaliza it belongs to, plus four
 * strings for the pivot grid, chart and two split containers that the code here stores but never
 * parses. OstatnioWybranaAnaliza derives from it.
 */
namespace DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych
{
    [System.Xml.Serialization.XmlType("UstawieniaAnalizy")]
    public class UstawieniaAnalizy
    {
        public KonkretnaAnaliza NazwaAnalizy
        {
            get;
            set;
        }

        public string UstawieniaPivotGrida
        {
            get;
            set;
        }

        public string UstawieniaCharta
        {
            get;
            set;
        }

        public string UstawieniaSplitContainerControl1
        {
            get;
            set;
        }

        public string UstawieniaSplitContainerControl2
        {
            get;
            set;
        }
    }
}
