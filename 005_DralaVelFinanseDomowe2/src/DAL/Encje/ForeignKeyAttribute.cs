using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Names the table and its column that a property's column points to, e.g.
    /// [ForeignKey("Waluta", "IdWaluta")] on Aktywo.IdWaluta.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ForeignKeyAttribute : Attribute
    {
        public string Tabela { get; }
        public string Kolumna { get; }

        public ForeignKeyAttribute(string tabela, string kolumna)
        {
            Tabela = tabela;
            Kolumna = kolumna;
        }
    }
}
