/*
 * Defines the file operations the controller calls: looking up a stored code from a hash, singly
 * or for a list, plus upload, and download or delete addressed either by code or by hash in web
 * storage.
 */
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;

namespace CYDEVEX.FileStorage.Services.Interfaces
{
    public interface IFilesService
    {
        Task<GetCodeByHashResponse> GetCodeByHash(string hash);
        Task<List<GetCodeByHashResponse>> GetSetCodeByHashes(List<string> hashes);
        Task<UploadFileResponse> UploadFile(UploadFileRequest request);
        Task<FileContent> DownloadFileByCode(string code);
        Task DeleteFileByCode(string code);
        Task<FileContent> DownloadFileInWebStorageByHash(string hash);
        Task DeleteFileInWebStorageByHash(string hash);
    }
}
