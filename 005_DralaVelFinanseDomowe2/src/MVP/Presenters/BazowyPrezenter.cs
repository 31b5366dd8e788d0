namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.FinanseDomowe2.MVP.Views;
    using System;

    /// <summary>
    /// Bazowa klasa dla wszystkich prezenterów
    /// </summary>
    /// <typeparam name="TView">Typ interfejsu widoku</typeparam>
    public abstract class BazowyPrezenter<TView> : IDisposable where TView : class, IView
    {
        protected abstract void Inicjalizuj();

        /// <summary>
        /// Powiązany widok
        /// </summary>
        public TView Widok { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="widok">Widok powiązany z prezenterem</param>
        protected BazowyPrezenter(TView widok)
        {
            // A presenter can never be constructed without a view, so derived code may use Widok
            // freely until disposal.
            if (widok is null)
            {
                throw new ArgumentNullException(nameof(Widok));
            }
            Widok = widok;
        }

        /// <summary>
        /// Zwalnianie obiektu
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Lets derived classes that add a finalizer skip it once disposed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Wewnętrzna metoda do zwalniania objektu
        /// </summary>
        /// <param name="disposing">Czy wywołanie jest z metody do zwalniania</param>
        protected virtual void Dispose(bool disposing)
        {
            // When disposing is false the view is left untouched, so only an explicit Dispose
            // releases it.
            if (disposing == true && !(Widok is null))
            {
                // After this Widok is null, and a second Dispose call does nothing.
                Widok = null;
            }
        }
    }
}
