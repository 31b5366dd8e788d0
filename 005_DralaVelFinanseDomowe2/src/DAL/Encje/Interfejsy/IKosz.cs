/*
 * Item exposing a string Id, its TypEncji, a description text and ToJson serialization.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IKosz
    {
        string Id { get; }
        TypEncji TypEncji { get; }
        string OpisEncji { get; }

        string ToJson();
    }
}
