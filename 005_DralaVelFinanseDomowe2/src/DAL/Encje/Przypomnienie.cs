/*
 * Reminder entity holding the event id it belongs to, a title, an alert time and a span before
 * start; three of its setters compare first and call the notification helper only on a real
 * change.
 */
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class Przypomnienie : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        private int _IdWydarzenie;
        private System.DateTime _TerminAlertu;
        private System.TimeSpan _CzasPrzedStartem;

        public int IdWydarzenie
        { 
            get { return _IdWydarzenie; }
            set
            {
                // Assigning the value already held returns without calling
                // onPropertyChangedPlusModyfikacja; TerminAlertu and CzasPrzedStartem follow the
                // same pattern.
                if (_IdWydarzenie != value)
                {
                    _IdWydarzenie = value;
                    this.onPropertyChangedPlusModyfikacja(nameof(IdWydarzenie));
                }
            }
        }
        /// <summary>
        /// Auto-property: changing the title calls no notification helper, unlike the other three
        /// properties.
        /// </summary>
        public string Tytul { get; set; }
        public DateTime TerminAlertu
        {
            get { return _TerminAlertu; }
            set
            {
                if (_TerminAlertu != value)
                {
                    _TerminAlertu = value;
                    this.onPropertyChangedPlusModyfikacja(nameof(TerminAlertu));
                }
            }
        }
        public TimeSpan CzasPrzedStartem
        {
            get { return _CzasPrzedStartem; }
            set
            {
                if (_CzasPrzedStartem != value)
                {
                    _CzasPrzedStartem = value;
                    this.onPropertyChangedPlusModyfikacja(nameof(CzasPrzedStartem));
                }
            }
        }
    }
}
