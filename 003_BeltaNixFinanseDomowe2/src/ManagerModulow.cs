/*
 * Keeps the program's catalogue of modules as a bindable list and keeps each module's on/off state
 * in step with the logged-in user's settings. The constructor builds and sorts the catalogue for
 * the program edition, then subscribes to both the list and the user. Every list change that is
 * raised is serialized into the user's KonfiguracjaModulowXML and passed on through
 * ListaModulow_onChange. A change of the user's UstawieniaProgramu copies the stored states back
 * into the modules with list events muted. The bulk switching methods also mute events during
 * their loop and end with one ResetBindings, so the settings are written once per batch, and
 * Dispose detaches both handlers before it empties the list.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2
{
    /// <summary>
    /// Owns the module list and the two event subscriptions made in its constructor, so Dispose has
    /// to be called to detach it from the user object it was given.
    /// </summary>
    public class ManagerModulow : IDisposable
    {
        /// <summary>
        /// Raised from Moduly_ListChanged after the user's XML configuration has been rewritten,
        /// with the list as sender and the original ListChangedEventArgs, so subscribers see
        /// settings that already match the list. It is not raised while RaiseListChangedEvents is
        /// false, so the user-driven update in _zalogowanyUzytkownik_PropertyChanged reaches no
        /// subscriber.
        /// </summary>
        public event EventHandler<EventArgs> ListaModulow_onChange;
        /// <summary>
        /// Edition given to the constructor; it drives availability when the catalogue is built and
        /// each time a single module is switched by zalaczWylaczModul. ZalaczModulyDlaWersji uses
        /// its own argument instead and does not change this field.
        /// </summary>
        private readonly WersjaProgramu _wersjaProgramu;
        /// <summary>
        /// User whose UstawieniaProgramu both receives the serialized module states and supplies
        /// stored states when that property changes; the constructor dereferences it, so it must
        /// not be null.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Answers whether a given module is currently on by a linear search for the first matching
        /// entry. A module that has no entry in the list gives false rather than an error, so
        /// callers can test any ModulWProgramie value.
        /// </summary>
        public bool this[ModulWProgramie modul]
        {
            get
            {
                // Uses FirstOrDefault so an absent module yields null instead of throwing; after
                // Dispose has set Moduly to null this call throws instead.
                var mod = Moduly.FirstOrDefault(w => w.ModulWProgramie == modul);
                if (mod == null)
                    return false;
                else
                    return mod.Wlaczony;
            }
        }
        /// <summary>
        /// The bindable list is what the user interface and the handlers share; its ListChanged
        /// event is the single path by which switching a module reaches the saved settings.
        /// </summary>
        public BindingList<Modul> Moduly { get; private set; }

        /// <summary>
        /// The list is built and filled before the ListChanged handler is attached, so creating the
        /// catalogue does not serialize anything or raise ListaModulow_onChange. Module states
        /// start from the catalogue's values; stored user states are applied only when the user
        /// later raises PropertyChanged for UstawieniaProgramu.
        /// </summary>
        public ManagerModulow(WersjaProgramu wersjaProgramu, Uzytkownik zalogowanyUzytkownik)
        {
            // Stored before utworzKolekcjeModulow runs, because that method reads _wersjaProgramu
            // to set each module's availability.
            _wersjaProgramu = wersjaProgramu;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            Moduly = new BindingList<Modul>(utworzKolekcjeModulow());
            // From here on, any raised list change rewrites the user's XML configuration.
            Moduly.ListChanged += Moduly_ListChanged;
            // Subscribed last, so a settings change can only reach a fully built list.
            _zalogowanyUzytkownik.PropertyChanged += _zalogowanyUzytkownik_PropertyChanged;
        }
        /// <summary>
        /// Rebuilds the whole configuration on every event rather than patching one entry, so the
        /// XML always holds exactly one IdModul and Wlaczony pair per module in the list. A single
        /// Reset event from ResetBindings after a bulk change therefore captures every module
        /// switched in that batch.
        /// </summary>
        private void Moduly_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Projects to ModulSerializacja so only the identifier and the on/off flag are
            // serialized, not icons or descriptions.
            var lista = Moduly.Select(w => new ModulSerializacja() { IdModul = w.IdModul, Wlaczony = w.Wlaczony }).ToList();
            _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulowXML = XMLSerializer.Serializuj(lista);
            // Raised after the XML is assigned, so a handler that reads the user's settings
            // already sees the new state.
            this.ListaModulow_onChange?.Invoke(sender, e);
        }
        /// <summary>
        /// Applies stored states from the user's settings to the modules, then makes sure the
        /// settings dictionary has an entry for every module. Only a PropertyChanged naming
        /// UstawieniaProgramu triggers the copy into modules, but the two filling steps below run
        /// for any property name and for null event arguments.
        /// </summary>
        private void _zalogowanyUzytkownik_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Muting list events stops the copy below from calling Moduly_ListChanged and writing
            // back the XML while stored states are being loaded; no ResetBindings follows, so no
            // Reset event is raised for this load.
            Moduly.RaiseListChangedEvents = false;
            try
            {
                // Other properties of the user leave the modules unchanged.
                if (e != null && e.PropertyName == nameof(Uzytkownik.UstawieniaProgramu))
                {
                    // Stored states are looked up by IdModul; a module with no stored entry keeps
                    // its current state, so a module new to the catalogue keeps its default.
                    foreach (var m in this.Moduly)
                    {
                        bool wlaczony;
                        // TryGetValue avoids an exception for a module that has no entry in the
                        // stored configuration.
                        if (_zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow.TryGetValue(m.IdModul, out wlaczony))
                            m.Wlaczony = wlaczony;
                    }
                }
            }
            finally { Moduly.RaiseListChangedEvents = true; }
            //jeżeli nie ma żadnych ustawień, to ustaw je na podstawie domyślnych wartości modułów
            if (_zalogowanyUzytkownik?.UstawieniaProgramu?.KonfiguracjaModulow != null && _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow.Count == 0)
                foreach (var m in this.Moduly)
                    _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)m.ModulWProgramie] = m.Wlaczony;

            //dodaj moduły --------------------------------------------------------
            if (this.Moduly?.Any(w => _zalogowanyUzytkownik?.UstawieniaProgramu?.KonfiguracjaModulow?.ContainsKey((int)w.ModulWProgramie) == false) ?? false)
            {
                // Adds an entry keyed by the module's ModulWProgramie value cast to int for each
                // module the dictionary lacks, using the module's current state. The Any test
                // above uses null-conditional operators with ?? false, so a missing user, settings
                // object or dictionary skips this step instead of throwing.
                foreach (var no in this.Moduly.Where(w => !_zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow.ContainsKey((int)w.ModulWProgramie)))
                    _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaModulow[(int)no.ModulWProgramie] = no.Wlaczony;
            }
        }

        /// <summary>
        /// Builds the full catalogue of modules known to the program. Each entry gives the enum
        /// member, the edition it belongs to, a flag, an icon, a description and a group; the order
        /// of the Add calls does not matter because the list is sorted before being returned.
        /// </summary>
        private List<Modul> utworzKolekcjeModulow()
        {
            // Collected in a plain List first, so the BindingList wrapped around it in the
            // constructor raises no events during construction.
            var lms = new List<Modul>();
            // Expense group entries start here.
            lms.Add(new Modul(ModulWProgramie.KategorieWydatkow, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.puzzle_red_32x32, Opis = "Moduł zarządzający kategoriami/podkategoriami wydatków. Kategorie używane są w wielu miejscach, są niezbędne np. do dodania nowego wydatku.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.EwidencjaWydatkow, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.wallet_minus2_32x32, Opis = "Moduł zarządzający wydatkami. Pozwala na dodawanie, edycję i usuwanie wydatków. Odpowiada również za ich grupowanie.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.ZbiorczaEdycjaWydatkow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.edytujZbiorczo_32x32, Opis = "Moduł pozwalający na edycję wielu wydatków jednocześnie, edycja odbywa się w arkuszu kalkulacyjnym (tak jak w Excelu).", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.MiejscaWydatkow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.shop_32x32, Opis = "Moduł zarządzający miejscami wydatków. Miejsca wydatków mogą być wskazywane np. podczas dodawania nowego wydatku.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.ZleceniaStaleWydatkow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.zlecenia_stale_wyd_32x32, Opis = "Moduł zarządzający zleceniami stałymi wydatków. Zlecenia te są cyklicznymi wydatkami, które dokonywane są np. co miesiąc. Moduł pozwala na ich dodawanie, edycję i usuwanie.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.KlonowanieWydatkow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.kopiuj_wyd_32x32, Opis = "Moduł umożliwiający klonowanie wydatków. Dzięki niemu można dodać serię wydatków z jednego długiego paragonu, które różnią się kategorią. Po dodaniu pierwszego, w klonowanych wydatkach należy jedynie zmienić kategorię.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.WlasciwosciDodatkoweWydatkow, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.form_wyd_32x32, Opis = "Załączenie tego modułu spowoduje dodanie trzeciej zakładki w oknie dodawania/edycji wydatków. Na nowej zakładce znajdują się dodatkowe pola tekstowe/liczbowe, dzięki którym można jeszcze dokładniej opisać dodawany wydatek.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.WydatkiZWielomaKategoriami, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.wallet_multi_32x32, Opis = "Moduł pozwalający na dodanie wielu wydatków na raz. Odzwierciedla dodanie wydatku z wieloma kategoriami.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.NadchodzaceWydatki, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.kalendarz_wyd_32x32, Opis = "Moduł który prezentuje zbliżające się wydatki w formie kalendarza.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.DzielenieWydatkow, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.divide_32x32, Opis = "Moduł umożliwiający dzielenie wydatków.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.RaportDlaWidocznychWydatkow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.raportWyd_32x32, Opis = "Moduł umożliwiający wygenerowanie raportu dla widocznych wydatków.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.WlasciwosciDodatkoweMiejscWydatkow, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.form_sklep_32x32, Opis = "Załączenie tego modułu spowoduje dodanie dwóch dodatkowych zakładek w oknie dodawania/edycji miejsc wydatków. Na zakładkach tych znajdują się dodatkowe pola tekstowe/liczbowe, dzięki którym można jeszcze dokładniej opisać miejsce wydatku.", GrupaModulow = GrupaModulow.Wydatki });
            lms.Add(new Modul(ModulWProgramie.ZleceniaStaleNadplata, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.nadplata_32x32, Opis = "Moduł, którego załączenie umożliwi rozliczanie nadpłat do zleceń stałych wydatków. Moduł można wykorzystać w przypadku zlecenia stałego, które po rozliczeniu rocznym ma nadpłatę (np. czynsz, gaz, energia).", GrupaModulow = GrupaModulow.Wydatki });

            // Income group entries start here.
            lms.Add(new Modul(ModulWProgramie.KategoriePrzychodow, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.puzzle_green_32x32, Opis = "Moduł zarządzający kategoriami/podkategoriami przychodów. Kategorie używane są w wielu miejscach, są niezbędne np. do dodania nowego przychodu.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.EwidencjaPrzychodow, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.wallet_add_32x32, Opis = "Moduł zarządzający przychodami. Pozwala na dodawanie, edycję i usuwanie przychodów. Odpowiada również za ich grupowanie.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.ZbiorczaEdycjaPrzychodow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.edytujZbiorczoPrzych_32x32, Opis = "Moduł pozwalający na edycję wielu przychodów jednocześnie, edycja odbywa się w arkuszu kalkulacyjnym (tak jak w Excelu).", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.MiejscaPrzychodow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.factory_32x32, Opis = "Moduł zarządzający miejscami przychodów. Miejsca przychodów mogą być wskazywane np. podczas dodawania nowego przychodu.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.ZleceniaStalePrzychodow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.zlecenia_stale_przych_32x32, Opis = "Moduł zarządzający zleceniami stałymi przychodów. Zlecenia te są cyklicznymi przychodami, które pojawiają się np. co miesiąc. Moduł pozwala na ich dodawanie, edycję i usuwanie.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.KlonowaniePrzychodow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.kopiuj_przych_32x32, Opis = "Moduł umożliwiający klonowanie przychodów.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.WlasciwosciDodatkowePrzychodow, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.form_przych_32x32, Opis = "Załączenie tego modułu spowoduje dodanie trzeciej zakładki w oknie dodawania/edycji przychodów. Na nowej zakładce znajdują się dodatkowe pola tekstowe/liczbowe, dzięki którym można jeszcze dokładniej opisać dodawany przychód.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.NadchodzacePrzychody, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.kalendarz_przych_32x32, Opis = "Moduł który prezentuje zbliżające się przychody w formie kalendarza.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.RaportDlaWidocznychPrzychodow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.raportPrzych_32x32, Opis = "Moduł umożliwiający wygenerowanie raportu dla widocznych przychodów.", GrupaModulow = GrupaModulow.Przychody });
            lms.Add(new Modul(ModulWProgramie.WlasciwosciDodatkoweMiejscPrzychodow, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.form_firma_32x32, Opis = "Załączenie tego modułu spowoduje dodanie dwóch dodatkowych zakładek w oknie dodawania/edycji miejsc przychodów. Na zakładkach tych znajdują się dodatkowe pola tekstowe/liczbowe, dzięki którym można jeszcze dokładniej opisać miejsce przychodu.", GrupaModulow = GrupaModulow.Przychody });

            // Savings group entries start here.
            lms.Add(new Modul(ModulWProgramie.EwidencjaOszczednosci, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.piggy_bank_32x32, Opis = "Moduł zarządzający oszczędnościami. Pozwala na dodawanie, edycję i usuwanie oszczędności.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.PrzelewyMiedzyOszczednosciami, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.piggy_bank_przelew_32x32, Opis = "Moduł pozwalający na zrobienie przelewu (transfer pieniędzy) z oszczędności na inną oszczędność lub na dług.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.zlecenia_stale_przel_oszcz_32x32, Opis = "Moduł zarządzający zleceniami stałymi przelewów. Zlecenia te są cyklicznymi przelewami między jedną oszczędnością a drugą, które dokonywane są np. co miesiąc. Moduł pozwala na ich dodawanie, edycję i usuwanie.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.Lokaty, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.lokaty2_32x32, Opis = "Moduł do zarządzania lokatami zapewnia kompleksową obsługę tego rodzaju oszczędności. Dzięki niemu można zarządzać lokatami oferowanymi przez banki, które z kolei można łączyć z naszymi lokatami. Dzięki temu program automatycznie policzy zysk z lokaty po upływie terminu zakończenia.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.TrendOszczedzania, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.trend_oszczedzania_32x32, Opis = "Moduł ten przedstawia w formie graficznej, w formie wykresu, realne oszczędności uzyskiwane w okresach rozliczeniowych. Prezentacja danych na wykresie obrazuje czy trend oszczędzanych pieniędzy jest rosnący czy malejący.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.Oszczednosci_DostepneSrodki, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.dostepne_srodki_32x32, Opis = "Moduł ten pozwala na oszacowanie ile pieniędzy pozostanie nam na oszczędnościach po opłaceniu wszystkich opłat stałych i planowanych płatności w danym okresie rozliczeniowym.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.Aktywa, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.aktywa_32x32, Opis = "Moduł zarządzający aktywami czyli wszystkim co mamy, co przedstawia jakąś wartość lub innymi słowy, co dałoby się sprzedać.", GrupaModulow = GrupaModulow.Oszczednosci });
            lms.Add(new Modul(ModulWProgramie.OszczednoscDokumenty, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.dokumentyOszczednosc_32x32, Opis = "Moduł pozwalający na dodawanie dokumentów powiązanych z oszczędnością. W module tym można umieścić np. wyciągi, wszelkie dokumenty związane z rachunkiem np. umowę o prowadzenie ROR, IKE, IKZE, itp.", GrupaModulow = GrupaModulow.Oszczednosci });

            // Debts and receivables group entries start here.
            lms.Add(new Modul(ModulWProgramie.EwidencjaDlugow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.wallet_warning_32x32, Opis = "Moduł zarządzający długami. Pozwala na dodawanie, edycję i usuwanie długów.", GrupaModulow = GrupaModulow.DlugiWierzytelnosci });
            lms.Add(new Modul(ModulWProgramie.PrzelewyMiedzyDlugami, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.wallet_warning_przelew_32x32, Opis = "Moduł pozwalający na zrobienie przelewu (transfer pieniędzy) z długu na oszczędność lub inny dług.", GrupaModulow = GrupaModulow.DlugiWierzytelnosci });
            lms.Add(new Modul(ModulWProgramie.Wierzytelnosci, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.wierzytelnosci_32x32, Opis = "Moduł zarządzający wierzytelnościami - czyli wszystkim co pożyczyliśmy innym.", GrupaModulow = GrupaModulow.DlugiWierzytelnosci });
            lms.Add(new Modul(ModulWProgramie.ZleceniaStalePrzelewowMiedzyDlugami, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.zlecenia_stale_przel_dlug_32x32, Opis = "Moduł zarządzający zleceniami stałymi przelewów. Zlecenia te są cyklicznymi przelewami między jednym długiem a drugim, które dokonywane są np. co miesiąc. Moduł pozwala na ich dodawanie, edycję i usuwanie.", GrupaModulow = GrupaModulow.DlugiWierzytelnosci });
            lms.Add(new Modul(ModulWProgramie.DlugiDokumenty, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.dokumentyDlugi_32x32, Opis = "Moduł pozwalający na dodawanie dokumentów powiązanych z długiem. W module tym można umieścić wszelkie dokumenty np. umowę, historię spłat, itp.", GrupaModulow = GrupaModulow.DlugiWierzytelnosci });

            // People group entries start here.
            lms.Add(new Modul(ModulWProgramie.Osoby, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.user_32x32, Opis = "Moduł zarządzający osobami. Pozwala na dodawanie, edycję i usuwanie osób.", GrupaModulow = GrupaModulow.Osoby });
            lms.Add(new Modul(ModulWProgramie.GrupyOsob, WersjaProgramu.Podstawowa, true) { Ikona = Properties.Resources.group_32x32, Opis = "Moduł zarządzający grupami. Pozwala na dodawanie, edycję i usuwanie grup osób oraz na dodawanie użytkowników do grup.", GrupaModulow = GrupaModulow.Osoby });
            lms.Add(new Modul(ModulWProgramie.WlasciwosciDodatkoweOsoby, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.form_user_32x32, Opis = "Załączenie tego modułu spowoduje dodanie dodatkowej zakładki w oknie dodawania/edycji osoby. Na zakładce tej znajdują się dodatkowe pola, dzięki którym można jeszcze dokładniej opisać osobę. Moduł ten zadba o to, że nie zapomnimy o ważnych datach dla bliskich nam osób.", GrupaModulow = GrupaModulow.Osoby });
            lms.Add(new Modul(ModulWProgramie.LaczenieOsobZPlatnosciami, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.wallet_users, Opis = "Moduł pozwalający na powiązanie osób z wydatkiem/przychodem. W oknach dodawaia/edycji wydatków/przychodów na zakładce Powiązania można wybrać osoby powiązane z wydatkiem. Nie jest to osoba, która dokonała wydatku ale np. osoba dla której wydatek został dokonany.", GrupaModulow = GrupaModulow.Osoby });
            lms.Add(new Modul(ModulWProgramie.OsobaDokumenty, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.dokumentyUzytkownika_32x32, Opis = "Moduł pozwalający na dodawanie dokumentów powiązanych z osobą. W module tym można umieścić informacje np. o wynikach badań lekarskich, historii choroby, zaświadczenia o szczepieniach, skany umów o pracę i aneksów do nich itd.", GrupaModulow = GrupaModulow.Osoby });

            // Tools group entries start here.
            lms.Add(new Modul(ModulWProgramie.Terminarz, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.Calendar_32x32, Opis = "Terminarz (kalendarz) pozwala na dodawanie spotkań, przypomnień i robienia notatek pod odpowiednią datą.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.Planer, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.planowanie_32x32, Opis = "Planer jest modułem pozwalającym na dodanie (edycję i usunięcie) płatności (wydatków i przychodów), które nie są stałe, nie powtarzają się, są sporadyczne i dokonają się w przyszłości.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.GrafWydatkowPrzychodow, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.gource_32x32, Opis = "Moduł pozwala na wyświetlenie wydatków i przychodów w formie grafów.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.OgraniczeniaWydatkow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.limit_32x32, Opis = "Moduł pozwala na nakładanie maksymalnej kwoty na daną kategorię wydatków. Ograniczenie można nałożyć na pojedynczy miesiąc lub na cały rok. Po przekroczeniu kwoty ograniczenia użytkownik jest o tym informowany.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.MenedzerParagonow, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.paragon_32x32, Opis = "Menedżer paragonów pozwala na zebranie wszystkich paragonów w jednym miejscu. Paragon można opisać, opatrzyć słowami kluczowymi przez co można go łatwiej wyszukać w razie potrzeby. Można go również połączyć z wydatkiem.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.ImportDanych, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.import_32x32, Opis = "Moduł do importu danych pozwala na zaimportowanie informacji z innego programu.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.EksportDanych, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.export_32x32, Opis = "Moduł do eksportu danych pozwala na zapisanie dowolnych danych, dowolnego zestawienia, do wielu różnych popularnych formatów.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.HistoriaOperacji, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.hist_oper_32x32, Opis = "Moduł do wyświetlania aktualnego stanu salda i historii wykonywanych operacji dla poszczególnych oszczędności.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.KursyWalut, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.kursy_walut_32x32, Opis = "Moduł pobierający aktualne kursy walut z Internetu. Pozwala na pobranie kursów z kilku źródeł.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.KalkulatorKredytowy, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.kalkulator_kredytowy_32x32, Opis = "Moduł który pozwala stworzyć harmonogram spłaty dla rat równych lub malejących oraz zorientować się, ile zapłacimy za pożyczany pieniądz. Dowiesz się dzięki niemu, jaka będzie wysokość odsetek płaconych w każdej racie oraz ile długu pozostanie do spłaty po uregulowaniu każdej płatności.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.Nieruchomosci, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.home_32x32, Opis = "Moduł pozwalający na zarządzanie nieruchomościami, na inwentaryzację sprzętu, odczyty liczników oraz na wiązanie wydatków i przychodów z nieruchomością.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.Pojazdy, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.car_32x32, Opis = "Moduł pozwalający na ewidencję pojazdów wraz z historią napraw, przeglądów, ze wszystkimi wydatkami ponoszonymi na ich utrzymywanie i eksploatację.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.Zalaczniki, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.attach_32x32, Opis = "Wszystkie załączniki zebrane w jednym miejscu (Zestawienia -> Załączniki).", GrupaModulow = GrupaModulow.Narzedzia });
            // The description is markup with b and color tags, so the control that shows Opis has
            // to render that markup or the tags appear as text.
            lms.Add(new Modul(ModulWProgramie.RealizacjaBudzetu, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.realizacjaBudzetu_32x32, Opis = "Realizacja budżetu - jak to co założyliśmy ma się do rzeczywistości. Zakładane kwoty wydatków ustawiane są w module <b>Ograniczenia wydatków</b> a zakładane kwoty przychodów w module <b>Szacowanie przychodów</b> - zatem <color=red>moduły Ograniczenia wydatków i Szacowanie przychodów są niezbędne do pracy modułu Realizacja budżetu</color>.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.Notatki, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.notatki_32x32, Opis = "Moduł pozwalający na zarządzanie różnego rodzaju notatkami. Pozwala na zarządzanie notatkami ogólnymi jak również na zarządzanie notatkami powiązanymi z osobą, nieruchomością i pojazdem.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.KalkulatorZurzyciaEnergii, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.kalkulator_zuzycie_energii_elektrycznej_32x32, Opis = "Kalkulator pozwalający na obliczenie zużycia energii elektrycznej.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.KalkulatorZyskuZLokaty, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.kalkulator_zyskow_z_lokat_32x32, Opis = "Kalkulator pozwalający na obliczenie szacunkowego zysku z lokaty wraz z odsetkami.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.SzacowaniePrzychodow, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.szacowanie_przych_32x32, Opis = "Moduł, w którym podajemy szacowane wielkości przychodów na okres rozliczeniowy. W modelu tym ustawiamy kwotę przychodów jaką się spodziewamy na koniec okresu rozliczeniowego.", GrupaModulow = GrupaModulow.Narzedzia });
            lms.Add(new Modul(ModulWProgramie.DanePowiazane, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.link_32x32, Opis = "Moduł, którego załączenie spowoduje pokazanie w tabelach z danymi również danych powiązanych. Np. w tabeli z wydatkami będzie można zobaczyć wszystkie dane powiązane z danym wydatkiem.", GrupaModulow = GrupaModulow.Narzedzia });

            // Analysis group entries start here.
            lms.Add(new Modul(ModulWProgramie.AnalizaSzczegolowa, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.chart_Bar_32x32, Opis = "Analiza szczegółowa pozwala na niemal nieograniczone badanie wydatków, przychodów, długów i oszczędności. Każda z tych kolekcji danych analizowana jest osobno.", GrupaModulow = GrupaModulow.Analiza });
            lms.Add(new Modul(ModulWProgramie.AnalizaZbiorcza, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.chart2_32x32, Opis = "Analiza zbiorcza umożliwia zestawienie wszystkich wprowadzonych danych razem.", GrupaModulow = GrupaModulow.Analiza });
            lms.Add(new Modul(ModulWProgramie.DowolneAnalizy, WersjaProgramu.Profesjonalna, false) { Ikona = Properties.Resources.chart_32x32, Opis = "Dowolne analizy pozwalają użytkownikowi na utworzenie dowolnego zestawienia, dowolnego wykresu.", GrupaModulow = GrupaModulow.Analiza });
            lms.Add(new Modul(ModulWProgramie.RozszerzoneAnalizy, WersjaProgramu.Zaawansowana, false) { Ikona = Properties.Resources.chart_add_32x32, Opis = "Rozszerzone analizy wyświetlają dodatkowe kolumny w analizach wydatków i przychodów: średnie, wartości maksymalne i minimalne.", GrupaModulow = GrupaModulow.Analiza });
            lms.Add(new Modul(ModulWProgramie.Dobroczynnosc, WersjaProgramu.Podstawowa, false) { Ikona = Properties.Resources.dobroczynnosc_32x32, Opis = "Analiza danych pod kątem dobroczynności, dzielenia się z innymi.", GrupaModulow = GrupaModulow.Analiza });

            // Each module's availability is set for the edition held by this manager before
            // sorting, so the returned list already reflects the edition given to the constructor.
            foreach (var gsb in lms)
            {
                gsb.UstawDostepnoscModulu(this._wersjaProgramu);
            }

            // Sorted by group, then required modules first (false of !Wymagany sorts before true),
            // then by name. For example, in group Wydatki the required KategorieWydatkow and
            // EwidencjaWydatkow come before all optional modules of that group, whatever the order of the
            // calls above.
            return lms.OrderBy(wde => wde.GrupaModulow).ThenBy(w => !w.Wymagany).ThenBy(w => w.Nazwa).ToList();
        }
        /// <summary>
        /// Detaches both handlers first and only then clears the list. Clear raises a Reset
        /// ListChanged event, and with the handler still attached that event would serialize an
        /// empty list into the user's XML and wipe the saved states. Setting Moduly to null makes
        /// the bulk methods below do nothing afterwards.
        /// </summary>
        public void Dispose()
        {
            // Removing this handler stops the user object from keeping this manager alive and from
            // calling into a list that is about to be emptied.
            _zalogowanyUzytkownik.PropertyChanged -= _zalogowanyUzytkownik_PropertyChanged;
            Moduly.ListChanged -= Moduly_ListChanged;
            Moduly.Clear();
            Moduly = null;
        }
        /// <summary>
        /// Switches one module by its enum value; a value that has no entry in the list is ignored.
        /// Availability is recomputed for the stored edition before the flag is set, and the flag
        /// is written directly, so a list event is raised only if the module itself notifies the
        /// list.
        /// </summary>
        private void zalaczWylaczModul(ModulWProgramie modul, bool zalacz)
        {
            // A null Moduly after Dispose, or an absent module, gives null here and the method
            // returns without action.
            var mod = this?.Moduly?.FirstOrDefault(f => f.ModulWProgramie == modul);
            if (mod != null)
            {
                mod.UstawDostepnoscModulu(_wersjaProgramu);
                // Switching off leaves a required module on. For example, calling this with
                // KategorieWydatkow and false keeps it on, while RaportDlaWidocznychWydatkow becomes off.
                if (zalacz)
                    mod.Wlaczony = true;
                else
                    mod.Wlaczony = mod.Wymagany;
            }
        }
        /// <summary>
        /// Switches a batch of modules with list events muted, then re-enables them in finally and
        /// calls ResetBindings. That raises one Reset event, so Moduly_ListChanged serializes the
        /// user's configuration once for the whole batch and subscribers are told once. For
        /// example, passing two modules raises one notification, not two.
        /// </summary>
        private void zalaczWylaczModuly(IEnumerable<ModulWProgramie> moduly, bool zalacz)
        {
            // After Dispose the list is null and the call does nothing.
            if (this.Moduly != null)
            {
                try
                {
                    // Set inside try so the finally block restores events even if switching one
                    // module throws partway through the batch.
                    Moduly.RaiseListChangedEvents = false;
                    foreach (var mod in moduly)
                    {
                        zalaczWylaczModul(mod, zalacz);
                    }
                }
                finally
                {
                    Moduly.RaiseListChangedEvents = true;
                    // Needed because the muted changes raised no events; without it the saved XML
                    // and any bound view would not reflect the batch.
                    Moduly.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Sets every module in the list to match the given edition: availability is recomputed for
        /// that edition and each module is turned on exactly when it belongs to that edition or a
        /// lower one. Unlike zalaczWylaczModul it ignores Wymagany, so the result depends only on
        /// the edition.
        /// </summary>
        internal void ZalaczModulyDlaWersji(WersjaProgramu wersja)
        {
            if (this.Moduly != null)
            {
                try
                {
                    // Muted for the same reason as in zalaczWylaczModuly; the ResetBindings in
                    // finally produces a single serialization of the whole new configuration.
                    Moduly.RaiseListChangedEvents = false;
                    foreach (var mod in Moduly)
                    {
                        // Availability uses the argument here, not _wersjaProgramu, so a later
                        // single-module switch recomputes availability with the constructor's
                        // edition again.
                        mod.UstawDostepnoscModulu(wersja);
                        // Compares the editions by their underlying enum values, so the order of
                        // the members of WersjaProgramu decides which editions include which. For
                        // example, with wersja equal to Podstawowa, Aktywa, which needs Profesjonalna, is
                        // turned off.
                        mod.Wlaczony = wersja >= mod.DostepnyWWersji;//pozwalaj włączyć moduły, które należą do danej wersji, wylaczaj te, które nie są w niej dostępne
                    }
                }
                finally
                {
                    Moduly.RaiseListChangedEvents = true;
                    // Raises one Reset event, which rewrites the user's XML and raises
                    // ListaModulow_onChange once.
                    Moduly.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Turns on every module in the catalogue by passing all values of ModulWProgramie; values
        /// without a matching entry are skipped by zalaczWylaczModul.
        /// </summary>
        internal void ZalaczWszystkie()
        {
            zalaczWylaczModuly(Enum.GetValues(typeof(ModulWProgramie)).Cast<ModulWProgramie>(), true);
        }
        /// <summary>
        /// Turns every module off except those with Wymagany set, which zalaczWylaczModul leaves
        /// on.
        /// </summary>
        internal void WylaczWszystkie()
        {
            zalaczWylaczModuly(Enum.GetValues(typeof(ModulWProgramie)).Cast<ModulWProgramie>(), false);
        }
        /// <summary>
        /// Switches both cloning modules, for income and for expenses, together in one batch with
        /// one notification.
        /// </summary>
        internal void ModulyDoKlonowaniaPlatnosci(bool zalacz)
        {
            var modul = new ModulWProgramie[] { ModulWProgramie.KlonowaniePrzychodow, ModulWProgramie.KlonowanieWydatkow };
            this.zalaczWylaczModuly(modul, zalacz);
        }
        /// <summary>
        /// Switches only the Planer module, still through the batch path so the settings are
        /// written once.
        /// </summary>
        internal void ModulyDoPlanowaniaPlatnosci(bool zalacz)
        {
            var modul = new ModulWProgramie[] { ModulWProgramie.Planer };
            this.zalaczWylaczModuly(modul, zalacz);
        }
        /// <summary>
        /// Switches only the expense limits module; turning it off does not touch
        /// RealizacjaBudzetu, which its description says depends on it.
        /// </summary>
        internal void ModulyDoOgraniczenWydatkow(bool zalacz)
        {
            var modul = new ModulWProgramie[] { ModulWProgramie.OgraniczeniaWydatkow };
            this.zalaczWylaczModuly(modul, zalacz);
        }
        /// <summary>
        /// Switches only the Terminarz module through the batch path.
        /// </summary>
        internal void ModulyTerminarza(bool zalacz)
        {
            var modul = new ModulWProgramie[] { ModulWProgramie.Terminarz };
            this.zalaczWylaczModuly(modul, zalacz);
        }
        /// <summary>
        /// Switches both transfer modules, between debts and between savings, in one batch; the
        /// standing order modules for transfers are not included and keep their state.
        /// </summary>
        internal void ModulyDoPrzelewow(bool zalacz)
        {
            var modul = new ModulWProgramie[] { ModulWProgramie.PrzelewyMiedzyDlugami, ModulWProgramie.PrzelewyMiedzyOszczednosciami };
            this.zalaczWylaczModuly(modul, zalacz);
        }
    }
}
