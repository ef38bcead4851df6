/*
 * Response listing the resources of a group as Code and Resource string pairs.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources
{
    public class GetResourceByGroupResponse
    {
        public required List<ResourceGRBGR> Resources { get; set; }
    }

    public class ResourceGRBGR
    {
        public required string Code { get; set; }
        public required string Resource { get; set; }
    }
}
