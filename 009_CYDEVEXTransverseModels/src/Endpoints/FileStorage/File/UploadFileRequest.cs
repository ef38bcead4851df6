using Microsoft.AspNetCore.Http;
using static CYDEVEX.Transverse.Enums.FileEnums;

namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File
{
    /// <summary>
    /// Multipart upload. File binds from the form file, and FileHash is sent alongside it as a form
    /// field.
    /// </summary>
    public class UploadFileRequest
    {
        public required string FileHash { get; set; }
        public required IFormFile File { get; set; }
        /// <summary>
        /// Where the file is kept: in a GenFile row of the DataBase service, or on the file storage's own disk.
        /// </summary>
        public StorageTypeEnum StorageType { get; set; }
    }
}
