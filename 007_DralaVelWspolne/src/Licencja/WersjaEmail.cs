/*
 * Parses a semicolon-separated server reply into a version number and an email or login, and the
 * constructor stores the two parsed values in IdWersja and Email.
 */
using System.Linq;

namespace DralaVel.Wspolne.Licencja
{
    /// <summary>
    /// Wersja email to licencja generowana na podstawie loginu lub adresu email klienta.
    /// </summary>
    public class WersjaEmail
    {
        public WersjaEmail(string zwrotkaZSerwera)
        {
            var polozenie = KonwertujZwrotke(zwrotkaZSerwera);
            IdWersja = polozenie.Item1;
            Email = polozenie.Item2;
        }

        public int IdWersja { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Zwrotka jest ostatnia dobra wersja odpowiedzi serwera ktora nie jest jeszcze opakowana w klase 
        /// </summary>
        public static System.Tuple<int, string> KonwertujZwrotke(string zwrotkaZSerwera)
        {
            var wersjaInt = 0;
            string email = null;

            // Any reply that is blank, lacks a semicolon or does not match the expected shape
            // yields version 0 and a null email.
            if (!string.IsNullOrWhiteSpace(zwrotkaZSerwera) && zwrotkaZSerwera.Contains(';'))
            {
                var zwrotkaArrayTemp = zwrotkaZSerwera.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);

                if (zwrotkaArrayTemp.Length > 1)
                {
                    // Empty segments are already dropped by the split, and here the first two
                    // segments are discarded; exactly two must remain, and the first of them must
                    // be eight characters long.
                    zwrotkaArrayTemp = zwrotkaArrayTemp.Skip(2).ToArray();

                    if (zwrotkaArrayTemp.Length == 2 && zwrotkaArrayTemp[0].Length == 8)
                    {
                        var cyfry = zwrotkaArrayTemp[0].Select(s => s.ToString()).ToArray();


                        // The version is the fourth character minus the last one, each read as a
                        // digit; e.g. segment 12353001 gives 5 - 1 = 4. A non-digit last character
                        // counts as 0, a non-digit fourth character leaves the version at 0, and
                        // results above 6 become 0.
                        int.TryParse(cyfry.Last(), out int x4);
                        if (int.TryParse(cyfry[3], out int x1))
                            wersjaInt = x1 - x4;

                        if (wersjaInt > 6)
                            wersjaInt = 0;

                        email = zwrotkaArrayTemp.Last().Trim();
                    }
                }
            }
            return new System.Tuple<int, string>(wersjaInt, email);
        }
    }
}
