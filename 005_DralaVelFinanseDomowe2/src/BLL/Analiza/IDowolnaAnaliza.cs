/*
 * Exposes a boolean flag and a parameterless operation that adds every field.
 */
namespace DralaVel.FinanseDomowe2.BLL.Analiza {
    public interface IDowolnaAnaliza {
        bool ToJestDowolnaAnaliza { get; }
        void DodajWszystkiePola();
    }

}
