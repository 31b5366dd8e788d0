/*
 * Ways to split displayed data: Brak (0) means no split, then category, place, savings, person,
 * currency and tag, and calendar periods from years (9) to weeks (12).
 */
namespace DralaVel.FinanseDomowe2
{
    public enum PodzialWyswietlanychDanych
    {
        Brak = 0,
        NaOkresyRozliczeniowe = 1,
        PoKategoriach = 2,
        PoKategoriachPodkategoriach = 3,
        PoMiejscu = 4,
        PoOszczednosciach = 5,
        PoOsobie = 6,
        PoWalucie = 7,
        PoZnaczniku = 8,
        NaLata = 9,
        NaKwartaly = 10,
        NaMiesiace = 11,
        NaTygodnie = 12
    }
}
