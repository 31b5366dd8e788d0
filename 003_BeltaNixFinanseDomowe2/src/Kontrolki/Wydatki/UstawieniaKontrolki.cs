using System;
using System.Xml.Serialization;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    /// <summary>
    /// Klasa zawierająca ustawienia kontrolki. Te ustawienia są serializowane.
    /// </summary>
    public class UstawieniaKontrolki
    {
        /// <summary>
        /// Null means no width has been saved yet.
        /// </summary>
        public Nullable<int> Szerokosc { get; set; }

        public string UstawieniaGrida { get; set; }

        /// <summary>
        /// XmlSerializer skips this link to the program setting record, so after loading it stays
        /// null until set again.
        /// </summary>
        [XmlIgnore]
        public Ustawienie UstawienieProgramu { get; set; }
    }
}
