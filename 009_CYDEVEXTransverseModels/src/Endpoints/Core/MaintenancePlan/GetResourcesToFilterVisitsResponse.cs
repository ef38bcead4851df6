/*
 * Returns filter options as ResourceFilterGETFVR entries, each an Id plus a Name and Code that any
 * initializer must set.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GetResourcesToFilterVisitsResponse
    {
        public required List<ResourceFilterGETFVR> Resources { get; set; }
    }
    public class ResourceFilterGETFVR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
