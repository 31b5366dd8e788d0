/*
 * Supplies the program's built-in Polish names: expense and income category trees with their
 * icons, several static lists of default names for people groups, savings, bank accounts, debts,
 * credit cards and credits, and a cached resource lookup for entity-type names. The two category
 * methods are static and build new objects on every call, so changing what one caller receives
 * does not affect another caller. An instance owns a Tlumacz created from the event log passed to
 * the constructor. Setting JezykProgramu forwards the language to that Tlumacz, and Dispose
 * releases it and clears the reference. The nested TypEncji class picks its resource set once,
 * from the UI culture current at its first use, and then caches each string it looks up.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DralaVel.Wspolne;
using DralaVel.Wspolne.DziennikZdarzen;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.Properties;

namespace DralaVel.FinanseDomowe2 {
    /// <summary>
    /// Implements IDisposable because it owns the Tlumacz built in its constructor. Instance state
    /// is limited to that Tlumacz and the program language, while every static member is shared
    /// across all instances.
    /// </summary>
    public class Tlumaczenia: IDisposable {
        /// <summary>
        /// Namespace prefix of the embedded translation resources. It ends with a dot so a resource
        /// name can be appended directly. For example, appending "EnumTypEncji-en" gives
        /// "DralaVel.FinanseDomowe2.Translations.EnumTypEncji-en".
        /// </summary>
        private const string ResourceNamespace = "DralaVel.FinanseDomowe2.Translations.";
        /// <summary>
        /// Set only by the constructor and reset to null by Dispose; the null checks in the
        /// JezykProgramu setter and in Dispose rely on that reset.
        /// </summary>
        private Tlumacz _tlumacz = null;

        /// <summary>
        /// Builds the expense category tree from scratch on each call: 17 top-level groups, each
        /// with a Polish display name and its own icon from Resources, and each group's
        /// subcategories added with DodajPodkategorie. Nothing is cached, so the returned groups
        /// are never shared between calls.
        /// </summary>
        public static List<GrupaZPodkategoriami> KategorieWydatkow() {
            List<GrupaZPodkategoriami> listaKategorii = new List<GrupaZPodkategoriami>();

            // The group's own icon goes to the constructor, and each subcategory gets a separate
            // icon in its DodajPodkategorie call.
            GrupaZPodkategoriami kategoria_ARTYKULY_SPOZYWCZE = new GrupaZPodkategoriami("Artykuły spożywcze", Resources.artSpozywczePodkategoria);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Pieczywo", Resources.artSpozywcze);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Owoce", Resources.owoce);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Warzywa", Resources.warzywa);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Ryby", Resources.fish);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Drób", Resources.drob);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Wieprzowina", Resources.pig);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Wołowina", Resources.cow);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Inne wyroby mięsne", Resources.sausage);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Słodycze", Resources.candy);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Woda/Napoje", Resources.water);
            kategoria_ARTYKULY_SPOZYWCZE.DodajPodkategorie("Podjadki/Zachcianki", Resources.lizak);
            listaKategorii.Add(kategoria_ARTYKULY_SPOZYWCZE);

            GrupaZPodkategoriami kategoria_DOM = new GrupaZPodkategoriami("Dom", Resources.home);
            kategoria_DOM.DodajPodkategorie("AGD", Resources.dom_agd);
            kategoria_DOM.DodajPodkategorie("RTV", Resources.dom_tv);
            kategoria_DOM.DodajPodkategorie("Środki czystości", Resources.dom_srodkiczystosci);
            kategoria_DOM.DodajPodkategorie("Meble", Resources.dom_meble);
            kategoria_DOM.DodajPodkategorie("Remont", Resources.dom_remont);
            kategoria_DOM.DodajPodkategorie("Ubezpieczenie domu", Resources.dom_ubezpieczenie);
            kategoria_DOM.DodajPodkategorie("Fundusz remontowy", Resources.dom_funduszremontowy);
            kategoria_DOM.DodajPodkategorie("Zakup domu", Resources.dom_zakup);
            listaKategorii.Add(kategoria_DOM);

            GrupaZPodkategoriami kategoria_DZIECI = new GrupaZPodkategoriami("Dzieci", Resources.dzieciPodkategoria);
            // This child clothing entry is kept apart from the Odzież/Obuwie group added later;
            // both are present in the returned list.
            kategoria_DZIECI.DodajPodkategorie("Odzież, obuwie", Resources.pijama);
            kategoria_DZIECI.DodajPodkategorie("Artykuły szkolne", Resources.pencil_case);
            kategoria_DZIECI.DodajPodkategorie("Zabawki", Resources.toy);
            kategoria_DZIECI.DodajPodkategorie("Niania", Resources.nany);
            kategoria_DZIECI.DodajPodkategorie("Kieszonkowe", Resources.pocket);
            kategoria_DZIECI.DodajPodkategorie("Opłaty szkolne", Resources.school);
            kategoria_DZIECI.DodajPodkategorie("Opłata za przedszkole", Resources.school2);
            kategoria_DZIECI.DodajPodkategorie("Opłata za żłobek", Resources.toddler);
            listaKategorii.Add(kategoria_DZIECI);

            GrupaZPodkategoriami kategoria_EDUKACJA = new GrupaZPodkategoriami("Edukacja", Resources.edukacjaPodkategoria);
            kategoria_EDUKACJA.DodajPodkategorie("Korepetycje", Resources.professor);
            kategoria_EDUKACJA.DodajPodkategorie("Nauka języka obcego", Resources.language);
            kategoria_EDUKACJA.DodajPodkategorie("Opłata za studia", Resources.student);
            // Resources.school also backs Opłaty szkolne in Dzieci, so one icon can serve
            // subcategories in different groups.
            kategoria_EDUKACJA.DodajPodkategorie("Opłata za szkołę", Resources.school);
            kategoria_EDUKACJA.DodajPodkategorie("Opłata za lekcje", Resources.teacher);
            listaKategorii.Add(kategoria_EDUKACJA);

            GrupaZPodkategoriami kategoria_HIGIENA = new GrupaZPodkategoriami("Higiena", Resources.higienaPodkategoria);
            kategoria_HIGIENA.DodajPodkategorie("Uroda, pielęgnacja", Resources.hair_dye);
            kategoria_HIGIENA.DodajPodkategorie("Fryzjer", Resources.hair_cut);
            kategoria_HIGIENA.DodajPodkategorie("Kosmetyczka/wizażystka", Resources.beauty);
            kategoria_HIGIENA.DodajPodkategorie("Manicurzystka", Resources.nails);
            kategoria_HIGIENA.DodajPodkategorie("Kosmetyki", Resources.cosmetics);
            kategoria_HIGIENA.DodajPodkategorie("Perfumy", Resources.perfume);
            listaKategorii.Add(kategoria_HIGIENA);

            // Inne is also a subcategory name under Samochód, and Ubezpieczenie appears under both
            // Opłaty and Samochód, so a subcategory name alone does not identify one entry in this
            // tree; group and subcategory must be read together.
            GrupaZPodkategoriami kategoria_INNE = new GrupaZPodkategoriami("Inne", Resources.innePodkategoria);
            kategoria_INNE.DodajPodkategorie("Hobby", Resources.hobby);
            kategoria_INNE.DodajPodkategorie("Goście", Resources.goscie);
            kategoria_INNE.DodajPodkategorie("Zaliczka", Resources.zaliczka);
            kategoria_INNE.DodajPodkategorie("Składki na uroczystości", Resources.membership);
            kategoria_INNE.DodajPodkategorie("Prenumerata", Resources.prenumerata);
            kategoria_INNE.DodajPodkategorie("Inne, niepotrzebne", Resources.inne);
            listaKategorii.Add(kategoria_INNE);

            GrupaZPodkategoriami kategoria_ODZIEZ_OBUWIE = new GrupaZPodkategoriami("Odzież/Obuwie", Resources.odziezPodkategoria);
            kategoria_ODZIEZ_OBUWIE.DodajPodkategorie("Odzież", Resources.odziez);
            kategoria_ODZIEZ_OBUWIE.DodajPodkategorie("Obuwie", Resources.obowie);
            listaKategorii.Add(kategoria_ODZIEZ_OBUWIE);

            GrupaZPodkategoriami kategoria_OPLATY = new GrupaZPodkategoriami("Opłaty", Resources.oplatyPodkategoria);
            kategoria_OPLATY.DodajPodkategorie("Telewizja", Resources.television);
            kategoria_OPLATY.DodajPodkategorie("Telefon", Resources.phone);
            kategoria_OPLATY.DodajPodkategorie("Internet", Resources.internet);
            kategoria_OPLATY.DodajPodkategorie("Opłata za gaz", Resources.gas);
            kategoria_OPLATY.DodajPodkategorie("Opłata za prąd", Resources.flash);
            kategoria_OPLATY.DodajPodkategorie("Opłata za wodę", Resources.water_drop);
            kategoria_OPLATY.DodajPodkategorie("Wywóz śmieci", Resources.garbage);
            kategoria_OPLATY.DodajPodkategorie("Opłata za ścieki", Resources.pollution);
            kategoria_OPLATY.DodajPodkategorie("Czynsz", Resources.rent_home);
            kategoria_OPLATY.DodajPodkategorie("Ubezpieczenie", Resources.protection);
            kategoria_OPLATY.DodajPodkategorie("Opłata za parkowanie", Resources.parking);
            kategoria_OPLATY.DodajPodkategorie("Opłata za prowadzenie konta", Resources.bank);
            kategoria_OPLATY.DodajPodkategorie("Opłata za ochronę i monitoring", Resources.shield);
            kategoria_OPLATY.DodajPodkategorie("Opłata za obiady", Resources.meal);
            kategoria_OPLATY.DodajPodkategorie("Opłata licencyjna", Resources.license);
            kategoria_OPLATY.DodajPodkategorie("Karta kredytowa", Resources.credit_card);
            kategoria_OPLATY.DodajPodkategorie("Wynajem", Resources.rent);
            kategoria_OPLATY.DodajPodkategorie("Urząd skarbowy", Resources.tax_office);
            kategoria_OPLATY.DodajPodkategorie("Podatek rozliczenie roczne", Resources.tax2);
            kategoria_OPLATY.DodajPodkategorie("Podatek od nieruchomości", Resources.tax_mortgage);
            kategoria_OPLATY.DodajPodkategorie("Podatek", Resources.vat);
            kategoria_OPLATY.DodajPodkategorie("Polisa na życie", Resources.life_insurance);
            listaKategorii.Add(kategoria_OPLATY);

            // No DodajPodkategorie call follows, so this group is added with no subcategories from
            // this method; Zaginęło at the end is built the same way.
            GrupaZPodkategoriami kategoria_PREZENTY = new GrupaZPodkategoriami("Prezenty", Resources.prezentyPodkategoria);
            listaKategorii.Add(kategoria_PREZENTY);

            GrupaZPodkategoriami kategoria_RATY = new GrupaZPodkategoriami("Raty", Resources.ratyPodkategoria);
            kategoria_RATY.DodajPodkategorie("Spłata pożyczki", Resources.loan);
            kategoria_RATY.DodajPodkategorie("Spłata kredytu", Resources.mortgage);
            kategoria_RATY.DodajPodkategorie("Spłata długu", Resources.debt);
            listaKategorii.Add(kategoria_RATY);

            GrupaZPodkategoriami kategoria_ROZRYWKA = new GrupaZPodkategoriami("Rozrywka", Resources.rozrywkaPodkategoria);
            kategoria_ROZRYWKA.DodajPodkategorie("Siłownia", Resources.gymnast);
            kategoria_ROZRYWKA.DodajPodkategorie("Fitness", Resources.gym);
            kategoria_ROZRYWKA.DodajPodkategorie("Gry losowe", Resources.slot_machine);
            kategoria_ROZRYWKA.DodajPodkategorie("Kurs tańca", Resources.dance);
            kategoria_ROZRYWKA.DodajPodkategorie("Książki", Resources.book);
            kategoria_ROZRYWKA.DodajPodkategorie("Kino, teatr", Resources.cinema);
            kategoria_ROZRYWKA.DodajPodkategorie("Club, dyskoteka", Resources.dj);
            listaKategorii.Add(kategoria_ROZRYWKA);

            GrupaZPodkategoriami kategoria_SAMOCHOD = new GrupaZPodkategoriami("Samochód", Resources.samochodPodkategoria);
            kategoria_SAMOCHOD.DodajPodkategorie("Paliwo", Resources.fuel);
            kategoria_SAMOCHOD.DodajPodkategorie("Myjnia", Resources.myjnia);
            kategoria_SAMOCHOD.DodajPodkategorie("Serwis/Naprawa", Resources.naprawa);
            kategoria_SAMOCHOD.DodajPodkategorie("Ubezpieczenie", Resources.car_insurance);
            kategoria_SAMOCHOD.DodajPodkategorie("Części", Resources.czesci_samochodowe);
            kategoria_SAMOCHOD.DodajPodkategorie("Przegląd", Resources.mechanic);
            kategoria_SAMOCHOD.DodajPodkategorie("Gadżet/Akcesoria", Resources.car_gadget);
            kategoria_SAMOCHOD.DodajPodkategorie("Zakup samochodu",Resources.zakup_auta);
            kategoria_SAMOCHOD.DodajPodkategorie("Inne", Resources.samochod);
            listaKategorii.Add(kategoria_SAMOCHOD);

            GrupaZPodkategoriami kategoria_ZDROWIE = new GrupaZPodkategoriami("Zdrowie", Resources.zdrowiePodkategoria);
            kategoria_ZDROWIE.DodajPodkategorie("Leki", Resources.leki);
            kategoria_ZDROWIE.DodajPodkategorie("Wizyty u lekarza", Resources.doctor);
            kategoria_ZDROWIE.DodajPodkategorie("Masaż", Resources.massage);
            listaKategorii.Add(kategoria_ZDROWIE);

            GrupaZPodkategoriami kategoria_UZYWKI = new GrupaZPodkategoriami("Używki", Resources.uzywkiPodkategoria);
            kategoria_UZYWKI.DodajPodkategorie("Alkohol", Resources.uzywki);
            kategoria_UZYWKI.DodajPodkategorie("Papierosy", Resources.cigarettes);
            kategoria_UZYWKI.DodajPodkategorie("Kawa", Resources.kawa);
            listaKategorii.Add(kategoria_UZYWKI);

            GrupaZPodkategoriami kategoria_BIZNES = new GrupaZPodkategoriami("Biznes", Resources.biznesPodkategoria);
            kategoria_BIZNES.DodajPodkategorie("Reklama", Resources.speaker);
            kategoria_BIZNES.DodajPodkategorie("Hosting, domena", Resources.database);
            kategoria_BIZNES.DodajPodkategorie("Honorarium", Resources.honorarium);
            kategoria_BIZNES.DodajPodkategorie("Oprogramowanie, licencje", Resources.certificate);
            listaKategorii.Add(kategoria_BIZNES);

            GrupaZPodkategoriami kategoria_DOBROCZYNNOSC = new GrupaZPodkategoriami("Dobroczynność", Resources.dobroczynnoscPodkategoria);
            kategoria_DOBROCZYNNOSC.DodajPodkategorie("Pomoc charytatywna", Resources.dobroczynnosc);
            kategoria_DOBROCZYNNOSC.DodajPodkategorie("Kościół", Resources.religion);
            kategoria_DOBROCZYNNOSC.DodajPodkategorie("Darowizna", Resources.darowizna);
            listaKategorii.Add(kategoria_DOBROCZYNNOSC);

            GrupaZPodkategoriami kategoria_ZAGINELO = new GrupaZPodkategoriami("Zaginęło", Resources.zagineloPodkategoria);
            listaKategorii.Add(kategoria_ZAGINELO);

            // The order of the returned list is the order of the Add calls above, from Artykuły
            // spożywcze first to Zaginęło last.
            return listaKategorii;
        }

        /// <summary>
        /// Builds the income category tree anew on each call: five groups, in order Wynagrodzenie,
        /// Zwroty, Prezenty, Wynajem and Inne zyski. Unlike the expense tree, every subcategory
        /// within a group reuses one icon, for example Resources.wyplata for all seven
        /// Wynagrodzenie entries and Resources.zwroty for all seven Zwroty entries.
        /// </summary>
        public static List<GrupaZPodkategoriami> KategoriePrzychodow() {
            List<GrupaZPodkategoriami> listaKategoriiPrzychodow = new List<GrupaZPodkategoriami>();

            GrupaZPodkategoriami kategoria_WYNAGRODZENIE = new GrupaZPodkategoriami("Wynagrodzenie", Resources.wyplataPodkategoria);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Emerytura", Resources.wyplata);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Renta", Resources.wyplata);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Premia", Resources.wyplata);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Stypendium", Resources.wyplata);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Wypłata", Resources.wyplata);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Trzynastka", Resources.wyplata);
            kategoria_WYNAGRODZENIE.DodajPodkategorie("Nadgodziny", Resources.wyplata);
            listaKategoriiPrzychodow.Add(kategoria_WYNAGRODZENIE);

            GrupaZPodkategoriami kategoria_ZWROTY = new GrupaZPodkategoriami("Zwroty", Resources.zwrotyPodkategoria);
            kategoria_ZWROTY.DodajPodkategorie("Odsetki", Resources.zwroty);
            kategoria_ZWROTY.DodajPodkategorie("Odszkodowanie", Resources.zwroty);
            kategoria_ZWROTY.DodajPodkategorie("Zwrot wydatku służbowego", Resources.zwroty);
            kategoria_ZWROTY.DodajPodkategorie("Zwrot pożyczki", Resources.zwroty);
            kategoria_ZWROTY.DodajPodkategorie("Zwrot podatku", Resources.zwroty);
            kategoria_ZWROTY.DodajPodkategorie("Zysk z lokaty", Resources.zwroty);
            kategoria_ZWROTY.DodajPodkategorie("Wkład pieniężny", Resources.zwroty);
            listaKategoriiPrzychodow.Add(kategoria_ZWROTY);

            // Shares the name Prezenty with an expense group but takes
            // Resources.prezentyPodkategoria2 as its icon instead of prezentyPodkategoria. The two
            // trees are separate lists, so the same name appears in both without linking them.
            GrupaZPodkategoriami kategoria_PREZENTY = new GrupaZPodkategoriami("Prezenty", Resources.prezentyPodkategoria2);
            kategoria_PREZENTY.DodajPodkategorie("Darowizna", Resources.prezenty);
            kategoria_PREZENTY.DodajPodkategorie("Spadek", Resources.prezenty);
            kategoria_PREZENTY.DodajPodkategorie("Wygrana na loterii", Resources.prezenty);
            kategoria_PREZENTY.DodajPodkategorie("Premia od banku", Resources.prezenty);
            listaKategoriiPrzychodow.Add(kategoria_PREZENTY);

            // No subcategories are added to Wynajem here; the same word is also a subcategory
            // under the expense group Opłaty.
            GrupaZPodkategoriami kategoria_WYNAJEM = new GrupaZPodkategoriami("Wynajem", Resources.wynajemPodkategoria);
            listaKategoriiPrzychodow.Add(kategoria_WYNAJEM);

            GrupaZPodkategoriami kategoria_INNE_ZYSKI = new GrupaZPodkategoriami("Inne zyski", Resources.inneZyskiPodkategoria);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Alimenty", Resources.inneZyski);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Fucha", Resources.inneZyski);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Korepetycje", Resources.inneZyski);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Ubezpieczenie", Resources.inneZyski);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Usługa", Resources.inneZyski);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Zaliczka", Resources.inneZyski);
            kategoria_INNE_ZYSKI.DodajPodkategorie("Zapomoga", Resources.inneZyski);
            listaKategoriiPrzychodow.Add(kategoria_INNE_ZYSKI);

            return listaKategoriiPrzychodow;
        }

        /// <summary>
        /// Returns null after Dispose, so code that reads it after disposal must handle null.
        /// </summary>
        public Tlumacz Tlumacz { get => _tlumacz; }
        /// <summary>
        /// Language of the program, defaulting to Jezyk.POL. Setting it also pushes the value to the
        /// Tlumacz as its output language. After Dispose the field still changes, but nothing is
        /// passed on.
        /// </summary>
        public Jezyk JezykProgramu {
            get { return _jezykProgramu; }
            set {
                // The field is stored before any forwarding, so the getter reports the new value
                // even when no Tlumacz is left to receive it.
                _jezykProgramu = value;
                //Aktualizacja w tlumaczeniach
                if (_tlumacz != null) {
                    _tlumacz.JezykWyjsciowyTlumaczen = value;
                }
            }
        }
        /// <summary>
        /// Only the setter copies a language into the Tlumacz, so this default stays local to this
        /// object until JezykProgramu is assigned.
        /// </summary>
        private Jezyk _jezykProgramu = Jezyk.POL;

        /// <summary>
        /// Creates the owned Tlumacz from the given event log; this object disposes it later in
        /// Dispose.
        /// </summary>
        public Tlumaczenia(DziennikZdarzen log) {
            _tlumacz = new Tlumacz(log);
        }

        public string Przetlumacz(string tekstPL, Jezyk jezykWyjsciowy) {
            return tekstPL;
        }


        /// <summary>
        /// A second call finds _tlumacz null and does nothing. Clearing the field also makes the
        /// Tlumacz property return null and stops the JezykProgramu setter from forwarding.
        /// </summary>
        public void Dispose() {
            if (_tlumacz != null) {
                _tlumacz.Dispose();
                _tlumacz = null;
            }
        }

        /// <summary>
        /// This and the following name lists are public static fields built once when the class is
        /// initialised. They are mutable and shared by all code, so adding or removing an entry
        /// changes what every later reader sees.
        /// </summary>
        public static List<string> NazwyPodgrupWOsobach = new List<string>()
        {
            "Rodzina",
            "Znajomi",
            "Pracownicy"
        };

        /// <summary>
        /// Konto walutowe appears here and in NazwyKontBankowych, so one name can belong to both
        /// lists.
        /// </summary>
        public static List<string> NazwyOszczednosciWWalutach = new List<string>()
        {
            "Rachunek walutowy",
            "Konto walutowe"
        };

        public static List<string> NazwyKontBankowych = new List<string>()
        {
            "Konto bankowe",
            "Konto oszczędnościowe",
            "Konto internetowe",
            "Konto osobiste",
            "Konto walutowe"
        };

        public static List<string> NazwyKontBankowychZKredytem = new List<string>()
        {
            "Konto bankowe z kredytem odnawialnym"
        };

        public static List<string> NazwyOszczednosci = new List<string>()
        {
            "Gotówka",
            "Portfel",
            "Skarbonka",
            "Trzymane na czarną godzinę",
            "Własne zabezpieczenie emerytury",
            "Papiery wartościowe",
            "Konto PayPal",
            "Program partnerski",
            "Fundusz inwestycyjny",
            "Akcje",
            "Fundusz awaryjny",
            "Fundusz rozrywkowy",
            "Fundusz emerytalny"
        };

        /// <summary>
        /// Five entries, Kredyt, Kredyt mieszkaniowy, Kredyt hipoteczny, Kredyt samochodowy and
        /// Kredyt studencki, also appear in NazwyKredytow. The two are separate list objects, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public static List<string> NazwyDlugow = new List<string>()
        {
            "Kredyt",
            "Kredyt mieszkaniowy",
            "Kredyt hipoteczny",
            "Kredyt samochodowy",
            "Pożyczka",
            "Pożyczka w pracy",
            "Pożyczka w banku",
            "Pożyczka w kasie SKOK",
            "Pożyczka u rodziny",
            "Zakup na raty",
            "Kredyt studencki",
            "Kredyt na naukę języka"
        };

        public static List<string> NazwyKartKredytowych = new List<string>()
        {
            "Karta kredytowa",
            "Partnerska karta kredytowa",
            "Czarna karta kredytowa",
            "Platynowa karta kredytowa",
            "Złota karta kredytowa",
            "Srebrna karta kredytowa"
        };

        public static List<string> NazwyKredytow = new List<string>()
        {
            "Kredyt",
            "Kredyt bankowy",
            "Kredyt mieszkaniowy",
            "Kredyt hipoteczny",
            "Kredyt konsumpcyjny",
            "Kredyt samochodowy",
            "Kredyt gotówkowy",
            "Kredyt studencki",
            "Kredyt w rachunku oszczędnościowo-rozliczeniowym",
            "Kredyt inwestycyjny",
            "Kredyt obrotowy"
        };

        /// <summary>
        /// Looks up translated entity-type names in embedded resources, one resource set per UI
        /// language, and keeps each answer for the life of the process.
        /// </summary>
        public static class TypEncji {
            /// <summary>
            /// Middle part of the resource base name, placed between ResourceNamespace and the
            /// language suffix.
            /// </summary>
            private const string ResName = "EnumTypEncji";
            /// <summary>
            /// Created once in the static constructor. The language code is read only at that
            /// moment, so a later change to CurrentUICulture does not switch the resource set.
            /// </summary>
            private static System.Resources.ResourceManager resMan;

            /// <summary>
            /// Cache keyed by the requested name. Entries are never removed, so it grows by one for
            /// each distinct name looked up.
            /// </summary>
            private static readonly Dictionary<string, string> translations;
            static TypEncji() {
                translations = new Dictionary<string, string>();
                // The resource base name is the prefix plus "EnumTypEncji-" plus the two-letter
                // language code. For example, a UI culture of "en-US" gives
                // "DralaVel.FinanseDomowe2.Translations.EnumTypEncji-en". The resources are read
                // from the executing assembly.
                resMan = new System.Resources.ResourceManager(ResourceNamespace + ResName + "-" + System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, System.Reflection.Assembly.GetExecutingAssembly());
            }

            /// <summary>
            /// Returns a null or empty name unchanged without touching the cache or the resources.
            /// For any other name, the first request asks the ResourceManager and stores the
            /// answer, and later requests return the stored value; two calls with the same name
            /// reach resMan.GetString only once.
            /// </summary>
            public static string GetString(string name) {
                if (string.IsNullOrEmpty(name))
                    return name;

                // ContainsKey tests for the key rather than the value, so a stored null still
                // counts as a cache hit.
                if (translations.ContainsKey(name))
                    return translations[name];

                // ResourceManager.GetString returns null when the resource set has no entry for
                // the name, and that null is cached and returned like any other value. If the
                // lookup throws, nothing is stored and the next call tries again. Indexer
                // assignment is used, so storing never throws on an existing key.
                string txt = resMan.GetString(name);
                translations[name] = txt;
                return txt;
            }
        }
        
    }
}
