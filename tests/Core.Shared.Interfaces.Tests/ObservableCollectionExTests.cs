/*
 * Checks that each batch operation on the extended observable collection changes the items as a
 * whole and raises a single Reset notification instead of one per item.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Core.Shared.Interfaces.MVVM;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class ObservableCollectionExTests
{
    [Fact]
    public void Batches_ChangeTheItemsAndRaiseOneResetEach()
    {
        var collection = new ObservableCollectionEx<int>(new[] { 1, 2 });
        var actions = new List<NotifyCollectionChangedAction>();
        collection.CollectionChanged += (sender, e) => actions.Add(e.Action);

        collection.AddRange(new[] { 3, 4 });
        Assert.Equal(new[] { 1, 2, 3, 4 }, collection);

        // 9 is not in the collection and is passed over, while 1 and 3 are removed.
        collection.RemoveRange(new[] { 1, 3, 9 });
        Assert.Equal(new[] { 2, 4 }, collection);

        // The callback edits the items directly, and the whole change still produces a single
        // Reset.
        collection.Transaction(items => items.Insert(0, 0));
        Assert.Equal(new[] { 0, 2, 4 }, collection);

        collection.ClearAndAddRange(new[] { 7 });
        Assert.Equal(new[] { 7 }, collection);

        // Compared as arrays: under Mono, xunit does not match an enum array with a list.
        Assert.Equal(new[] { NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Reset }, actions.ToArray());
    }
}
