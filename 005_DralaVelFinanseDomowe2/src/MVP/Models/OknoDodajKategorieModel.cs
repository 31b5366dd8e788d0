/*
 * Declares an add-category window model that adds no members to BazowyModel.
 */
namespace DralaVel.FinanseDomowe2.MVP.Models
{
    public class OknoDodajKategorieModel : BazowyModel
    {
    }
}
