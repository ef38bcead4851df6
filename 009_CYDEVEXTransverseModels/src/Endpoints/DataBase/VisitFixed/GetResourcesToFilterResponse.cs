/*
 * Response listing the options for the fixed-visit filters, each with an Id, a display Name and a
 * Code.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed
{
    public class GetResourcesToFilterResponse
    {
        public required List<ResourceFilterGRTFR> Resources { get; set; }
    }

    public class ResourceFilterGRTFR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
