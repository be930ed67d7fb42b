/*
 * Read-only view of a deployment thread: its name, stage counts as ushort values (0 to 65535), two
 * boolean load flags and the accumulated processing time as a TimeSpan.
 */
using System;

namespace Core.Shared.Interfaces.Deployment;

public interface IDeploymentThreadDetails
{
    string Name
    {
        get;
    }

    ushort MaxNumberOfBusyStages
    {
        get;
    }

    ushort NumberOfExecutedStages
    {
        get;
    }

    bool Underused
    {
        get;
    }

    bool Overused
    {
        get;
    }

    TimeSpan TotalProcessingTime
    {
        get;
    }
}
