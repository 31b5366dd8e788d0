/*
 * Wires accordion click events on the AnalizaDanych control to Analizator queries and hands each
 * result to PrzekazDoAnalizy. Every handler takes the same path: it reads the selected years from
 * ZwrocLataWybrane and the selected periods from ZwrocOkresyWybrane, then picks a currency code
 * and calls one Analizator method with those three values. It forwards that result with a
 * TypAnalizy value, the shared field _wybranyRodzajDoAnalizy and the constant flags false and
 * true. The currency code comes from Waluta when it is not null, otherwise from
 * _kolekcjeDanych.WybranaWaluta. Handlers differ only in the Analizator method and the TypAnalizy
 * they pass, and none keeps state of its own.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DralaVel.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DevExpress.XtraCharts;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Wydatki ACOElement

        /// <summary>
        /// Passes TypAnalizy.Wydatek, the type used by every Wyd handler except the two
        /// Ograniczenia ones, so PrzekazDoAnalizy handles this result the same way as those.
        /// </summary>
        private void WydKwotaNaDzienAco_Click(object sender, EventArgs e)
        {
            // Arguments are evaluated left to right: years, periods, the currency code, then the
            // Analizator query. Only after the query returns are the type, _wybranyRodzajDoAnalizy
            // and the flags read and PrzekazDoAnalizy entered. If the query throws, nothing is
            // passed on.
            PrzekazDoAnalizy(Analizator.WydatkiKwotaNaDzienTygodnia(ZwrocLataWybrane(), 
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Same shape as WydKwotaNaDzienAco_Click; only the Analizator method differs.
        /// </summary>
        private void WydNaDzienAco_Click(object sender, EventArgs e)
        {
            // The conditional reads _kolekcjeDanych.WybranaWaluta only when Waluta is null. In
            // that case WybranaWaluta must be non-null, or a NullReferenceException is raised
            // after the years and periods were read but before the Analizator method is called.
            PrzekazDoAnalizy(Analizator.WydatkiNaDzien(ZwrocLataWybrane(), ZwrocOkresyWybrane(), 
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// The WydatkiNaDzien, NaTydzien, NaMiesiac, NaKwartal and NaRok handlers pass identical
        /// arguments and type, so a new grouping of this kind needs only one more handler of this
        /// shape.
        /// </summary>
        private void WydNaTydzienAco_Click(object sender, EventArgs e)
        {
            // The years and periods are read from the current selection on each click, so two
            // clicks with a changed selection in between query different ranges.
            PrzekazDoAnalizy(Analizator.WydatkiNaTydzien(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Differs from its neighbours only by calling Analizator.WydatkiNaMiesiac; any grouping by
        /// month happens inside that method.
        /// </summary>
        private void WydNaMiesiacAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiNaMiesiac(ZwrocLataWybrane(), ZwrocOkresyWybrane(), 
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls Analizator.WydatkiNaKwartal with the same selection and currency as the other Wyd
        /// handlers.
        /// </summary>
        private void WydNaKwartalAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiNaKwartal(ZwrocLataWybrane(), ZwrocOkresyWybrane(), 
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Last of the plain Wyd handlers that pass TypAnalizy.Wydatek.
        /// </summary>
        private void WydNaRokAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiNaRok(ZwrocLataWybrane(), ZwrocOkresyWybrane(), 
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Passes TypAnalizy.WydatekDlaOgraniczenPoKategorii instead of Wydatek, so
        /// PrzekazDoAnalizy receives a different analysis type for this query than for the other
        /// Wyd handlers.
        /// </summary>
        private void WydOgraniczeniaDlaKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiOgraniczeniaDlaKategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.WydatekDlaOgraniczenPoKategorii, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Mirrors the previous handler, with the Podkategorii query and
        /// TypAnalizy.WydatekDlaOgraniczenPoPodkategorii. If one of the pair changes its type, the
        /// other likely needs the same change.
        /// </summary>
        private void WydOgraniczeniaDlaPodKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiOgraniczeniaDlaPodKategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.WydatekDlaOgraniczenPoPodkategorii, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region Przychody ACOElement

        /// <summary>
        /// First of the Przy handlers. Each of them, including PrzyNaRokAco_Click and
        /// PrzyNaKwartalAco_Click outside any region, passes TypAnalizy.Przychod whatever the
        /// grouping or order of its query.
        /// </summary>
        private void PrzyNaOkresAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOkres(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Ordering of the result is done inside PrzychodyNaOkresPosortowanePoKwocieMalejaco; this
        /// handler adds no sorting of its own.
        /// </summary>
        private void PrzyNaOkresMalejacoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOkresPosortowanePoKwocieMalejaco(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Differs from PrzyNaOkresMalejacoAco_Click only in the Analizator method, so both orders
        /// reach PrzekazDoAnalizy with the same type and flags.
        /// </summary>
        private void PrzyNaOkresRosnacoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOkresPosortowanePoKwocieRosnaco(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// The DlaKat and DlaPodKat handlers come in pairs that differ only in the Analizator
        /// method name.
        /// </summary>
        private void PrzyNaOkresDlaKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOkresDlaKategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(), 
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Second of the pair, calling PrzychodyNaOkresDlaPodkategorii.
        /// </summary>
        private void PrzyNaOkresDlaPodKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOkresDlaPodkategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls PrzychodyWRokuDlaKategorii with the full selected periods; any restriction to a
        /// year is left to that method.
        /// </summary>
        private void PrzyWRokuDlaKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyWRokuDlaKategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Pairs with PrzyWRokuDlaKatAco_Click, using the Podkategorii variant.
        /// </summary>
        private void PrzyWRokuDlaPodKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyWRokuDlaPodkategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(), 
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls PrzychodyDlaKategoriiMalejaco, and the ordering stays inside the Analizator
        /// method.
        /// </summary>
        private void PrzyPoKatMalejacoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyDlaKategoriiMalejaco(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Pairs with PrzyPoKatMalejacoAco_Click, using the PodKategorii variant.
        /// </summary>
        private void PrzyPoPodKatMalejacoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyDlaPodKategoriiMalejaco(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls PrzychodyDlaKategoriiNaOkres, the reverse-named counterpart of
        /// PrzychodyNaOkresDlaKategorii; both are reached with identical arguments.
        /// </summary>
        private void PrzyDlaKatNaOkresAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyDlaKategoriiNaOkres(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Pairs with PrzyDlaKatNaOkresAco_Click, using the PodKategorii variant.
        /// </summary>
        private void PrzyDlaPodKatNaOkresAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyDlaPodKategoriiNaOkres(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls the Uzywalnosc query; it still receives the currency code, like every other query
        /// here.
        /// </summary>
        private void PrzyUzywKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyUzywalnoscKategoriiPosortowanePoIlosciMalejaco(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Pairs with PrzyUzywKatAco_Click, using the PodKategorii variant.
        /// </summary>
        private void PrzyUzywPodKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// One of three SkadOtrzymano handlers. The PK and K queries take the same arguments as the
        /// Razem query, and all three pass TypAnalizy.Przychod.
        /// </summary>
        private void PrzySkadOtrzymanoPodKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodySkadOtrzymanoPKPosortowanePoKwocieMalejaco(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls the K variant of the SkadOtrzymano query.
        /// </summary>
        private void PrzySkadOtrzymanoKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodySkadOtrzymanoKPosortowanePoKwocieMalejaco(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls PrzychodySkadOtrzymanoRazem.
        /// </summary>
        private void PrzySkadOtrzymanoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodySkadOtrzymanoRazem(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// NaOsobe handlers come as a Malejaco and Rosnaco pair with identical arguments.
        /// </summary>
        private void PrzychNaOsobeMalejacoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOsobePosortowanePoKwocieMalejaco(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Second of the NaOsobe pair, calling the Rosnaco query.
        /// </summary>
        private void PrzychNaOsobeRosnacoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaOsobePosortowanePoKwocieRosnaco(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// First of three Miejsce handlers: plain, DlaKategorii and DlaPodkategorii.
        /// </summary>
        private void PrzyPoMiejscachAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsce(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls PrzychodyMiejsceDlaKategorii.
        /// </summary>
        private void PrzyPoMiejscachDlaKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsceDlaKategorii(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Calls PrzychodyMiejsceDlaPodkategorii.
        /// </summary>
        private void PrzyPoMiejscachDlaPodKatAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsceDlaPodkategorii(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// The Ilosc and Kwota NaDzienTygodnia queries share the same selection and type; only the
        /// Analizator method differs.
        /// </summary>
        private void PrzyIloscNaDzienAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyIloscNaDzienTygodnia(ZwrocLataWybrane(), 
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Przy counterpart of WydKwotaNaDzienAco_Click. It passes TypAnalizy.Przychod instead of
        /// Wydatek.
        /// </summary>
        private void PrzyKwotaNaDzienAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyKwotaNaDzienTygodnia(ZwrocLataWybrane(),
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region Porównanie Wydatki vs Przychody

        #region PorWPAccordionControlElement

        /// <summary>
        /// First of eight WP comparison handlers. Six pass TypAnalizy.WydatekVsPrzychod; the
        /// Srednie and Roznice handlers pass their own variants.
        /// </summary>
        private void WPAccordionControlElement_Click(object sender, EventArgs e)
        {
            // Calls WydatkiVsPrzychodyNaOkres with the same selection and currency fallback as the
            // single-kind handlers above.
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyNaOkres(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPPorownanieAccordionControlElement

        /// <summary>
        /// Calls the Porownanie variant, yet passes the same TypAnalizy.WydatekVsPrzychod as
        /// WPAccordionControlElement_Click.
        /// </summary>
        private void WPPorownanieAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyNaOkresPorownanie(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPDlaKategoriiAccordionControlElement

        /// <summary>
        /// Calls WydatkiVsPrzychodyDlaKategorii, still with TypAnalizy.WydatekVsPrzychod.
        /// </summary>
        private void WPDlaKategoriiAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyDlaKategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPDlaPodkategoriiAccordionControlElement

        /// <summary>
        /// Calls WydatkiVsPrzychodyDlaPodkategorii, still with TypAnalizy.WydatekVsPrzychod.
        /// </summary>
        private void WPDlaPodkategoriiAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyDlaPodkategorii(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPDlaKategoriePodkategorieAccordionControlElement

        /// <summary>
        /// Calls WydatkiVsPrzychodyKategoriePodkategorie with the shared WydatekVsPrzychod type.
        /// </summary>
        private void WPDlaKategoriePodkategorieAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyKategoriePodkategorie(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPSrednieAccordionControlElement

        /// <summary>
        /// One of only two WP handlers with a distinct type. It pairs the SredniaNaDzien query with
        /// TypAnalizy.WydatekVsPrzychod_SredniaNaOkres.
        /// </summary>
        private void WPSrednieAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodySredniaNaDzien(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod_SredniaNaOkres, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPNaWykresieAccordionControlElement

        /// <summary>
        /// Calls WydatkiVsPrzychodyWykres but passes the same type and flags as the tabular WP
        /// handlers, so PrzekazDoAnalizy receives nothing extra marking it as a chart.
        /// </summary>
        private void WPNaWykresieAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyWykres(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorWPRozniceAccordionControlElement

        /// <summary>
        /// Passes TypAnalizy.WydatekVsPrzychod_Roznice, the second WP handler with its own type.
        /// </summary>
        private void WPRozniceAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyRoznice(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.WydatekVsPrzychod_Roznice, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #endregion

        #region Porównanie Długi vs Oszczędności

        #region PorDOPorownanieAccordionControlElement

        /// <summary>
        /// First of four DO handlers, mirroring the WP set. Porownanie and NaWykresie pass
        /// TypAnalizy.DlugVsOszczednosc, while Srednie and Roznice pass their own variants.
        /// </summary>
        private void DOPorownanieAccordionControlElement_Click(object sender, EventArgs e)
        {
            // Calls DlugiVsOszczednosciNaOkres with the same selection and currency fallback as
            // every other handler.
            PrzekazDoAnalizy(Analizator.DlugiVsOszczednosciNaOkres(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.DlugVsOszczednosc, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorDOSrednieAccordionControlElement

        /// <summary>
        /// Pairs the SredniaNaDzien query with TypAnalizy.DlugVsOszczednosc_SredniaNaOkres, as
        /// WPSrednieAccordionControlElement_Click does for WP.
        /// </summary>
        private void DOSrednieAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.DlugiVsOszczednosciSredniaNaDzien(ZwrocLataWybrane(), 
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.DlugVsOszczednosc_SredniaNaOkres, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorDONaWykresieAccordionControlElement

        /// <summary>
        /// Calls the Wykres query with the plain DlugVsOszczednosc type, as the WP chart handler
        /// does.
        /// </summary>
        private void DONaWykresieAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.DlugiVsOszczednosciWykres(ZwrocLataWybrane(), 
                ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.DlugVsOszczednosc, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region PorDORozniceAccordionControlElement

        /// <summary>
        /// Passes TypAnalizy.DlugVsOszczednosc_Roznice.
        /// </summary>
        private void DORozniceAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.DlugiVsOszczednosciRoznice(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.DlugVsOszczednosc_Roznice, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #endregion

        #region Ogólne informacjie

        #region OIKwotyOperacjiAccordionControlElement

        /// <summary>
        /// The two Operacji handlers both pass TypAnalizy.HistoriaOperacji; they differ only in the
        /// Kwotowo or Ilosciowo query.
        /// </summary>
        private void KwotyOperacjiAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.HistoriaOperacjiPoTypieKwotowo(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.HistoriaOperacji, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region OIIlosciOperacjiAccordionControlElement

        /// <summary>
        /// Calls HistoriaOperacjiPoTypieIlosciowo with the same type as
        /// KwotyOperacjiAccordionControlElement_Click.
        /// </summary>
        private void IlosciOperacjiAccordionControlElement_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.HistoriaOperacjiPoTypieIlosciowo(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.HistoriaOperacji, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #region OIIlosciPrzelewowAccordionControlElement

        /// <summary>
        /// The only handler passing TypAnalizy.HistoriaPrzelewow.
        /// </summary>
        private void IlosciPrzelewowAccordionControlElement_Click(object sender, EventArgs e)
        {
            // It still sends the currency code to HistoriaPrzelewIloscNaOkresRozliczeniowy, like
            // every other query.
            PrzekazDoAnalizy(Analizator.HistoriaPrzelewIloscNaOkresRozliczeniowy(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
                TypAnalizy.HistoriaPrzelewow, _wybranyRodzajDoAnalizy, false, true);
        }

        #endregion

        #endregion

        /// <summary>
        /// Sits outside the Przychody region but follows the same shape and passes
        /// TypAnalizy.Przychod.
        /// </summary>
        private void PrzyNaRokAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaRok(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Like PrzyNaRokAco_Click, calls the Kwartal query with TypAnalizy.Przychod and the shared
        /// selection and currency fallback.
        /// </summary>
        private void PrzyNaKwartalAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.PrzychodyNaKwartal(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot), 
                TypAnalizy.Przychod, _wybranyRodzajDoAnalizy, false, true);
        }
    }
}
