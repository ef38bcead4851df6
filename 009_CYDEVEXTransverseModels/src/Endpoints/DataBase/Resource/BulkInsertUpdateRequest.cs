/*
 * Request for a bulk insert or update of resources. Each entry carries ResourceCode,
 * GroupResource, the Resource text and an Active flag.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Resource
{
    public class BulkInsertUpdateRequest
    {
        public required List<ResourceBIUR> Resources { get; set; }
    }

    public class ResourceBIUR
    {
        public bool Active { get; set; }
        public required string Resource { get; set; }
        public required string ResourceCode { get; set; }
        public required string GroupResource { get; set; }
    }
}
