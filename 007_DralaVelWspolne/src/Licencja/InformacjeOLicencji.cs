namespace DralaVel.Wspolne.Licencja
{
    /// <summary>
    /// Informacje o licencji programu udostępniane przez widok główny. Kod nie odczytuje jeszcze
    /// żadnego z jej pól (zestaw danych do analiz na pulpicie zgłasza przy odczycie NotSupportedException),
    /// więc klasa nie ma członków; sprawdzanie licencji pozostaje tam, gdzie jest.
    /// </summary>
    public class InformacjeOLicencji
    {
    }
}
