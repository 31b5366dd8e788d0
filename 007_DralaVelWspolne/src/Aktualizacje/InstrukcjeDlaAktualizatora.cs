/*
 * Plain data classes that describe an update job: the path of the program being updated, folders
 * and files to remove after the update, files to delete, and files to copy with an overwrite flag.
 * PlikDoSkopiowania and PlikDoUsuniecia each have a parameterless constructor, which leaves every
 * property at its default, next to a constructor that fills the values. MojeProgramy is a list of
 * MojProgram that can also be looked up by program name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DralaVel.Wspolne.Aktualizacje
{
    /// <summary>
    /// Ta klasa jest odpowiedzialna za dostarczenie informacji o tym,
    /// co oraz jak zostało zaktualizowane. Na jej podstawie będzie się
    /// wykonywała aktualizacja.
    /// </summary>
    public class InstrukcjeDlaAktualizatora
    {
        /// <summary>
        /// Dostarcza ścieżkę do aktualizowanego programu.
        /// </summary>
        public string SciezkaDoAktualizowanegoProgramu { get; set; }

        /// <summary>
        /// Zawiera foldery, które zostaną usunięte po aktualizacji.
        /// </summary>
        public List<string> KolekcjaFolderowDoUsunieciaPoAktualizacji { get; set; }

        /// <summary>
        /// Zawiera pliki, które zostaną usunięte po aktualizacji.
        /// </summary>
        public List<string> KolekcjaPlikowDoUsunieciaPoAktualizacji { get; set; }

        /// <summary>
        /// Zawiera pliki, które należy usunąć.
        /// </summary>
        public List<PlikDoUsuniecia> PlikiDoUsuniecia { get; set; }

        /// <summary>
        /// Zawiera pliki, które należy skopiować do docelowego katalogu (folderu).
        /// </summary>
        public List<PlikDoSkopiowania> PlikiDoSkopiowania { get; set; }
    }

    /// <summary>
    /// A copy entry pairs a source path with a destination path; Nadpisz says whether an existing
    /// destination may be replaced.
    /// </summary>
    public class PlikDoSkopiowania
    {
        /// <summary>
        /// Ścieżka źródłowa pliku.
        /// </summary>
        public string SciezkaZrodlowa { get; set; }
        public string SciezkaDocelowa { get; set; }
        public bool Nadpisz { get; set; }

        /// <summary>
        /// Runs the empty constructor first, then sets all three properties; when nadpisz is
        /// omitted it is true, so copies overwrite unless told otherwise.
        /// </summary>
        public PlikDoSkopiowania(string sciezkaZrodlowa, string sciezkaDocelowa, bool nadpisz = true)
            : this()
        {
            this.SciezkaZrodlowa = sciezkaZrodlowa;
            this.SciezkaDocelowa = sciezkaDocelowa;
            this.Nadpisz = nadpisz;
        }

        public PlikDoSkopiowania()
        {

        }
    }

    /// <summary>
    /// A delete entry carries only the path of the file to remove.
    /// </summary>
    public class PlikDoUsuniecia
    {
        public string SciezkaDoPliku { get; set; }


        public PlikDoUsuniecia(string sciezkaDoPliku)
            : this()
        {
            this.SciezkaDoPliku = sciezkaDoPliku;
        }

        public PlikDoUsuniecia()
        {

        }
    }

    public class MojeProgramy : List<MojProgram>
    {
        /// <summary>
        /// Returns the first item whose Nazwa equals nazwaProgramu, so later items with the same
        /// name are never reached; when nothing matches it gives FirstOrDefault's default instead
        /// of throwing, unlike the inherited integer indexer.
        /// </summary>
        public MojProgram this[string nazwaProgramu]
        {
            get
            {
                return this.FirstOrDefault(w => w.Nazwa == nazwaProgramu);
            }
        }
    }
}
