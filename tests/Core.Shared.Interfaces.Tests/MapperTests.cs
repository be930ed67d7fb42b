/*
 * Tests the reflection mapper. CloneTo builds a deep copy as a target type, the Including and
 * Excluding variants limit the copy by property name, and UpdateWith copies into an existing
 * object. Each nested class is a small shape for one case: nested objects, lists, arrays,
 * dictionaries, a list subclass, get-only lists, base-typed properties, a type without a
 * parameterless constructor, and a graph with back references. Identity is checked with NotSame or
 * Same and content with Equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Shared.Interfaces.UserMessageService.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class MapperTests
{
    public class Inner
    {
        public int Number { get; set; }
    }

    public class Outer
    {
        public string Name { get; set; }
        public Inner Child { get; set; }
        public List<Inner> Items { get; set; }
        public Inner[] Array { get; set; }
    }

    public class Named
    {
        public string Name { get; set; }
        public Inner Child { get; set; }
    }

    public class ListHolder
    {
        /// <summary>
        /// A get-only list with an initializer, so a copy cannot replace it and has to refill the
        /// existing instance.
        /// </summary>
        public List<Inner> Items { get; } = new List<Inner>();
    }

    public class NumberedName
    {
        /// <summary>
        /// Same name as Outer.Name but int instead of string, so copying an Outer into it meets
        /// mismatched types.
        /// </summary>
        public int Name { get; set; }
    }

    /// <summary>
    /// Carries extra data that survives a copy only when the copy is made as the runtime type
    /// rather than the declared Inner.
    /// </summary>
    public class Derived : Inner
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// Has no parameterless constructor, yet the clone of an array of these still carries Number 6.
    /// </summary>
    public class Unmade
    {
        public Unmade(int number)
        {
            Number = number;
        }

        public int Number { get; }
    }

    /// <summary>
    /// A subclass of List&lt;Inner&gt;, used to check that the copy keeps the subclass instead of
    /// becoming a plain list.
    /// </summary>
    public class InnerList : List<Inner>
    {
    }

    public class Indexed
    {
        /// <summary>
        /// An indexer takes an argument, and cloning this class must still succeed with it present.
        /// </summary>
        public int this[int index] => index;
        public Dictionary<string, Inner> Lookup { get; set; }
        public List<List<Inner>> Nested { get; set; }
        /// <summary>
        /// Declared as object but given a List&lt;string&gt;, so the copy has to follow the runtime
        /// type.
        /// </summary>
        public object Any { get; set; }
        public InnerList Items { get; set; }
        /// <summary>
        /// Get-only and filled with one item; the clone ends with that single item copied, not
        /// doubled.
        /// </summary>
        public InnerList Fixed { get; } = new InnerList();
    }

    public class Elements
    {
        public Inner[] Array { get; set; }
        public List<Inner> List { get; set; }
        public object[] Objects { get; set; }
        public List<object> Values { get; set; }
        public int[][] Jagged { get; set; }
        public Unmade[] Unmades { get; set; }
    }

    /// <summary>
    /// Parent points back up the tree, which creates the cycle that the back-reference test clones.
    /// </summary>
    public class Node
    {
        public Node Parent { get; set; }
        public List<Node> Children { get; set; }
        public Inner Value { get; set; }
    }

    /// <summary>
    /// Has only Children, so when a Node is mapped into it the children's Parent needs a separate
    /// Node copy.
    /// </summary>
    public class NodeCopy
    {
        public List<Node> Children { get; set; }
    }

    private static Outer CreateSource()
    {
        return new Outer
        {
            Name = "source",
            Child = new Inner { Number = 1 },
            Items = new List<Inner> { new Inner { Number = 2 } },
            Array = new[] { new Inner { Number = 3 } },
        };
    }

    [Fact]
    public void CloneTo_CopiesNestedClassesListsAndArraysDeeply()
    {
        var source = CreateSource();

        var clone = source.CloneTo<Outer>();

        Assert.Equal("source", clone.Name);
        Assert.NotSame(source.Child, clone.Child);
        Assert.Equal(1, clone.Child.Number);
        Assert.NotSame(source.Items, clone.Items);
        Assert.NotSame(source.Items[0], clone.Items[0]);
        Assert.Equal(2, clone.Items[0].Number);
        Assert.NotSame(source.Array, clone.Array);
        Assert.NotSame(source.Array[0], clone.Array[0]);
        Assert.Equal(3, clone.Array[0].Number);
    }

    [Fact]
    public void NamedVariants_CopyOnlyTheChosenProperties()
    {
        var source = CreateSource();

        // Only Name is copied, and Child keeps its default of null.
        var included = source.CloneToIncluding<Outer>(new[] { "Name" });
        Assert.Equal("source", included.Name);
        Assert.Null(included.Child);

        var excluded = source.CloneToExcluding<Outer>(new[] { "Child" });
        Assert.Null(excluded.Child);
        Assert.Equal(2, excluded.Items[0].Number);

        var target = new Named { Name = "target" };
        // UpdateWith returns the target it filled and copies the properties the two types share by
        // name, here Name and Child.
        Assert.Same(target, target.UpdateWith(source));
        Assert.Equal("source", target.Name);
        Assert.Equal(1, target.Child.Number);

        var partly = new Outer { Name = "target", Child = new Inner() };
        partly.UpdateWithIncluding(source, new[] { "Child" });
        Assert.Equal("target", partly.Name);
        Assert.Equal(1, partly.Child.Number);

        // Excluding the three reference properties copies only Name, so Items stays null on the
        // target.
        partly.UpdateWithExcluding(source, new[] { "Child", "Items", "Array" });
        Assert.Equal("source", partly.Name);
        Assert.Null(partly.Items);
    }

    [Fact]
    public void UnknownNamesAndDifferentTypes_Throw()
    {
        var source = CreateSource();

        // An unknown name in the include list throws instead of being skipped.
        Assert.Throws<ArgumentException>(() => source.CloneToIncluding<Outer>(new[] { "Missing" }));
        // NumberedName.Name is an int while Outer.Name is a string, and that mismatch throws
        // instead of being skipped.
        Assert.Throws<ArgumentException>(() => new NumberedName().UpdateWith(source));
    }

    [Fact]
    public void CopyProperty_KeepsTheSourceReference()
    {
        var source = CreateSource();

        // The callback is asked about each property along with its depth. Returning true for Child
        // at depth 0 copies that reference as it is, while Items is still deep-copied.
        var clone = source.CloneTo<Outer>(x => x.DepthLevel == 0 && x.PropertyName == "Child");

        Assert.Same(source.Child, clone.Child);
        Assert.NotSame(source.Items, clone.Items);
    }

    [Fact]
    public void ReadOnlyListProperty_IsRefilledInPlace()
    {
        var target = new ListHolder();
        var list = target.Items;
        list.Add(new Inner { Number = 9 });
        var source = CreateSource();

        // The get-only list is cleared and refilled, so item 9 is gone and the copied item is a
        // new Inner with Number 2.
        target.UpdateWith(source);

        Assert.Same(list, target.Items);
        Assert.Single(target.Items);
        Assert.NotSame(source.Items[0], target.Items[0]);
        Assert.Equal(2, target.Items[0].Number);
    }

    [Fact]
    public void InterfaceTypedListProperty_IsCopiedIntoANewList()
    {
        // LastUsedValues holds a List<string>, and the clone gets a new list with the same
        // strings.
        var source = new InputUserMessageModel { InputLabel = "Name", LastUsedValues = new List<string> { "a", "b" } };

        var clone = source.CloneTo<InputUserMessageModel>();

        Assert.Equal("Name", clone.InputLabel);
        Assert.NotSame(source.LastUsedValues, clone.LastUsedValues);
        Assert.Equal(new[] { "a", "b" }, clone.LastUsedValues);
    }

    [Fact]
    public void IndexedItems_AreCopiedItemByItem()
    {
        var source = new Indexed
        {
            Lookup = new Dictionary<string, Inner> { ["a"] = new Inner { Number = 1 } },
            Nested = new List<List<Inner>> { new List<Inner> { new Inner { Number = 2 } } },
            Any = new List<string> { "b" },
            Items = new InnerList { new Inner { Number = 3 } },
        };
        source.Fixed.Add(new Inner { Number = 4 });

        var clone = source.CloneTo<Indexed>();

        // Dictionary values, lists of lists, the object-typed list and the list subclass are each
        // copied element by element, which gives new Inner instances with the same numbers.
        Assert.NotSame(source.Lookup["a"], clone.Lookup["a"]);
        Assert.Equal(1, clone.Lookup["a"].Number);
        Assert.NotSame(source.Nested[0][0], clone.Nested[0][0]);
        Assert.Equal(2, clone.Nested[0][0].Number);
        Assert.NotSame(source.Any, clone.Any);
        Assert.Equal("b", Assert.Single((List<string>)clone.Any));
        Assert.IsType<InnerList>(clone.Items);
        Assert.NotSame(source.Items[0], clone.Items[0]);
        Assert.Equal(3, clone.Items[0].Number);
        Assert.Equal(4, Assert.Single(clone.Fixed).Number);
    }

    [Fact]
    public void Elements_KeepNullsDataAndTheirOwnType()
    {
        var source = new Elements
        {
            Array = new[] { null, new Derived { Number = 1, Text = "array" } },
            List = new List<Inner> { null, new Derived { Number = 2, Text = "list" } },
            Objects = new object[] { "text", 3, new Inner { Number = 3 } },
            Values = new List<object> { "text", 4, new Inner { Number = 4 } },
            Jagged = new[] { new[] { 5 } },
            Unmades = new[] { new Unmade(6) },
        };

        var clone = source.CloneTo<Elements>();

        // A null element stays null in its slot, and the Derived item keeps its type and Text in
        // both the array and the list.
        Assert.Null(clone.Array[0]);
        Assert.Equal("array", Assert.IsType<Derived>(clone.Array[1]).Text);
        Assert.Null(clone.List[0]);
        Assert.Equal("list", Assert.IsType<Derived>(clone.List[1]).Text);
        // Strings and ints are compared by value only, while the Inner among them must be a new
        // instance.
        Assert.Equal(new object[] { "text", 3 }, clone.Objects.Take(2));
        Assert.NotSame(source.Objects[2], clone.Objects[2]);
        Assert.Equal(3, Assert.IsType<Inner>(clone.Objects[2]).Number);
        Assert.Equal(new object[] { "text", 4 }, clone.Values.Take(2));
        Assert.NotSame(source.Values[2], clone.Values[2]);
        Assert.Equal(4, Assert.IsType<Inner>(clone.Values[2]).Number);
        Assert.Equal(5, clone.Jagged[0][0]);
        Assert.Equal(6, clone.Unmades[0].Number);
    }

    [Fact]
    public void BaseTypedProperty_IsClonedAsItsRuntimeType()
    {
        var source = new Node { Value = new Derived { Number = 1, Text = "derived" } };

        var clone = source.CloneTo<Node>();

        // Value is declared as Inner, yet the clone is a new Derived that kept its Text.
        Assert.NotSame(source.Value, clone.Value);
        Assert.Equal("derived", Assert.IsType<Derived>(clone.Value).Text);
    }

    [Fact]
    public void BackReferences_PointToTheClone()
    {
        // The same child is added twice and points back at the root, so the graph has both a
        // shared node and a cycle.
        var source = new Node { Children = new List<Node>() };
        var child = new Node { Parent = source };
        source.Children.Add(child);
        source.Children.Add(child);

        var clone = source.CloneTo<Node>();

        Assert.NotSame(child, clone.Children[0]);
        // Each source object is copied once: the child's Parent is the root's clone, and both list
        // slots hold the same child clone.
        Assert.Same(clone, clone.Children[0].Parent);
        Assert.Same(clone.Children[0], clone.Children[1]);

        var copy = source.CloneTo<NodeCopy>();

        // The root becomes a NodeCopy, which is not a Node, so the child's Parent is a separate
        // Node copy whose Children lead back to the same child copy.
        Assert.NotSame(source, copy.Children[0].Parent);
        Assert.Same(copy.Children[0], copy.Children[0].Parent.Children[0]);
    }
}
