using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje.Walidacja
{
    /// <summary>
    /// Marks a property of an entity that is not shown to the user as its own column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class HiddenAttribute : Attribute
    {
    }
}
