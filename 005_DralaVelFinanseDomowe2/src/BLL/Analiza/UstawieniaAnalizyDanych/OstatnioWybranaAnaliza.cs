
/*
 * Saved analysis settings extended with two optional ids, IdMojaDowolnaAnaliza and IdEncja, both
 * null until set; XmlType fixes the serialized type name.
 */
namespace DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych
{
    [System.Xml.Serialization.XmlType("OstatnioWybranaAnaliza")]
    public class OstatnioWybranaAnaliza : UstawieniaAnalizy
    {
        public int? IdMojaDowolnaAnaliza
        {
            get;
            set;
        }

        public int? IdEncja
        {
            get;
            set;
        }
    }
}
