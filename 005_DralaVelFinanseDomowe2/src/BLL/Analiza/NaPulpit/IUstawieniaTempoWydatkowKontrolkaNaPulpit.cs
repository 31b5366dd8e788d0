/*
 * Settings for a dashboard spending-pace control; only the count of recent billing periods is
 * writable.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit {
    public interface IUstawieniaTempoWydatkowKontrolkaNaPulpit {
        bool UwzglednijWykluczZAnaliz { get; }
        Waluta Waluta { get; }
        int IloscOstatnichOkresowRozliczeniowych { get; set; }
    }
}
