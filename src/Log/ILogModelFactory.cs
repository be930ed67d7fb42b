/*
 * Creates an ILogModel from a file name index and a timestamp.
 */
using System;

namespace Core.Shared.Interfaces.Log;

public interface ILogModelFactory
{
    ILogModel CreateLogModel(
        int      fileNameIndex,
        DateTime timeStamp);
}
