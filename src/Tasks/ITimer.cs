/*
 * Named timer that runs its work through a dispatcher at a given priority and interval, for either
 * a synchronous Action or an asynchronous Func<Task>.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Shared.Interfaces.Dispatchers;

namespace Core.Shared.Interfaces.Tasks;

public interface ITimer
{
    string Id
    {
        get;
    }

    string Name
    {
        get;
    }

    IDispatcher Dispatcher
    {
        get;
    }

    DispatcherPriority Priority
    {
        get;
    }

    TimeSpan Interval
    {
        get;
    }

    bool IsStarted
    {
        get;
    }

    /// <summary>
    /// Tick times are in UTC; GetTimeStampsInUTCSince returns a collection of them from a given
    /// timestamp onward.
    /// </summary>
    DateTime LastTickAtInUTC
    {
        get;
    }

    void Start(
        Action action,
        TimeSpan interval);

    void Start(
        Func<Task> function,
        TimeSpan   interval);

    void Stop();

    /// <summary>
    /// ChangeInterval takes only a TimeSpan, with no new action.
    /// </summary>
    void ChangeInterval(
        TimeSpan interval);

    ICollection<DateTime> GetTimeStampsInUTCSince(
        DateTime timeStamp);
}
