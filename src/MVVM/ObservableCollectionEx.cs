/*
 * An observable collection with bulk operations. They edit the inner list directly and then raise
 * one Reset change instead of one event per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Core.Shared.Interfaces.MVVM
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public ObservableCollectionEx()
        { }

        public ObservableCollectionEx(IEnumerable<T> items) : base(items)
        { }

        /// <summary>
        /// The delegate gets the raw list, so its edits raise no events of their own, and the Reset
        /// follows even when nothing changed.
        /// </summary>
        public void Transaction(System.Action<IList<T>> transaction)
        {
            transaction(Items);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                // Removes only the first match of each item, and items that are not present are
                // skipped.
                Items.Remove(item);
            }

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Items.Clear raises nothing, so listeners see the clear and the refill as the single
        /// Reset raised by AddRange.
        /// </summary>
        public void ClearAndAddRange(IEnumerable<T> items)
        {
            Items.Clear();
            AddRange(items);
        }
    }
}
