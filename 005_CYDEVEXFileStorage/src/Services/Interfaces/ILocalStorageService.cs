/*
 * Contract for web storage keyed by hash, where upload returns an UploadFileResponse, download
 * returns FileContent, and delete returns nothing.
 */
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;

namespace CYDEVEX.FileStorage.Services.Interfaces
{
    public interface ILocalStorageService
    {
        Task<UploadFileResponse> UploadFileInWebStorage(UploadFileRequest request);
        Task<FileContent> DownloadFileInWebStorageByHash(string hash);
        Task DeleteFileInWebStorageByHash(string hash);
    }
}
