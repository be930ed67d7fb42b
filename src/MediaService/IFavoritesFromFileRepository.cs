/*
 * Lists favorite directories under a root, and favorite files under a root and a title, both as
 * arrays returned asynchronously.
 */
using System.Threading.Tasks;
using Core.Shared.Interfaces.MediaService.Models;

namespace Core.Shared.Interfaces.MediaService;

public interface IFavoritesFromFileRepository
{
    Task<DirectoryDetailsModel[]> GetFavoritesDirectoriesAsync(
        string root);

    Task<FileDetailsModel[]> GetFavoriteFilesAsync(
        string root,
        string title);
}
