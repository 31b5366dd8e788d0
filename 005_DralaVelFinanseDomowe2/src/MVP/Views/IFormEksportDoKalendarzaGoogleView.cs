/*
 * Calendar export view that adds a settable flag for enabling the OK button.
 */
namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IFormEksportDoKalendarzaGoogleView : IFormEksportWydarzenZTerminarzaView
    {
        bool PrzyciskOKAktywny { get; set; }
    }
}
