/*
 * Asynchronous file-system access: devices, listing, creating, copying and deleting files and
 * directories, existence checks, path helpers, special folders and directory watching. Operations
 * that can fail return Result or Result<T>, while the existence checks and path helpers return
 * plain values. Device changes arrive through Notifications.
 */
using System;
using System.Threading.Tasks;
using Core.Shared.Interfaces.Dispatchers;
using Core.Shared.Interfaces.Generics;
using Core.Shared.Interfaces.MediaService.Models;

namespace Core.Shared.Interfaces.MediaService;

public interface IFileRepository
{
    IFileRepositoryNotifications Notifications
    {
        get;
    }

    IDispatcher Dispatcher
    {
        get;
    }

    /// <summary>
    /// IsReadOnly and IsArchive describe the repository as a whole rather than a single path.
    /// </summary>
    bool IsReadOnly
    {
        get;
    }

    bool IsArchive
    {
        get;
    }

    Task<DeviceModel[]> GetDevicesAsync();

    Task<Result<FileDetailsModel[]>> GetFilesAsync(
        string path);

    Task<Result<DirectoryDetailsModel[]>> GetDirectoriesAsync(
        string path);

    /// <summary>
    /// Returns both arrays as one tuple inside a single Result.
    /// </summary>
    Task<Result<(FileDetailsModel[], DirectoryDetailsModel[])>> GetFilesAndDirectoriesAsync(
        string path);

    Task<Result> CreateDirectoryAsync(
        string path);

    Task<Result> DeleteDirectoryAsync(
        string path);

    Task<Result<FileDetailsModel>> CopyFileAsync(
        string sourceFileName,
        string targetFileName);

    Task<Result> DeleteFileAsync(
        string fileName);

    Task<bool> FileExistsAsync(
        string fileName);

    Task<bool> DirectoryExistsAsync(
        string path);

    Task<string> GetFullPathAsync(
        string path);

    Task<string> GetPathRootAsync(
        string path);

    Task<string> GetSpecialFolderAsync(
        Environment.SpecialFolder revertToSpecialFolder);

    /// <summary>
    /// Returns a string, and UnwatchDirectoryAsync takes a string named watchID.
    /// </summary>
    Task<string> WatchDirectoryAsync(
        string subscriptionID,
        string path);

    Task UnwatchDirectoryAsync(
        string watchID);
}
