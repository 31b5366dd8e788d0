/*
 * Declares three read-only string properties whose values implementers must supply.
 */
namespace DralaVel.Wspolne.ObslugaZIP
{
    public interface IOpcjeKompresjiFolderu
    {
        string FolderDoKompresji { get; }
        string FolderZapisu { get; }
        string NazwaPliku { get; }
    }
}
