/*
 * State and callbacks that a dialog's content shares with its host: settable window flags, the
 * DialogResult, and four Action slots for cancel, reset, apply and OK requests.
 */
using System;

namespace Core.Shared.Interfaces.Dialogs;

public interface IDialogContext
{
    string Id
    {
        get;
    }

    bool RunningOnOwnUIThread
    {
        get;
    }

    bool TopMost
    {
        get;
        set;
    }

    bool TopMostAllowed
    {
        get;
        set;
    }

    bool IsActive
    {
        get;
        set;
    }

    bool BlockClose
    {
        get;
        set;
    }

    DialogResult DialogResult
    {
        get;
        set;
    }

    /// <summary>
    /// Each request slot is a settable Action, so its handler can be replaced by assigning a new
    /// delegate.
    /// </summary>
    Action RequestCancel
    {
        get;
        set;
    }

    Action RequestReset
    {
        get;
        set;
    }

    Action RequestApply
    {
        get;
        set;
    }

    Action RequestOK
    {
        get;
        set;
    }
}
