/*
 * Builds a catalogue of date and time format strings, each paired with one sample date, so a user
 * can compare how that date looks in every format. ZwrocFormatyDatyCzasu joins a fixed list of
 * custom patterns with patterns taken from the current culture. It drops blank entries and
 * repeats, then wraps each pattern in a FormatDatyCzasu that holds the same date. FormatDatyCzasu
 * renders nothing until Przyklad is read. The date can be set but not read from outside, so
 * Przyklad is the only way to see it.
 */
using DralaVel.FinanseDomowe2.Klasy;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    /// <summary>
    /// Metody pomocnicze dla formatowania daty & czasu
    /// </summary>
    public static class FormatDatyCzasuHelper
    {
        /// <summary>
        /// Zwraca obiekty z formatowaniem daty & czasu
        /// </summary>
        /// <returns>Lista aktualnie dostępnych obiektów formatowania daty & czasu</returns>
        public static List<FormatDatyCzasu> ZwrocFormatyDatyCzasu(DateTime data)
        {
            // Union returns each string once and keeps first-seen order, so the fixed patterns
            // come first and a culture pattern follows only if it is not already present. Two
            // extra entries join the culture's short date pattern with its long and short time
            // patterns. In these patterns "-" is a literal and ":" becomes the culture's time
            // separator. "ddd" and "dddd" print the abbreviated or full weekday name rather than
            // the day number, and "MMM" and "MMMM" print the month name, so "yyyy-MM-ddd" shows
            // year, month number and weekday.
            return new string[]
            {
                //iso
                "yyyy-MM-dd",
                "dd-MM-yyyy",
                "yyyy-MM-dd HH:mm",
                "dd-MM-yyyy HH:mm",
                "yyyy-MM-dd HH:mm:ss",
                "dd-MM-yyyy HH:mm:ss",

                  //US
                  "yyyy-dd-MM",
                  "MM-dd-yyyy",
                  "yyyy-dd-MM HH:mm",
                  "MM-dd-yyyy HH:mm",
                  "yyyy-dd-MM HH:mm:ss",
                  "MM-dd-yyyy HH:mm:ss",

                //Inne kombinacje
                 "MM-dd",
                 "dd-MM",
                 "MMMM dd",
                 "dd MMMM",

                 //zachód
                 "yyyy-MMM-dd",
                 "dd-MMM-yyyy",
                 "yyyy-MMMM-dd",
                 "dd-MMMM-yyyy",

                 "yyyy-MM-ddd",
                 "ddd-MM-yyyy",
                 "yyyy-MMM-ddd",
                 "ddd-MMM-yyyy",
                 "yyyy-MM-dddd",
                 "dddd-MM-yyyy",
                 "yyyy-MMM-dddd",
                 "dddd-MMM-yyyy",
                 "yyyy-MMMM-dddd",
                 "dddd-MMMM-yyyy",

                //zachód z godziną
                 "yyyy-MMM-dd HH:mm",
                 "dd-MMM-yyyy HH:mm",
                 "yyyy-MMMM-dd HH:mm",
                 "dd-MMMM-yyyy HH:mm",

                 "yyyy-MM-ddd HH:mm",
                 "ddd-MM-yyyy HH:mm",
                 "yyyy-MMM-ddd HH:mm",
                 "ddd-MMM-yyyy HH:mm",
                 "yyyy-MM-dddd HH:mm",
                 "dddd-MM-yyyy HH:mm",
                 "yyyy-MMM-dddd HH:mm",
                 "dddd-MMM-yyyy HH:mm",
                 "yyyy-MMMM-dddd HH:mm",
                 "dddd-MMMM-yyyy HH:mm",

                  "yyyy-MMM-dd HH:mm:ss",
                 "dd-MMM-yyyy HH:mm:ss",
                 "yyyy-MMMM-dd HH:mm:ss",
                 "dd-MMMM-yyyy HH:mm:ss",
                 "yyyy-MM-ddd HH:mm:ss",
                 "ddd-MM-yyyy HH:mm:ss",
                 "yyyy-MMM-ddd HH:mm:ss",
                 "ddd-MMM-yyyy HH:mm:ss",
                 "yyyy-MM-dddd HH:mm:ss",
                 "dddd-MM-yyyy HH:mm:ss",
                 "yyyy-MMM-dddd HH:mm:ss",
                 "dddd-MMM-yyyy HH:mm:ss",
                 "yyyy-MMMM-dddd HH:mm:ss",
                 "dddd-MMMM-yyyy HH:mm:ss",

                //formaty z nazwą dnia tygodnia
                "dddd, MMMM dd, yyyy",
                "dddd, dd MMMM, yyyy",
                "ddd, dd MMM yyyy",
                "ddd, dd MMMM yyyy",

                  //Ustawienie systemowe
                  string.Format("{0} {1}",System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,  System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern),
                  string.Format("{0} {1}",System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,  System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern),
            }
            .Union(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns())
            .Where(w => !string.IsNullOrWhiteSpace(w))
            .Distinct()
            .Select(s => new FormatDatyCzasu() { Format = s, Data = data })
            .ToList();

        }
    }

    /// <summary>
    /// Klasa pomocnicza do testowania formatu daty & czasu 
    /// </summary>
    public class FormatDatyCzasu
    {
        /// <summary>
        /// Format daty & czasu
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Data do wyświetlania przykładu
        /// </summary>
        public DateTime Data { private get; set; }

        /// <summary>
        /// Przykład działania formatu daty & czasu
        /// </summary>
        public string Przyklad
        {
            // Formats on every read, using the culture in force at that moment, and falls back to
            // the culture's full date and time pattern when Format is null. If Data was never set,
            // it formats DateTime.MinValue. A pattern that DateTime.ToString rejects throws
            // FormatException here.
            get
            {
                //sformatowanie przykładowej daty
                return this.Data.ToString(Format ?? CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern);
            }
        }
    }
}
