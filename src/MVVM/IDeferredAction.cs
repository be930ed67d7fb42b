/*
 * A postponable action: Defer exists with and without an explicit TimeSpan, the default delay is a
 * nullable TimeSpan, and IgnoreDefers can be set.
 */
using System;

namespace Core.Shared.Interfaces.MVVM;

public interface IDeferredAction
{
    TimeSpan? DefaultDeferDelay
    {
        get;
    }

    bool Deferring
    {
        get;
    }

    bool IgnoreDefers
    {
        get;
        set;
    }

    void Defer();

    void Defer(
        TimeSpan delay);

    void Abort();
}
