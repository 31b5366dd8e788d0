using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    /// <summary>
    /// Odpina wszystkie obsługi zdarzeń od elementów kolekcji (elementy akordeonu, linki menu i ich pozycje),
    /// zanim kolekcja zostanie wyczyszczona i zbudowana od nowa.
    /// </summary>
    internal static class ClearEventHelper
    {
        /// <summary>
        /// Dla każdego elementu kolekcji, a przy linku także dla jego pozycji (Item), zeruje pola zdarzeń
        /// i czyści listę zdarzeń komponentu.
        /// </summary>
        public static void RemoveAllEventHandlers(this IEnumerable kolekcja)
        {
            if (kolekcja == null) return;
            foreach (var element in kolekcja.Cast<object>().ToList())
            {
                odepnijZdarzenia(element);
                var pozycja = element?.GetType().GetProperty("Item", BindingFlags.Public | BindingFlags.Instance, null, null, Type.EmptyTypes, null);
                if (pozycja != null)
                    odepnijZdarzenia(pozycja.GetValue(element));
            }
        }

        private static void odepnijZdarzenia(object obiekt)
        {
            if (obiekt == null) return;
            for (var typ = obiekt.GetType(); typ != null && typ != typeof(object); typ = typ.BaseType)
            {
                foreach (var pole in typ.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Delegate).IsAssignableFrom(pole.FieldType) && typ.GetEvent(pole.Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) != null)
                        pole.SetValue(obiekt, null);
                }
            }
            // Zdarzenia komponentu trzymane w jego EventHandlerList.
            if (obiekt is Component)
            {
                var zdarzenia = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obiekt) as EventHandlerList;
                zdarzenia?.Dispose();
            }
        }
    }
}
