/*
 * Holds one analysis request's inputs, each set once by the constructor and only readable from
 * outside, plus a helper that passes text through the program's translation service.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        public IKolekcjeDoAnalizy Kolekcje { get; private set; }
        public TypAnalizy Typ { get; private set; }
        public RodzajDanychDoAnalizy Rodzaj { get; private set; }
        public KonkretnaAnaliza? KonkretnaAnaliza { get; private set; }

        public List<int> WybraneLata { get; private set; }
        public List<string> WybraneOkresy { get; private set; }

        /// <summary>
        /// Falls back to returning the input unchanged when no translation object is loaded;
        /// otherwise it translates into the language set in the program settings.
        /// </summary>
        protected string t(string tekstPL)
        {
            if (Program.Tlumaczenia == null) return tekstPL;
            return Program.Tlumaczenia.Przetlumacz(tekstPL, Program.Ustawienia.JezykProgramu);
        }

        public PrzygotowanieDanychDoAnalizy(ParametryDoAnalizy parametry, IKolekcjeDoAnalizy dane, TypAnalizy typ,
            RodzajDanychDoAnalizy rodzaj, List<int> lataWybrane, List<string> okresyWybrane)
        {
            Typ = typ;
            Rodzaj = rodzaj;
            Kolekcje = dane;
            WybraneLata = lataWybrane;
            WybraneOkresy = okresyWybrane;
            // A null parameters object leaves KonkretnaAnaliza null instead of throwing. The year
            // and period lists are stored by reference, so the caller's later changes show here.
            KonkretnaAnaliza = parametry?.NazwaAnalizy;
        }

    }

}
