/*
 * Adds a read-write choice to delete attachments to delete-dialog contracts.
 */
namespace DralaVel.FinanseDomowe2.MVP.Views._Wspolne
{
  public interface IUsuniecieDanychZawierajacychZalaczniki
  {
    bool UsunZalaczniki { get; set; }
  }
}
