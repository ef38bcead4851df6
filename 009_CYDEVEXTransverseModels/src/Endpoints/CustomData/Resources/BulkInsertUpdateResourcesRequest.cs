/*
 * Request for a bulk insert or update of resources. Each entry carries a Code, a ResourceGroup,
 * the Resource text and an Active flag.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources
{
    public class BulkInsertUpdateResourcesRequest
    {
        public required List<ResourceBIURR> Resources { get; set; }
    }

    public class ResourceBIURR
    {
        public required string Code { get; set; }
        public bool Active { get; set; }
        public required string Resource { get; set; }
        public required string ResourceGroup { get; set; }
    }
}
