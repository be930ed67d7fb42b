/*
 * One log entry for display, exposing change notification, position and flag, string fields paired
 * with int indexes, severity and audience, process and thread ids, and a message built up in
 * parts. The FileNameIndex, OriginatorIndex, CategoryIndex and ClassNameIndex properties sit
 * beside string properties of matching names, alongside the four IIndexedCache<string> members of
 * ILogModelCache.
 */
using System;
using Core.Shared.Interfaces.MVVM;

namespace Core.Shared.Interfaces.Log;

/// <summary>
/// Implements IEquatable&lt;ILogModel&gt;, so entries compare through Equals(ILogModel).
/// </summary>
public interface ILogModel : IEquatable<ILogModel>
{
    IRaiseNotifyPropertyChanged RaiseNotifyPropertyChangedItf
    {
        get;
    }

    DateTime TimeStamp
    {
        get;
    }

    bool IsEmpty
    {
        get;
    }

    int Index
    {
        get;
        set;
    }

    bool Flagged
    {
        get;
        set;
    }

    int FileNameIndex
    {
        get;
    }

    string FileName
    {
        get;
    }

    int OriginatorIndex
    {
        get;
    }

    string Originator
    {
        get;
        set;
    }

    int CategoryIndex
    {
        get;
    }

    string Category
    {
        get;
        set;
    }

    int ClassNameIndex
    {
        get;
    }

    string ClassName
    {
        get;
        set;
    }

    Audience Audience
    {
        get;
        set;
    }

    Severity Severity
    {
        get;
        set;
    }

    int ProcessId
    {
        get;
        set;
    }

    int ThreadId
    {
        get;
        set;
    }

    string Message
    {
        get;
    }

    /// <summary>
    /// AppendMessage carries a finalize flag, and FinalizeMessage exists as well, so the message
    /// can be completed with the last append or by a separate call.
    /// </summary>
    void AppendMessage(
        string message,
        bool   finalize);

    void FinalizeMessage();

    string ToString();

    /// <summary>
    /// The params overload accepts property names as a string array, which may be empty.
    /// </summary>
    string ToString(
        params string[] properties);
}
