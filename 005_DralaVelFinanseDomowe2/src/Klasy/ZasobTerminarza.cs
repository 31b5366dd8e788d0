using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using System.Collections.Generic;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.Klasy
{
    /// <summary>
    /// Zasób terminarza
    /// </summary>
    public class ZasobTerminarza : Encja
    {
        #region Pola prywatne

        /// <summary>
        /// Kolory do różnych rodzajów zadań w terminarzu
        /// </summary>
        private static Dictionary<RodzajWydarzenia, Color> _KoloryTerminarza = new Dictionary<RodzajWydarzenia, Color>()
        {
            //wydatki, kolor czerwony
            { RodzajWydarzenia.PlanowanyWydatek ,Color.FromArgb(229,211,211) },                 //HTML: #E5D3D3
            { RodzajWydarzenia.ZlecenieStaleWydatku ,Color.FromArgb(249,205,205)  },            //HTML: #F9CDCD
            //przychody, kolor zielony
            { RodzajWydarzenia.PlanowanyPrzychod , Color.FromArgb(211,229,210) },               //HTML: #D3E5D2
            { RodzajWydarzenia.ZlecenieStalePrzychodu , Color.FromArgb(211,248,211) },          //HTML: #D3F8D3
            //realizowane przelewy wychodzące, kolor niebieski
            { RodzajWydarzenia.ZlecenieStalePrzelewu , Color.FromArgb(208,236,253) },           //HTML: #D0ECFD
            //zakończenie lokaty, kolor żółty
            { RodzajWydarzenia.ZakonczenieLokaty , Color.FromArgb(255,239,155) },               //HTML: #FFEF9B
            //przeglądy i ubezpieczenia pojazdów, przedzial czerwony - zółty
            { RodzajWydarzenia.KoniecPrzegladuPojazdu , Color.FromArgb(244,240,203) },          //HTML: #F4F0CB
            { RodzajWydarzenia.KoniecUbezpieczeniaPojazdu , Color.FromArgb(222,210,158) },      //HTML: #DED29E
            { RodzajWydarzenia.SerwisPojazdu , Color.FromArgb(224,214,125) },                   //HTML: #E0D67D
            //urodziny i imieniny
            { RodzajWydarzenia.UrodzinyOsoby , Color.LavenderBlush },                           //HTML: #FFF0F5
            { RodzajWydarzenia.ImieninyOsoby , Color.LavenderBlush },                           //HTML: #FFF0F5
            //dodatkowe przypomnienia
            { RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby1 , Color.LavenderBlush },         //HTML: #FFF0F5
            { RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby2 , Color.LavenderBlush },         //HTML: #FFF0F5
            { RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby3 , Color.LavenderBlush },         //HTML: #FFF0F5
            { RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby4 , Color.LavenderBlush },         //HTML: #FFF0F5
            //zwracanie niespłaconych pożyczek(wierzytelności), kolor jasnofioletowy
            { RodzajWydarzenia.ZwrotWierzytelnosci , Color.FromArgb(240,230,240) },             //HTML: #F0E6F0

            // ubezpieczenia nieruchomości
            { RodzajWydarzenia.KoniecUbezpieczeniaNieruchomosci , Color.FromArgb(247,210,165) }, //HTML: #F7D2A5
            // remonty nieruchomości, kolor brązowy
            { RodzajWydarzenia.RemontNieruchomosci , Color.FromArgb(247,196,144) }              //HTML: #F7C490
        };

        #endregion

        #region Lista właściwości

        /// <summary>
        /// Kolory terminarza
        /// </summary>
        public static Dictionary<RodzajWydarzenia, Color> KoloryTerminarza
        {
            // Callers get the shared static dictionary itself, not a copy. Any change made through
            // it alters the colour of every ZasobTerminarza constructed afterwards.
            get
            {
                // Several kinds share one colour, for example birthdays, name days and the four
                // extra reminders all use LavenderBlush. A colour therefore cannot be used to tell
                // those kinds apart.
                return _KoloryTerminarza;
            }
        }

        /// <summary>
        /// Identyfikator zasobu terminarza 
        /// </summary>
        public int IdZasobu { get; private set; }

        /// <summary>
        /// Zasób terminarza, z którego wydarzeń korzystamy do wyświetlania
        /// </summary>
        public RodzajWydarzenia Zasob { get; private set; }

        /// <summary>
        /// Nazwa zasobu terminarza
        /// </summary>
        public string NazwaZasobu { get; private set; }

        /// <summary>
        /// Kolor t ła do wyświetlania na terminarzu
        /// </summary>
        public Color KolorTla { get; private set; }

        #endregion

        #region Konstruktor klasy

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="zasob">Zasób terminarza, z którego wydarzeń korzystamy do wyświetlania</param>
        /// <param name="nazwaZasobu">Nazwa zasobu terminarza</param>
        public ZasobTerminarza(RodzajWydarzenia zasob, string nazwaZasobu = null)
        {
            // The id is just the numeric enum value, so two resources for the same kind get the
            // same id. Renumbering RodzajWydarzenia changes the ids.
            IdZasobu = (int)zasob;
            NazwaZasobu = nazwaZasobu;
            Zasob = zasob;
            // The indexer throws KeyNotFoundException for a kind with no entry in
            // _KoloryTerminarza. Every new RodzajWydarzenia value used here needs a colour added
            // to the table.
            KolorTla = _KoloryTerminarza[zasob];
        }

        #endregion
    }
}
