/*
 * A log source the viewer can load: identity and file-type checks, then start, refresh, add files,
 * stop, preview, unwatch, reset, delete and consolidate. StartAsync receives the shared
 * ILogModelCache and ILogModelFactory along with the folders, a temp directory and a progress
 * callback. No other method takes the cache or the factory, so StartAsync is the only call that
 * hands them over.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Shared.Interfaces.Generics;
using Core.Shared.Interfaces.Progress;

namespace Core.Shared.Interfaces.Log;

public interface ILogViewerModel
{
    string Id
    {
        get;
    }

    string Description
    {
        get;
    }

    string SupportedExtension
    {
        get;
    }

    bool IsFileCompatible(
        string fileName);

    /// <summary>
    /// The flag that goes with GetActiveLogFilesAsync.
    /// </summary>
    bool CanReturnActiveFiles
    {
        get;
    }

    bool DelayedStart
    {
        get;
    }

    bool Started
    {
        get;
    }

    Task<LogFilesDetails> StartAsync(
        ILogModelCache                   logModelCache,
        ILogModelFactory                 logModelFactory,
        ICollection<string>              logFolders,
        string                           tempDirectory,
        Action<ProgressDetails>          setProgress);

    /// <summary>
    /// Takes only a cancel function, which is a Func&lt;bool&gt; rather than a CancellationToken.
    /// </summary>
    Task<LogFilesDetails> RefreshAsync(
        Func<bool>                        cancel);

    /// <summary>
    /// skipCompatibilityCheck defaults to false, so callers opt in to skipping the check.
    /// </summary>
    Task<LogFilesDetails> AddLogFilesAsync(
        ICollection<string>      fileNames,
        Action<ProgressDetails>  setProgress,
        Func<bool>               cancel,
        bool                     skipCompatibilityCheck = false);

    Task StopAsync();

    /// <summary>
    /// Synchronous, unlike the other operations, and wraps its LogPreviewModel in a Result.
    /// </summary>
    Result<LogPreviewModel> GetPreview(
        string                          fileName,
        Func<bool>                      cancel);

    Task UnwatchFileAsync(
        string fileName);

    Task ResetAsync();

    Task DeleteLogFilesAsync();

    Task<ICollection<string>> GetActiveLogFilesAsync();

    Task ConsolidateDetailsAsync(
        ICollection<LogFileDetails> logFileDetails);
}
