using System;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.Wspolne.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Opis wartości wyliczenia z atrybutu Description, a bez niego jej nazwa.
        /// </summary>
        public static string GetEnumDescription(this Enum wartosc)
        {
            if (wartosc == null)
                return string.Empty;

            var pole = wartosc.GetType().GetField(wartosc.ToString());
            var opis = pole?.GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().FirstOrDefault();
            return opis?.Description ?? wartosc.ToString();
        }

        /// <summary>
        /// Tekst (nazwa lub liczba wartości, bez względu na wielkość liter) jako wartość wyliczenia T;
        /// tekst spoza wyliczenia rzuca ArgumentException.
        /// </summary>
        public static T ConvertEnum<T>(this string tekst) where T : struct
        {
            return (T)Enum.Parse(typeof(T), tekst.Trim(), true);
        }
    }
}
