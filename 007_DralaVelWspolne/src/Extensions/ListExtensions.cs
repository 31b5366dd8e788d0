using System.Collections.Generic;
using System.Linq;

namespace DralaVel.Wspolne.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// Te same napisy zapisane małymi literami.
        /// </summary>
        public static IEnumerable<string> ZawartoscMalymiLiterami(this IEnumerable<string> lista)
        {
            return lista.Select(s => s?.ToLowerInvariant());
        }
    }
}
