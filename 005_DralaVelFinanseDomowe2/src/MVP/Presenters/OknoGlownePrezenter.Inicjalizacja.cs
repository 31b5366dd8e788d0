/*
 * Builds the main window's start-up state: it creates the model over the shared database, then
 * gives each collection the view exposes either an empty list or the rows the model loads for the
 * logged-in user, and hooks a ListChanged or PropertyChanged handler onto most of them. Every
 * loaded list is subscribed only after its constructor has filled it, so loading itself raises no
 * handler. The savings and expense standing-order lists are reset once later, so their handlers
 * run over the loaded data. Debts, repaid claim amounts, balances, deposits and days until
 * standing orders fall due are worked out in between, and the view's bindings are set up last.
 */
using DevExpress.XtraEditors.Repository;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter dla okna głównego systemu
    /// </summary>
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Inicjalizuj
        /// </summary>
        protected override void Inicjalizuj()
        {
            // The model comes first because every later load goes through it. It works on the same
            // _bazaDanych that the spending-limits and estimated-income objects receive at the
            // end.
            _model = new OknoGlowneModel(_bazaDanych);

            // Rate sources come from WygenerujZrodlaKursowWalut. The rates list itself starts
            // empty and gets no handler, and nothing in this method fills it.
            Widok.ZrodlaKursowWalut = WygenerujZrodlaKursowWalut();

            Widok.KursyWalut = new BindingList<KursWaluty>();

            // The displayed expenses and the filter lists below start empty, and their handlers
            // are attached at once, so any later fill raises ListChanged into the matching
            // handler. Each of the seven used-value lists and the four year, quarter, month and
            // week lists has a handler of its own.
            Widok.WydatkiWyswietlane = new BindingList<vWydatek>();
            Widok.WydatkiWyswietlane.ListChanged += WydatkiWyswietlane_ListChanged;

            Widok.WydatkiUzywaneOkresyRozliczeniowe = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneOkresyRozliczeniowe.ListChanged += WydatkiUzywaneOkresyRozliczeniowe_ListChanged;
            Widok.WydatkiUzywaneKategorieWydatkow = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneKategorieWydatkow.ListChanged += WydatkiUzywaneKategorieWydatkow_ListChanged;
            Widok.WydatkiUzywaneOszczednosci = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneOszczednosci.ListChanged += WydatkiUzywaneOszczednosci_ListChanged;
            Widok.WydatkiUzywaneOsoby = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneOsoby.ListChanged += WydatkiUzywaneOsoby_ListChanged;
            Widok.WydatkiUzywaneWaluty = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneWaluty.ListChanged += WydatkiUzywaneWaluty_ListChanged;
            Widok.WydatkiUzywaneMiejsca = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneMiejsca.ListChanged += WydatkiUzywaneMiejsca_ListChanged;
            Widok.WydatkiUzywaneZnaczniki = new BindingList<GrupaDanych>();
            Widok.WydatkiUzywaneZnaczniki.ListChanged += WydatkiUzywaneZnaczniki_ListChanged;
            Widok.WydatkiDostepneLata = new BindingList<GrupaDanych>();
            Widok.WydatkiDostepneLata.ListChanged += WydatkiDostepneLata_ListChanged;
            Widok.WydatkiDostepneKwartaly = new BindingList<GrupaDanych>();
            Widok.WydatkiDostepneKwartaly.ListChanged += WydatkiDostepneKwartaly_ListChanged;
            Widok.WydatkiDostepneMiesiace = new BindingList<GrupaDanych>();
            Widok.WydatkiDostepneMiesiace.ListChanged += WydatkiDostepneMiesiace_ListChanged;
            Widok.WydatkiDostepneTygodnie = new BindingList<GrupaDanych>();
            Widok.WydatkiDostepneTygodnie.ListChanged += WydatkiDostepneTygodnie_ListChanged;

            // Income mirrors the expense block one for one: a displayed list, then the same seven
            // used-value lists and four period lists, each with its own handler.
            Widok.PrzychodyWyswietlane = new BindingList<vPrzychod>();
            Widok.PrzychodyWyswietlane.ListChanged += PrzychodyWyswietlane_ListChanged;

            Widok.PrzychodyUzywaneOkresyRozliczeniowe = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneOkresyRozliczeniowe.ListChanged += PrzychodyUzywaneOkresyRozliczeniowe_ListChanged;
            Widok.PrzychodyUzywaneKategoriePrzychodow = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneKategoriePrzychodow.ListChanged += PrzychodyUzywaneKategoriePrzychodow_ListChanged;
            Widok.PrzychodyUzywaneOszczednosci = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneOszczednosci.ListChanged += PrzychodyUzywaneOszczednosci_ListChanged;
            Widok.PrzychodyUzywaneOsoby = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneOsoby.ListChanged += PrzychodyUzywaneOsoby_ListChanged;
            Widok.PrzychodyUzywaneWaluty = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneWaluty.ListChanged += PrzychodyUzywaneWaluty_ListChanged;
            Widok.PrzychodyUzywaneMiejsca = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneMiejsca.ListChanged += PrzychodyUzywaneMiejsca_ListChanged;
            Widok.PrzychodyUzywaneZnaczniki = new BindingList<GrupaDanych>();
            Widok.PrzychodyUzywaneZnaczniki.ListChanged += PrzychodyUzywaneZnaczniki_ListChanged;
            Widok.PrzychodyDostepneLata = new BindingList<GrupaDanych>();
            Widok.PrzychodyDostepneLata.ListChanged += PrzychodyDostepneLata_ListChanged;
            Widok.PrzychodyDostepneKwartaly = new BindingList<GrupaDanych>();
            Widok.PrzychodyDostepneKwartaly.ListChanged += PrzychodyDostepneKwartaly_ListChanged;
            Widok.PrzychodyDostepneMiesiace = new BindingList<GrupaDanych>();
            Widok.PrzychodyDostepneMiesiace.ListChanged += PrzychodyDostepneMiesiace_ListChanged;
            Widok.PrzychodyDostepneTygodnie = new BindingList<GrupaDanych>();
            Widok.PrzychodyDostepneTygodnie.ListChanged += PrzychodyDostepneTygodnie_ListChanged;

            // From here each data list is loaded for the logged-in user's IdGrupaOsob and only
            // then subscribed. The BindingList constructor that takes a list adds no items one by
            // one, so it raises no ListChanged and the handler sees nothing of the load.
            Widok.vWydatki = new BindingList<vWydatek>(_model.PobierzvWydatkiDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.vWydatki.ListChanged += Wydatki_ListChanged;

            // Expense categories and their groups are both loaded before the category tree for the
            // spending limits is refreshed near the end.
            Widok.KategorieWydatkow = new BindingList<KategoriaWydatkow>(_model.PobierzWszystkieKategorieWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.KategorieWydatkow.ListChanged += KategorieWydatkow_ListChanged;

            Widok.GrupyKategoriiWydatkow = new BindingList<GrupaKategoriaWydatkow>(_model.PobierzGrupyKatWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.GrupyKategoriiWydatkow.ListChanged += GrupyKategoriiWydatkow_ListChanged;

            Widok.MiejscaWydatkow = new BindingList<MiejsceWydatku>(_model.PobierzMiejscaWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.MiejscaWydatkow.ListChanged += MiejscaWydatkow_ListChanged;

            // This is a plain List, not a BindingList, so the view gets no change notifications
            // and no handler is attached. It has to be in place before the ResetBindings on
            // ZleceniaStaleWydatkow further down.
            Widok.ZleceniaStaleWydatkowNadplaty = new List<vZlecenieStaleNadplata>(_model.PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            Widok.ZleceniaStaleWydatkow = new BindingList<vZlecenieStaleWydatek>(_model.PobierzZleceniaStaleWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.ZleceniaStaleWydatkow.ListChanged += ZleceniaStaleWydatkow_ListChanged;

            Widok.vPrzychody = new BindingList<vPrzychod>(_model.PobierzvPrzychodyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.vPrzychody.ListChanged += Przychody_ListChanged;

            Widok.KategoriePrzychodow = new BindingList<KategoriaPrzychodow>(_model.PobierzWszystkieKategoriePrzychodowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.KategoriePrzychodow.ListChanged += KategoriePrzychodow_ListChanged;

            Widok.GrupyKategoriiPrzychodow = new BindingList<GrupaKategoriaPrzychodow>(_model.PobierzGrupyKatPrzychodowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.GrupyKategoriiPrzychodow.ListChanged += GrupyKategoriiPrzychodow_ListChanged;

            Widok.MiejscaPrzychodow = new BindingList<MiejscePrzychodu>(_model.PobierzMiejscaPrzychodowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.MiejscaPrzychodow.ListChanged += MiejscaPrzychodow_ListChanged;

            Widok.ZleceniaStalePrzychodow = new BindingList<vZlecenieStalePrzychod>(_model.PobierzZleceniaStalePrzychodowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.ZleceniaStalePrzychodow.ListChanged += ZleceniaStalePrzychodow_ListChanged;

            // The displayed savings list starts empty and has no handler of its own.
            Widok.OszczednosciWyswietlane = new BindingList<vOszczednosc>();

            // Savings are loaded before the debt and claim steps below because both of them read
            // Widok.Oszczednosci.
            Widok.Oszczednosci = new BindingList<vOszczednosc>(_model.PobierzvOszczednosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            // Debts are extracted from the savings list just loaded, not fetched by a separate
            // per-group query.
            Widok.vDlugi = new BindingList<vDlug>(_model.WyciagnijvDlugiZOszczednosci(Widok.Oszczednosci));

            // The handler is attached only after vDlugi is built, so neither the load nor the debt
            // extraction triggers it. Its first run is the single ResetBindings further down, once
            // the remaining lists exist.
            Widok.Oszczednosci.ListChanged += Oszczednosci_ListChanged;

            Widok.ZleceniaStalePrzelewow = new BindingList<vZlecenieStalePrzelewu>(_model.PobierzZleceniaStalePrzelewowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.ZleceniaStalePrzelewow.ListChanged += ZleceniaStalePrzelewow_ListChanged;

            Widok.HistoriaPrzelewowOszczednosci = new BindingList<vHistoriaPrzelewowOszczednosci>(_model.PobierzvHistoriaPrzelewowOszczednosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.HistoriaPrzelewowOszczednosci.ListChanged += HistoriaPrzelewowOszczednosci_ListChanged;

            // Savings corrections get no handler, so changes to this list raise nothing in this
            // presenter.
            Widok.KorektyOszczednosci = new BindingList<vKorekta>(_model.PobierzKorektyOszczednosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            Widok.Aktywa = new BindingList<vAktywo>(_model.PobierzAktywaDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            // ToList makes a separate list. AktywaWyswietlane therefore starts with the same rows
            // as Aktywa, but later adds or removes on Aktywa do not reach it by themselves.
            Widok.AktywaWyswietlane = new BindingList<vAktywo>(Widok.Aktywa.ToList());
            Widok.Aktywa.ListChanged += Aktywa_ListChanged;

            Widok.Osoby = new BindingList<Osoba>(_model.PobierzOsobyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Osoby.ListChanged += Osoby_ListChanged;

            // Unlike the other lists, groups of people are fetched with null rather than the
            // user's group id.
            Widok.GrupyOsob = new BindingList<GrupaOsob>(_model.PobierzWszystkieGrupyOsob(null));
            Widok.GrupyOsob.ListChanged += GrupyOsob_ListChanged;

            Widok.Waluty = new BindingList<Waluta>(_model.PobierzWaluty());
            // First throws InvalidOperationException when no loaded currency has the user's Skrot.
            // The user's Waluta must therefore match one of the rows from PobierzWaluty.
            Widok.WybranaWaluta = Widok.Waluty.First(w => w.Skrot == _zalogowanyUzytkownik.Waluta.Skrot);

            Widok.vPlanowanePlatnosci = new BindingList<BazowavPlanowanaPlatnosc>(_model.PobierzvPlanowanePlatnosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.vPlanowanePlatnosci.ListChanged += vPlanowanePlatnosci_ListChanged;

            // Planned expenses and planned incomes are split out of the combined planned-payments
            // list by RodzajPlatnosci. Both are new lists with no handlers, and nothing here
            // rebuilds them when vPlanowanePlatnosci changes.
            Widok.vPlanowaneWydatki = new BindingList<vPlanowanyWydatek>(Widok.vPlanowanePlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek).Select(w => w as vPlanowanyWydatek).ToList());

            Widok.vPlanowanePrzychody = new BindingList<vPlanowanyPrzychod>(Widok.vPlanowanePlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod).Select(w => w as vPlanowanyPrzychod).ToList());

            // Billing-period settings are refreshed after currencies and planned payments are
            // loaded, and before standing-order history, deposits and the later lists.
            odswiezUstawieniaOkresowRozliczeniowych();

            Widok.HistoriaZlecenStalych = new BindingList<vHistoriaZlecenStalych>(_model.PobierzHistorieZlecenStalych(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.HistoriaZlecenStalych.ListChanged += HistoriaZlecenStalych_ListChanged;

            // Deposits and their schedules are both loaded well before dodajLokatyDoOszczednosci
            // runs further down.
            Widok.Lokaty = new BindingList<vLokata>(_model.PobierzLokatyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Lokaty.ListChanged += Lokaty_ListChanged;

            Widok.HarmonogramyLokat = new BindingList<HarmonogramLokaty>(_model.PobierzHarmonogramyLokatDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.HarmonogramyLokat.ListChanged += HarmonogramyLokat_ListChanged;

            Widok.HistoriaOperacji = new BindingList<vHistoriaOperacji>(_model.PobierzHistorieOperacjiDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.HistoriaOperacji.ListChanged += HistoriaOperacji_ListChanged;

            Widok.Paragony = new BindingList<vParagon>(_model.PobierzParagonyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Paragony.ListChanged += Paragony_ListChanged;

            Widok.ParagonyPlatnosci = new BindingList<vParagonPlatnosc>(_model.PobierzParagonyPlatnosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            Widok.Wierzytelnosci = new BindingList<vWierzytelnosc>(_model.PobierzWierzytelnosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Wierzytelnosci.ListChanged += Wierzytelnosci_ListChanged;
            // Claims and their repayment history share one handler, Wierzytelnosci_ListChanged, so
            // a change in either list runs the same code.
            Widok.WierzytelnosciHistoriaSplat = new BindingList<vWierzytelnoscHistoriaSplaty>(_model.PobierzWierzytelnosciHistoriaSplatDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.WierzytelnosciHistoriaSplat.ListChanged += Wierzytelnosci_ListChanged;

            // Repaid amounts are computed once at start-up from the claims, their repayment
            // history and the savings, all loaded by this point. It runs after both claim handlers
            // are attached.
            BLL.Wierzytelnosci.ManagerWierzytelnosci.ObliczKwotySplacone(Widok.Wierzytelnosci, Widok.WierzytelnosciHistoriaSplat, Widok.Oszczednosci);

            Widok.Nieruchomosci = new BindingList<vNieruchomosc>(_model.PobierzNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Nieruchomosci.ListChanged += Nieruchomosci_ListChanged;
            Widok.NieruchomosciInwentarz = new BindingList<vNieruchomoscInwentarz>(_model.PobierzInwentarzeNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.NieruchomosciInwentarz.ListChanged += NieruchomosciInwentarz_ListChanged;
            Widok.NieruchomosciOdczytyLicznikow = new BindingList<vNieruchomoscOdczytLicznika>(_model.PobierzOdczytyLicznikowNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.NieruchomosciOdczytyLicznikow.ListChanged += NieruchomosciOdczytyLicznikow_ListChanged;
            Widok.NieruchomosciUbezpieczenia = new BindingList<vNieruchomoscUbezpieczenie>(_model.PobierzUbezpieczeniaNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.NieruchomosciUbezpieczenia.ListChanged += NieruchomosciUbezpieczenia_ListChanged;
            Widok.NieruchomosciRemonty = new BindingList<vNieruchomoscRemont>(_model.PobierzRemontyNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.NieruchomosciRemonty.ListChanged += NieruchomosciRemonty_ListChanged;
            // Property payments, like the vehicle and person payments below, are loaded but get no
            // handler.
            Widok.NieruchomosciPlatnosci = new BindingList<vNieruchomoscPlatnosc>(_model.PobierzPlatnosciNieruchomosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            Widok.Pojazdy = new BindingList<vPojazd>(_model.PobierzPojazdyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Pojazdy.ListChanged += Pojazdy_ListChanged;
            Widok.PojazdyTankowania = new BindingList<vPojazdTankowanie>(_model.PobierzPojazdyTankowaniaDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.PojazdyTankowania.ListChanged += PojazdyTankowania_ListChanged;
            Widok.PojazdySerwisy = new BindingList<vPojazdSerwis>(_model.PobierzPojazdySerwisyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.PojazdySerwisy.ListChanged += PojazdySerwisy_ListChanged;
            Widok.PojazdyUbezpieczenia = new BindingList<vPojazdUbezpieczenie>(_model.PobierzPojazdyUbezpieczeniaDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.PojazdyUbezpieczenia.ListChanged += PojazdyUbezpieczenia_ListChanged;
            Widok.PojazdyPrzeglady = new BindingList<vPojazdPrzeglad>(_model.PobierzPojazdyPrzegladyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.PojazdyPrzeglady.ListChanged += PojazdyPrzeglady_ListChanged;
            Widok.PojazdyPlatnosci = new BindingList<vPojazdPlatnosc>(_model.PobierzPojazdyPlatnosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            // Custom-analysis settings are loaded per person through IdOsoba, not per group; notes
            // below are loaded with both ids.
            Widok.UstawieniaDowolnychAnaliz = new BindingList<vMojaDowolnaAnaliza>(_model.PobierzUstawieniaDowolnychAnalizDlaOsoby(_zalogowanyUzytkownik.IdOsoba));
            Widok.UstawieniaDowolnychAnaliz.ListChanged += UstawieniaDowolnychAnaliz_ListChanged;

            Widok.OsobyPlatnosci = new BindingList<vOsobaPlatnosc>(_model.PobierzOsobyPlatnosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));

            Widok.Notatki = new BindingList<vNotatka>(_model.PobierzNotatkiDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba));
            Widok.Notatki.ListChanged += Notatki_ListChanged;

            Widok.HistoriaImportow = new BindingList<vHistoriaImportow>(_model.PobierzHistorieImportowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.HistoriaImportow.ListChanged += HistoriaImportow_ListChanged;

            Widok.Dokumenty = new BindingList<vDokument>(_model.PobierzDokumentyDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Dokumenty.ListChanged += Dokumenty_ListChanged;

            // The bin is loaded and subscribed like the other group lists, after all the domain
            // lists above it.
            Widok.Kosz = new BindingList<vKosz>(_model.PobierzKoszDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Kosz.ListChanged += Kosz_ListChanged;

            // ResetBindings raises a single ListChanged of type Reset, so Oszczednosci_ListChanged
            // runs once over the whole loaded list rather than once per item.
            Widok.Oszczednosci.ResetBindings();

            // The reset above has merged the deposits in already (onChange). The calculation keeps
            // the deposits' row at its own total, and its reset refreshes the displayed assets
            // with the current balances; the next call then finds the deposits' row in step.
            obliczAktualneKwotyOszczednosci(true);
            dodajLokatyDoOszczednosci();

            // Days until standing orders fall due are computed only after the expense, income and
            // transfer orders and their history are all loaded.
            obliczIloscDniDoWykonaniaZlecenStalych();

            // As with the savings above, this Reset runs ZleceniaStaleWydatkow_ListChanged once over
            // the loaded orders, which gives each its overpayments; loading raises no change itself.
            Widok.ZleceniaStaleWydatkow.ResetBindings();

            // Vehicle mileage is refreshed after the vehicles and their refuelling, service,
            // insurance, inspection and payment lists are loaded.
            odswiezPrzebiegiPojazdow(Widok);

            // Events are loaded late, after the vehicle and deposit steps, and are subscribed only
            // after loading like the other lists.
            Widok.Wydarzenia = new BindingList<vWydarzenie>(_model.PobierzWydarzeniaDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob));
            Widok.Wydarzenia.ListChanged += Wydarzenia_ListChanged;

            // The recurrence and notification lists start empty; only recurrence gets a handler.
            Widok.Cyklicznosc = new BindingList<Cyklicznosc>();
            Widok.Cyklicznosc.ListChanged += Cyklicznosc_ListChanged;

            Widok.Powiadomienia = new BindingList<BLL.Powiadomienia.EncjaDoZakomunikowania>();

            // The spending-limits object receives the database, the view itself and _synchContext.
            // Its PropertyChanged handler is attached only after construction finishes.
            Widok.OgraniczeniaWydatkow = new BLL.OgraniczeniaWydatkow.OgraniczeniaWydatkow(_bazaDanych, Widok, _synchContext);
            Widok.OgraniczeniaWydatkow.PropertyChanged += OgraniczeniaWydatkow_PropertyChanged;

            // The expense-category tree in the limits is refreshed only once
            // Widok.OgraniczeniaWydatkow exists and the categories and category groups are loaded.
            odswiezDrzewoKategoriWydatkowWOgraniczeniach();

            // Estimated income is built the same way as the limits, from the database, the view
            // and the synchronization context, and gets a PropertyChanged handler afterwards.
            Widok.SzacowanePrzychody = new SzacowanePrzychody(_bazaDanych, Widok, _synchContext);
            Widok.SzacowanePrzychody.PropertyChanged += SzacowanePrzychody_PropertyChanged;

            // Bindings are set last, after every collection in this method has been assigned and
            // the derived values above have been computed.
            Widok.UstawBindowania(_model);
        }
    }
}
