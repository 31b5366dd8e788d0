/*
 * Extension methods that bulk-load and reorder a BindingList while holding back per-item
 * ListChanged notifications. AddRange and every sort overload turn RaiseListChangedEvents off and
 * rebuild the contents. They restore the previous setting in a finally block and then, unless told
 * otherwise, call ResetBindings once so bound controls refresh a single time. The public Sort,
 * SortAscending and SortDescending overloads all lead into one private Sort, which copies the
 * items to a temporary List, sorts that list and writes it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace DralaVel.Wspolne.Extensions
{
    /// <summary>
    /// https://stackoverflow.com/questions/2591176/c-sharp-addrange-to-bindinglist
    /// </summary>
    public static class BindingListExtensions
    {
        public static void AddRange<T>(this BindingList<T> bindingList, IEnumerable<T> items, bool fireResetBindings = true)
        {
            // A null sequence is a no-op: no items are added and no reset is raised.
            if (items == null)
                return;

            // The previous setting is kept so that a list that already had notifications off stays
            // that way after the call.
            var raiseListChangedEvents = bindingList.RaiseListChangedEvents;
            bindingList.RaiseListChangedEvents = false;
            try
            {
                foreach (var item in items)
                {
                    bindingList.Add(item);
                }
            }
            finally
            {
                bindingList.RaiseListChangedEvents = raiseListChangedEvents;
                if (fireResetBindings)
                {
                    // This sits in the finally block, so it also runs when enumeration or an Add
                    // throws, and bound controls then see the items added before the failure.
                    bindingList.ResetBindings();
                }
            }
        }

        //for ascending order
        public static void SortAscending<T, P>(this BindingList<T> bindingList, Func<T, P> sortProperty, bool fireResetBindings = true)
        {
            // Each key must implement IComparable<P>; a key of another type fails the cast, and a
            // null key on the left side throws when CompareTo is called on it.
            bindingList.Sort(null, (a, b) => ((IComparable<P>)sortProperty(a)).CompareTo(sortProperty(b)), fireResetBindings);
        }

        //for ascending order with additional sorted propert
        public static void SortAscending<T, P>(this BindingList<T> bindingList, Func<T, P> sortProperty, Func<T, P> thenBy, bool fireResetBindings = true)
        {
            bindingList.Sort(null, (a, b) =>
            {
                // Ties on the first key fall back to thenBy, which must return the same key type
                // P; e.g. keys (1, b) and (1, a) are equal on the first key, so the second key
                // puts (1, a) first.
                var comparison = ((IComparable<P>)sortProperty(a)).CompareTo(sortProperty(b));
                if (comparison == 0)
                    comparison = ((IComparable<P>)thenBy(a)).CompareTo(thenBy(b));
                return comparison;
            }, fireResetBindings);
        }



        //for descending
        public static void SortDescending<T, P>(this BindingList<T> bindingList, Func<T, P> sortProperty, bool fireResetBindings = true)
        {
            // Descending order comes from swapping a and b in the comparison rather than negating
            // its result.
            bindingList.Sort(null, (a, b) => ((IComparable<P>)sortProperty(b)).CompareTo(sortProperty(a)), fireResetBindings);
        }



        //for sorting an object in place-ascending order
        public static void Sort<T>(this BindingList<T> bindingList, bool fireResetBindings)
        {
            bindingList.Sort(null, null, fireResetBindings);
        }

        public static void Sort<T>(this BindingList<T> bindingList, IComparer<T> comparer, bool fireResetBindings = true)
        {
            bindingList.Sort(comparer, null, fireResetBindings);
        }

        public static void Sort<T>(this BindingList<T> bindingList, Comparison<T> comparison, bool fireResetBindings = true)
        {
            bindingList.Sort(null, comparison, fireResetBindings);
        }

        /// <summary>
        /// A comparer takes precedence over a comparison; when both are null the default comparer
        /// for T is used, so T itself must be comparable. List.Sort is not stable, so items that
        /// compare equal may change their relative order.
        /// </summary>
        private static void Sort<T>(this BindingList<T> bindingList, IComparer<T> comparer, Comparison<T> comparison, bool fireResetBindings = true)
        {
            var temp = new List<T>();
            bindingList.ForEach(item => temp.Add(item));
            if (comparer != null)
            {
                temp.Sort(comparer);
            }
            else if (comparison != null)
            {
                temp.Sort(comparison);
            }
            else
            {
                temp.Sort();
            }

            var raiseListChangedEvents = bindingList.RaiseListChangedEvents;
            bindingList.RaiseListChangedEvents = false;
            try
            {
                // Items are removed and re-added with notifications off; without this each Clear
                // and Add would raise its own ListChanged event.
                bindingList.Clear();
                temp.ForEach(item => bindingList.Add(item));
            }
            finally
            {
                bindingList.RaiseListChangedEvents = raiseListChangedEvents;
                if (fireResetBindings)
                {
                    bindingList.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Both arguments are checked before any item is visited, so a null action throws even for
        /// an empty list.
        /// </summary>
        public static void ForEach<T>(this BindingList<T> source, Action<T> action)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (action == null) throw new ArgumentNullException("action");

            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}
