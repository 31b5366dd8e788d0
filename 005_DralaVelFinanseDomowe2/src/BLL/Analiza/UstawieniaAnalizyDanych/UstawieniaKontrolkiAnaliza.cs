/*
 * XML root that holds a list of UstawieniaAnalizy as a Razem element with one Ustawienie child per
 * entry; the list has no initializer, so it is null on a new object until it is set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych
{
    [XmlRoot("UstawieniaKontrolkiAnaliza")]
    public class UstawieniaKontrolkiAnaliza
    {


        [XmlArray("Razem")]
        [XmlArrayItem("Ustawienie")]
        public List<UstawieniaAnalizy> Razem { get; set; }
    }
}
