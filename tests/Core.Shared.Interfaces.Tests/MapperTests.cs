using System;
using System.Collections.Generic;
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
        public List<Inner> Items { get; } = new List<Inner>();
    }

    public class NumberedName
    {
        public int Name { get; set; }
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

        var included = source.CloneToIncluding<Outer>(new[] { "Name" });
        Assert.Equal("source", included.Name);
        Assert.Null(included.Child);

        var excluded = source.CloneToExcluding<Outer>(new[] { "Child" });
        Assert.Null(excluded.Child);
        Assert.Equal(2, excluded.Items[0].Number);

        var target = new Named { Name = "target" };
        Assert.Same(target, target.UpdateWith(source));
        Assert.Equal("source", target.Name);
        Assert.Equal(1, target.Child.Number);

        var partly = new Outer { Name = "target", Child = new Inner() };
        partly.UpdateWithIncluding(source, new[] { "Child" });
        Assert.Equal("target", partly.Name);
        Assert.Equal(1, partly.Child.Number);

        partly.UpdateWithExcluding(source, new[] { "Child", "Items", "Array" });
        Assert.Equal("source", partly.Name);
        Assert.Null(partly.Items);
    }

    [Fact]
    public void UnknownNamesAndDifferentTypes_Throw()
    {
        var source = CreateSource();

        Assert.Throws<ArgumentException>(() => source.CloneToIncluding<Outer>(new[] { "Missing" }));
        Assert.Throws<ArgumentException>(() => new NumberedName().UpdateWith(source));
    }

    [Fact]
    public void CopyProperty_KeepsTheSourceReference()
    {
        var source = CreateSource();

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

        target.UpdateWith(source);

        Assert.Same(list, target.Items);
        Assert.Single(target.Items);
        Assert.NotSame(source.Items[0], target.Items[0]);
        Assert.Equal(2, target.Items[0].Number);
    }

    [Fact]
    public void InterfaceTypedListProperty_IsCopiedIntoANewList()
    {
        var source = new InputUserMessageModel { InputLabel = "Name", LastUsedValues = new List<string> { "a", "b" } };

        var clone = source.CloneTo<InputUserMessageModel>();

        Assert.Equal("Name", clone.InputLabel);
        Assert.NotSame(source.LastUsedValues, clone.LastUsedValues);
        Assert.Equal(new[] { "a", "b" }, clone.LastUsedValues);
    }
}
