using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Zmiana właściwości wysyłana przez prezentery okna głównego i kreatora startowego. Przy
    /// zmianie listy niesie też rodzaj zmiany, indeks pozycji, nazwę zmienionej właściwości
    /// pozycji i samą pozycję (tylko dla dodania, zmiany i przesunięcia).
    /// </summary>
    public class MyPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public MyPropertyChangedEventArgs(string propertyName) : base(propertyName) { }

        public ListChangedType ListChangedType { get; set; }

        public int IndeksZmienianejPozycjiNaLiscie { get; set; }

        public string NazwaZmienianejWlasciwosci { get; set; }

        public object ZmienionyObiekt { get; set; }
    }
}
