using Microsoft.Extensions.Options;
using CYDEVEX.FileStorage.Services.Interfaces;
using CYDEVEX.FileStorage.Utility.Extensions;
using CYDEVEX.FileStorage.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.FileStorage.Services.Implementations
{
    /// <summary>
    /// Web storage on this machine's disk: each hash has its own folder under
    /// ProjectSettings:LocalStorage:FolderPath, holding the file under its uploaded name.
    /// </summary>
    public class LocalStorageService : ILocalStorageService
    {
        private readonly ILogger<LocalStorageService> _logger;
        private readonly LocalStorage _localStorage;

        public LocalStorageService(ILogger<LocalStorageService> logger, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _localStorage = projectSettingsOptions?.Value.LocalStorage ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// A new upload of a hash replaces the file kept for it.
        /// </summary>
        public async Task<UploadFileResponse> UploadFileInWebStorage(UploadFileRequest request)
        {
            var folder = GetHashFolder(request.FileHash);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);

            await using var fileStream = System.IO.File.Create(Path.Combine(folder, Path.GetFileName(request.File.FileName)));
            await request.File.CopyToAsync(fileStream);

            return new UploadFileResponse { FileHash = request.FileHash };
        }

        public async Task<FileContent> DownloadFileInWebStorageByHash(string hash)
        {
            var folder = GetHashFolder(hash);
            var path = (Directory.Exists(folder) ? Directory.GetFiles(folder).FirstOrDefault() : null)
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return (await System.IO.File.ReadAllBytesAsync(path)).ToFileContent(Path.GetFileName(path));
        }

        public Task DeleteFileInWebStorageByHash(string hash)
        {
            var folder = GetHashFolder(hash);
            if (!Directory.Exists(folder))
                throw new ApiException(StatusCodeEnum.NotFound);

            Directory.Delete(folder, true);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The hash is written in hexadecimal, so any text, slashes and dots included, names exactly
        /// one folder inside the storage folder.
        /// </summary>
        private string GetHashFolder(string hash) => Path.Combine(_localStorage.FolderPath, Convert.ToHexString(hash.EncodeUTF8()));
    }
}
