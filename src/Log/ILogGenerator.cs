/*
 * Sets up, pauses and ends log generation: Initialize takes the originator, base path, file size
 * in MB, number of files and whether to keep the file open, while SuspendAndResume returns an
 * IDisposable.
 */
using System;

namespace Core.Shared.Interfaces.Log;

public interface ILogGenerator
{
    Action LastLog
    {
        set;
    }

    void Initialize(
        string originator,
        string basePath,
        int    fileSizeInMB,
        int    nrOfLogFiles,
        bool   keepLogFileOpen);

    void Terminate();

    IDisposable SuspendAndResume();
}
