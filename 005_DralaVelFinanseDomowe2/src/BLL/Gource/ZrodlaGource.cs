/*
 * Chooses expenses or income as the source; values start at 1, so 0 names no member.
 */
namespace DralaVel.FinanseDomowe2.BLL.Gource {
    public enum ZrodlaGource {
        Wydatki = 1
        ,
        Przychody = 2
    }
}
