/*
 * Attachment with a settable Zalacznik string and a read-only file name for display.
 */
namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IZalacznik
    {
        string Zalacznik { get; set; }

        string NazwaPlikuZalacznikaWyswietlana { get; }
    }
}
