/*
 * Response returning the hash of the file just uploaded.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File
{
    public class UploadFileResponse
    {
        public string FileHash { get; set; }
    }
}
