/*
 * Each change made through the list reaches bound controls by one path: the CollectionBase
 * completion hooks turn inserts, removals, replacements and clears into ListChanged events via
 * OnListChanged. AddNew hands each new Wydarzenie a reference to this list. Sorting and searching
 * are declared unsupported.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Klasy
{
    /// <summary>
    /// Lista wydarzeń terminarza, do której wiązany jest magazyn terminarza i tabela wydarzeń.
    /// Każda zmiana listy (dodanie, usunięcie, wyczyszczenie) oraz zmiana wydarzenia, które
    /// zgłasza ją przez OnListChanged, podnosi ListChanged, aby powiązane kontrolki odświeżyły się.
    /// </summary>
    public class ListaWydarzen : CollectionBase, IBindingList
    {
        public event ListChangedEventHandler ListChanged;

        /// <summary>
        /// The getter casts, so an item in List that is not a Wydarzenie makes it throw
        /// InvalidCastException. The setter raises ItemChanged through OnSetComplete.
        /// </summary>
        public Wydarzenie this[int index]
        {
            get { return (Wydarzenie)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the new item's position. For example, adding to a list of three gives index 3,
        /// and ItemAdded is raised with that index.
        /// </summary>
        public int Add(Wydarzenie wydarzenie)
        {
            return List.Add(wydarzenie);
        }

        public int IndexOf(Wydarzenie wydarzenie)
        {
            return List.IndexOf(wydarzenie);
        }

        /// <summary>
        /// CollectionBase throws ArgumentException when the item is not in the list. In that case
        /// no ItemDeleted event is raised.
        /// </summary>
        public void Remove(Wydarzenie wydarzenie)
        {
            List.Remove(wydarzenie);
        }

        /// <summary>
        /// Zgłasza zmianę listy wszystkim powiązanym kontrolkom.
        /// </summary>
        public void OnListChanged(ListChangedEventArgs e)
        {
            ListChanged?.Invoke(this, e);
        }

        protected override void OnClearComplete()
        {
            // A clear affects no single row, so the event carries index -1 and type Reset. Bound
            // controls then reload the whole list.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void OnInsertComplete(int index, object value)
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        #region IBindingList

        /// <summary>
        /// Nowe wydarzenie zna swoją listę, więc anulowanie jego edycji (CancelEdit) usuwa je z niej.
        /// </summary>
        public object AddNew()
        {
            var wydarzenie = new Wydarzenie(this);
            // Adding through List raises ItemAdded before the new event is returned to the binding
            // source.
            List.Add(wydarzenie);
            return wydarzenie;
        }

        public bool AllowNew => true;
        public bool AllowEdit => true;
        public bool AllowRemove => true;
        public bool SupportsChangeNotification => true;
        public bool SupportsSearching => false;
        public bool SupportsSorting => false;
        public bool IsSorted => false;
        public PropertyDescriptor SortProperty => null;
        public ListSortDirection SortDirection => ListSortDirection.Ascending;

        /// <summary>
        /// Indexes are not kept, so adding or removing one does nothing.
        /// </summary>
        public void AddIndex(PropertyDescriptor property) { }
        /// <summary>
        /// SupportsSorting and SupportsSearching report false, so binding consumers should not call
        /// these throwing members.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        public void RemoveIndex(PropertyDescriptor property) { }
        public void RemoveSort() { throw new NotSupportedException(); }

        #endregion IBindingList
    }
}
