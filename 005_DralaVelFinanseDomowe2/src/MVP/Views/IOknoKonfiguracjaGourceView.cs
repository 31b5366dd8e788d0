/*
 * Declares a window that holds a KonfiguracjaGource together with expense and income collections,
 * in both visible and full form, plus a read-only program path.
 */
using DralaVel.FinanseDomowe2.BLL.Gource;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoKonfiguracjaGourceView : IView
    {
        IEnumerable<vWydatek> WydatkiWidoczne { get; set; }
        IEnumerable<vPrzychod> PrzychodyWidoczne { get; set; }

        IEnumerable<vWydatek> WydatkiWszystkie { get; set; }
        IEnumerable<vPrzychod> PrzychodyWszystkie { get; set; }

        /// <summary>
        /// Read-only: the window supplies the path, and the caller cannot assign it.
        /// </summary>
        string SciezkaProgramu { get; }

        KonfiguracjaGource Konfiguracja { get; set; }
    }
}
