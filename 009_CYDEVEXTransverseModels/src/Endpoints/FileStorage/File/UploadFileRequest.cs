using Microsoft.AspNetCore.Http;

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
    }
}
