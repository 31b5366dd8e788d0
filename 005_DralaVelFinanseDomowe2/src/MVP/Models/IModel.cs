namespace DralaVel.FinanseDomowe2.MVP.Models
{
    /// <summary>
    /// Common type of all window models; a view receives it in UstawBindowania and casts it to
    /// its own model.
    /// </summary>
    public interface IModel
    {
    }
}
