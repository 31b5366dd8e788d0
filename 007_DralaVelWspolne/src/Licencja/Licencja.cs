using System.ComponentModel;

namespace DralaVel.Wspolne.Licencja
{
    /// <summary>
    /// Licencja jest specjalnym typem obiektu globalnego, w zwiazku z tym musi dziedziczyc po "License"
    /// https://docs.microsoft.com/en-us/dotnet/api/system.componentmodel.license?view=netframework-4.7.2
    /// </summary>
    public abstract class Licencja : License
    {

    }
}
