using System;
using System.Text;

namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// Opis wyjątku do pokazania użytkownikowi.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Komunikat wyjątku i wszystkich wyjątków wewnętrznych, każdy w osobnym wierszu (od
        /// zewnętrznego do najgłębszego); powtórzony komunikat pojawia się raz.
        /// </summary>
        public static string GetFullMessage(this Exception wyjatek)
        {
            var sb = new StringBuilder();
            string poprzedni = null;
            for (var w = wyjatek; w != null; w = w.InnerException)
            {
                if (w.Message == poprzedni)
                    continue;
                if (sb.Length > 0)
                    sb.AppendLine();
                sb.Append(w.Message);
                poprzedni = w.Message;
            }
            return sb.ToString();
        }
    }
}
