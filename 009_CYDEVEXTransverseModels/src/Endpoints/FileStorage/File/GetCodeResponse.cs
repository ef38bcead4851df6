/*
 * Response carrying a single Code string.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File
{
    public class GetCodeResponse
    {
        public required string Code { get; set; }
    }
}
