using CYDEVEX.FileStorage.Repository;
using CYDEVEX.FileStorage.Services.Interfaces;
using CYDEVEX.FileStorage.Utility.Extensions;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Constants.ApiRoutes.DataBaseAPI;
using static CYDEVEX.Transverse.Enums.FileEnums;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.FileStorage.Services.Implementations
{
    /// <summary>
    /// Files kept by the DataBase service as GenFile rows are found by code, and their codes by
    /// hash; files in web storage are handed to the local storage service.
    /// </summary>
    public class FilesService : IFilesService
    {
        private readonly ILogger<FilesService> _logger;
        private readonly DataBaseRepository _dataBaseRepository;
        private readonly ILocalStorageService _localStorageService;

        public FilesService(ILogger<FilesService> logger, DataBaseRepository dataBaseRepository, ILocalStorageService localStorageService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _localStorageService = localStorageService ?? throw new ArgumentNullException(nameof(localStorageService));
        }

        public async Task<GetCodeByHashResponse> GetCodeByHash(string hash)
        {
            var file = await _dataBaseRepository.GetFileByHash(hash) ?? throw new ApiException(StatusCodeEnum.NotFound);
            return new GetCodeByHashResponse { Hash = hash, Code = file.FileCode };
        }

        /// <summary>
        /// Hashes with no file are left out of the answer.
        /// </summary>
        public async Task<List<GetCodeByHashResponse>> GetSetCodeByHashes(List<string> hashes)
        {
            var files = await Task.WhenAll(hashes.Distinct().Select(_dataBaseRepository.GetFileByHash));
            return files.OfType<GenFileObject>()
                .Select(file => new GetCodeByHashResponse { Hash = file.HashFile, Code = file.FileCode })
                .ToList();
        }

        /// <summary>
        /// The DataBase service gives the new GenFile row its code; the answer echoes the hash, by
        /// which the code is found.
        /// </summary>
        public async Task<UploadFileResponse> UploadFile(UploadFileRequest request)
        {
            switch (request.StorageType)
            {
                case StorageTypeEnum.Local:
                    return await _localStorageService.UploadFileInWebStorage(request);
                case StorageTypeEnum.DataBase:
                    using (var memoryStream = new MemoryStream())
                    {
                        await request.File.CopyToAsync(memoryStream);
                        await _dataBaseRepository.Insert<GenFileObject>(BaseController.File, new GenFileObject
                        {
                            Active = true,
                            File = request.File.FileName,
                            FileBinary = memoryStream.ToArray(),
                            HashFile = request.FileHash,
                            Size = request.File.Length
                        });
                    }
                    return new UploadFileResponse { FileHash = request.FileHash };
                default:
                    throw new ApiException(StatusCodeEnum.BadRequest, $"Unknown storage type {request.StorageType}");
            }
        }

        public async Task<FileContent> DownloadFileByCode(string code)
        {
            var file = await _dataBaseRepository.GetByCode<GenFileObject>(BaseController.File, code) ?? throw new ApiException(StatusCodeEnum.NotFound);
            return file.FileBinary.ToFileContent(file.File);
        }

        /// <summary>
        /// The GenFile row is made inactive, after which its code is no longer found.
        /// </summary>
        public async Task DeleteFileByCode(string code) =>
            await _dataBaseRepository.SetActiveByCode(BaseController.File, code, false);

        public async Task<FileContent> DownloadFileInWebStorageByHash(string hash) =>
            await _localStorageService.DownloadFileInWebStorageByHash(hash);

        public async Task DeleteFileInWebStorageByHash(string hash) =>
            await _localStorageService.DeleteFileInWebStorageByHash(hash);
    }
}
