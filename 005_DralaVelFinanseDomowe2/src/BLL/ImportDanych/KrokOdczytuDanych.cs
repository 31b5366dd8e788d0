/*
 * Names the stages of reading imported data, from connecting to the source to a final post-read
 * action. Values are implicit and run from 0, so inserting a member renumbers every later one.
 */
namespace DralaVel.FinanseDomowe2.BLL.ImportDanych {
    public enum KrokOdczytuDanych {
        PoloczenieZeZrodlemDanych,
        OdczytWalut,
        OdczytGrupOsob,
        OdczytOsob,
        OdczytKategoriiWydatkow,
        OdczytKategoriiPrzychodow,
        OdczytMiejscWydatkow,
        OdczytMiejscPrzychodow,
        OdczytOszczednosci,
        OdczytDlugow,
        OdczytHarmonogramowLokat,
        OdczytLokat,
        OdczytZlecenStalych,
        OdczytHistoriiZlecenStalych,
        OdczytPlanowanychPlatnosci,
        OdczytWydatkow,
        OdczytPrzychodow,
        OdczytHistoriiPrzelewow,
        OdczytOgraniczen,
        OdczytWierzytelnosci,
        AkcjaWykonywanaPoOdczycieDanych
    }
}
