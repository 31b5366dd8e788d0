/*
 * Defines two abstract bases for template-based payment reports. One is tied to a single
 * settlement period and the other to a list of periods. Both keep the main-window view in dane and
 * expose its period manager. Subclasses return narrowed copies for given period(s) or a currency.
 * dane must be assigned before ManagerOkresow is read.
 */
using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS
{
    /// <summary>
    /// Modelka do przekazania parametrow do analizy/raportu
    /// </summary>
    public abstract class _BazoweParametryDoRaportuZOkresem : _BazoweParametryAnalizyNaSzablonieXLS
    {
        protected IOknoGlowneView dane;
        /// <summary>
        /// Reads through dane on every access, so it throws if dane is still null.
        /// </summary>
        public OkresyRozliczeniowe.MenadzerOkresow ManagerOkresow => dane.ManagerOkresow;
        public List<Waluta> WalutyPlatnosci { get; protected set; }
        public OkresRozliczeniowy OkresRozliczeniowy { get; set; }

        /// <summary>
        /// Returns a new parameter object limited to the given settlement period.
        /// </summary>
        public abstract _BazoweParametryDoRaportuZOkresem ZwrocDaneDlaOkresu(OkresRozliczeniowy okresRozliczeniowy);

        public abstract _BazoweParametryDoRaportuZOkresem ZwrocDaneDlaWaluty(Waluta waluta);
    }

    /// <summary>
    /// Modelka do przekazania parametrow do analizy/raportu
    /// </summary>
    public abstract class _BazoweParametryDoRaportuZOkresami : _BazoweParametryAnalizyNaSzablonieXLS
    {
        protected IOknoGlowneView dane;
        public OkresyRozliczeniowe.MenadzerOkresow ManagerOkresow => dane.ManagerOkresow;
        public List<Waluta> WalutyPlatnosci { get; protected set; }
        public List<OkresRozliczeniowy> OkresyRozliczeniowe { get; set; }

        /// <summary>
        /// Like ZwrocDaneDlaOkresu, but restricts the data to several periods at once.
        /// </summary>
        public abstract _BazoweParametryDoRaportuZOkresami ZwrocDaneDlaOkresow(IEnumerable<OkresRozliczeniowy> okresyRozliczeniowe);

        public abstract _BazoweParametryDoRaportuZOkresami ZwrocDaneDlaWaluty(Waluta waluta);
    }
}
