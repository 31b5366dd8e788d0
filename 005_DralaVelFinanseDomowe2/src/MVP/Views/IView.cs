/*
 * Base view contract whose single method takes an optional model, null by default.
 */
using DralaVel.FinanseDomowe2.MVP.Models;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IView
  {
    void UstawBindowania(IModel model = null);
  }
}
