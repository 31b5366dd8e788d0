/*
 * Vehicle settings: mileage and power each pair a settable chosen unit with a write-only list of
 * unit choices, plus two flags for insurance and technical inspection.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IPojazdUstawienia
    {
        string[] JednostkiPrzebiegu { set; }
        string JednostkaPrzebiegu { get; set; }

        string[] JednostkiMocy { set; }
        string JednostkaMocy { get; set; }

        bool JestUbezpieczony { get; set; }
        bool JestBadanyTechnicznie { get; set; }
    }
}
