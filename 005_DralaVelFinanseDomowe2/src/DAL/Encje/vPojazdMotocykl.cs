/*
 * Defines a motorcycle vehicle that adds a registration number, engine power and displacement.
 * These are stored in the inherited generic columns KolumnaString10, KolumnaFloat9 and
 * KolumnaFloat10. UtworzInstancje extends the shared vehicle factory with these values and the
 * motorcycle's settings.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPojazdMotocykl : vPojazd
    {
        /// <summary>
        /// The generic UtworzInstancje&lt;vPojazdMotocykl&gt; first fills the fields common to all
        /// vehicles. The lines after it write into UstawieniaPojazdu, so that object must already
        /// exist when the generic call returns. RodzajModyfikacji is set to Dodano last.
        /// </summary>
        public static vPojazdMotocykl UtworzInstancje(IOknoDodajEdytujMotocyklView widok)
        {
            vPojazdMotocykl item = UtworzInstancje<vPojazdMotocykl>(widok);
            item.NumerRejestracyjny = widok.NumerRejestracyjny;
            item.MocSilnika = widok.MocSilnika;
            item.Pojemnosc = widok.Pojemnosc;
            item.UstawieniaPojazdu.JednostkaPrzebiegu = widok.JednostkaPrzebiegu;
            item.UstawieniaPojazdu.JednostkaMocy = widok.JednostkaMocy;
            item.UstawieniaPojazdu.JestBadanyTechnicznie = widok.JestBadanyTechnicznie;
            item.UstawieniaPojazdu.JestUbezpieczony = widok.JestUbezpieczony;
            item.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            return item;
        }

        /// <summary>
        /// Reports the motorcycle type to vPojazd.
        /// </summary>
        protected override TypPojazdu zwrocTypPojazdu()
        {
            return TypPojazdu.Motocykl;
        }
        public string NumerRejestracyjny
        {
            get
            {
                return KolumnaString10;
            }
            set
            {
                if (KolumnaString10 != value)
                {
                    KolumnaString10 = value;
                    onPropertyChanged(nameof(NumerRejestracyjny));
                }
            }
        }
        /// <summary>
        /// Nullable, so an unknown power stays null. Setting null over null raises no notification,
        /// because null != null is false.
        /// </summary>
        public decimal? MocSilnika
        {
            get
            {
                return KolumnaFloat9;
            }
            set
            {
                if (KolumnaFloat9 != value)
                {
                    KolumnaFloat9 = value;
                    onPropertyChanged(nameof(MocSilnika));
                }
            }
        }
        public decimal? Pojemnosc
        {
            get
            {
                return KolumnaFloat10;
            }
            set
            {
                if (KolumnaFloat10 != value)
                {
                    KolumnaFloat10 = value;
                    onPropertyChanged(nameof(Pojemnosc));
                }
            }
        }
    }
}
