/*
 * Response holding a single Resource string.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources
{
    public class GetResourceByGroupAndCodeResponse
    {
        public required string Resource { get; set; }
    }
}
