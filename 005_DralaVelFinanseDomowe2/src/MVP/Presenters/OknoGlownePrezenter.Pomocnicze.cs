/*
 * Holds helpers for the main window presenter that read its logged-in user, its translator and two
 * observers of related data. One checks whether a module is switched on in the user's settings,
 * and one translates text into the user's language. One clears links between planned payments and
 * their incomes and expenses, and a pair stops and restarts refreshing in both observers.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Obserwatory;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Gives false whenever the user, settings, module map or key is missing. With a map {3:
        /// true}, a module whose int value is 3 gives true and one with value 5 gives false.
        /// </summary>
        private bool modulJestZalaczony(ModulWProgramie modul)
        {
            bool moduljestZalczony = false;
            if (_zalogowanyUzytkownik != null && _zalogowanyUzytkownik.UstawieniaProgramu != null && _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow != null
                && _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow.ContainsKey((int)modul))
                moduljestZalczony = _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)modul];

            return moduljestZalczony;
        }

        private string przetlumacz(string tekstDoTlumaczenia)
        {
            // With no user or no language, the default Jezyk value is passed.
            return _tlumaczenia.Przetlumacz(tekstDoTlumaczenia, _zalogowanyUzytkownik?.Jezyk?.Skrot ?? default(Wspolne.Jezyk));
        }

        private void wyczyscPowiazaniePlanowanychPlatnosciZEncjami(DanePowiazaneZPlanowanymiPlatnosciami danePowiazaneZPlanowanymiPlatnosciami)
        {
            // A null argument is ignored, and incomes are unlinked before expenses.
            if (danePowiazaneZPlanowanymiPlatnosciami != null)
            {
                usunPowiazaniaPrzychodowZEncjami(danePowiazaneZPlanowanymiPlatnosciami.Przychody);
                usunPowiazaniaWydatkowZEncjami(danePowiazaneZPlanowanymiPlatnosciami.Wydatki);
            }
        }

        /// <summary>
        /// Pairs with wznowOdswiezanieDanychPowiazanych; between the two calls neither observer is
        /// told to refresh.
        /// </summary>
        private void przerwijOdswiezanieDanychPowiazanych()
        {
            _obserwatorDanePowiazaneZWydatkiem.NieOdswiezaj();
            _obserwatorDanePowiazaneZPrzychodem.NieOdswiezaj();
        }

        private void wznowOdswiezanieDanychPowiazanych()
        {
            _obserwatorDanePowiazaneZWydatkiem.Odswiezaj();
            _obserwatorDanePowiazaneZPrzychodem.Odswiezaj();
        }
    }
}
