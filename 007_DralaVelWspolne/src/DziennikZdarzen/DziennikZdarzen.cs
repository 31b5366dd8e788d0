using System;
using System.ComponentModel;

namespace DralaVel.Wspolne.DziennikZdarzen
{
    /// <summary>
    /// Jeden wpis dziennika: kiedy się zdarzył i jego treść (komunikat z opisem wyjątku).
    /// </summary>
    public class Zdarzenie
    {
        public DateTime Data { get; set; }
        public string TrescWpisu { get; set; }
    }

    /// <summary>
    /// Dziennik zdarzeń programu: błędy zapisane w czasie pracy, od najstarszego.
    /// </summary>
    public class DziennikZdarzen
    {
        public BindingList<Zdarzenie> Zdarzenia { get; } = new BindingList<Zdarzenie>();

        /// <summary>
        /// Zapisuje błąd; treść wpisu to komunikat i pełny opis wyjątku (z wyjątkami wewnętrznymi).
        /// </summary>
        public void DodajBlad(string komunikat, Exception wyjatek = null)
        {
            Zdarzenia.Add(new Zdarzenie
            {
                Data = DateTime.Now,
                TrescWpisu = wyjatek == null ? komunikat : komunikat + Environment.NewLine + wyjatek
            });
        }
    }
}
