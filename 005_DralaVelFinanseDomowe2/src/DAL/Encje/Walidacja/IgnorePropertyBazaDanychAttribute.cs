using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje.Walidacja
{
    /// <summary>
    /// Marks a property of an entity that has no column in the data base (a value computed or
    /// filled in by the program), so code that maps properties to columns leaves it out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class IgnorePropertyBazaDanychAttribute : Attribute
    {
    }
}
