/*
 * Collects disposables for later disposal, either one at a time or all together; Push returns a T,
 * so a call can wrap creation inline and keep the created object.
 */
using System;

namespace Core.Shared.Interfaces.Dispose;

public interface IDisposeStack
{
    T Push<T>(
        T disposable)
        where T : class, IDisposable;

    /// <summary>
    /// This overload drops the class and IDisposable constraints and takes an Action&lt;T&gt; to
    /// run on dispose.
    /// </summary>
    T Push<T>(
        T          disposable,
        Action<T> actionOnDispose);

    void DisposeItem(
        IDisposable disposable);

    void DisposeAll();
}
