/*
 * Contract for a thread-bound work queue: identity and state properties, synchronous Invoke,
 * asynchronous Post, revocation by context string, idle waiting, suspension, and checks of which
 * thread the caller is on. Every queuing method takes a priority (Normal by default) and a context
 * string (empty by default). Each also takes three caller-info parameters that the language fills
 * in at each call site with the calling file path, line number and member name, so callers never
 * pass them.
 */
using System;
using System.Runtime.CompilerServices;

namespace Core.Shared.Interfaces.Dispatchers;

public interface IDispatcher
{
    string Id
    {
        get;
    }

    string Name
    {
        get;
    }

    int ThreadId
    {
        get;
    }

    bool Hidden
    {
        get;
    }

    bool IsRunning
    {
        get;
    }

    bool DisallowInvokes
    {
        get;
    }

    /// <summary>
    /// Returns TResult, so the function's value comes back to the caller, unlike Post, which
    /// returns void.
    /// </summary>
    TResult Invoke<TResult>(
        Func<TResult>     function,
        DispatcherPriority priority = DispatcherPriority.Normal,
        string             context = "",
        [CallerFilePath] string          filePath = null,
        [CallerLineNumber] int           lineNumber = 0,
        [CallerMemberName] string        memberName = null);

    void Invoke(
        Action             action,
        DispatcherPriority priority = DispatcherPriority.Normal,
        string             context = "",
        [CallerFilePath] string          filePath = null,
        [CallerLineNumber] int           lineNumber = 0,
        [CallerMemberName] string        memberName = null);

    /// <summary>
    /// Post has no result channel; PostWhenNotOnYourThread uses the same parameters and adds a
    /// condition tied to the same thread check as AmIOnYourThread.
    /// </summary>
    void Post(
        Action             action,
        DispatcherPriority priority = DispatcherPriority.Normal,
        string             context = "",
        [CallerFilePath] string          filePath = null,
        [CallerLineNumber] int           lineNumber = 0,
        [CallerMemberName] string        memberName = null);

    void PostWhenNotOnYourThread(
        Action             action,
        DispatcherPriority priority = DispatcherPriority.Normal,
        string             context = "",
        [CallerFilePath] string          filePath = null,
        [CallerLineNumber] int           lineNumber = 0,
        [CallerMemberName] string        memberName = null);

    /// <summary>
    /// Selects work by a context string, the same parameter that Invoke, Post and
    /// PostWhenNotOnYourThread accept.
    /// </summary>
    void Revoke(
        string context);

    void WaitForIdle();

    bool AmIOnYourThread();

    /// <summary>
    /// Suspend and Resume form a pair of calls.
    /// </summary>
    void Suspend();

    void Resume();

    /// <summary>
    /// Throwing counterparts of AmIOnYourThread: one guards code that must run on the dispatcher
    /// thread, the other guards code that must not.
    /// </summary>
    void ThrowWhenIAmNotOnYourThread();

    void ThrowWhenIAmOnYourThread();
}
