

/*
 * Extends IOkresRozliczeniowy with a TrybPracyOkna mode and a nullable IndeksOkresu.
 */
namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujOkresView : IOkresRozliczeniowy, IView
    {
        TrybPracyOkna TrybPracy { get; set; }

        int? IndeksOkresu { get; set; }
    }
}
