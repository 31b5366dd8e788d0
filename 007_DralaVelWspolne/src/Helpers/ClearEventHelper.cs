/*
 * Removes event handlers from every element of a list, from the object named by each element's
 * parameterless Item property, and recursively from nested lists whose property type is the outer
 * list's type or derived from it. A single visited set shared across the walk stops cycles and
 * handles each object only once. Handlers are removed in two ways: by nulling the delegate field
 * behind each field-like event at every level of the type hierarchy, and by disposing a
 * Component's internal event list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DralaVel.Wspolne.Helpers
{
    /// <summary>
    /// Odłączanie wszystkich obsług zdarzeń od elementów listy (np. pozycji menu lub akordeonu)
    /// przed jej wyczyszczeniem i zbudowaniem od nowa.
    /// </summary>
    public static class ClearEventHelper
    {
        /// <summary>
        /// DeclaredOnly, combined with the walk up through the base types, reaches the private
        /// backing fields that each class declares itself.
        /// </summary>
        private const BindingFlags Pola = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Odłącza obsługi wszystkich zdarzeń każdego elementu listy, elementu, na który wskazuje
        /// (właściwość Item, np. pozycja menu dowiązania) oraz elementów list podrzędnych tego samego
        /// rodzaju (podmenu, podgrupy).
        /// </summary>
        public static void RemoveAllEventHandlers(this IEnumerable elementy)
        {
            // A fresh set is used for each call, so for example a submenu that points back to its
            // parent is not walked twice.
            usunZListy(elementy, new HashSet<object>());
        }

        private static void usunZListy(IEnumerable elementy, HashSet<object> odwiedzone)
        {
            if (elementy == null || !odwiedzone.Add(elementy))
                return;

            var typListy = elementy.GetType();
            // The elements are copied first, so the walk works on a fixed snapshot of the list.
            foreach (var element in elementy.Cast<object>().ToList())
            {
                if (element == null || !odwiedzone.Add(element))
                    continue;

                usunZObiektu(element);

                foreach (var wlasciwosc in element.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    // Only a property named exactly Item counts, and only if it has no index and
                    // is a reference type other than string; indexers are excluded by the
                    // index-parameter check.
                    if (wlasciwosc.Name == "Item" && wlasciwosc.GetIndexParameters().Length == 0 && !wlasciwosc.PropertyType.IsValueType && wlasciwosc.PropertyType != typeof(string))
                    {
                        var cel = wlasciwosc.GetValue(element);
                        if (cel != null && odwiedzone.Add(cel))
                        {
                            usunZObiektu(cel);
                            usunZListPodrzednych(cel, typListy, odwiedzone);
                        }
                    }
                }

                usunZListPodrzednych(element, typListy, odwiedzone);
            }
        }

        private static void usunZListPodrzednych(object obiekt, Type typListy, HashSet<object> odwiedzone)
        {
            foreach (var wlasciwosc in obiekt.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // For example, a sub-collection of the same collection class qualifies, and it is
                // walked with the same visited set.
                if (wlasciwosc.GetIndexParameters().Length == 0 && typListy.IsAssignableFrom(wlasciwosc.PropertyType))
                    usunZListy(wlasciwosc.GetValue(obiekt) as IEnumerable, odwiedzone);
            }
        }

        /// <summary>
        /// Zdarzenia zapisane w polach (zwykłe zdarzenia) i w liście zdarzeń komponentu.
        /// </summary>
        private static void usunZObiektu(object obiekt)
        {
            for (var typ = obiekt.GetType(); typ != null && typ != typeof(object); typ = typ.BaseType)
            {
                foreach (var zdarzenie in typ.GetEvents(Pola))
                {
                    // A field-like event has a backing field with the event's name; a custom event
                    // has none, so GetField returns null and that event is skipped.
                    var pole = typ.GetField(zdarzenie.Name, Pola);
                    if (pole != null && typeof(Delegate).IsAssignableFrom(pole.FieldType))
                        pole.SetValue(obiekt, null);
                }
            }

            if (obiekt is Component)
            {
                // Components keep their handlers in the non-public Events list, and disposing that
                // list drops all of them at once.
                var lista = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obiekt) as EventHandlerList;
                lista?.Dispose();
            }
        }
    }
}
