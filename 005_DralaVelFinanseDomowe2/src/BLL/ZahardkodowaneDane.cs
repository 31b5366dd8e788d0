/*
 * Holds the built-in language list, which the static constructor builds once from a fixed table of
 * two languages. A language is listed only if both of its flag images are found in the project
 * resources, so the list can be shorter than the table. The English, Polish and active-language
 * accessors all read through Jezyki, which rebuilds the list if the field is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL
{
    using DAL.Encje;
    using BLL = DralaVel.FinanseDomowe2.BLL;

    public static class ZahardkodowaneDane
    {
        #region statyczny konstruktor

        /// <summary>
        /// Runs before any member is first used, so Jezyki is normally already filled when read.
        /// </summary>
        static ZahardkodowaneDane()
        {
            Inicjalizacja();
        }

        #endregion

        #region ZahardkodowaneDane

        static private List<Jezyk> _Jezyki = null;

        public static List<Jezyk> Jezyki
        {
            get
            {
                if (_Jezyki == null)
                {
                    _UtworzJezyki();
                }

                return _Jezyki;
            }
        }
        public static Jezyk JezykAngielski
        {
            get
            {
                // First throws InvalidOperationException when English is not in the list, e.g.
                // when its flag resources are missing.
                return Jezyki.First<Jezyk>(j => j.Skrot == DralaVel.Wspolne.Jezyk.ENG);
            }
        }
        public static Jezyk JezykPolski
        {
            get
            {
                return Jezyki.First<Jezyk>(j => j.Skrot == DralaVel.Wspolne.Jezyk.POL);
            }
        }
        public static IEnumerable<Jezyk> JezykiAktywne
        {
            get
            {
                // Deferred query: it filters the list each time it is enumerated, not when the
                // property is read.
                return Jezyki.Where<Jezyk>(j => j.Aktywny);
            }
        }
        #endregion

        private static void _UtworzJezyki()
        {
            // A rebuild reuses the existing list object, so callers holding a reference see it
            // cleared and refilled.
            if (_Jezyki == null)
            {
                _Jezyki = new List<Jezyk>();
            }
            else
            {
                _Jezyki.Clear();
            }

            // Each entry holds the language enum value, two display names and whether the language
            // is active.
            List<Tuple<DralaVel.Wspolne.Jezyk, string, string, bool>> configJezyki = new List<Tuple<DralaVel.Wspolne.Jezyk, string, string, bool>>();

            configJezyki.Add(new Tuple<DralaVel.Wspolne.Jezyk, string, string, bool>(DralaVel.Wspolne.Jezyk.POL, "Polish", "polski", true));
            configJezyki.Add(new Tuple<DralaVel.Wspolne.Jezyk, string, string, bool>(DralaVel.Wspolne.Jezyk.ENG, "English", "English", true));

            foreach (var conf in configJezyki)
            {
                // Resource names are the upper-cased enum name plus a size suffix, e.g. POL_32x32
                // and POL_16x16; a missing or non-image resource yields null.
                var flaga16 = DralaVel.FinanseDomowe2.Properties.Resources.ResourceManager.GetObject(string.Format("{0}_32x32", conf.Item1.ToString().ToUpper())) as System.Drawing.Image;
                var flaga32 = DralaVel.FinanseDomowe2.Properties.Resources.ResourceManager.GetObject(string.Format("{0}_16x16", conf.Item1.ToString().ToUpper())) as System.Drawing.Image;

                // Skips a language that lacks either image instead of failing.
                if (flaga16 != null && flaga32 != null)
                {
                    Jezyk jezyk = new Jezyk(conf.Item1, conf.Item2, conf.Item3, flaga16, flaga32, conf.Item4);
                    _Jezyki.Add(jezyk);
                }
            }
        }
        private static void Inicjalizacja()
        {
            _UtworzJezyki();
        }
    }
}
