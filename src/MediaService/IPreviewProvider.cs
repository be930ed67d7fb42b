/*
 * Asynchronous previews by file name: a SupportsPreview flag, GetPreviewForAsync, which takes a
 * cancel function and wraps its model in a Result, and CancelPreview, which also works by file
 * name.
 */
using System;
using System.Threading.Tasks;
using Core.Shared.Interfaces.Generics;
using Core.Shared.Interfaces.MediaService.Models;

namespace Core.Shared.Interfaces.MediaService;

public interface IPreviewProvider
{
    bool SupportsPreview
    {
        get;
    }

    Task<Result<PreviewModel>> GetPreviewForAsync(
        string     fileName,
        Func<bool> cancel);

    void CancelPreview(
        string fileName);
}
