using System;
using System.IO;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS {
    /// <summary>
    /// Base for reports filled into a spreadsheet template embedded as a resource in this assembly.
    /// </summary>
    public abstract class _BazoweParametryAnalizyNaSzablonieXLS {

        /// <summary>
        /// określenie nazwy szablonu dla raportu - na podstawie klasy szablonu
        /// </summary>
        /// <returns></returns>
        protected abstract string zwrocNazweSzablonuRaportu();


        /// <summary>
        /// zwraca nazwę szablonu raportu
        /// </summary>
        public string NazwaSzablonu {
            get {
                return zwrocNazweSzablonuRaportu();
            }
        }
        /// <summary>
        /// zwraca szablon raportu
        /// </summary>
        public byte[] Szablon {
            get {
                return odczytajSzablonZZasobow();
            }
        }


        /// <summary>
        /// metoda służąca do pobierania zasobów programu - szablonów do raportów
        /// </summary>
        /// <returns></returns>
        protected byte[] odczytajSzablonZZasobow() {
            System.Reflection.Assembly assembly = this.GetType().Assembly;
            // Resource names are matched by suffix, so the first resource ending with the template
            // name wins; when none matches the empty template is used instead.
            string res = assembly.GetManifestResourceNames().FirstOrDefault(f => f.EndsWith(this.NazwaSzablonu)) 
                ?? "DralaVel.FinanseDomowe2.Resources.pustySzablon.xls";

            using (Stream s = assembly.GetManifestResourceStream(res))
            using (StreamReader sr = new StreamReader(s)) {
                // The buffer is sized from the resource stream length and filled with a single
                // Read call; the StreamReader is never read from.
                byte[] bytes = new byte[s.Length];
                s.Read(bytes, 0, bytes.Length);
                return bytes;
            }
        }
    }
}
