/*
 * Hands the file storage HTTP service and Global's authorization headers to BaseFileStorage, using
 * an empty header set when global is null.
 */
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.CustomData.Repository;

public class FileStorageRepository : BaseFileStorage
{
    public FileStorageRepository(
        ILogger<FileStorageRepository> logger,
        FileStorageHttpService fileStorageHttpService,
        Global global
    ) : base(fileStorageHttpService, global?.GetAuthorizationHeaders() ?? [])
    {
    }
}
