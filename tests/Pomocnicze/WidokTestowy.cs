using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace FinanseDomowe2.Tests
{
    /// <summary>
    /// Widok dla testów, jeden obiekt dla interfejsu widoku i interfejsów podanych obok: właściwość zwraca to,
    /// co jej przypisano (albo co podano w słowniku; metoda bez argumentów to, co podano pod jej nazwą), IdX bez wartości to IdX przypisanego X (jak w oknie
    /// z listą wyboru), reszta zwraca wartość domyślną; moduły są włączone.
    /// </summary>
    public class WidokTestowy : RealProxy, IRemotingTypeInfo
    {
        private readonly Dictionary<string, object> wartosci;
        private readonly Type[] interfejsy;

        private WidokTestowy(Type typ, Dictionary<string, object> wartosci, Type[] inne) : base(typ)
        {
            this.wartosci = wartosci ?? new Dictionary<string, object>();
            interfejsy = new[] { typ }.Concat(inne).ToArray();
        }

        public static T Utworz<T>(Dictionary<string, object> wartosci = null, params Type[] inne) =>
            (T)new WidokTestowy(typeof(T), wartosci, inne).GetTransparentProxy();

        public string TypeName { get => interfejsy[0].FullName; set { } }

        public bool CanCastTo(Type typ, object o) => interfejsy.Any(typ.IsAssignableFrom);

        public override IMessage Invoke(IMessage wiadomosc)
        {
            var wywolanie = (IMethodCallMessage)wiadomosc;
            var metoda = (MethodInfo)wywolanie.MethodBase;
            object wynik = null;
            string nazwa = metoda.Name.Length > 4 ? metoda.Name.Substring(4) : "";
            if (metoda.Name.StartsWith("set_"))
                wartosci[nazwa] = wywolanie.Args[0];
            else if (metoda.Name.StartsWith("get_") && wartosci.TryGetValue(nazwa, out object wartosc))
                wynik = wartosc;
            else if (metoda.Name.StartsWith("get_Id") && wartosci.TryGetValue(nazwa.Substring(2), out object wybrany) && wybrany != null)
                wynik = wybrany.GetType().GetProperty(nazwa)?.GetValue(wybrany);
            else if (metoda.GetParameters().Length == 0 && wartosci.TryGetValue(metoda.Name, out object zMetody))
                wynik = zMetody;
            else if (metoda.Name == "ModulJestZalaczony")
                wynik = true;
            if (wynik == null && metoda.ReturnType.IsValueType && metoda.ReturnType != typeof(void))
                wynik = Activator.CreateInstance(metoda.ReturnType);
            return new ReturnMessage(wynik, null, 0, wywolanie.LogicalCallContext, wywolanie);
        }
    }
}
