/*
 * Progress sink: a writable completion percentage and a writable state label; the integer is not
 * range-limited here.
 */
namespace DralaVel.FinanseDomowe2.BLL.Interfejsy {
    public interface IPasekPostepu {
        int ProcentWykonania { get; set; }
        string NazwaStanu { get; set; }
    }
}
