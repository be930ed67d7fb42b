/*
 * Checks that the base model raises PropertyChanged with itself as sender, both from its protected
 * methods and through RaiseNotifyPropertyChangedItf.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Shared.Interfaces.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class NotifyPropertyChangedTests
{
    /// <summary>
    /// Exposes the protected raise methods so the test can call them.
    /// </summary>
    private sealed class Sample : NotifyPropertyChanged
    {
        public void Changed(string propertyName) => RaisePropertyChangedEvent(propertyName);
        public void AllChanged() => RaiseAllPropertiesChangedEvent();
    }

    [Fact]
    public void Model_RaisesPropertyChangedForOneOrAllProperties()
    {
        var sample = new Sample();
        var names = new List<string>();
        ((INotifyPropertyChanged)sample).PropertyChanged += (sender, e) =>
        {
            Assert.Same(sample, sender);
            names.Add(e.PropertyName);
        };

        sample.Changed("Title");
        sample.AllChanged();
        sample.RaiseNotifyPropertyChangedItf.RaisePropertyChangedEvent("Count");
        sample.RaiseNotifyPropertyChangedItf.RaiseAllPropertiesChangedEvent();

        // Raising for all properties sends an empty property name, so each all-changed call adds
        // one empty entry.
        Assert.Equal(new[] { "Title", string.Empty, "Count", string.Empty }, names);
    }
}
