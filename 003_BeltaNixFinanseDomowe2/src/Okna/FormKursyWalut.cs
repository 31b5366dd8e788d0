/*
 * Shows exchange rates in a tab control whose list comes from the main window presenter's view.
 * The constructor hands the control that list, the available rate sources and the user's saved
 * source. When the control's refresh event fires, the form clears the list and asks the presenter
 * to fetch rates from the chosen source against the base currency. The fetched rates then go back
 * to the control through a callback.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormKursyWalut : BazoweOknoOKCancel
    {
        private readonly OknoGlownePrezenter _prezenter;
        private readonly Waluta _walutaBazowa;
        public BindingList<DralaVel.FinanseDomowe2.BLL.KursyWalut.KursWaluty> KursyWalut
        {
            get
            {
                return zakladkaKursyWalut.DataSource;
            }
        }
        public FormKursyWalut(DralaVel.FinanseDomowe2.BLL.Uzytkownik zalogowanyUzytkownik, OknoGlownePrezenter prezenter, Waluta walutaBazowa)
            : base()
        {
            InitializeComponent();

            group_Zawartosc.ShowCaption = false;
            Text = t("Kursy walut");
            _prezenter = prezenter;
            _walutaBazowa = walutaBazowa;
            zakladkaKursyWalut.DataSource = prezenter.Widok.KursyWalut;
            zakladkaKursyWalut.ZrodlaKursowWalut = prezenter.WygenerujZrodlaKursowWalut();
            zakladkaKursyWalut.WybraneZrodloKursowWalut = zalogowanyUzytkownik.UstawieniaProgramu.ZrodloKursowWalut;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after the base load, so the data source, sources and selected source set in the
            // constructor are already in place.
            zakladkaKursyWalut.UstawKontrolkiNaZakladce();
        }

        private void zakladkaKursyWalut_OdswiezKursyWalut_OnClick(object sender, System.EventArgs e)
        {
            // Old rates are removed before the fetch starts; new ones reach the control only
            // through the callback below.
            if (KursyWalut != null)
                KursyWalut.Clear();
            if (_prezenter != null)
                _prezenter.OdswiezKursyWalut(zakladkaKursyWalut.WybraneZrodloKursowWalut, _walutaBazowa, 
                    kursyWalut => 
                    {
                        // The presenter calls this with the fetched rates, and the tab control
                        // finishes the refresh with them.
                        zakladkaKursyWalut.WykonajPoPobraniuKursow(kursyWalut);
                    });
        }
    }
}
