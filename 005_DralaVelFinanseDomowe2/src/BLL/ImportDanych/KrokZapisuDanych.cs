/*
 * Write-side counterpart of the read stages: all 21 members line up with those of the read enum,
 * so matching stages share a numeric value and keeping them aligned needs edits in both enums.
 */
namespace DralaVel.FinanseDomowe2.BLL.ImportDanych {
    public enum KrokZapisuDanych {
        PoloczenieZeZrodlemDanych,
        ZapisWalut,
        ZapisGrupOsob,
        ZapisOsob,
        ZapisKategoriiWydatkow,
        ZapisKategoriiPrzychodow,
        ZapisMiejscWydatkow,
        ZapisMiejscPrzychodow,
        ZapisOszczednosci,
        ZapisDlugow,
        ZapisHarmonogramowLokat,
        ZapisLokat,
        ZapisZlecenStalych,
        ZapisHistoriiZlecenStalych,
        ZapisPlanowanychPlatnosci,
        ZapisWydatkow,
        ZapisPrzychodow,
        ZapisHistoriiPrzelewow,
        ZapisOgraniczen,
        ZapisWierzytelnosci,
        AkcjaWykonywanaPoZapisieDanych
    }
}
