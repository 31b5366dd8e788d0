/*
 * Turns a stored Okres record into the matching AbstractOkres subclass, passing on its offset and
 * start date. The subclass constructor then clamps the offset to that subclass's own maximum, so
 * the result's Offset can be smaller than the record's.
 */
namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    public class TypOkresuFactory
    {
        public TypOkresuFactory() { }
        static public AbstractOkres Inicjuj(Okres okresDocelowy)
        {
            // Any enum value without a case leaves the switch and gets a monthly period typed
            // Miesieczny.
            switch (okresDocelowy.TypOkresu)
            {
                // A missing day count becomes 1, which gives one-day periods with no allowed
                // offset.
                case OkresUzytkownikaEnum.DowolnaLiczbaDni:
                    return new OkresDowolny(
                        okresDocelowy.Offset
                        , okresDocelowy.LiczbaDni.HasValue? okresDocelowy.LiczbaDni.Value : 1
                        , OkresUzytkownikaEnum.DowolnaLiczbaDni
                        , okresDocelowy.DataRozpoczecia
                        );
                               
                case OkresUzytkownikaEnum.Miesieczny:
                    // Each case passes its own enum value rather than the record's, so the
                    // result's TypOkresuEnum matches its class.
                    return new OkresMiesieczny(okresDocelowy.Offset, OkresUzytkownikaEnum.Miesieczny, okresDocelowy.DataRozpoczecia);

                case OkresUzytkownikaEnum.Dwumiesieczny:
                    return new OkresDwumiesieczny(okresDocelowy.Offset, OkresUzytkownikaEnum.Dwumiesieczny, okresDocelowy.DataRozpoczecia);

                case OkresUzytkownikaEnum.Tygodniowy:
                    return new OkresTygodniowy(okresDocelowy.Offset, OkresUzytkownikaEnum.Tygodniowy, okresDocelowy.DataRozpoczecia);

                case OkresUzytkownikaEnum.Kwartalny:
                    return new OkresKwartalny(okresDocelowy.Offset, OkresUzytkownikaEnum.Kwartalny, okresDocelowy.DataRozpoczecia);

                case OkresUzytkownikaEnum.Roczny:
                    return new OkresRoczny(okresDocelowy.Offset, OkresUzytkownikaEnum.Roczny, okresDocelowy.DataRozpoczecia);
            }

            //domyślnie miesięczny
            return new OkresMiesieczny(okresDocelowy.Offset, OkresUzytkownikaEnum.Miesieczny, okresDocelowy.DataRozpoczecia);
        }
    }
}
