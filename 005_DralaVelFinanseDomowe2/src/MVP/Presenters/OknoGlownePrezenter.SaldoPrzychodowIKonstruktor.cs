/*
 * Lets a user overwrite the balance stored in the operation history of one income or of several
 * selected payments, and builds the main-window presenter. A balance change finds the newest
 * balance-updating history entry for the entity, creates one through the add-logging helpers when
 * none exists, writes it to the database and copies it back into the entity. The constructor
 * checks its inputs, then wires the period manager, grouping, notifications, exchange rates and
 * related-data observers to the view, creating the period manager before the objects that take it.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.Obserwatory;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        public void UstawSaldoPrzychodom(IOknoUstawSaldoPrzychoduView widok)
        {
            // The arbitrary-amount mode wins if both flags are set, because it is tested first
            // below.
            if (widok.UstawAktualnaKwoteZeZrodlaFinansowania || widok.UstawDowolnaKwote)
            {
                // Among add or edit entries of this income, the entry with the highest id and
                // AktualizujSaldo set is used. For example, with entries 4 and 9 both flagged, 9
                // is chosen.
                vHistoriaOperacji dane = Widok.HistoriaOperacji.Where(w => (w.TypOperacji == TypHistoriiOperacji.DodaniePrzychodu || w.TypOperacji == TypHistoriiOperacji.EdycjaPrzychodu) && w.IdEncjaPowiazana == widok.Przychod.IdPrzychod).OrderBy(o => o.IdHistoriaOperacji).LastOrDefault(w => w.AktualizujSaldo);

                if (dane == null)
                {
                    // With no flagged entry, an add-income entry is logged and then given the
                    // balance.
                    dane = zalogujDodaniePrzychodu(widok.Przychod);
                }

                if (widok.UstawDowolnaKwote)
                {
                    dane.Saldo = widok.Kwota;
                }
                else if (widok.UstawAktualnaKwoteZeZrodlaFinansowania)
                {
                    dane.Saldo = widok.AktualnaKwoteZeZrodlaFinansowania;
                }

                // The entry is saved first and then copied into the income object, so the object
                // and the database hold the same balance.
                _bazaDanych.UpdateHistorieOperacji(dane);
                widok.Przychod.UstawDaneZHistoriiOperacji(dane);
            }
            else if (widok.PrzeliczPlatnosciPonownie)
            {
                var platnosci = widok.Platnosci;
                // A null list or one with nothing chosen does nothing, including no list refresh.
                if (platnosci != null && (platnosci.Count(c => c.Wybor)) > 0)
                {
                    foreach (var platnosc in widok.Platnosci.Where(w => w.Wybor))
                    {
                        // The history entry types searched depend on the payment kind: expense
                        // entries for an expense, income entries for an income. The same
                        // highest-id flagged rule as for a single income applies.
                        vHistoriaOperacji dane = Widok.HistoriaOperacji.
                            Where(w => ((platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek && (w.TypOperacji == TypHistoriiOperacji.DodanieWydatku || w.TypOperacji == TypHistoriiOperacji.EdycjaWydatku)) || (platnosc.RodzajPlatnosci == RodzajPlatnosci.Przychod && (w.TypOperacji == TypHistoriiOperacji.DodaniePrzychodu || w.TypOperacji == TypHistoriiOperacji.EdycjaPrzychodu))) && w.IdEncjaPowiazana == platnosc.IdEncja).OrderBy(o => o.IdHistoriaOperacji).LastOrDefault(w => w.AktualizujSaldo);

                        BazowaPlatnosc platnoscDaneSzczegolowe;

                        if (platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek)
                        {
                            // Finds the full row from the view's expense list so the balance can
                            // be written back into it after saving.
                            platnoscDaneSzczegolowe = Widok.vWydatki.FirstOrDefault(f => f.IdWydatek == platnosc.IdEncja);
                        }
                        else
                        {
                            platnoscDaneSzczegolowe = Widok.vPrzychody.FirstOrDefault(f => f.IdPrzychod == platnosc.IdEncja);
                        }

                        if (dane == null)
                        {
                            // The found row is cast to the type matching the payment kind before
                            // logging a new entry.
                            dane = platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek ? zalogujDodanieWydatku(platnoscDaneSzczegolowe as vWydatek) : zalogujDodaniePrzychodu(platnoscDaneSzczegolowe as vPrzychod);
                        }

                        // Every chosen payment gets its own new balance from
                        // HistoriaOperacjiSaldoNowe.
                        dane.Saldo = platnosc.HistoriaOperacjiSaldoNowe;

                        _bazaDanych.UpdateHistorieOperacji(dane);
                        (platnoscDaneSzczegolowe as IDaneZHistoriiOperacji).UstawDaneZHistoriiOperacji(dane);
                    }
                    // This runs once after the loop, so the expense and income lists are redrawn
                    // a single time for all changes.
                    Widok.vWydatki.ResetBindings();
                    Widok.vPrzychody.ResetBindings();
                }
            }
        }

        public void OdswiezDanePowiazaneZPrzychodami(IEnumerable<vPrzychod> przychody)
        {
            // Passes the work to the income observer that the constructor creates.
            _obserwatorDanePowiazaneZPrzychodem.OdswiezDanePowiazane(przychody);
        }

        public BindingList<EncjaDoZakomunikowania> DaneDoZakomunikowania { get; private set; }

        #region Konstruktor
        public OknoGlownePrezenter(IOknoGlowneView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, SynchronizationContext synchContext, Tlumaczenia tlumaczenia) : base(widok)
        {
            // The database and the user's program settings are required. A null synchronization
            // context or translations object is not rejected here.
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }
            if (zalogowanyUzytkownik == null || zalogowanyUzytkownik.UstawieniaProgramu == null)
            {
                throw new ArgumentNullException("ZalogowanyUzytkownik");
            }

            _synchContext = synchContext;

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _tlumaczenia = tlumaczenia;
            // Changes to the logged-in user's properties are passed to this presenter for as long
            // as it stays subscribed.
            _zalogowanyUzytkownik.PropertyChanged += this.zalogowanyUzytkownik_PropertyChanged;

            Inicjalizuj();

            DaneDoZakomunikowania = new BindingList<EncjaDoZakomunikowania>();
            DaneDoZakomunikowania.ListChanged += DaneDoZakomunikowania_ListChanged;

            _managerStanowZasobowFinansowych = new ManagerStanowZasobowFinansowych(Widok);

            ManagerOkresow = new MenadzerOkresow(Widok, _zalogowanyUzytkownik);
            // The view starts on the period that contains today's date.
            Widok.BiezacyOkres = ManagerOkresow.OkresPasujacyDoDzisiejszejDaty();

            // Both grouping objects receive the period manager, so it must already exist.
            _grupowanieWydatkow = new GrupowanieWydatkow(widok, _zalogowanyUzytkownik, ManagerOkresow);
            _grupowaniePrzychodow = new GrupowaniePrzychodow(widok, _zalogowanyUzytkownik, ManagerOkresow);

            _powiadomienia = new Powiadomienia(widok, zalogowanyUzytkownik, _synchContext);
            // Both notification handlers are attached before the current notifications are read
            // into the view.
            _powiadomienia.OnPowiadom += _powiadomienia_OnPowiadom;
            _powiadomienia.OnZmienionoDaneKomunikowane += _powiadomienia_OnZmienionoDaneKomunikowane;
            // Notifications are translated by przetlumacz as they are added to the view.
            Widok.Powiadomienia.AddRange(_powiadomienia.ZwrocEncjeDoZakomunikowania(przetlumacz));

            _kursyWalut = new KursyWalut();
            // The download-complete handler is attached as soon as the exchange-rate object is
            // created.
            _kursyWalut.OnPobieranieZakonczone += _kursyWalut_OnPobieranieZakonczone;

            _obserwatorDanePowiazaneZWydatkiem = new ObserwatorDanePowiazaneZWydatkiem(widok);
            // One observer serves expenses and one serves incomes. Both are given the same view.
            _obserwatorDanePowiazaneZPrzychodem = new ObserwatorDanePowiazaneZPrzychodem(widok);
        }                
        #endregion

    }
}
