/*
 * Bundles the expense and income sequences for graph generation. Each kind comes twice: the set
 * filtered by the current screen settings and the complete set from the application, and all four
 * are supplied together through the constructor.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.BLL.Gource
{
    public class DaneDoGource
    {
        /// <summary>
        /// Wydatki z odfiltrowanymi grupami, użytkownikami... ustawione na ekranie
        /// </summary>
        public IEnumerable<vWydatek> WydatkiWidoczne { get; set; }

        /// <summary>
        /// Przychody z odfiltrowanymi grupami, użytkownikami... ustawione na ekranie
        /// </summary>
        public IEnumerable<vPrzychod> PrzychodyWidoczne { get; set; }

        /// <summary>
        /// Wszystkie wydatki z aplikacji
        /// </summary>
        public IEnumerable<vWydatek> WydatkiWszystkie { get; set; }

        /// <summary>
        /// Wszystkie przychody z aplikacji
        /// </summary>
        public IEnumerable<vPrzychod> PrzychodyWszystkie { get; set; }

        /// <summary>
        /// Stores each sequence reference exactly as given, without enumerating it, so a deferred
        /// query runs only when a consumer iterates it, and a null argument stays null.
        /// </summary>
        public DaneDoGource(IEnumerable<vWydatek> wydatkiWidoczne, IEnumerable<vPrzychod> przychodyWidoczne,
            IEnumerable<vWydatek> wydatkiWszystkie, IEnumerable<vPrzychod> przychodyWszystkie)
        {
            this.WydatkiWszystkie = wydatkiWszystkie;
            this.PrzychodyWszystkie = przychodyWszystkie;
            this.WydatkiWidoczne = wydatkiWidoczne;
            this.PrzychodyWidoczne = przychodyWidoczne;
        }
    }
}
