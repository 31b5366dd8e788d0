/*
 * Pairs a table name with its column descriptions; Kolumny stays null if the schema could not be
 * read.
 */
using System.Collections.Generic;

namespace DralaVel.BazaDanych
{
    public class InformacjeOTabeli
    {
        public string Nazwa { get; set; }
        public List<InformacjeOKolumnie> Kolumny { get; set; }
    }
}
