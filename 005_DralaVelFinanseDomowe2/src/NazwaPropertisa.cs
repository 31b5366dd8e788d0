using System;
using System.Linq.Expressions;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Nazwa właściwości typu T wskazanej wyrażeniem, np. Get(x => x.KwotaPozyczona) daje
    /// "KwotaPozyczona"; używana w powiadomieniach o zmianie właściwości.
    /// </summary>
    public static class NazwaPropertisa<T>
    {
        public static string Get<TWlasciwosc>(Expression<Func<T, TWlasciwosc>> wyrazenie)
        {
            Expression cialo = wyrazenie.Body;
            // A value-type property is wrapped in a conversion when the lambda returns object.
            if (cialo is UnaryExpression konwersja && konwersja.NodeType == ExpressionType.Convert)
                cialo = konwersja.Operand;

            if (cialo is MemberExpression wlasciwosc)
                return wlasciwosc.Member.Name;

            throw new ArgumentException("Wyrażenie nie wskazuje właściwości.", nameof(wyrazenie));
        }
    }
}
