/*
 * Returns a single resource rather than a list, as an Id, a Name and a Code.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetResourceByOptionResponse
    {
        public required ResourceGRBOR Resource { get; set; }
    }
    public class ResourceGRBOR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
