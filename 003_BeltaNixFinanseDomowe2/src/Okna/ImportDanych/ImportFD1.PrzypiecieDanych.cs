/*
 * Fills the import wizard's grids and lookup editors from the loaded import data, and ties the
 * option check boxes to the import options. Each entity section follows the same pattern. Its grid
 * shows the imported rows. Its "replace with" lookup lists the entities already in use, plus the
 * imported ones marked for import whose names are not already there. The category lookups take a
 * tree built from the database categories, merged with imported categories whose names are new.
 * The wizard handlers refresh the Next button and call each page's error method when that page is
 * entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        
        private void przypnijDataSourceDoKontrolek()
        {
            // The five flags are set back to false before any grid gets a new source, so that
            // every section starts unset after each rebind.
            ustawionoOsoby = false;
            ustawionoOszczednosci = false;
            ustawionoDlugi = false;
            ustawionoKatWyd = false;
            ustawionoKatPrzych = false;

            //############ Osoby ############
            osobyGridControl.DataSource = import.Osoby;
            osobyGridView.BestFitColumns();

            BindingList<Osoba> osoby = new BindingList<Osoba>(UzywaneOsoby);
            // The Where is evaluated lazily, so Any also sees people added earlier in this loop.
            // The comparison ignores case. Example: UzywaneOsoby holds "Jan", and the import holds
            // "JAN", "Ewa" and "Ewa", all with Importuj set. Only the first "Ewa" is added.
            foreach (OsobaImport osoba in import.Osoby.Where(w => w.Importuj && !osoby.Any(a => string.Compare(((Osoba)w).NazwaWyswietlana, a.NazwaWyswietlana, true) == 0)))
            {
                osoby.Add(osoba);
            }
            // The lookup offers people already in use, followed by the new imported ones, so an
            // imported person can be mapped onto either.
            repositoryItemLookUpEditOsobaZastap.DataSource = osoby;

            //############  Oszczędności  ############
            oszczednosciGridControl.DataSource = new BindingList<OszczednoscImport>(import.Oszczednosci.Where(w => ((vOszczednosc)w).PokazujWTabeliOszczednosci).ToList());
            oszczednosciGridView.BestFitColumns();

            BindingList<vOszczednosc> oszczednosci = new BindingList<vOszczednosc>(UzywaneOszczednosci);
            // Duplicates are matched by Nazwa on the shared base type, ignoring case, in the same
            // way as for people.
            foreach (OszczednoscImport oszczednosc in import.Oszczednosci.Where(w => w.Importuj && !oszczednosci.Any(a => string.Compare(((BazoweAktywaPasywa)w).Nazwa, ((BazoweAktywaPasywa)a).Nazwa, true) == 0)))
            {
                oszczednosci.Add(oszczednosc);
            }
            repositoryItemLookUpEditOszczednoscZastap.DataSource = oszczednosci;
            // Both currency lookups, for savings here and for debts below, take the same
            // import.Waluty list.
            repositoryItemLookUpEditWalutaOszczednosci.DataSource = import.Waluty;

            //############  Długi ############
            dlugiGridControl.DataSource = new BindingList<DlugImport>(import.Dlugi);
            dlugiGridView.BestFitColumns();

            BindingList<vDlug> dlugi = new BindingList<vDlug>(UzywaneDlugi);
            // Debts are merged into the lookup with the same rule as savings: Importuj set, and no
            // existing entry with a case-insensitively equal Nazwa.
            foreach (DlugImport dlug in import.Dlugi.Where(w => w.Importuj && !dlugi.Any(a => string.Compare(((BazoweAktywaPasywa)w).Nazwa, ((BazoweAktywaPasywa)a).Nazwa, true) == 0)))
            {
                dlugi.Add(dlug);
            }
            repositoryItemLookUpEditDlugZastap.DataSource = dlugi;
            repositoryItemLookUpEditWalutaDlugu.DataSource = import.Waluty;

            //############ Kategorie wydatków ############
            gridControlKategorieWydatkow.DataSource = import.KategorieWydatkow; // to musi być przed ustawieniem drzewa
            gridViewKategorieWydatkow.BestFitColumns();
            // The tree holds database categories plus imported categories with new names; see
            // utworzDrzewoKategoriiWydatkow.
            repositoryItemTreeListLookUpEditDrzewoKatWyd.DataSource = new BindingList<KategoriaWydatkow>(utworzDrzewoKategoriiWydatkow());

            //############  Kategorie przychodow  ############
            gridControlKategoriePrzychodow.DataSource = import.KategoriePrzychodow; // to musi być przed ustawieniem drzewa
            gridViewKategoriePrzychodow.BestFitColumns();
            // The income category tree is built in the same way as the expense tree above, from
            // utworzDrzewoKategoriiPrzychodow.
            repositoryItemTreeListLookUpEditDrzewoKatPrzych.DataSource = new BindingList<KategoriaPrzychodow>(utworzDrzewoKategoriiPrzychodow());

            //############  Pozostałe Połączenia  ############
            wydatkiGridControl.DataSource = import.Wydatki;
            przychodyGridControl.DataSource = import.Przychody;
            zlecStalWydGridControl.DataSource = import.ZleceniaStaleWydatkow;
            zlecStalPrzychGridControl.DataSource = import.ZleceniaStalePrzychodow;
            planowaneWydatkiGridControl.DataSource = import.PlanowaneWydatki;
            planowanePrzychodyGridControl.DataSource = import.PlanowanePrzychody;
            lokatyGridControl.DataSource = import.Lokaty;
            harmonogramyLokatGridControl.DataSource = import.HarmonogramyLokat;
            historiaPrzelewowOszczednosciGridControl.DataSource = import.HistoriaPrzelewowOszczednosci;
        }
        /// <summary>
        /// Binds each check box's Checked property to one property of importFD1.OpcjeImportu.
        /// </summary>
        private void ustawBindowania()
        {
            //#####  Checkbox-y - onemenie  #####
            checkEditNieImportujOsob.DataBindings.Clear();
            // WinForms throws if a second binding targets the same property of a control. Each
            // Clear therefore lets this method run again. OnPropertyChanged writes the value to
            // the options as soon as the box is toggled, not only on validation.
            checkEditNieImportujOsob.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportOsob", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditNieImportujOszczednosci.DataBindings.Clear();
            checkEditNieImportujOszczednosci.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportOszczednosci", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportDlugow.DataBindings.Clear();
            checkEditPominImportDlugow.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportDlugow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportKategoriiWyd.DataBindings.Clear();
            checkEditPominImportKategoriiWyd.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportKategoriiWydatkow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportKategoriiPrzych.DataBindings.Clear();
            checkEditPominImportKategoriiPrzych.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportKategoriiPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportWydatkow.DataBindings.Clear();
            checkEditPominImportWydatkow.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportWydatkow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditAktualizujOszczednosciWyd.DataBindings.Clear();
            // This box and the two other "AktualizujOszczednosci" boxes are bound to
            // OdejmijWydatki, DodajPrzychody and AktualizujOszczednosciPrzelewami, not to skip
            // flags.
            checkEditAktualizujOszczednosciWyd.DataBindings.Add("Checked", importFD1.OpcjeImportu, "OdejmijWydatki", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportPrzychodow.DataBindings.Clear();
            checkEditPominImportPrzychodow.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditAktualizujOszczednosciPrzych.DataBindings.Clear();
            checkEditAktualizujOszczednosciPrzych.DataBindings.Add("Checked", importFD1.OpcjeImportu, "DodajPrzychody", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportZlecStalWyd.DataBindings.Clear();
            checkEditPominImportZlecStalWyd.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportZlecenStalychWydatkow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportZlecStalPrzych.DataBindings.Clear();
            checkEditPominImportZlecStalPrzych.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportZlecenStalychPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportPlanowanychWydatkow.DataBindings.Clear();
            checkEditPominImportPlanowanychWydatkow.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportPlanowanychWydatkow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportPlanowanychPrzychodow.DataBindings.Clear();
            checkEditPominImportPlanowanychPrzychodow.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportPlanowanychPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportLokat.DataBindings.Clear();
            checkEditPominImportLokat.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportLokat", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditPominImportPrzelewowMiedzyOszczednosciami.DataBindings.Clear();
            checkEditPominImportPrzelewowMiedzyOszczednosciami.DataBindings.Add("Checked", importFD1.OpcjeImportu, "PominImportHistoriiPrzelewowMiedzyOszczednosciami", true, DataSourceUpdateMode.OnPropertyChanged);
            checkEditAktualizujOszczednosciPrzelewy.DataBindings.Clear();
            checkEditAktualizujOszczednosciPrzelewy.DataBindings.Add("Checked", importFD1.OpcjeImportu, "AktualizujOszczednosciPrzelewami", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        /// <summary>
        /// Merges the database expense groups and categories with imported categories and builds
        /// the tree used by the expense category lookup.
        /// </summary>
        private List<KategoriaWydatkow> utworzDrzewoKategoriiWydatkow()
        {
            BindingList<GrupaKategoriaWydatkow> grupyKatWyd = new BindingList<GrupaKategoriaWydatkow>(dane.GrupyKategoriiWydatkow.ToList());
            BindingList<KategoriaWydatkow> kategorieWyd = new BindingList<KategoriaWydatkow>(dane.KategorieWydatkow.ToList());
            // The set holds both category names and group names, so an imported category named
            // like an existing group is also left out. HashSet uses the default string comparer,
            // which is case-sensitive, so "gaz" and "Gaz" count as different names.
            HashSet<string> nazwyKategoriiWBazie = new HashSet<string>(kategorieWyd.Select(s => s.NazwaKategorii).Union(grupyKatWyd.Select(s => s.NazwaGrupy)));
            // Example: the database has the group "Dom" and the category "Prąd", and the import
            // has "Prąd", "Dom" and "Gaz". Only "Gaz" is added.
            foreach (KategoriaWydatkowImport k in import.KategorieWydatkow.Where(w => !nazwyKategoriiWBazie.Contains(w.NazwaKategorii)))
            {
                kategorieWyd.Add(k);
            }
            // Sorting follows the logged-in user's expense category setting. The final argument is
            // passed as false.
            return KategoriaWydatkow.UtworzDrzewo(grupyKatWyd, kategorieWyd, dane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, false);
        }
        private List<KategoriaPrzychodow> utworzDrzewoKategoriiPrzychodow()
        {
            List<KategoriaPrzychodow> kategoriePrzych = new List<KategoriaPrzychodow>(dane.KategoriePrzychodow.ToList());
            List<GrupaKategoriaPrzychodow> grupyKatPrzych = new List<GrupaKategoriaPrzychodow>(dane.GrupyKategoriiPrzychodow.ToList());
            // Both category and group names are matched here, case-sensitively, as in the expense
            // version.
            HashSet<string> nazwyKategoriiWBazie = new HashSet<string>(kategoriePrzych.Select(s => s.NazwaKategorii).Union(grupyKatPrzych.Select(s => s.NazwaGrupy)));
            foreach (KategoriaPrzychodowImport k in import.KategoriePrzychodow.Where(w => !nazwyKategoriiWBazie.Contains(w.NazwaKategorii)))
            {
                kategoriePrzych.Add(k);
            }
            return KategoriaPrzychodow.UtworzDrzewo(grupyKatPrzych, kategoriePrzych, dane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, false);
        }
        /// <summary>
        /// Runs on every page change. The Next button state is refreshed first, for every page.
        /// </summary>
        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            odswiezAktywnoscPrzyciskuNEXT();

            // Only the eight selection pages for financial records call their error method on
            // entry, each with -1. Other pages do nothing more.
            if (e.Page == wyborWydatkowWizardPage)
                pokazBlednyWydatek(-1);
            else if (e.Page == wyborZlecenStalychWydatkowWizardPage)
                pokazBledneZlecenieStaleWydatkow(-1);
            else if (e.Page == wyborPlanowanychWydatkowWizardPage)
                pokazBlednyPlanowanyWydatek(-1);
            else if (e.Page == wyborPrzychodowWizardPage)
                pokazBlednyPrzychod(-1);
            else if (e.Page == wyborZlecenStalychPrzychodowWizardPage)
                pokazBledneZlecenieStalePrzychodow(-1);
            else if (e.Page == wyborPlanowanychPrzychodowWizardPage)
                pokazBlednyPlanowanyPrzychod(-1);
            else if (e.Page == wyborLokatWizardPage)
                pokazBlednaLokate(-1);
            else if (e.Page == wyborPrzelewowMiedzyOszczednosciamiWizardPage)
                pokazBlednyPrzelewMiedzyOszczednosciami(-1);
        }
        private void wizardControl_CustomizeCommandButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
        {
            // The Finish button caption comes from t for the key "Importuj", and is set each time
            // the buttons are customized.
            e.FinishButton.Text = t("Importuj");
        }
    }
}
